/*
 * Drives the relay, trigger-mask, IEC-101, analog-input, clock-correction and polling-order parts
 * of the device setup form. Most handlers only arm shared fields such as setRelay/numRelay,
 * setMask/cnt_Mask, set101/cnt_101, get101, testRTC and noreplay, and lock their buttons; other
 * code in the class reads those fields and does the exchange. SetRelay is the exception here: it
 * calls Port1.Send itself and then clears its request. GetRelay1-3 copy fixed offsets of the
 * response buffer rc1 into controls, and Prepare101 packs controls into Param300 before a write.
 * Checks on majorVersion at 12 and 15 decide which panels and fields take part.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using Point = System.Drawing.Point;

namespace TuneCP9010_IND
{
    /// <summary>
    /// Основная часть программы настройки устройства RZSK
    /// </summary>
    public partial class Form1 : Form
    {
        #region Обработчики событий с закладки &quot;Устройство&quot;

        /// <summary>
        /// Raised by numericUpDown25_ValueChanged; code here only sets it to true and never clears
        /// it.
        /// </summary>
        bool change = false;
        /// <summary>
        /// Слкучилось событие при изменениии параметра с закладки "Устройство"
        /// </summary>
        private void numericUpDown25_ValueChanged(object sender, EventArgs e)
        {
            change = true;
        }


        /// <summary>
        /// Задать состояния реле
        /// </summary>
        private void SetRelay()
        {
            // XOR term: becomes 0xFF00 when the relay's mode control holds 6, which inverts the
            // command sent.
            ushort Mask_true = 0x0;
            // Starts as 0xFF00 and drops to 0 when the relay's indicator is red.
            ushort Mask = 0xFF00;
            // The request flag is cleared first, so one ChangeRelay call leads to one send.
            setRelay = false;
            // numRelay is 1-based. Each case pairs one mode control with one indicator, e.g. relay
            // 4 uses numericUpDown24 and ovalShape4. These are the same mode controls that
            // GetRelay1-3 fill from rc1.
            switch (numRelay)
            {
                case 1:
                    if (numericUpDown15.Value == 6) Mask_true = 0xFF00;
                    if (ovalShape1.FillColor == Color.Red) Mask = 0;
                    break;
                case 2:
                    if (numericUpDown16.Value == 6) Mask_true = 0xFF00;
                    if (ovalShape2.FillColor == Color.Red) Mask = 0;
                    break;
                case 3:
                    if (numericUpDown18.Value == 6) Mask_true = 0xFF00;
                    if (ovalShape3.FillColor == Color.Red) Mask = 0;
                    break;
                case 4:
                    if (numericUpDown24.Value == 6) Mask_true = 0xFF00;
                    if (ovalShape4.FillColor == Color.Red) Mask = 0;
                    break;
                case 5:
                    if (numericUpDown22.Value == 6) Mask_true = 0xFF00;
                    if (ovalShape5.FillColor == Color.Red) Mask = 0;
                    break;
                case 6:
                    if (numericUpDown20.Value == 6) Mask_true = 0xFF00;
                    if (ovalShape6.FillColor == Color.Red) Mask = 0;
                    break;
                case 7:
                    if (numericUpDown30.Value == 6) Mask_true = 0xFF00;
                    if (ovalShape7.FillColor == Color.Red) Mask = 0;
                    break;
                case 8:
                    if (numericUpDown28.Value == 6) Mask_true = 0xFF00;
                    if (ovalShape8.FillColor == Color.Red) Mask = 0;
                    break;
                case 9:
                    if (numericUpDown26.Value == 6) Mask_true = 0xFF00;
                    if (ovalShape9.FillColor == Color.Red) Mask = 0;
                    break;
            }
            // Zero means nothing is pending, and nothing is sent.
            if (numRelay != 0)
            {
                // The sent value is always 0xFF00 or 0. Red indicator with mode 6 gives 0 ^ 0xFF00
                // = 0xFF00. Red with another mode gives 0. Not red with mode 6 gives 0xFF00 ^
                // 0xFF00 = 0. Not red with another mode gives 0xFF00.
                Mask = (ushort)(Mask ^ Mask_true);
                // Function code 5, with a zero-based address: relay 1 goes out as 0. The cast to
                // short keeps the bit pattern, so 0xFF00 travels as -256.
                Port1.Send(CurrentNumber, (byte)5, (short)(numRelay - 1), (short)Mask);
            }
            // Reset so that a later call sends nothing until ChangeRelay stores a new relay
            // number.
            numRelay = 0;
        }

        /// <summary>
        /// Заблокировать кнопки управления реле
        /// </summary>
        private void EnableAllRelay(bool l)
        {
            // All 18 relay buttons (button29 to button46) toggle together. ChangeRelay passes
            // false; nothing in this part turns them back on.
            button29.Enabled = l;
            button30.Enabled = l;
            button31.Enabled = l;
            button32.Enabled = l;
            button33.Enabled = l;
            button34.Enabled = l;
            button35.Enabled = l;
            button36.Enabled = l;
            button37.Enabled = l;
            button38.Enabled = l;
            button39.Enabled = l;
            button40.Enabled = l;
            button41.Enabled = l;
            button42.Enabled = l;
            button43.Enabled = l;
            button44.Enabled = l;
            button45.Enabled = l;
            button46.Enabled = l;
        }

        /// <summary>
        /// Изменить состояние реле
        /// </summary>
        void ChangeRelay(int i)
        {
            // Stores the relay number and raises setRelay. SetRelay later reads both fields and
            // clears them.
            numRelay = i;
            setRelay = true;
            // Locking every relay button keeps a second click from replacing numRelay before the
            // pending relay is sent.
            EnableAllRelay(false);
        }

        /// <summary>
        /// Обработчик нажатия кнопки управления состоянием реле
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            // Shared handler for the relay buttons. The relay number comes from the button's Tag
            // string through myfunc.TagToLong. sender must be a Button with a string Tag;
            // otherwise the as-cast yields null and reading Tag throws.
            Button button = sender as Button;
            ChangeRelay((int)myfunc.TagToLong((string)button.Tag));
        }

        /// <summary>
        /// Можно выбрать только один из трёх флажков
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            // Only the act of checking clears the other two boxes, so unchecking can leave all
            // three clear. Clearing a box fires its handler, but that handler does nothing because
            // its box is now unchecked, so the calls do not loop.
            if (checkBox9.Checked)
            {
                checkBox10.Checked = false;
                checkBox11.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as checkBox9_CheckedChanged, seen from checkBox10.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox10.Checked)
            {
                checkBox9.Checked = false;
                checkBox11.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as checkBox9_CheckedChanged, seen from checkBox11.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox11.Checked)
            {
                checkBox10.Checked = false;
                checkBox9.Checked = false;
            }
        }

        /// <summary>
        /// Начать получение всех параметров устройства
        /// </summary>
        private void StartGetAll()
        {
            // Only sets fields and sends nothing. replaceNominal, myfunc.Nominal and the noreplay
            // count of 6 are read by whatever code performs the read-all.
            replaceNominal = true;
            myfunc.Nominal = false;
            noreplay = 6;
            EnableButton(false);
        }

        /// <summary>
        /// Обработчик нажатия кнопки "Получить всё"
        /// </summary>
        private void GetAll_Click_1(object sender, EventArgs e)
        {
            // When myfunc.Start is false, the Start menu handler runs first, so the read-all
            // request is armed after startup.
            if (!myfunc.Start) StartToolStripMenuItem_Click(sender, e);
            StartGetAll();
        }

        /// <summary>
        /// Each click on the tab control re-runs TestAddPeripherial; tabControl1_Click does the
        /// same.
        /// </summary>
        private void tabControl2_Click(object sender, EventArgs e)
        {
            TestAddPeripherial();
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {
            TestAddPeripherial();
        }

        /// <summary>
        /// Начать загрузку параметров периферии
        /// </summary>
        private void StartLoadPeripheria()
        {
            // Arms the peripheral load through getParamDevice, showConnectType, getPeripheria and
            // myfunc.Getnominal, then locks the buttons. No exchange happens here.
            getParamDevice = true;
            showConnectType = true;
            myfunc.Getnominal = 42;
            getPeripheria = true;
            EnableButton(false);
        }

        private void Get1_Click(object sender, EventArgs e)
        {
            StartLoadPeripheria();
        }

        /// <summary>
        /// Порог срабатывания реле из двух байт ответа (со знаком)
        /// </summary>
        private int Threshold(int index)
        {
            // Reads a big-endian 16-bit value and makes it signed. Bytes 0x01,0x00 give 256. Bytes
            // 0xFF,0xFE give 65534, which is above 32767, so 65536 is subtracted to give -2. The
            // result lies in -32768..32767, and the target NumericUpDown must accept it or the
            // Value setter throws.
            int t = 0;
            t = rc1[index] * 256 + rc1[index + 1];
            if (t > 32767) t -= 65536;
            return t;
        }

        /// <summary>
        /// Заполнить параметры реле 1-3 из ответа устройства
        /// </summary>
        private void GetRelay1()
        {
            // Each relay takes 4 bytes of rc1: the mode at the base offset, one byte at base+1 and
            // the threshold at base+2..+3. Relays 1-3 use bases 21, 25 and 29. GetRelay2 and
            // GetRelay3 continue the pattern at 33 and 45, so rc1 must hold at least 57 bytes.
            numericUpDown1.Value = rc1[22];
            numericUpDown2.Value = rc1[26];
            numericUpDown3.Value = rc1[30];
            numericUpDown15.Value = rc1[21];
            numericUpDown16.Value = rc1[25];
            numericUpDown18.Value = rc1[29];
            numericUpDown14.Value = Threshold(23);
            numericUpDown17.Value = Threshold(27);
            numericUpDown19.Value = Threshold(31);
            // Refreshes the relay 1-3 panel after all values are loaded. The handler is passed
            // null sender and args, so it must not use them.
            rB_AN1_3_CheckedChanged(null, null);
        }

        /// <summary>
        /// Заполнить параметры реле 4-6 из ответа устройства
        /// </summary>
        private void GetRelay2()
        {
            // Relays 4-6: modes at rc1[33], rc1[37] and rc1[41], the second bytes at 34/38/42,
            // thresholds from 35, 39 and 43.
            numericUpDown7.Value = rc1[34];
            numericUpDown6.Value = rc1[38];
            numericUpDown5.Value = rc1[42];
            numericUpDown24.Value = rc1[33];
            numericUpDown22.Value = rc1[37];
            numericUpDown20.Value = rc1[41];
            numericUpDown25.Value = Threshold(35);
            numericUpDown23.Value = Threshold(39);
            numericUpDown21.Value = Threshold(43);
            rB_AN4_6_CheckedChanged(null, null);
        }

        /// <summary>
        /// Заполнить параметры реле 7-9 из ответа устройства
        /// </summary>
        private void GetRelay3()
        {
            // Relays 7-9: modes at rc1[45], rc1[49] and rc1[53], the second bytes at 46/50/54,
            // thresholds from 47, 51 and 55.
            numericUpDown11.Value = rc1[46];
            numericUpDown10.Value = rc1[50];
            numericUpDown9.Value = rc1[54];
            numericUpDown30.Value = rc1[45];
            numericUpDown28.Value = rc1[49];
            numericUpDown26.Value = rc1[53];
            numericUpDown31.Value = Threshold(47);
            numericUpDown29.Value = Threshold(51);
            numericUpDown27.Value = Threshold(55);
            rB_AN7_9_CheckedChanged(null, null);
        }

        #endregion

        #region присваивание маски для обнаружения включения каждого тригера

        /// <summary>
        /// Обработчик нажатия кнопки "Изменить маску"
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            long t;
            // Packs MODE into the low byte above TaskSet, then splits the result into three 16-bit
            // words with the lowest word first. Example: TaskSet 0x1234 and MODE 0x56 give t =
            // 0x123456. Then Mask[0] = 0x3456, Mask[1] = 0x12 and Mask[2] = 0. Here Mask is the
            // class array, not the local in SetRelay.
            t = myfunc.TaskSet * 256 + myfunc.MODE;
            Mask[0] = (short)t;
            t /= 65536;
            Mask[1] = (short)t;
            t /= 65536;
            Mask[2] = (short)t;
            // Unticking the enable box and disabling the button means a second mask write needs
            // the box ticked again.
            checkBox_EnChangeMask.Checked = false;
            button21.Enabled = false;
            // The counter restarts from 1 (SetMask counts from 1) and setMask raises the request, so
            // the mask is written again from the first word.
            cnt_Mask = 1;
            setMask = true;
        }
        #endregion

        #region Обработчики событий с закладок

        /// <summary>
        /// Обработчик события "Смена закладки" на панели, зависящей от версии системы
        /// </summary>
        private void CheckRelayPanels()
        {
            checkPanels--;
            // From firmware 15 on, the relay trim panels are not handled by this method, but
            // checkPanels has already been decremented.
            if (majorVersion >= 15) return; //для больших версий это делается совсем по-другому
            // Slots fill in order: analog modules first, then relays, and only slots holding
            // relays may show a trim panel, following Trim. With no analog, Rele3/6/9 expose
            // panels 1, 1-2 and 1-3. An3 moves relays to panels 2-3, and An6 leaves only panel 3.
            // Combinations with no branch leave visibility as it was.
            if (AnNone_rB.Checked)
            {
                if (ReleNone_rB.Checked)
                {
                    relayTrim1.Visible = relayTrim2.Visible = relayTrim3.Visible = false;
                }
                else
                {
                    if (Rele3_rB.Checked)
                    {
                        relayTrim1.Visible = Trim;
                        relayTrim2.Visible = relayTrim3.Visible = false;
                    }
                    else
                    {
                        if (Rele6_rB.Checked)
                        {
                            relayTrim1.Visible = Trim;
                            relayTrim2.Visible = Trim;
                            relayTrim3.Visible = false;
                        }
                        else
                        {
                            if (Rele9_rB.Checked)
                            {
                                relayTrim1.Visible = Trim;
                                relayTrim2.Visible = relayTrim3.Visible = Trim;
                            }
                        }
                    }
                }
            }
            else
            {
                if (An3_rB.Checked)
                {
                    relayTrim1.Visible = false;
                    if (ReleNone_rB.Checked)
                    {
                        relayTrim2.Visible = relayTrim3.Visible = false;
                    }
                    else
                    {
                        if (Rele3_rB.Checked)
                        {
                            relayTrim2.Visible = Trim;
                            relayTrim3.Visible = false;
                        }
                        else
                        {
                            if (Rele6_rB.Checked)
                            {
                                relayTrim2.Visible = relayTrim3.Visible = Trim;
                            }
                        }
                    }
                }
                else
                {
                    if (An6_rB.Checked)
                    {
                        relayTrim1.Visible = relayTrim2.Visible = false;
                        if (Rele3_rB.Checked)
                        {
                            relayTrim3.Visible = Trim;
                        }
                        else relayTrim3.Visible = false;
                    }
                }
            }

        }


        void ChangeRadioBottons()
        {
            // ChangeRadioBottons has the same version limit as CheckRelayPanels: from firmware 15
            // on, the slot radio buttons are left as they are.
            if (majorVersion >= 15) return; 
            // Converts the totals of analog, relay and DI modules into per-slot choices. Analog
            // fills slots first, then relays, then DI, and the remaining slots get Nothing.
            // Example: An3 with Rele3 and DI3 gives AN1_3, Rele4_6 and DI7_9. Combinations with no
            // branch leave those slots unchanged.
            if (AnNone_rB.Checked)
            {
                if (ReleNone_rB.Checked)
                {
                    if (DINone_rB.Checked)
                    {
                        rB_Nothing1_3.Checked = rB_Nothing4_6.Checked = rB_Nothing7_9.Checked = true;
                    }
                    if (DI3_rB.Checked)
                    {
                        rB_DI1_3.Checked = rB_Nothing4_6.Checked = rB_Nothing7_9.Checked = true;
                    }
                    if (DI6_rB.Checked)
                    {
                        rB_DI1_3.Checked = rB_DI4_6.Checked = rB_Nothing7_9.Checked = true;
                    }
                    if (DI9_rB.Checked)
                    {
                        rB_DI1_3.Checked = rB_DI4_6.Checked = rB_DI7_9.Checked = true;
                    }
                }
                if (Rele3_rB.Checked)
                {
                    rB_Rele1_3.Checked = true;
                    if (DINone_rB.Checked)
                    {
                        rB_Nothing4_6.Checked = rB_Nothing7_9.Checked = true;
                    }
                    if (DI3_rB.Checked)
                    {
                        rB_DI4_6.Checked = rB_Nothing7_9.Checked = true;
                    }
                    if (DI6_rB.Checked)
                    {
                        rB_DI4_6.Checked = rB_DI7_9.Checked = true;
                    }
                }
                if (Rele6_rB.Checked)
                {
                    rB_Rele1_3.Checked = rB_Rele4_6.Checked = true;
                    if (DINone_rB.Checked)
                    {
                        rB_Nothing7_9.Checked = true;
                    }
                    if (DI3_rB.Checked)
                    {
                        rB_DI7_9.Checked = true;
                    }
                }
                if (Rele9_rB.Checked)
                {
                    rB_Rele1_3.Checked = rB_Rele4_6.Checked = rB_Rele7_9.Checked = true;
                }

            }
            else
            {
                if (An3_rB.Checked)
                {
                    rB_AN1_3.Checked = true;
                    if (ReleNone_rB.Checked)
                    {
                        if (DINone_rB.Checked)
                        {
                            rB_Nothing4_6.Checked = rB_Nothing7_9.Checked = true;
                        }
                        if (DI3_rB.Checked)
                        {
                            rB_DI4_6.Checked = rB_Nothing7_9.Checked = true;
                        }
                        if (DI6_rB.Checked)
                        {
                            rB_DI4_6.Checked = rB_DI7_9.Checked = true;
                        }
                    }
                    if (Rele3_rB.Checked)
                    {
                        rB_Rele4_6.Checked = true;
                        if (DINone_rB.Checked)
                        {
                            rB_Nothing7_9.Checked = true;
                        }
                        else rB_DI7_9.Checked = true;
                    }
                    if (Rele6_rB.Checked)
                    {
                        rB_Rele4_6.Checked = rB_Rele7_9.Checked = true;
                    }
                }
                else
                {
                    if (An6_rB.Checked)
                    {
                        rB_AN1_3.Checked = rB_AN4_6.Checked = true;
                        if (ReleNone_rB.Checked)
                        {
                            if (DINone_rB.Checked)
                            {
                                rB_Nothing7_9.Checked = true;
                            }
                            if (DI3_rB.Checked)
                            {
                                rB_DI7_9.Checked = true;
                            }
                        }
                        if (Rele3_rB.Checked)
                        {
                            rB_Rele7_9.Checked = true;
                        }
                    }
                }
            }
        }


        private void ShortNameTabs()
        {
            // Every tab first gets its short name, then the selected tab is overwritten with its
            // full name, so only the active tab shows full text. NameTabsShort and
            // NameTabsShortTrim both need 8 entries, and the full-name arrays must cover
            // SelectedIndex.
            if (!Trim)
            {
                tabPageTest101.Text = mynames.NameTabsShort[7];
                tabPageDI_DO.Text = mynames.NameTabsShort[6];
                tabPageInd.Text = mynames.NameTabsShort[5];
                tabPageMeasure.Text = mynames.NameTabsShort[4];
                tabPageIEC101.Text = mynames.NameTabsShort[3];
                tabPagePeriph.Text = mynames.NameTabsShort[2];
                tabPagePSWD.Text = mynames.NameTabsShort[1];
                tabPageDevParam.Text = mynames.NameTabsShort[0];
                tabControl1.SelectedTab.Text = mynames.NameTabsFull[tabControl1.SelectedIndex];
            }
            else
            {
                tabPageTest101.Text = mynames.NameTabsShortTrim[6];
                tabPageDI_DO.Text = mynames.NameTabsShortTrim[5];
                tabPageInd.Text = mynames.NameTabsShortTrim[4];
                tabPageMeasure.Text = mynames.NameTabsShortTrim[3];
                tabPageIEC101.Text = mynames.NameTabsShortTrim[2];
                tabPagePeriph.Text = mynames.NameTabsShortTrim[1];
                // In the Trim set the order differs: the password tab takes index 7 and the other
                // tabs shift down by one.
                tabPagePSWD.Text = mynames.NameTabsShortTrim[7];
                tabPageDevParam.Text = mynames.NameTabsShortTrim[0];
                tabControl1.SelectedTab.Text = mynames.NameTabsFullTrim[tabControl1.SelectedIndex];
            }
        }
        /// <summary>
        /// Обработчик события "Смена закладки"
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The slot radio buttons are updated before the three AN handlers run, so those
            // handlers see the new slot state.
            ChangeRadioBottons();
            ShortNameTabs();
            rB_AN1_3_CheckedChanged(sender, e);
            rB_AN4_6_CheckedChanged(sender, e);
            rB_AN7_9_CheckedChanged(sender, e);

        }
        #endregion


        #region Панель "Индикация"

        /// <summary>
        /// Обработчик разрешения изменения схемы подключения
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            // All three controls follow checkBox_EnSch, whatever the sender is.
            button18.Enabled = checkBox_EnSch.Checked;
            wire3_rB.Enabled = checkBox_EnSch.Checked;
            wire4_rB.Enabled = checkBox_EnSch.Checked;
        }
        #endregion


        #region Панель МЭК101
        /// <summary>
        /// загрузка списков в ComboBox на закладке, а также инициализация полей для хранения усвойства точек
        /// </summary>
        private void Init101()
        {
            // AllType fills three combos, GroupOnly fills three and GroupOnlyTS fills two. Each
            // list must be non-empty, or setting SelectedIndex to 0 below throws.
            foreach (string s in mynames.AllType)
            {
                comboBoxChannel.Items.Add(s);
                comboBoxInterrogatTI.Items.Add(s);
                comboBoxRead.Items.Add(s);
            }
            foreach (string s in mynames.GroupOnly)
            {
                comboBoxInterrogat1.Items.Add(s);
                comboBoxInterrogat2.Items.Add(s);
                comboBoxInterrogat3TI.Items.Add(s);
            }
            foreach (string s in mynames.GroupOnlyTS)
            {
                comboBoxInterrogatTS.Items.Add(s);
                comboBoxInterrogat3TS.Items.Add(s);
            }
            comboBoxChannel.SelectedIndex = 0;
            comboBoxInterrogatTI.SelectedIndex = 0;
            comboBoxInterrogat1.SelectedIndex = 0;
            comboBoxInterrogat2.SelectedIndex = 0;
            comboBoxInterrogat3TI.SelectedIndex = 0;
            comboBoxRead.SelectedIndex = 0;
            comboBoxInterrogatTS.SelectedIndex = 0;
            comboBoxInterrogat3TS.SelectedIndex = 0;
            ////запонение панелей управления точками 101 протокола
            for (int i = 0; i < myfunc.Num_Aperture; i++)
            {
                // Each point i gets aperture and sensitivity fields on tabPage15 and tabPage11 and
                // group fields on tabPage12 and tabPage13. The fields are written into myfunc's
                // arrays by ref, and Prepare101 later reads their data.
                myfunc.InitParam(ref myfunc.Apert[i], i, tabPage15, 0, 'A');
                myfunc.InitParam(ref myfunc.Sens[i], i, tabPage11, 0, 'S');
                myfunc.InitGroup(ref myfunc.Gr1[i], i, tabPage12, 1);
                myfunc.InitGroup(ref myfunc.Gr2[i], i, tabPage13, 2);
            }
            // tabPage9_Paint and StartGet101 test this flag, so Init101 runs once. A second run
            // would add duplicate combo items and controls.
            make101 = true;
            comboBox17.SelectedIndex = 0;
            comboBox18.SelectedIndex = 0;
            comboBox18.SelectedIndex = 0;
            comboBox29.SelectedIndex = 0;
            comboBox30.SelectedIndex = 0;
            // The 101 setup also hides panel2 of the debug window.
            DebugWindow.panel2.Visible = false;
        }
        /// <summary>
        /// Получение настроек из компонентов с закладки и заполнение записей для ввода
        /// </summary>
        void Prepare101()
        {
            short x;
            long i;
            // Param300 blocks of 32 words: Gr1 at 0, Gr2 at 32, apertures at 64 and sensitivities
            // at 96. The offsets assume Num_Aperture is at most 32.
            for (i = 0; i < myfunc.Num_Aperture; i++)
            {
                // A group entry equal to myfunc.Last_Number is written as 255.
                if (myfunc.Gr1[i].data == myfunc.Last_Number) Param300[i] = 255;
                else Param300[i] = myfunc.Gr1[i].data;
                if (myfunc.Gr2[i].data == myfunc.Last_Number) Param300[32 + i] = 255;
                else Param300[32 + i] = myfunc.Gr2[i].data;
                Param300[64 + i] = myfunc.Apert[i].data;
                Param300[96 + i] = myfunc.Sens[i].data;
            }
            // Scalar settings start at word 128. Words 128-134 are the combos and flags, 135-152
            // the eighteen numeric controls and 153-155 the three offsets, which gives 156 words
            // in all.
            i = 32 * 4;

            Param300[i++] = (short)comboBoxChannel.SelectedIndex;
            // The low byte holds the TI interrogation index and the high byte the TS group value.
            // Example: index 2 with TS value 3 gives 2 + 768 = 770, which is 0x0302.
            Param300[i++] = (short)(comboBoxInterrogatTI.SelectedIndex + 256 * mynames.GroupOnlyTSValue[comboBoxInterrogatTS.SelectedIndex]);
            Param300[i++] = mynames.CheckType1out(comboBoxInterrogat1.SelectedIndex);
            Param300[i++] = mynames.CheckType1out(comboBoxInterrogat2.SelectedIndex);
            Param300[i++] = (short)(mynames.CheckType1out(comboBoxInterrogat3TI.SelectedIndex) + 256 * mynames.GroupOnlyTSValue[comboBoxInterrogat3TS.SelectedIndex]);
            Param300[i++] = (short)comboBoxRead.SelectedIndex;

            // Bit 0 is set when radioButton40 is checked and bit 8 when radioButton42 is checked,
            // so both together give 0x101.
            if (radioButton40.Checked) x = 1; else x = 0;
            if (radioButton42.Checked) x = (short)(x + 0x100);
            Param300[i++] = x;
            Param300[i++] = (short)numericUpDown38.Value;
            Param300[i++] = (short)numericUpDown55.Value;
            Param300[i++] = (short)numericUpDown39.Value;
            Param300[i++] = (short)numericUpDown54.Value;
            Param300[i++] = (short)numericUpDown40.Value;
            Param300[i++] = (short)numericUpDown53.Value;
            Param300[i++] = (short)numericUpDown41.Value;
            Param300[i++] = (short)numericUpDown52.Value;
            Param300[i++] = (short)numericUpDown42.Value;
            Param300[i++] = (short)numericUpDown51.Value;
            Param300[i++] = (short)numericUpDown43.Value;
            Param300[i++] = (short)numericUpDown50.Value;
            Param300[i++] = (short)numericUpDown46.Value;
            Param300[i++] = (short)numericUpDown49.Value;
            Param300[i++] = (short)numericUpDown45.Value;
            Param300[i++] = (short)numericUpDown48.Value;
            Param300[i++] = (short)numericUpDown44.Value;
            Param300[i++] = (short)numericUpDown47.Value;
            Param300[i++] = (short)offsetTI;
            Param300[i++] = (short)offsetTS;
            Param300[i++] = (short)offsetTU;
        }
        /// <summary>
        /// Обработчик нажатия кнописка "Изменить" на закладке
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            // The write needs the enable box ticked again afterwards. The Get button is also
            // disabled while set101 is pending.
            checkBoxEnablePut101.Checked = false;
            buttonPut101.Enabled = false;
            Prepare101();
            progressBar5.Value = 0;
            // The maximum matches the words Prepare101 fills. The base is 135 (words 0-134),
            // relay101 adds the 18 numeric words for 153, and offsetAddr gives 156 to cover the
            // three offset words.
            progressBar5.Maximum = 30 * 4 + 15;
            if (relay101)
            {
                progressBar5.Maximum = 30 * 4 + 15 + 18;
            }
            if (offsetAddr)
            {
                progressBar5.Maximum = 30 * 4 + 15 + 18 + 3;
            }
            progressBar5.Visible = true;
            // The write restarts from the first item; set101 is read by the code that sends it.
            cnt_101 = 0;
            set101 = true;
            buttonGet101.Enabled = false;
        }

        /// <summary>
        /// Обработчик нажатия кнопки "Получить" на закладке
        /// </summary>
        private void StartGet101()
        {
            // Resets the break counter and the read position, so the read starts from the
            // beginning.
            cnt_break = MAX_BREAK;
            get101 = true;
            last101 = 0;
            checkBoxEnablePut101.Checked = false;
            buttonGet101.Enabled = false;
            buttonPut101.Enabled = false;
            relay101 = false;
            // Relay settings are part of the 101 exchange only from firmware 12 on.
            if (majorVersion >= 12) relay101 = true;
            // The offset words are read only while their group box is visible.
            offsetAddr = groupBoxOffset101.Visible;
            // The autoload reads IEC-101 before its tab was ever shown: the point fields are made first.
            if (!make101) Init101();
        }

        private void button24_Click(object sender, EventArgs e)
        {
            StartGet101();
        }
        #endregion


        #region панель входных сигналов

        /// <summary>
        /// заполнение допустимыми значениями коболобоксы для выбора типа токового сигнала при обнаружений 3х панелей
        /// </summary>
        void make5maPanel1Panel2()
        {
            // Lists are cleared before refilling, so repeated calls do not duplicate items.
            // Setting index 0 discards the previous selection. This variant and the other
            // Panel1Panel2 variants fill all six combos.
            comboBoxAn_1.Items.Clear();
            comboBoxAn_2.Items.Clear();
            comboBoxAn_3.Items.Clear();
            comboBoxAn_4.Items.Clear();
            comboBoxAn_5.Items.Clear();
            comboBoxAn_6.Items.Clear();
            foreach (string s in mynames.DescribeType5)
            {
                comboBoxAn_1.Items.Add(s);
                comboBoxAn_2.Items.Add(s);
                comboBoxAn_3.Items.Add(s);
                comboBoxAn_4.Items.Add(s);
                comboBoxAn_5.Items.Add(s);
                comboBoxAn_6.Items.Add(s);
            }
            comboBoxAn_1.SelectedIndex = 0;
            comboBoxAn_2.SelectedIndex = 0;
            comboBoxAn_3.SelectedIndex = 0;
            comboBoxAn_4.SelectedIndex = 0;
            comboBoxAn_5.SelectedIndex = 0;
            comboBoxAn_6.SelectedIndex = 0;
        }
        /// <summary>
        /// заполнение допустимыми значениями коболобоксы для выбора типа универсального сигнала при обнаружений 3х панелей
        /// </summary>
        void makeUnivPanel1Panel2()
        {
            comboBoxAn_1.Items.Clear();
            comboBoxAn_2.Items.Clear();
            comboBoxAn_3.Items.Clear();
            comboBoxAn_4.Items.Clear();
            comboBoxAn_5.Items.Clear();
            comboBoxAn_6.Items.Clear();
            foreach (string s in mynames.DescribeTypeUniv)
            {
                comboBoxAn_1.Items.Add(s);
                comboBoxAn_2.Items.Add(s);
                comboBoxAn_3.Items.Add(s);
                comboBoxAn_4.Items.Add(s);
                comboBoxAn_5.Items.Add(s);
                comboBoxAn_6.Items.Add(s);
            }
            comboBoxAn_1.SelectedIndex = 0;
            comboBoxAn_2.SelectedIndex = 0;
            comboBoxAn_3.SelectedIndex = 0;
            comboBoxAn_4.SelectedIndex = 0;
            comboBoxAn_5.SelectedIndex = 0;
            comboBoxAn_6.SelectedIndex = 0;
        }
        /// <summary>
        /// заполнение допустимыми значениями коболобоксы для выбора типа токового сигнала 20mA при обнаружений 3х панелей
        /// </summary>
        void make20maPanel1Panel2()
        {
            comboBoxAn_1.Items.Clear();
            comboBoxAn_2.Items.Clear();
            comboBoxAn_3.Items.Clear();
            comboBoxAn_4.Items.Clear();
            comboBoxAn_5.Items.Clear();
            comboBoxAn_6.Items.Clear();
            foreach (string s in mynames.DescribeType20)
            {
                comboBoxAn_1.Items.Add(s);
                comboBoxAn_2.Items.Add(s);
                comboBoxAn_3.Items.Add(s);
                comboBoxAn_4.Items.Add(s);
                comboBoxAn_5.Items.Add(s);
                comboBoxAn_6.Items.Add(s);
            }
            comboBoxAn_1.SelectedIndex = 0;
            comboBoxAn_2.SelectedIndex = 0;
            comboBoxAn_3.SelectedIndex = 0;
            comboBoxAn_4.SelectedIndex = 0;
            comboBoxAn_5.SelectedIndex = 0;
            comboBoxAn_6.SelectedIndex = 0;
        }

        /// <summary>
        /// заполнение допустимыми значениями коболобоксы для выбора типа токового сигнала при обнаружений 2х панелей
        /// </summary>
        void make5maPanel2()
        {
            // Two-panel variant: only combos 4-6 are rebuilt, and combos 1-3 keep their items.
            comboBoxAn_4.Items.Clear();
            comboBoxAn_5.Items.Clear();
            comboBoxAn_6.Items.Clear();
            foreach (string s in mynames.DescribeType5)
            {
                comboBoxAn_4.Items.Add(s);
                comboBoxAn_5.Items.Add(s);
                comboBoxAn_6.Items.Add(s);
            }
            comboBoxAn_4.SelectedIndex = 0;
            comboBoxAn_5.SelectedIndex = 0;
            comboBoxAn_6.SelectedIndex = 0;
        }
        /// <summary>
        /// заполнение допустимыми значениями коболобоксы для выбора типа универсального сигнала при обнаружений 2х панелей
        /// </summary>
        void makeUnivPanel2()
        {
            comboBoxAn_4.Items.Clear();
            comboBoxAn_5.Items.Clear();
            comboBoxAn_6.Items.Clear();
            foreach (string s in mynames.DescribeTypeUniv)
            {
                comboBoxAn_4.Items.Add(s);
                comboBoxAn_5.Items.Add(s);
                comboBoxAn_6.Items.Add(s);
            }
            comboBoxAn_4.SelectedIndex = 0;
            comboBoxAn_5.SelectedIndex = 0;
            comboBoxAn_6.SelectedIndex = 0;
        }
        /// <summary>
        /// заполнение допустимыми значениями коболобоксы для выбора типа токового сигнала 20mA при обнаружений 2х панелей
        /// </summary>
        void make20maPanel2()
        {
            comboBoxAn_4.Items.Clear();
            comboBoxAn_5.Items.Clear();
            comboBoxAn_6.Items.Clear();
            foreach (string s in mynames.DescribeType20)
            {
                comboBoxAn_4.Items.Add(s);
                comboBoxAn_5.Items.Add(s);
                comboBoxAn_6.Items.Add(s);
            }
            comboBoxAn_4.SelectedIndex = 0;
            comboBoxAn_5.SelectedIndex = 0;
            comboBoxAn_6.SelectedIndex = 0;
        }

        /// <summary>
        /// Left empty. These buttons are set from the configuration handlers below, which copy the
        /// configuration choice into them.
        /// </summary>
        private void radioButtonAn5ma_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButtonAnUniv_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButtonAn20ma_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButtonConfAn5ma_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, so Param3000[5] is recomputed
            // on every change of the group.
            Param3000[5] = getAnParamForSave();
            // Only the newly checked button rebuilds the combos. The event for the button losing
            // its check skips this step.
            if (radioButtonAn1_3_5mA.Checked)
            {
                make5maPanel1Panel2();
            }
            // The matching radio buttons on the input panel are kept the same as the configuration
            // choice; below firmware 15 the two-panel variant is kept the same too.
            radioButtonAn5ma.Checked = radioButtonAn1_3_5mA.Checked;
            if (majorVersion < 15) radioButtonAn5ma_2panel.Checked = radioButtonAn1_3_5mA.Checked;
        }

        private void radioButtonConfAn20ma_CheckedChanged(object sender, EventArgs e)
        {
            Param3000[5] = getAnParamForSave();
            if (radioButtonAn1_3_20mA.Checked)
            {
                make20maPanel1Panel2();
            }
            radioButtonAn20ma.Checked = radioButtonAn1_3_20mA.Checked;
            if (majorVersion < 15) radioButtonAn20ma_2panel.Checked = radioButtonAn1_3_20mA.Checked;
        }

        private void radioButtonConfAnUniv_CheckedChanged(object sender, EventArgs e)
        {
            Param3000[5] = getAnParamForSave();
            if (radioButtonAn1_3_Univ.Checked)
            {
                makeUnivPanel1Panel2();
            }
            radioButtonAnUniv.Checked = radioButtonAn1_3_Univ.Checked;
            if (majorVersion < 15) radioButtonAnUniv_2panel.Checked = radioButtonAn1_3_Univ.Checked;
        }

        private void radioButtonConfAn4_6_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds only combos 4-6 for whichever type is checked. If none is checked, the
            // lists stay as they were.
            Param3000[5] = getAnParamForSave();
            if (radioButtonAn4_6_5mA.Checked) make5maPanel2();
            if (radioButtonAn4_6_20mA.Checked) make20maPanel2();
            if (radioButtonAn4_6_Univ.Checked) makeUnivPanel2();
        }
        #endregion

        #region Панель "Скорректируй время"

        /// <summary>
        /// Обработчик "Выбор корректировать или нет часы по спутнику"
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            // The correction button is usable only while the enable box is ticked.
            button26.Enabled = checkBox_EnTestRTC.Checked;
        }

        /// <summary>
        /// Обработчик "Начать корректировать часы по спутнику"
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            // Only raises testRTC for other code to act on. Unticking the box means another
            // correction needs it ticked again.
            testRTC = true;
            checkBox_EnTestRTC.Checked = false;
        }
        #endregion

        #region функции с Закладки "Порядок опроса"

        /// <summary>
        /// Установить группу опроса 1 в соответствии с выбором пользователя
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            // Group number plus the chosen index. Init101 sets comboBox17 to index 0 at setup.
            myfunc.SetOrderGroup(1, comboBox17.SelectedIndex);
        }
        
        /// <summary>
        /// Установить группу опроса 2 в соответствии с выбором пользователя
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            myfunc.SetOrderGroup(2, comboBox18.SelectedIndex);
        }
        #endregion

        /// <summary>
        /// обработчик события Paint на закладке: при первом показе инициализировать панель МЭК101
        /// </summary>
        private void tabPage9_Paint(object sender, PaintEventArgs e)
        {
            // Paint fires on every redraw, so make101 makes Init101 run only on the first one.
            if (!make101)
            {
                Init101();
            }
        }
    }
}
