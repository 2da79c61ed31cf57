/*
 * Keeps the setup form and an XML configuration file in step. SaveConfig writes a root element
 * with Version 2 and one child element per section: device parameters, three blocks, nominals, two
 * indicator lists and connection settings. Each Save method fills its element from form controls.
 * LoadConfig walks the same file and hands each element to the matching Load method, which sets
 * the controls back; sections are found by element name, so their order in the file does not
 * matter. Save and Load pairs share numeric codes for radio-button choices, and SaveBlock reads
 * the mode fields that the block mode handler sets.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Text;

namespace TuneCP9010_IND
{
	/// <summary>
	/// Настройка Ц901 с индикацией
	/// </summary>
	public partial class Form1 : Form
	{
		#region Создание конфигурационного файла
		#region Загрузка
		/// <summary>
		/// Загрузка параметров для блока
		/// </summary>
		/// <param name="number">Номер блока</param>
		/// <param name="xmlIn">Обработчик конфигурационного файла</param>
		private void LoadBlock (int number, XmlTextReader xmlIn)
		{
			// The mode code picks a radio button: 1 is analog, 2 relay and 3 DI. Any other value
			// picks the Nothing button, including 0 from a missing attribute (Convert.ToInt32 of a
			// null string gives 0) and the 4 that SaveBlock writes for the Nothing mode.
			int temp = Convert.ToInt32 (xmlIn.GetAttribute ("Mode"));

			// Only block numbers 1, 2 and 3 have controls here; any other number leaves every
			// control untouched.
			if (number == 1)
			{
				if (temp == 1)
					this.rB_AN1_3.Checked = true;
				else if (temp == 2)
					this.rB_Rele1_3.Checked = true;
				else if (temp == 3)
					this.rB_DI1_3.Checked = true;
				else
					this.rB_Nothing1_3.Checked = true;
			}

			if (number == 2)
			{
				if (temp == 1)
					this.rB_AN4_6.Checked = true;
				else if (temp == 2)
					this.rB_Rele4_6.Checked = true;
				else if (temp == 3)
					this.rB_DI4_6.Checked = true;
				else
					this.rB_Nothing4_6.Checked = true;
			}

			if (number == 3)
			{
				if (temp == 1)
					this.rB_AN7_9.Checked = true;
				else if (temp == 2)
					this.rB_Rele7_9.Checked = true;
				else if (temp == 3)
					this.rB_DI7_9.Checked = true;
				else
					this.rB_Nothing7_9.Checked = true;
			}

			// AnType1
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("AnType1"));
			// AnType1 also carries the current range. A value of 20 or more means the 20 mA range,
			// with the combo index offset by 20: 23 checks the 20 mA button and selects index 3. A
			// value from 1 to 19 checks the 5 mA button, and 0 checks neither, so the earlier
			// range stays. The same two range buttons are set whichever block is loading.
			if (temp > 0 && temp < 20)
				this.radioButtonAn1_3_5mA.Checked = true;
			if (temp >= 20)
			{
				this.radioButtonAn1_3_20mA.Checked = true;
				temp -= 20;
			}
			// A value past the combo's item count makes SelectedIndex throw, which ends the whole
			// load through the catch in LoadConfig.
			if (number == 1)
				this.comboBoxAn_1.SelectedIndex = temp;
			if (number == 2)
				this.comboBoxAn_4.SelectedIndex = temp;
			if (number == 3)
				this.comboBox14.SelectedIndex = temp;

			// Use1
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("Use1"));
			// NumericUpDown.Value throws for a number outside the control's Minimum to Maximum
			// range, so an out-of-range Use value also aborts the load.
			if (number == 1)
				this.numericUpDown1.Value = temp;
			if (number == 2)
				this.numericUpDown7.Value = temp;
			if (number == 3)
				this.numericUpDown11.Value = temp;

			// AnType2
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("AnType2"));
			// Only the first channel sets the range buttons; for the second and third channels the
			// 20 offset is just stripped so the rest fits the combo index.
			if (temp >= 20)
				temp -= 20;
			if (number == 1)
				this.comboBoxAn_2.SelectedIndex = temp;
			if (number == 2)
				this.comboBoxAn_5.SelectedIndex = temp;
			if (number == 3)
				this.comboBox15.SelectedIndex = temp;

			// Use2
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("Use2"));
			if (number == 1)
				this.numericUpDown2.Value = temp;
			if (number == 2)
				this.numericUpDown6.Value = temp;
			if (number == 3)
				this.numericUpDown10.Value = temp;

			// AnType3
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("AnType3"));
			if (temp >= 20)
				temp -= 20;
			if (number == 1)
				this.comboBoxAn_3.SelectedIndex = temp;
			if (number == 2)
				this.comboBoxAn_6.SelectedIndex = temp;
			if (number == 3)
				this.comboBox16.SelectedIndex = temp;

			// Use3
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("Use3"));
			if (number == 1)
				this.numericUpDown3.Value = temp;
			if (number == 2)
				this.numericUpDown5.Value = temp;
			if (number == 3)
				this.numericUpDown9.Value = temp;

			// K1Mode
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("K1Mode"));
			// Each block maps its K1 to K3 Mode and PS attributes onto its own numeric controls.
			// This mapping must mirror the one in SaveBlock, or values land in another channel.
			if (number == 1)
				this.numericUpDown15.Value = temp;
			if (number == 2)
				this.numericUpDown24.Value = temp;
			if (number == 3)
				this.numericUpDown30.Value = temp;

			// K1PS
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("K1PS"));
			if (number == 1)
				this.numericUpDown14.Value = temp;
			if (number == 2)
				this.numericUpDown25.Value = temp;
			if (number == 3)
				this.numericUpDown31.Value = temp;

			// K2Mode
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("K2Mode"));
			if (number == 1)
				this.numericUpDown16.Value = temp;
			if (number == 2)
				this.numericUpDown22.Value = temp;
			if (number == 3)
				this.numericUpDown28.Value = temp;

			// K2PS
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("K2PS"));
			if (number == 1)
				this.numericUpDown17.Value = temp;
			if (number == 2)
				this.numericUpDown23.Value = temp;
			if (number == 3)
				this.numericUpDown29.Value = temp;

			// K3Mode
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("K3Mode"));
			if (number == 1)
				this.numericUpDown18.Value = temp;
			if (number == 2)
				this.numericUpDown20.Value = temp;
			if (number == 3)
				this.numericUpDown26.Value = temp;

			// K3PS
			temp = Convert.ToInt32 (xmlIn.GetAttribute ("K3PS"));
			if (number == 1)
				this.numericUpDown19.Value = temp;
			if (number == 2)
				this.numericUpDown21.Value = temp;
			if (number == 3)
				this.numericUpDown27.Value = temp;
		}
		#endregion

		#region Сохранение
		/// <summary>
		/// Сохранение параметров для блока
		/// </summary>
		/// <param name="number">Номер блока</param>
		/// <param name="xmlOut">Обработчик конфигурационного файла</param>
		private void SaveBlock (int number, XmlTextWriter xmlOut)
		{
			int temp;
			// One range flag covers all three analog channels of the block. With the 20 mA button
			// checked, each AnType is written as combo index + 20: index 3 becomes 23, which
			// LoadBlock splits back into range and index.
			int add = radioButtonAn20ma.Checked ? 20 : 0;

			// Element names are BLOCK1 to BLOCK3. LoadConfig takes the sixth character of the name
			// as the block number, so the number must stay a single digit.
			xmlOut.WriteStartElement ("BLOCK" + number.ToString ());

			// Block 3 and any number other than 1 or 2 use the block-3 controls in this method.
			if (number == 1)
				temp = mode1;
			else if (number == 2)
				temp = mode2;
			else
				temp = mode3;
			xmlOut.WriteAttributeString ("Mode", temp.ToString ());

			if (number == 1)
				temp = this.comboBoxAn_1.SelectedIndex + add;
			else if (number == 2)
				temp = this.comboBoxAn_4.SelectedIndex + add;
			else
				temp = this.comboBox14.SelectedIndex + add;
			xmlOut.WriteAttributeString ("AnType1", temp.ToString ());

			if (number == 1)
				temp = (int)this.numericUpDown1.Value;
			else if (number == 2)
				temp = (int)this.numericUpDown7.Value;
			else
				temp = (int)this.numericUpDown11.Value;
			xmlOut.WriteAttributeString ("Use1", temp.ToString ());

			if (number == 1)
				temp = this.comboBoxAn_2.SelectedIndex + add;
			else if (number == 2)
				temp = this.comboBoxAn_5.SelectedIndex + add;
			else
				temp = this.comboBox15.SelectedIndex + add;
			xmlOut.WriteAttributeString ("AnType2", temp.ToString ());

			if (number == 1)
				temp = (int)this.numericUpDown2.Value;
			else if (number == 2)
				temp = (int)this.numericUpDown6.Value;
			else
				temp = (int)this.numericUpDown10.Value;
			xmlOut.WriteAttributeString ("Use2", temp.ToString ());

			if (number == 1)
				temp = this.comboBoxAn_3.SelectedIndex + add;
			else if (number == 2)
				temp = this.comboBoxAn_6.SelectedIndex + add;
			else
				temp = this.comboBox16.SelectedIndex + add;
			xmlOut.WriteAttributeString ("AnType3", temp.ToString ());

			if (number == 1)
				temp = (int)this.numericUpDown3.Value;
			else if (number == 2)
				temp = (int)this.numericUpDown5.Value;
			else
				temp = (int)this.numericUpDown9.Value;
			xmlOut.WriteAttributeString ("Use3", temp.ToString ());

			// K attributes are written from the decimal Value's ToString, so they follow the
			// current culture's number format.
			string str;

			if (number == 1)
				str = this.numericUpDown15.Value.ToString ();
			else if (number == 2)
				str = this.numericUpDown24.Value.ToString ();
			else
				str = this.numericUpDown30.Value.ToString ();
			xmlOut.WriteAttributeString ("K1Mode", str);

			if (number == 1)
				str = this.numericUpDown14.Value.ToString ();
			else if (number == 2)
				str = this.numericUpDown25.Value.ToString ();
			else
				str = this.numericUpDown31.Value.ToString ();
			xmlOut.WriteAttributeString ("K1PS", str);


			if (number == 1)
				str = this.numericUpDown16.Value.ToString ();
			else if (number == 2)
				str = this.numericUpDown22.Value.ToString ();
			else
				str = this.numericUpDown28.Value.ToString ();
			xmlOut.WriteAttributeString ("K2Mode", str);

			if (number == 1)
				str = this.numericUpDown17.Value.ToString ();
			else if (number == 2)
				str = this.numericUpDown23.Value.ToString ();
			else
				str = this.numericUpDown29.Value.ToString ();
			xmlOut.WriteAttributeString ("K2PS", str);

			if (number == 1)
				str = this.numericUpDown18.Value.ToString ();
			else if (number == 2)
				str = this.numericUpDown20.Value.ToString ();
			else
				str = this.numericUpDown26.Value.ToString ();
			xmlOut.WriteAttributeString ("K3Mode", str);

			if (number == 1)
				str = this.numericUpDown19.Value.ToString ();
			else if (number == 2)
				str = this.numericUpDown21.Value.ToString ();
			else
				str = this.numericUpDown27.Value.ToString ();
			xmlOut.WriteAttributeString ("K3PS", str);

			// All block data is in attributes, so the writer closes the element as an empty
			// element with no separate end tag.
			xmlOut.WriteEndElement ();
		}
		#endregion
		#endregion

		#region Перевод терминов
		// Ток
		private void TestCurrentNominal (string s)
		{
			// Matches the exact text forms of the standard currents. The comparison is on strings,
			// so "0.5" or the same value with another number of decimals falls through to the
			// custom branch.
			if (s == "0.50000")
				this.radioButton10.Checked = true;
			else if (s == "1.0000")
				this.radioButton11.Checked = true;
			else if (s == "2.5000")
				this.radioButton12.Checked = true;
			else if (s == "5.0000")
				this.radioButton13.Checked = true;
			else
			{
				// Only this custom branch writes the text box; a standard choice leaves the box
				// text as it was.
				this.radioButton14.Checked = true;
				this.textBox13.Text = s;
			}
		}
		// Напряжение
		private void TestVoltageNominal (string s)
		{
			// Same string matching for voltages. The button numbers run backwards: 100 selects
			// radioButton18 and 380 selects radioButton16.
			if (s == "100.00")
				this.radioButton18.Checked = true;
			else if (s == "220.00")
				this.radioButton17.Checked = true;
			else if (s == "380.00")
				this.radioButton16.Checked = true;
			else if (s == "400.00")
				this.radioButton57.Checked = true;
			else
			{
				this.radioButton15.Checked = true;
				this.textBox14.Text = s;
			}
		}
		#endregion

		#region Вход
		/// <summary>
		/// Номинальные значения
		/// </summary>
		/// <param name="xmlIn">Обработчик конфигурационного файла</param>
		private void LoadNominal (XmlTextReader xmlIn)
		{
			// A missing CURRENT or VOLTAGE attribute gives null, which matches no standard string
			// and so selects the custom button.
			TestCurrentNominal (xmlIn.GetAttribute ("CURRENT"));
			// kI and kU hold the "True"/"False" text written by SaveNominal. Convert.ToBoolean of
			// a null string gives false, so a missing flag clears its box.
			this.checkBox_kA.Checked = Convert.ToBoolean (xmlIn.GetAttribute ("kI"));
			TestVoltageNominal (xmlIn.GetAttribute ("VOLTAGE"));
			this.checkBox_kV.Checked = Convert.ToBoolean (xmlIn.GetAttribute ("kU"));
		}
		#endregion

		#region Выход
		/// <summary>
		/// Номинальные значения
		/// </summary>
		/// <param name="xmlOut">Обработчик конфигурационного файла</param>
		private void SaveNominal (XmlTextWriter xmlOut)
		{
			xmlOut.WriteStartElement ("NOMINAL");
			// The nominals are saved from the text boxes only, whichever radio button is checked.
			// A standard choice is recognised on load only if its text box holds the matching
			// string.
			xmlOut.WriteAttributeString ("CURRENT", this.textBox13.Text);
			xmlOut.WriteAttributeString ("kI", this.checkBox_kA.Checked.ToString ());
			xmlOut.WriteAttributeString ("VOLTAGE", this.textBox14.Text);
			xmlOut.WriteAttributeString ("kU", this.checkBox_kV.Checked.ToString ());
			xmlOut.WriteEndElement ();
		}
		#endregion

		#region Вход
		/// <summary>
		/// Загрузка данных индикатора
		/// </summary>
		/// <param name="list">Номер блока данных индикатора</param>
		/// <param name="xmlIn">Обработчик конфигурационного файла</param>
		private void LoadIndicator (int list, XmlTextReader xmlIn)
		{
			// Количество экранов
			int temp = Convert.ToInt32 (xmlIn.GetAttribute ("NUMBER"));
			// Бегущий признак
			int exp = Convert.ToInt32 (xmlIn.GetAttribute ("BEGIN"));

			// Прочитать блок экранов индикатора
			if (list == 4)
			{
				// Screens from the file replace the existing ones. The tree's screen nodes are
				// cleared and the counter reset before AddNewScreen adds each screen again, and
				// BEGIN is stored as-is.
				this.treeView4_x.Nodes[0].Nodes.Clear ();
				this.Cnt4_x = 0;
				this.red4_x = exp;
			}
			else
			{
				this.treeView3_x.Nodes[0].Nodes.Clear ();
				this.Cnt3_x = 0;
				this.red3_x = exp;
			}
			// Any read or conversion error ends the loop quietly; screens read so far stay, and
			// SelectRed still runs.
			try
			{
				int i, tmp1, tmp2, tmp3;
				// Reads one node per expected screen. Screens are attribute-only elements with no
				// end tag, so the i-th read should land on SCREENi. A node with another name is
				// skipped but still uses up its index.
				for (i = 0; i < temp; i++)
				{
					// Running out of input throws to the catch below, so the loop stops at the end
					// of the file.
					if (!xmlIn.Read ())
						throw new ArgumentException ("");
					if (xmlIn.NodeType != XmlNodeType.EndElement)
					{
						if (xmlIn.Name == "SCREEN" + i.ToString ())
						{
							// Attribute names also carry the screen index, e.g. UP2, MID2 and
							// DOWN2 inside SCREEN2.
							tmp1 = Convert.ToInt32 (xmlIn.GetAttribute ("UP" + i.ToString ()));
							tmp2 = Convert.ToInt32 (xmlIn.GetAttribute ("MID" + i.ToString ()));
							tmp3 = Convert.ToInt32 (xmlIn.GetAttribute ("DOWN" + i.ToString ()));
							this.AddNewScreen (list, tmp1, tmp2, tmp3);
						}
					}
				}
			}
			catch (Exception e) { e.ToString (); }
			// Runs after the screens are in the tree, and also after a failed read.
			this.SelectRed (list);
		}
		#endregion

		#region Выход
		/// <summary>
		/// Сохранение данных индикатора
		/// </summary>
		/// <param name="list">Номер блока данных индикатора</param>
		/// <param name="xmlOut">Обработчик конфигурационного файла</param>
		private void SaveIndicator (int list, XmlTextWriter xmlOut)
		{
			TreeView each = new TreeView ();
			int temp, exp;

			// Получить номер блока
			if (list == 4)
			{
				// List 4 uses the treeView4_x set; any other number uses the treeView3_x set.
				each = this.treeView4_x;
				temp = this.Cnt4_x;
				exp = this.red4_x;
			}
			else
			{
				each = this.treeView3_x;
				temp = this.Cnt3_x;
				exp = this.red3_x;
			}
			// Сохранить блок экранов индикатора
			xmlOut.WriteStartElement ("LIST" + list.ToString ());
			// NUMBER is the counter, not the tree's node count. The loop below indexes
			// Nodes[0].Nodes[i] up to it, so the two must agree, or the indexer throws and
			// SaveConfig reports the failure.
			xmlOut.WriteAttributeString ("NUMBER", temp.ToString ());
			xmlOut.WriteAttributeString ("BEGIN", exp.ToString ());
			int i;
			for (i = 0; i < temp; i++)
			{
				xmlOut.WriteStartElement ("SCREEN" + i.ToString ());
				// 1-я строка
				exp = this.mynames.SearchType (each.Nodes[0].Nodes[i].Nodes[0].Text);
				xmlOut.WriteAttributeString ("UP" + i.ToString (), exp.ToString ());
				// 2-я строка
				exp = this.mynames.SearchType (each.Nodes[0].Nodes[i].Nodes[1].Text);
				xmlOut.WriteAttributeString ("MID" + i.ToString (), exp.ToString ());
				// 3-я строка
				exp = this.mynames.SearchType (each.Nodes[0].Nodes[i].Nodes[2].Text);
				xmlOut.WriteAttributeString ("DOWN" + i.ToString (), exp.ToString ());
				xmlOut.WriteEndElement ();
			}

			// With at least one screen, LISTn gets a separate end tag, which LoadConfig must pass
			// over.
			xmlOut.WriteEndElement ();
		}
		#endregion

		#region Вход
		/// <summary>
		/// Загрузка параметров Ц901
		/// </summary>
		/// <param name="xmlIn">Обработчик конфигурационного файла</param>
		private void LoadParamDevice (XmlTextReader xmlIn)
		{
			// Вход
			// Номинальный ток
			int tmp = Convert.ToInt32 (xmlIn.GetAttribute ("InCURRENT"));
			// Codes are shared with SaveParamDevice: current 1 to 4, voltage 5 to 9, power 11 to
			// 14. An unknown code changes nothing, so the earlier choice stays.
			if (tmp == 1)
				this.I05_rB.Checked = true;
			else if (tmp == 2)
				this.I10_rB.Checked = true;
			else if (tmp == 3)
				this.I25_rB.Checked = true;
			else if (tmp == 4)
				this.I50_rB.Checked = true;
			// Номинальное напряжение
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("InVOLTAGE"));
			if (tmp == 5)
				this.U100_rB.Checked = true;
			else if (tmp == 6)
				this.U220_rB.Checked = true;
			else if (tmp == 7)
				this.U380_rB.Checked = true;
			else if (tmp == 8)
				this.U400_rB.Checked = true;
			else if (tmp == 9)
				this.U125_rB.Checked = true;
			// Частота и мощность
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("InPOWER"));
			if (tmp == 11)
				this.P220_rB.Checked = true;
			else if (tmp == 12)
				this.Puni_rB.Checked = true;
			else if (tmp == 13)
				this.P24_rB.Checked = true;
			else if (tmp == 14)
				this.Pms_rB.Checked = true;

			// Выход
			// Аналоговый
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("AnOut"));
			// Output counts are stored as 0, 3, 6 or 9, and analog has no 9. Any other value
			// leaves the buttons unchanged.
			if (tmp == 0)
				this.AnNone_rB.Checked = true;
			else if (tmp == 3)
				this.An3_rB.Checked = true;
			else if (tmp == 6)
				this.An6_rB.Checked = true;
			// Реле
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("Relay"));
			if (tmp == 0)
				this.ReleNone_rB.Checked = true;
			else if (tmp == 3)
				this.Rele3_rB.Checked = true;
			else if (tmp == 6)
				this.Rele6_rB.Checked = true;
			else if (tmp == 9)
				this.Rele9_rB.Checked = true;
			// The relay settings box is shown only when some relay count is chosen; it is set
			// after the relay buttons so it reflects the file's choice.
			this.groupBoxRele101.Visible = !this.ReleNone_rB.Checked;
			// Дискреты
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("Discrete"));
			if (tmp == 0)
				this.DINone_rB.Checked = true;
			else if (tmp == 3)
				this.DI3_rB.Checked = true;
			else if (tmp == 6)
				this.DI6_rB.Checked = true;
			else if (tmp == 9)
				this.DI9_rB.Checked = true;

			// Интерфейсы
			// usb
			tmp = Convert.ToInt32 (xmlIn.GetAttribute (USB));
			// The interface flags can only clear a box: a non-zero value leaves it as it was.
			// SaveParamDevice writes "0" for USB, Ethernet and RS485_3 and writes no RTC
			// attribute, which reads as 0, so loading a saved file clears all four boxes.
			if (tmp == 0)
				this.USB_cB.Checked = false;
			// ethernet
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("Ethernet"));
			if (tmp == 0)
				this.Ethernet_cB.Checked = false;
			// rs485_3
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("RS485_3"));
			// The RS485_3 attribute drives bt_cB.
			if (tmp == 0)
				this.bt_cB.Checked = false;
			// RTC
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("RTC"));
			if (tmp == 0)
				this.RTC_cB.Checked = false;
		}
		#endregion

		#region Выход
		/// <summary>
		/// Сохранение параметров Ц901
		/// </summary>
		/// <param name="xmlOut">Обработчик конфигурационного файла</param>
		private void SaveParamDevice (XmlTextWriter xmlOut)
		{
			// tmp carries over from one group to the next without a reset, so each group relies on
			// one of its buttons being checked. With none checked, the previous group's code is
			// written.
			int tmp = 0;
			xmlOut.WriteStartElement ("PARAM_DEVICE");
			// Вход
			// Номинальный ток
			if (this.I05_rB.Checked)
				tmp = 1;
			if (this.I10_rB.Checked)
				tmp = 2;
			if (this.I25_rB.Checked)
				tmp = 3;
			if (this.I50_rB.Checked)
				tmp = 4;
			// Buttons are tested in turn and the last checked one would win; with exclusive radio
			// buttons only one applies.
			xmlOut.WriteAttributeString ("InCURRENT", tmp.ToString ());
			// Номинальное напряжение
			if (this.U100_rB.Checked)
				tmp = 5;
			if (this.U220_rB.Checked)
				tmp = 6;
			if (this.U380_rB.Checked)
				tmp = 7;
			if (this.U400_rB.Checked)
				tmp = 8;
			if (this.U125_rB.Checked)
				tmp = 9;
			xmlOut.WriteAttributeString ("InVOLTAGE", tmp.ToString ());
			// Частота и мощность
			if (this.P220_rB.Checked)
				tmp = 11;
			if (this.Puni_rB.Checked)
				tmp = 12;
			if (this.P24_rB.Checked)
				tmp = 13;
			if (this.Pms_rB.Checked)
				tmp = 14;
			xmlOut.WriteAttributeString ("InPOWER", tmp.ToString ());

			// Выход
			// Аналоговый
			if (this.AnNone_rB.Checked)
				tmp = 0;
			if (this.An3_rB.Checked)
				tmp = 3;
			if (this.An6_rB.Checked)
				tmp = 6;
			xmlOut.WriteAttributeString ("AnOut", tmp.ToString ());
			// Реле
			if (this.ReleNone_rB.Checked)
				tmp = 0;
			if (this.Rele3_rB.Checked)
				tmp = 3;
			if (this.Rele6_rB.Checked)
				tmp = 6;
			if (this.Rele9_rB.Checked)
				tmp = 9;
			xmlOut.WriteAttributeString ("Relay", tmp.ToString ());
			// Дискреты
			if (this.DINone_rB.Checked)
				tmp = 0;
			if (this.DI3_rB.Checked)
				tmp = 3;
			if (this.DI6_rB.Checked)
				tmp = 6;
			if (this.DI9_rB.Checked)
				tmp = 9;
			xmlOut.WriteAttributeString ("Discrete", tmp.ToString ());

			// Интерфейсы
			// usb
			xmlOut.WriteAttributeString (USB, "0");
			// ethernet
			xmlOut.WriteAttributeString ("Ethernet", "0");
			// rs485_3
			xmlOut.WriteAttributeString ("RS485_3", "0");

			xmlOut.WriteEndElement ();
		}
		#endregion

		#region Вход
		/// <summary>
		/// Загрузка настроек подключения
		/// </summary>
		/// <param name="xmlIn">Обработчик конфигурационного файла</param>
		private void LoadCurrentSetting (XmlTextReader xmlIn)
		{
			// Defaults come first so that values the checks below reject keep them: baud index 3,
			// set-address 253, address 1 and automatic frequency phase.
			this.comboBoxBaudRate.SelectedIndex = 3;
			this.DevNumUpDown1.Value = 253;
			this.numericUpDownDevNum.Value = 1;
			this.radioButtonAutoFreq.Checked = true;

			// Номер фазы измерения частоты
			int tmp = Convert.ToInt32 (xmlIn.GetAttribute ("Phase"));
			// Phase 2, 3 and 4 pick B, C and automatic. Anything else, including 0 for a missing
			// attribute, picks phase A and overrides the automatic default.
			if (tmp == 2)
				this.radioButtonFreqB.Checked = true;
			else if (tmp == 3)
				this.radioButtonFreqC.Checked = true;
			else if (tmp == 4)
				this.radioButtonAutoFreq.Checked = true;
			else
				this.radioButtonFreqA.Checked = true;

			// Адрес устройства
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("DevNumber"));
			// Addresses outside 1 to 255 are ignored; a missing attribute reads as 0 and keeps the
			// default.
			if (tmp > 0 && tmp < 256)
				this.numericUpDownDevNum.Value = tmp;

			// Адрес после настройки
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("DevNumberSet"));
			// The baud index is accepted only from 0 to 8. A missing BaudRate reads as 0 and
			// selects index 0 rather than the default 3, while the -1 written for no selection
			// keeps 3.
			if (tmp > 0 && tmp < 256)
				this.DevNumUpDown1.Value = tmp;

			// Скорость связи
			tmp = Convert.ToInt32 (xmlIn.GetAttribute ("BaudRate"));
			// The speed is kept as an index, in the index space of baud1ComboBox.
			if (tmp >= 0 && tmp < 9)
				this.comboBoxBaudRate.SelectedIndex = tmp;
		}
		#endregion

		#region Выход
		/// <summary>
		/// Сохранение настроек подключения
		/// </summary>
		/// <param name="xmlOut">Обработчик конфигурационного файла</param>
		private void SaveCurrentSetting (XmlTextWriter xmlOut)
		{
			// Phase codes match LoadCurrentSetting: A is 1, B 2, C 3 and automatic 4. A 0 is
			// written when none is checked, which loads as phase A.
			int tmp = 0;
			xmlOut.WriteStartElement ("SETTING");

			// Фаза измерения частоты
			if (this.radioButtonFreqB.Checked)
				tmp = 2;
			if (this.radioButtonFreqC.Checked)
				tmp = 3;
			if (this.radioButtonAutoFreq.Checked)
				tmp = 4;
			if (this.radioButtonFreqA.Checked)
				tmp = 1;
			xmlOut.WriteAttributeString ("Phase", tmp.ToString());

			// Адрес устройства
			tmp = (int)this.numericUpDownDevNum.Value;
			xmlOut.WriteAttributeString ("DevNumber", tmp.ToString ());

			// Адрес уст-ва после установки
			tmp = (int)this.DevNumUpDown1.Value;
			xmlOut.WriteAttributeString ("DevNumberSet", tmp.ToString ());
			// Скорость связи
			try
			{
				// SelectedIndex is -1 when nothing is selected; -1 is written as is, and
				// LoadCurrentSetting then keeps its default index 3. The catch writes 3 as well.
				tmp = this.comboBoxBaudRate.SelectedIndex;
			}
			catch
			{
				tmp = 3;
			}
			xmlOut.WriteAttributeString ("BaudRate", tmp.ToString ());

			xmlOut.WriteEndElement ();
		}
		#endregion
		#region Работа с файлами
		/// <summary>
		/// Проверка расширения
		/// </summary>
		private void TestExtension ()
		{
			// Appends ".xml" when the name does not end with it.
			if (this.ConfigWindow.LastFileName.Length != 0)
			{
				// The test is case-sensitive, so "a.XML" becomes "a.XML.xml". Save and load both
				// call this first, so a name typed without the extension opens or creates the .xml
				// file.
				if (!this.ConfigWindow.LastFileName.EndsWith (".xml"))
					this.ConfigWindow.LastFileName += ".xml";
				// When auto-save is ticked in ConfigWindow, its parameters are saved right after
				// the name is settled.
				if (this.ConfigWindow.AutoSaveConfCB.Checked)
					this.ConfigWindow.SaveParameters ();
			}
		}
		/// <summary>
		/// Установка имени программы
		/// </summary>
		/// <param name="f">Загрузка/сохранение использовалось</param>
		private void SetName (bool f)
		{
			if (f)
			{
				string[] str;
				// Splitting on both separators leaves the bare file name last. "C:\cfg\a.xml"
				// gives "C", "", "cfg" and "a.xml", so the title ends in "a.xml".
				char[] str1 = { '\\', ':' };
				str = this.ConfigWindow.LastFileName.Split (str1);
				int size = str.Length;
				this.Text = "Программа настройки Ц9010 с индикацией: " + str[size - 1];
			}
			else
				this.Text = "Программа настройки Ц9010 с индикацией";
		}
		/// <summary>
		/// Сохранение конфигурации
		/// </summary>
		private void SaveConfig ()
		{
			this.TestExtension ();
			// The title is reset before writing and gets the file name only after success, so a
			// failed save leaves the plain title.
			this.SetName (false);
			XmlTextWriter XmlOut;
			FileStream fs = null;

			try
			{
				// FileMode.Create truncates any existing file of that name before writing.
				fs = new FileStream (this.ConfigWindow.LastFileName, FileMode.Create);
				// The file is UTF-16 with indentation. The reader in LoadConfig detects the
				// encoding from the file and is set to skip the whitespace.
				XmlOut = new XmlTextWriter (fs, Encoding.Unicode);
				XmlOut.Formatting = Formatting.Indented;
				XmlOut.WriteStartDocument ();
				XmlOut.WriteComment ("Конфигурация программы ЦП9010");
				XmlOut.WriteStartElement ("tuneЦП9010");
				// LoadConfig reads the sections only when Version is exactly "2".
				XmlOut.WriteAttributeString ("Version", "2");
				// LoadConfig dispatches by element name, so the section order here is not needed
				// for loading.
				this.SaveParamDevice (XmlOut);
				this.SaveBlock (1, XmlOut);
				this.SaveBlock (2, XmlOut);
				this.SaveBlock (3, XmlOut);
				this.SaveNominal (XmlOut);
				this.SaveIndicator (4, XmlOut);
				this.SaveIndicator (3, XmlOut);
				this.SaveCurrentSetting (XmlOut);
				XmlOut.WriteEndElement ();
				XmlOut.WriteEndDocument ();
				XmlOut.Close ();
				fs.Close ();
				this.SetName (true);
				// change is cleared only after a complete save; on failure the catch leaves it as
				// it was.
				this.change = false;
			}
			catch (Exception e) { if (fs != null) fs.Close (); MessageBox.Show ("Не удалось сохранить конфигурацию\n" + e.Message); }
		}
		/// <summary>
		/// Загрузка конфигурации
		/// </summary>
		private void LoadConfig ()
		{
			this.TestExtension ();
			this.SetName (false);
			XmlTextReader XmlIn;
			FileStream fs = null;

			try
			{
				// FileMode.Open needs an existing file; otherwise the exception reaches the
				// message box below.
				fs = new FileStream (this.ConfigWindow.LastFileName, FileMode.Open);
				XmlIn = new XmlTextReader (fs);
				XmlIn.WhitespaceHandling = WhitespaceHandling.None;
				// Skips the declaration and comment to reach the root element, so its name and
				// Version can be checked.
				XmlIn.MoveToContent ();
				if (XmlIn.Name == "tuneЦП9010")
				{
					// With any other version no section is read, yet the code after this block
					// still sets the title and clears change as for a successful load.
					if (XmlIn.GetAttribute ("Version") == "2")
					{
						do
						{
							// Read returning false before the root's end tag means the file is cut
							// short; the throw reports it through the catch.
							if (!XmlIn.Read ())
								throw new ArgumentException ("");
							else
							{
								// Stops at the root's closing tag; the EOF test on the loop is a
								// second stop.
								if (XmlIn.NodeType == XmlNodeType.EndElement && XmlIn.Name == "tuneЦП9010")
									break;

								// Each section of the file is handed to its loader; a list's end tag
								// is passed over, or it would clear the list just read.
								if (XmlIn.Name == "SETTING")
									this.LoadCurrentSetting (XmlIn);
								else if (XmlIn.Name == "PARAM_DEVICE")
									this.LoadParamDevice (XmlIn);
								else if (XmlIn.Name.StartsWith ("BLOCK"))
									this.LoadBlock (XmlIn.Name[5] - '0', XmlIn);
								else if (XmlIn.Name == "NOMINAL")
									this.LoadNominal (XmlIn);
								else if ((XmlIn.Name == "LIST4" || XmlIn.Name == "LIST3") && XmlIn.NodeType == XmlNodeType.Element)
									this.LoadIndicator (XmlIn.Name[4] - '0', XmlIn);
							}
						} while (!(XmlIn.EOF));
					}
				}
				else
					throw new ArgumentException ();
				XmlIn.Close ();
				fs.Close ();
				this.SetName (true);
				// change is cleared after the loaders have set all the controls.
				this.change = false;
			}
			catch (Exception e) { if (fs != null) fs.Close (); MessageBox.Show ("Не удалось загрузить конфигурацию\n" + e.Message); }
		}
		#endregion
		#region Алгоритмы
		/// <summary>
		/// Shows or hides the label and the three analog combo boxes of block 1.
		/// </summary>
		private void SetAn1 (bool l)
		{
			this.label166.Visible = l;
			this.comboBoxAn_1.Visible = l;
			this.comboBoxAn_2.Visible = l;
			this.comboBoxAn_3.Visible = l;
		}
		/// <summary>
		/// Relay view for block 1. Shapes, label and output labels follow l. Per-channel buttons
		/// and check boxes appear only when l is true, the block is not in analog mode, and that
		/// channel's value in numericUpDown1 to 3 equals 36.
		/// </summary>
		private void SetRelay1 (bool l)
		{
			// Видимость фишек
			this.tableLayoutPanel9.Visible = l;
			this.label175.Visible = l;
			this.ovalShape1.Visible = this.ovalShape2.Visible = this.ovalShape3.Visible = this.ovalShape19.Visible = this.ovalShape20.Visible = this.ovalShape21.Visible = l;

			// Состояние выходов
			this.label193.Enabled = l;
			this.label194.Enabled = l;
			this.label195.Enabled = l;

			// Видимость кнопок и флажков
			if (!l)
			{
				this.button29.Visible = this.button30.Visible = this.button31.Visible = false;
				this.button38.Visible = this.checkBox9.Visible = false;
				this.button39.Visible = this.checkBox10.Visible = false;
				this.button40.Visible = this.checkBox11.Visible = false;
			}
			else
			{
				if (this.rB_AN1_3.Checked)
				{
					this.button29.Visible = this.button30.Visible = this.button31.Visible = false;
					this.button38.Visible = this.checkBox9.Visible = false;
					this.button39.Visible = this.checkBox10.Visible = false;
					this.button40.Visible = this.checkBox11.Visible = false;
				}
				else
				{
					// A channel's two buttons and check box share one visibility, taken from
					// whether that channel's value is 36.
					this.button38.Visible = this.checkBox9.Visible = this.button29.Visible = this.numericUpDown1.Value == 36;
					this.button39.Visible = this.checkBox10.Visible = this.button30.Visible = this.numericUpDown2.Value == 36;
					this.button40.Visible = this.checkBox11.Visible = this.button31.Visible = this.numericUpDown3.Value == 36;
				}
			}
		}
		/// <summary>
		/// Discrete-input view for block 1: with l true, the label and six shapes show and the
		/// channel labels are enabled.
		/// </summary>
		private void SetDiscret1 (bool l)
		{
			// Видимость 
			this.label176.Visible = l;
			this.ovalShape10.Visible = this.ovalShape11.Visible = this.ovalShape12.Visible = l;
			this.ovalShape28.Visible = this.ovalShape29.Visible = this.ovalShape30.Visible = l;

			// Состояние каналов
			this.label208.Enabled = l;
			this.label209.Enabled = l;
			this.label210.Enabled = l;
		}
		/// <summary>
		/// Mode handler for block 1. It stores the mode in mode1 for SaveBlock; 4 stands for none,
		/// which LoadBlock reads back as the Nothing choice. It then switches the panels and the
		/// analog, relay and discrete views so only the chosen mode's controls show.
		/// </summary>
		private void rB_AN1_3_CheckedChanged (object sender, EventArgs e)
		{
			// The Nothing label follows its own button, whichever branch runs below.
			this.labelNothing1_3.Visible = this.rB_Nothing1_3.Checked;

			if (this.rB_AN1_3.Checked)
			{
				this.mode1 = 1;

				// The analog type panel is changed only when majorVersion is below 15.
				if (this.majorVersion < 15)
					this.panelAnType1_3.Visible = Trim;

				this.panelTS1_3.Visible = false;
				this.panelSetting1_3.Visible = true;
				this.panelReleParam1_3.Visible = false;
				this.SetAn1 (true);
				this.SetRelay1 (false);
				this.SetDiscret1 (false);
			}
			else if (this.rB_Rele1_3.Checked)
			{
				this.mode1 = 2;
				this.panelAnType1_3.Visible = false;
				this.panelTS1_3.Visible = false;
				this.panelSetting1_3.Visible = true;
				this.panelReleParam1_3.Visible = true;
				this.SetAn1 (false);
				this.SetRelay1 (true);
				this.SetDiscret1 (false);
			}
			else if (this.rB_DI1_3.Checked)
			{
				this.mode1 = 3;
				this.panelAnType1_3.Visible = false;
				this.panelTS1_3.Visible = true;
				this.panelSetting1_3.Visible = false;
				this.panelReleParam1_3.Visible = false;
				this.SetAn1 (false);
				this.SetRelay1 (false);
				this.SetDiscret1 (true);
			}
			else
			{
				this.mode1 = 4;
				this.panelAnType1_3.Visible = false;
				this.panelTS1_3.Visible = false;
				this.panelSetting1_3.Visible = false;
				this.panelReleParam1_3.Visible = false;
				this.SetAn1 (false);
				this.SetRelay1 (false);
				this.SetDiscret1 (false);
			}
			// Every call marks the configuration as changed; SaveConfig and LoadConfig clear the
			// flag when they succeed.
			this.change = true;
		}
		/// <summary>
		/// Block 2 counterpart of SetAn1, covering comboBoxAn_4 to comboBoxAn_6.
		/// </summary>
		private void SetAn2 (bool l)
		{
			this.label5.Visible = l;
			this.comboBoxAn_4.Visible = l;
			this.comboBoxAn_5.Visible = l;
			this.comboBoxAn_6.Visible = l;
		}
		#endregion
	}
}
