using System;
using System.Drawing;
using System.Windows.Forms;

namespace TuneCP9010_IND
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new MenuStrip();
			this.файлToolStripMenuItem = new ToolStripMenuItem();
			this.SaveConfigToolStripMenuItem = new ToolStripMenuItem();
			this.загрузитьКонфигурациюToolStripMenuItem = new ToolStripMenuItem();
			this.связьToolStripMenuItem = new ToolStripMenuItem();
			this.StartToolStripMenuItem = new ToolStripMenuItem();
			this.StopToolStripMenuItem = new ToolStripMenuItem();
			this.найтиПриборToolStripMenuItem = new ToolStripMenuItem();
			this.настройкиToolStripMenuItem = new ToolStripMenuItem();
			this.пускToolStripMenuItem = new ToolStripMenuItem();
			this.остановToolStripMenuItem = new ToolStripMenuItem();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.timer1 = new Timer(this.components);
			this.panelHeader = new Panel();
			this.labelPort = new Label();
			this.port1ComboBox = new ComboBox();
			this.button57 = new Button();
			this.labelBaud = new Label();
			this.baud1ComboBox = new ComboBox();
			this.labelAddr = new Label();
			this.numericUpDownDevNum = new NumericUpDown();
			this.StatusPort1 = new Label();
			this.DemoStatus1 = new Label();
			this.RunProgresiveBar = new ProgressBar();
			this.checkBoxUSBConnected = new CheckBox();
			this.TestLabel_1 = new Label();
			this.labelDevice = new Label();
			this.labelVersion = new Label();
			this.labelNumH = new Label();
			this.label_Num = new Label();
			this.labelIH = new Label();
			this.label_I = new Label();
			this.labelUH2 = new Label();
			this.label_U = new Label();
			this.progressBar5 = new ProgressBar();
			this.tabControl1 = new TabControl();
			this.tabPageDevParam = new TabPage();
			this.panelInputInom = new Panel();
			this.labelInom = new Label();
			this.I05_rB = new RadioButton();
			this.I10_rB = new RadioButton();
			this.I25_rB = new RadioButton();
			this.I50_rB = new RadioButton();
			this.panelInputUnom = new Panel();
			this.labelUnom = new Label();
			this.U100_rB = new RadioButton();
			this.U125_rB = new RadioButton();
			this.U220_rB = new RadioButton();
			this.U380_rB = new RadioButton();
			this.U400_rB = new RadioButton();
			this.panelPowerSupply = new Panel();
			this.labelPower = new Label();
			this.P220_rB = new RadioButton();
			this.Puni_rB = new RadioButton();
			this.P24_rB = new RadioButton();
			this.Pms_rB = new RadioButton();
			this.panelAnCnt = new Panel();
			this.labelAnCnt = new Label();
			this.AnNone_rB = new RadioButton();
			this.An3_rB = new RadioButton();
			this.An6_rB = new RadioButton();
			this.groupBox1_3 = new GroupBox();
			this.radioButtonAn1_3_5mA = new RadioButton();
			this.radioButtonAn1_3_20mA = new RadioButton();
			this.radioButtonAn1_3_Univ = new RadioButton();
			this.groupBox4_6 = new GroupBox();
			this.radioButtonAn4_6_5mA = new RadioButton();
			this.radioButtonAn4_6_20mA = new RadioButton();
			this.radioButtonAn4_6_Univ = new RadioButton();
			this.panelDoCnt = new Panel();
			this.labelDoCnt = new Label();
			this.ReleNone_rB = new RadioButton();
			this.Rele3_rB = new RadioButton();
			this.Rele6_rB = new RadioButton();
			this.Rele9_rB = new RadioButton();
			this.labelDoError = new Label();
			this.panelDiCnt = new Panel();
			this.labelDiCnt = new Label();
			this.DINone_rB = new RadioButton();
			this.DI3_rB = new RadioButton();
			this.DI6_rB = new RadioButton();
			this.DI9_rB = new RadioButton();
			this.labelDiError = new Label();
			this.panelAddParam = new Panel();
			this.labelAddParam = new Label();
			this.USB_cB = new CheckBox();
			this.Ethernet_cB = new CheckBox();
			this.bt_cB = new CheckBox();
			this.RTC_cB = new CheckBox();
			this.Sound_cB = new CheckBox();
			this.labelSN = new Label();
			this.SerialNumber_tB = new TextBox();
			this.SerialNumber_UD = new NumericUpDown();
			this.buttonGetDevParam = new Button();
			this.buttonPutDevParam = new Button();
			this.groupBoxProtocol = new GroupBox();
			this.labelPort1H = new Label();
			this.labelPort2H = new Label();
			this.labelProt0 = new Label();
			this.comboBox21 = new ComboBox();
			this.comboBox26 = new ComboBox();
			this.labelProt1 = new Label();
			this.comboBox22 = new ComboBox();
			this.comboBox25 = new ComboBox();
			this.labelProt2 = new Label();
			this.comboBox23 = new ComboBox();
			this.comboBox24 = new ComboBox();
			this.labelProt3 = new Label();
			this.numericUpDown34 = new NumericUpDown();
			this.numericUpDown35 = new NumericUpDown();
			this.label249 = new Label();
			this.label250 = new Label();
			this.GetProtocols = new Button();
			this.checkBox_EnProtocols = new CheckBox();
			this.button54 = new Button();
			this.gbEthernet = new GroupBox();
			this.labelEth0 = new Label();
			this.tbIP = new TextBox();
			this.labelEth1 = new Label();
			this.tbMask = new TextBox();
			this.labelEth2 = new Label();
			this.tbGate = new TextBox();
			this.labelEth3 = new Label();
			this.tbDNS1 = new TextBox();
			this.labelEth4 = new Label();
			this.tbDNS2 = new TextBox();
			this.labelEth5 = new Label();
			this.tbMAC = new TextBox();
			this.labelEth6 = new Label();
			this.tbNameDevice = new TextBox();
			this.cbModbus = new CheckBox();
			this.cbWeb = new CheckBox();
			this.cb104 = new CheckBox();
			this.groupBoxSearch = new GroupBox();
			this.labelSpeeds = new Label();
			this.checkBox_1200 = new CheckBox();
			this.checkBox_2400 = new CheckBox();
			this.checkBox_4800 = new CheckBox();
			this.checkBox_9600 = new CheckBox();
			this.checkBox_19200 = new CheckBox();
			this.checkBox_28800 = new CheckBox();
			this.checkBox_38400 = new CheckBox();
			this.checkBox_57600 = new CheckBox();
			this.checkBox_115200 = new CheckBox();
			this.checkBoxSearchAll = new CheckBox();
			this.labelFrom = new Label();
			this.numericUpDown13 = new NumericUpDown();
			this.labelTo = new Label();
			this.numericUpDown33 = new NumericUpDown();
			this.button50 = new Button();
			this.button52 = new Button();
			this.label116 = new Label();
			this.label119 = new Label();
			this.label53 = new Label();
			this.comboBox20 = new ComboBox();
			this.tabPagePSWD = new TabPage();
			this.panelPSWD = new Panel();
			this.checkBoxSetPSWD = new CheckBox();
			this.groupBoxNewPswd = new GroupBox();
			this.labelNewPswd = new Label();
			this.numericUpDownNewPswd = new NumericUpDown();
			this.buttonNewPswd = new Button();
			this.tabPagePeriph = new TabPage();
			this.tabControl2 = new TabControl();
			this.tabPage1 = new TabPage();
			this.rB_AN1_3 = new RadioButton();
			this.rB_Rele1_3 = new RadioButton();
			this.rB_DI1_3 = new RadioButton();
			this.rB_Nothing1_3 = new RadioButton();
			this.labelNothing1_3 = new Label();
			this.checkBox_EnableBl1 = new CheckBox();
			this.Get1 = new Button();
			this.Send1 = new Button();
			this.panelSetting1_3 = new Panel();
			this.labelChH1_3 = new Label();
			this.labelUseH1_3 = new Label();
			this.label166 = new Label();
			this.labelCh1 = new Label();
			this.numericUpDown1 = new NumericUpDown();
			this.comboBoxAn_1 = new ComboBox();
			this.labelCh2 = new Label();
			this.numericUpDown2 = new NumericUpDown();
			this.comboBoxAn_2 = new ComboBox();
			this.labelCh3 = new Label();
			this.numericUpDown3 = new NumericUpDown();
			this.comboBoxAn_3 = new ComboBox();
			this.panelAnType1_3 = new Panel();
			this.labelAnType1_3 = new Label();
			this.radioButtonAn5ma = new RadioButton();
			this.radioButtonAn20ma = new RadioButton();
			this.radioButtonAnUniv = new RadioButton();
			this.panelReleParam1_3 = new Panel();
			this.labelRelH1_3 = new Label();
			this.labelModeH1_3 = new Label();
			this.labelThrH1_3 = new Label();
			this.labelK1 = new Label();
			this.numericUpDown15 = new NumericUpDown();
			this.numericUpDown14 = new NumericUpDown();
			this.labelK2 = new Label();
			this.numericUpDown16 = new NumericUpDown();
			this.numericUpDown17 = new NumericUpDown();
			this.labelK3 = new Label();
			this.numericUpDown18 = new NumericUpDown();
			this.numericUpDown19 = new NumericUpDown();
			this.label175 = new Label();
			this.tableLayoutPanel9 = new TableLayoutPanel();
			this.label193 = new Label();
			this.ovalShape1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button29 = new Button();
			this.label194 = new Label();
			this.ovalShape2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button30 = new Button();
			this.label195 = new Label();
			this.ovalShape3 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button31 = new Button();
			this.panelTS1_3 = new Panel();
			this.label176 = new Label();
			this.label208 = new Label();
			this.ovalShape10 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.label209 = new Label();
			this.ovalShape11 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.label210 = new Label();
			this.ovalShape12 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.relayTrim1 = new Panel();
			this.tabPage2 = new TabPage();
			this.rB_AN4_6 = new RadioButton();
			this.rB_Rele4_6 = new RadioButton();
			this.rB_DI4_6 = new RadioButton();
			this.rB_Nothing4_6 = new RadioButton();
			this.labelNothing4_6 = new Label();
			this.checkBox_EnableBl2 = new CheckBox();
			this.Get2 = new Button();
			this.Send2 = new Button();
			this.panelSetting4_6 = new Panel();
			this.labelChH4_6 = new Label();
			this.labelUseH4_6 = new Label();
			this.label5 = new Label();
			this.labelCh4 = new Label();
			this.numericUpDown7 = new NumericUpDown();
			this.comboBoxAn_4 = new ComboBox();
			this.labelCh5 = new Label();
			this.numericUpDown6 = new NumericUpDown();
			this.comboBoxAn_5 = new ComboBox();
			this.labelCh6 = new Label();
			this.numericUpDown5 = new NumericUpDown();
			this.comboBoxAn_6 = new ComboBox();
			this.panelAnType4_6 = new Panel();
			this.labelAnType4_6 = new Label();
			this.radioButtonAn5ma_2panel = new RadioButton();
			this.radioButtonAn20ma_2panel = new RadioButton();
			this.radioButtonAnUniv_2panel = new RadioButton();
			this.panelReleParam4_6 = new Panel();
			this.labelRelH4_6 = new Label();
			this.labelModeH4_6 = new Label();
			this.labelThrH4_6 = new Label();
			this.labelK4 = new Label();
			this.numericUpDown24 = new NumericUpDown();
			this.numericUpDown25 = new NumericUpDown();
			this.labelK5 = new Label();
			this.numericUpDown22 = new NumericUpDown();
			this.numericUpDown23 = new NumericUpDown();
			this.labelK6 = new Label();
			this.numericUpDown20 = new NumericUpDown();
			this.numericUpDown21 = new NumericUpDown();
			this.labelRelSt4_6 = new Label();
			this.labelLamp4 = new Label();
			this.ovalShape4 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button32 = new Button();
			this.labelLamp5 = new Label();
			this.ovalShape5 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button33 = new Button();
			this.labelLamp6 = new Label();
			this.ovalShape6 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button34 = new Button();
			this.panelTS4_6 = new Panel();
			this.labelInSt4_6 = new Label();
			this.labelIn4 = new Label();
			this.ovalShape13 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelIn5 = new Label();
			this.ovalShape14 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelIn6 = new Label();
			this.ovalShape15 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.relayTrim2 = new Panel();
			this.tabPage3 = new TabPage();
			this.rB_AN7_9 = new RadioButton();
			this.rB_Rele7_9 = new RadioButton();
			this.rB_DI7_9 = new RadioButton();
			this.rB_Nothing7_9 = new RadioButton();
			this.labelNothing7_9 = new Label();
			this.checkBox_EnableBl3 = new CheckBox();
			this.Get3 = new Button();
			this.Send3 = new Button();
			this.panelSetting7_9 = new Panel();
			this.labelChH7_9 = new Label();
			this.labelUseH7_9 = new Label();
			this.labelType7_9 = new Label();
			this.labelCh7 = new Label();
			this.numericUpDown11 = new NumericUpDown();
			this.comboBox14 = new ComboBox();
			this.labelCh8 = new Label();
			this.numericUpDown10 = new NumericUpDown();
			this.comboBox15 = new ComboBox();
			this.labelCh9 = new Label();
			this.numericUpDown9 = new NumericUpDown();
			this.comboBox16 = new ComboBox();
			this.panelReleParam7_9 = new Panel();
			this.labelRelH7_9 = new Label();
			this.labelModeH7_9 = new Label();
			this.labelThrH7_9 = new Label();
			this.labelK7 = new Label();
			this.numericUpDown30 = new NumericUpDown();
			this.numericUpDown31 = new NumericUpDown();
			this.labelK8 = new Label();
			this.numericUpDown28 = new NumericUpDown();
			this.numericUpDown29 = new NumericUpDown();
			this.labelK9 = new Label();
			this.numericUpDown26 = new NumericUpDown();
			this.numericUpDown27 = new NumericUpDown();
			this.labelRelSt7_9 = new Label();
			this.labelLamp7 = new Label();
			this.ovalShape7 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button35 = new Button();
			this.labelLamp8 = new Label();
			this.ovalShape8 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button36 = new Button();
			this.labelLamp9 = new Label();
			this.ovalShape9 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button37 = new Button();
			this.panelTS7_9 = new Panel();
			this.labelInSt7_9 = new Label();
			this.labelIn7 = new Label();
			this.ovalShape16 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelIn8 = new Label();
			this.ovalShape17 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelIn9 = new Label();
			this.ovalShape18 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.relayTrim3 = new Panel();
			this.labelNoPeripheria = new Label();
			this.tabPageIEC101 = new TabPage();
			this.labelTIh = new Label();
			this.label227 = new Label();
			this.label101r0 = new Label();
			this.comboBoxChannel = new ComboBox();
			this.label101r1 = new Label();
			this.comboBoxInterrogatTI = new ComboBox();
			this.comboBoxInterrogatTS = new ComboBox();
			this.label101r2 = new Label();
			this.comboBoxInterrogat1 = new ComboBox();
			this.label101r3 = new Label();
			this.comboBoxInterrogat2 = new ComboBox();
			this.label101r4 = new Label();
			this.comboBoxInterrogat3TI = new ComboBox();
			this.comboBoxInterrogat3TS = new ComboBox();
			this.label101r5 = new Label();
			this.comboBoxRead = new ComboBox();
			this.panel101a = new Panel();
			this.label101a = new Label();
			this.radioButton39 = new RadioButton();
			this.radioButton40 = new RadioButton();
			this.panel101b = new Panel();
			this.label101b = new Label();
			this.radioButton41 = new RadioButton();
			this.radioButton42 = new RadioButton();
			this.groupBoxRele101 = new GroupBox();
			this.labelRel101a0 = new Label();
			this.labelRel101b0 = new Label();
			this.label233 = new Label();
			this.numericUpDown38 = new NumericUpDown();
			this.numericUpDown55 = new NumericUpDown();
			this.label234 = new Label();
			this.numericUpDown39 = new NumericUpDown();
			this.numericUpDown54 = new NumericUpDown();
			this.label235 = new Label();
			this.numericUpDown40 = new NumericUpDown();
			this.numericUpDown53 = new NumericUpDown();
			this.labelRel101a1 = new Label();
			this.labelRel101b1 = new Label();
			this.label238 = new Label();
			this.numericUpDown41 = new NumericUpDown();
			this.numericUpDown52 = new NumericUpDown();
			this.label237 = new Label();
			this.numericUpDown42 = new NumericUpDown();
			this.numericUpDown51 = new NumericUpDown();
			this.label236 = new Label();
			this.numericUpDown43 = new NumericUpDown();
			this.numericUpDown50 = new NumericUpDown();
			this.labelRel101a2 = new Label();
			this.labelRel101b2 = new Label();
			this.label241 = new Label();
			this.numericUpDown46 = new NumericUpDown();
			this.numericUpDown49 = new NumericUpDown();
			this.label240 = new Label();
			this.numericUpDown45 = new NumericUpDown();
			this.numericUpDown48 = new NumericUpDown();
			this.label239 = new Label();
			this.numericUpDown44 = new NumericUpDown();
			this.numericUpDown47 = new NumericUpDown();
			this.groupBoxOffset101 = new GroupBox();
			this.labelOffTI = new Label();
			this.textBox4 = new TextBox();
			this.label254 = new Label();
			this.panelAddrTS = new Panel();
			this.labelOffTS = new Label();
			this.textBox8 = new TextBox();
			this.label255 = new Label();
			this.panelAddrTU = new Panel();
			this.labelOffTU = new Label();
			this.textBox12 = new TextBox();
			this.label256 = new Label();
			this.buttonGet101 = new Button();
			this.checkBoxEnablePut101 = new CheckBox();
			this.buttonPut101 = new Button();
			this.tabControl3 = new TabControl();
			this.tabPage15 = new TabPage();
			this.labelAct15 = new Label();
			this.comboBox30 = new ComboBox();
			this.button59 = new Button();
			this.tabPage11 = new TabPage();
			this.labelAct11 = new Label();
			this.comboBox29 = new ComboBox();
			this.button58 = new Button();
			this.tabPage12 = new TabPage();
			this.labelAct12 = new Label();
			this.comboBox17 = new ComboBox();
			this.button27 = new Button();
			this.tabPage13 = new TabPage();
			this.labelAct13 = new Label();
			this.comboBox18 = new ComboBox();
			this.button28 = new Button();
			this.tabPageMeasure = new TabPage();
			this.label42 = new Label();
			this.textBoxValue1 = new TextBox();
			this.labelUnit1 = new Label();
			this.labelName2 = new Label();
			this.textBoxValue2 = new TextBox();
			this.labelUnit2 = new Label();
			this.labelName3 = new Label();
			this.textBoxValue3 = new TextBox();
			this.labelUnit3 = new Label();
			this.labelName4 = new Label();
			this.textBoxValue4 = new TextBox();
			this.labelUnit4 = new Label();
			this.labelName5 = new Label();
			this.textBoxValue5 = new TextBox();
			this.labelUnit5 = new Label();
			this.labelName6 = new Label();
			this.textBoxValue6 = new TextBox();
			this.labelUnit6 = new Label();
			this.labelName7 = new Label();
			this.textBoxValue7 = new TextBox();
			this.labelUnit7 = new Label();
			this.labelName8 = new Label();
			this.textBoxValue8 = new TextBox();
			this.labelUnit8 = new Label();
			this.labelName9 = new Label();
			this.textBoxValue9 = new TextBox();
			this.labelUnit9 = new Label();
			this.labelName10 = new Label();
			this.textBoxValue10 = new TextBox();
			this.labelUnit10 = new Label();
			this.labelName11 = new Label();
			this.textBoxValue11 = new TextBox();
			this.labelUnit11 = new Label();
			this.labelName12 = new Label();
			this.textBoxValue12 = new TextBox();
			this.labelUnit12 = new Label();
			this.labelName13 = new Label();
			this.textBoxValue13 = new TextBox();
			this.labelUnit13 = new Label();
			this.labelName14 = new Label();
			this.textBoxValue14 = new TextBox();
			this.labelUnit14 = new Label();
			this.labelName15 = new Label();
			this.textBoxValue15 = new TextBox();
			this.labelUnit15 = new Label();
			this.labelName16 = new Label();
			this.textBoxValue16 = new TextBox();
			this.labelUnit16 = new Label();
			this.labelName17 = new Label();
			this.textBoxValue17 = new TextBox();
			this.labelUnit17 = new Label();
			this.labelName18 = new Label();
			this.textBoxValue18 = new TextBox();
			this.labelUnit18 = new Label();
			this.labelName19 = new Label();
			this.textBoxValue19 = new TextBox();
			this.labelUnit19 = new Label();
			this.labelName20 = new Label();
			this.textBoxValue20 = new TextBox();
			this.labelUnit20 = new Label();
			this.labelName21 = new Label();
			this.textBoxValue21 = new TextBox();
			this.labelUnit21 = new Label();
			this.labelName22 = new Label();
			this.textBoxValue22 = new TextBox();
			this.labelUnit22 = new Label();
			this.labelName23 = new Label();
			this.textBoxValue23 = new TextBox();
			this.labelUnit23 = new Label();
			this.labelName24 = new Label();
			this.textBoxValue24 = new TextBox();
			this.labelUnit24 = new Label();
			this.labelName25 = new Label();
			this.textBoxValue25 = new TextBox();
			this.labelUnit25 = new Label();
			this.labelName26 = new Label();
			this.textBoxValue26 = new TextBox();
			this.labelUnit26 = new Label();
			this.labelName27 = new Label();
			this.textBoxValue27 = new TextBox();
			this.labelUnit27 = new Label();
			this.labelName28 = new Label();
			this.textBoxValue28 = new TextBox();
			this.labelUnit28 = new Label();
			this.labelName29 = new Label();
			this.textBoxValue29 = new TextBox();
			this.labelUnit29 = new Label();
			this.labelName30 = new Label();
			this.textBoxValue30 = new TextBox();
			this.labelUnit30 = new Label();
			this.labelName31 = new Label();
			this.textBoxValue31 = new TextBox();
			this.labelUnit31 = new Label();
			this.labelName32 = new Label();
			this.textBoxValue32 = new TextBox();
			this.labelUnit32 = new Label();
			this.labelName33 = new Label();
			this.textBoxValue33 = new TextBox();
			this.labelUnit33 = new Label();
			this.labelName34 = new Label();
			this.textBoxValue34 = new TextBox();
			this.labelUnit34 = new Label();
			this.groupBoxNominal = new GroupBox();
			this.panelNomI = new Panel();
			this.labelNomI = new Label();
			this.radioButton10 = new RadioButton();
			this.radioButton11 = new RadioButton();
			this.radioButton12 = new RadioButton();
			this.radioButton13 = new RadioButton();
			this.radioButton14 = new RadioButton();
			this.textBox13 = new TextBox();
			this.label16 = new Label();
			this.checkBox_kA = new CheckBox();
			this.panelNomU = new Panel();
			this.labelNomU = new Label();
			this.radioButton18 = new RadioButton();
			this.radioButton60 = new RadioButton();
			this.radioButton17 = new RadioButton();
			this.radioButton16 = new RadioButton();
			this.radioButton57 = new RadioButton();
			this.radioButton15 = new RadioButton();
			this.textBox14 = new TextBox();
			this.label17 = new Label();
			this.checkBox_kV = new CheckBox();
			this.labelNom0 = new Label();
			this.NominalI = new Label();
			this.label84 = new Label();
			this.labelNom1 = new Label();
			this.NominalU = new Label();
			this.label83 = new Label();
			this.labelNom2 = new Label();
			this.NominalP = new Label();
			this.label82 = new Label();
			this.groupBoxSetting = new GroupBox();
			this.labelSpeedSet = new Label();
			this.comboBoxBaudRate = new ComboBox();
			this.labelAddrSet = new Label();
			this.DevNumUpDown1 = new NumericUpDown();
			this.panelFreq = new Panel();
			this.labelFreq = new Label();
			this.radioButtonFreqA = new RadioButton();
			this.radioButtonFreqB = new RadioButton();
			this.radioButtonFreqC = new RadioButton();
			this.radioButtonAutoFreq = new RadioButton();
			this.label68 = new Label();
			this.checkBox_EnsProtocol = new CheckBox();
			this.cB_EnAll = new CheckBox();
			this.GetAll = new Button();
			this.SendAll = new Button();
			this.groupBoxScheme = new GroupBox();
			this.ConnectType = new Label();
			this.wire3_rB = new RadioButton();
			this.wire4_rB = new RadioButton();
			this.checkBox_EnSch = new CheckBox();
			this.button18 = new Button();
			this.groupBoxMeasure = new GroupBox();
			this.labelPh = new Label();
			this.textBoxPh = new TextBox();
			this.labelThermo = new Label();
			this.Thermo = new TextBox();
			this.cB_ShowFisical = new CheckBox();
			this.checkBox_EnChangeMask = new CheckBox();
			this.button21 = new Button();
			this.groupBoxTime = new GroupBox();
			this.labelTime0 = new Label();
			this.label133 = new Label();
			this.labelTime1 = new Label();
			this.label132 = new Label();
			this.labelTime2 = new Label();
			this.label154 = new Label();
			this.labelTime3 = new Label();
			this.label155 = new Label();
			this.checkBox41 = new CheckBox();
			this.checkBox_Synchro = new CheckBox();
			this.button9 = new Button();
			this.checkBox_EnTestRTC = new CheckBox();
			this.button26 = new Button();
			this.Wide_cB = new CheckBox();
			this.tabPageInd = new TabPage();
			this.tabControl4 = new TabControl();
			this.tabPage4 = new TabPage();
			this.treeView4_x = new TreeView();
			this.btUp4 = new Button();
			this.btDown4 = new Button();
			this.btAdd4 = new Button();
			this.btDel4 = new Button();
			this.btEdit4 = new Button();
			this.btRead4 = new Button();
			this.btWrite4 = new Button();
			this.tabPage5 = new TabPage();
			this.treeView3_x = new TreeView();
			this.btUp3 = new Button();
			this.btDown3 = new Button();
			this.btAdd3 = new Button();
			this.btDel3 = new Button();
			this.btEdit3 = new Button();
			this.btRead3 = new Button();
			this.btWrite3 = new Button();
			this.tabPageSensInd = new TabPage();
			this.labelSensAct = new Label();
			this.comboBox19 = new ComboBox();
			this.button47 = new Button();
			this.button48 = new Button();
			this.button49 = new Button();
			this.panelListColor = new Panel();
			this.treeView_C = new TreeView();
			this.btUpC = new Button();
			this.btDownC = new Button();
			this.btAddC = new Button();
			this.btDelC = new Button();
			this.btEditC = new Button();
			this.btReadC = new Button();
			this.btWriteC = new Button();
			this.checkBoxSaveColorAll = new CheckBox();
			this.panelCommonParamInd = new Panel();
			this.labelTimeIzm = new Label();
			this.trackB_MeasureTime = new TrackBar();
			this.chB_Float = new CheckBox();
			this.labelStartScr = new Label();
			this.rB_List = new RadioButton();
			this.rB_DO = new RadioButton();
			this.rB_DI = new RadioButton();
			this.rB_RTC = new RadioButton();
			this.panelUp = new Panel();
			this.labelParamUp = new Label();
			this.labelThrHighUp = new Label();
			this.nUD_UpHigh = new NumericUpDown();
			this.tB_UpHigh = new TextBox();
			this.labelUH = new Label();
			this.labelThrLowUp = new Label();
			this.nUD_UpLow = new NumericUpDown();
			this.tB_UpLow = new TextBox();
			this.labelUL = new Label();
			this.labelSensUp = new Label();
			this.tB_UpSensitivity = new TextBox();
			this.labelSU = new Label();
			this.labelColorHUp = new Label();
			this.labelBlinkHUp = new Label();
			this.labelSoundHUp = new Label();
			this.labelZoneUpHigh = new Label();
			this.panelColorUpHigh = new Panel();
			this.chB_UpHigh = new CheckBox();
			this.coB_UpHigh = new ComboBox();
			this.labelZoneUpMid = new Label();
			this.panelColorUpMid = new Panel();
			this.chB_UpMid = new CheckBox();
			this.coB_UpMid = new ComboBox();
			this.labelZoneUpLow = new Label();
			this.panelColorUpLow = new Panel();
			this.chB_UpLow = new CheckBox();
			this.coB_UpLow = new ComboBox();
			this.panelMid = new Panel();
			this.labelParamMid = new Label();
			this.labelThrHighMid = new Label();
			this.nUD_MidHigh = new NumericUpDown();
			this.tB_MidHigh = new TextBox();
			this.labelMH = new Label();
			this.labelThrLowMid = new Label();
			this.nUD_MidLow = new NumericUpDown();
			this.tB_MidLow = new TextBox();
			this.labelML = new Label();
			this.labelSensMid = new Label();
			this.tB_MidSensitivity = new TextBox();
			this.labelSM = new Label();
			this.labelColorHMid = new Label();
			this.labelBlinkHMid = new Label();
			this.labelSoundHMid = new Label();
			this.labelZoneMidHigh = new Label();
			this.panelColorMidHigh = new Panel();
			this.chB_MidHigh = new CheckBox();
			this.coB_MidHigh = new ComboBox();
			this.labelZoneMidMid = new Label();
			this.panelColorMidMid = new Panel();
			this.chB_MidMid = new CheckBox();
			this.coB_MidMid = new ComboBox();
			this.labelZoneMidLow = new Label();
			this.panelColorMidLow = new Panel();
			this.chB_MidLow = new CheckBox();
			this.coB_MidLow = new ComboBox();
			this.panelDown = new Panel();
			this.labelParamDown = new Label();
			this.labelThrHighDown = new Label();
			this.nUD_DownHigh = new NumericUpDown();
			this.tB_DownHigh = new TextBox();
			this.labelDH = new Label();
			this.labelThrLowDown = new Label();
			this.nUD_DownLow = new NumericUpDown();
			this.tB_DownLow = new TextBox();
			this.labelDL = new Label();
			this.labelSensDown = new Label();
			this.tB_DownSensitivity = new TextBox();
			this.labelSD = new Label();
			this.labelColorHDown = new Label();
			this.labelBlinkHDown = new Label();
			this.labelSoundHDown = new Label();
			this.labelZoneDownHigh = new Label();
			this.panelColorDownHigh = new Panel();
			this.chB_DownHigh = new CheckBox();
			this.coB_DownHigh = new ComboBox();
			this.labelZoneDownMid = new Label();
			this.panelColorDownMid = new Panel();
			this.chB_DownMid = new CheckBox();
			this.coB_DownMid = new ComboBox();
			this.labelZoneDownLow = new Label();
			this.panelColorDownLow = new Panel();
			this.chB_DownLow = new CheckBox();
			this.coB_DownLow = new ComboBox();
			this.panelBright = new Panel();
			this.labelBright = new Label();
			this.Bright = new TrackBar();
			this.label131 = new Label();
			this.BrightWide_cB = new CheckBox();
			this.tabPageDI_DO = new TabPage();
			this.panelDI_DOmode = new Panel();
			this.gB_DIsetting = new GroupBox();
			this.labelDItime = new Label();
			this.labelDIs1 = new Label();
			this.textBoxDI1 = new TextBox();
			this.numericUpDownDI1 = new NumericUpDown();
			this.labelDIs2 = new Label();
			this.textBoxDI2 = new TextBox();
			this.numericUpDownDI2 = new NumericUpDown();
			this.labelDIs3 = new Label();
			this.textBoxDI3 = new TextBox();
			this.numericUpDownDI3 = new NumericUpDown();
			this.labelDIs4 = new Label();
			this.textBoxDI4 = new TextBox();
			this.numericUpDownDI4 = new NumericUpDown();
			this.labelDIs5 = new Label();
			this.textBoxDI5 = new TextBox();
			this.numericUpDownDI5 = new NumericUpDown();
			this.labelDIs6 = new Label();
			this.textBoxDI6 = new TextBox();
			this.numericUpDownDI6 = new NumericUpDown();
			this.labelDIs7 = new Label();
			this.textBoxDI7 = new TextBox();
			this.numericUpDownDI7 = new NumericUpDown();
			this.labelDIs8 = new Label();
			this.textBoxDI8 = new TextBox();
			this.numericUpDownDI8 = new NumericUpDown();
			this.labelDIs9 = new Label();
			this.textBoxDI9 = new TextBox();
			this.numericUpDownDI9 = new NumericUpDown();
			this.gB_DOsetting = new GroupBox();
			this.groupBoxDOmode = new GroupBox();
			this.radioButtonOff = new RadioButton();
			this.radioButtonOn = new RadioButton();
			this.radioButtonAnd = new RadioButton();
			this.radioButtonAndNot = new RadioButton();
			this.radioButtonOr = new RadioButton();
			this.radioButtonOrNot = new RadioButton();
			this.radioButtonTU = new RadioButton();
			this.groupBoxConfig1 = new GroupBox();
			this.checkBoxDI1 = new CheckBox();
			this.checkBoxDI2 = new CheckBox();
			this.checkBoxDI3 = new CheckBox();
			this.checkBoxDI4 = new CheckBox();
			this.checkBoxDI5 = new CheckBox();
			this.checkBoxDI6 = new CheckBox();
			this.checkBoxDI7 = new CheckBox();
			this.checkBoxDI8 = new CheckBox();
			this.checkBoxDI9 = new CheckBox();
			this.checkBoxP1 = new CheckBox();
			this.checkBoxP2 = new CheckBox();
			this.checkBoxP3 = new CheckBox();
			this.checkBoxP4 = new CheckBox();
			this.labelTimeCheck1 = new Label();
			this.textBoxTimeCheck = new TextBox();
			this.numericUpDownTimeCheck = new NumericUpDown();
			this.labelTimeCheck2 = new Label();
			this.groupBoxParam1 = new GroupBox();
			this.domainUpDownParam1 = new ComboBox();
			this.comboBoxAlg1 = new ComboBox();
			this.textBoxLevel1 = new TextBox();
			this.labelLevel1 = new Label();
			this.groupBoxParam2 = new GroupBox();
			this.domainUpDownParam2 = new ComboBox();
			this.comboBoxAlg2 = new ComboBox();
			this.textBoxLevel2 = new TextBox();
			this.labelLevel2 = new Label();
			this.groupBoxParam3 = new GroupBox();
			this.domainUpDownParam3 = new ComboBox();
			this.comboBoxAlg3 = new ComboBox();
			this.textBoxLevel3 = new TextBox();
			this.labelLevel3 = new Label();
			this.groupBoxParam4 = new GroupBox();
			this.domainUpDownParam4 = new ComboBox();
			this.comboBoxAlg4 = new ComboBox();
			this.textBoxLevel4 = new TextBox();
			this.labelLevel4 = new Label();
			this.labelPulseWudth1 = new Label();
			this.textBoxPulseWidth = new TextBox();
			this.numericUpDownPulseWidth = new NumericUpDown();
			this.labelPulseWudth2 = new Label();
			this.labelPulseWudth3 = new Label();
			this.buttonOn = new Button();
			this.buttonOff = new Button();
			this.panelDI_DOselect = new Panel();
			this.rB_DIselect = new RadioButton();
			this.textBoxDIst1 = new TextBox();
			this.textBoxDIst2 = new TextBox();
			this.textBoxDIst3 = new TextBox();
			this.textBoxDIst4 = new TextBox();
			this.textBoxDIst5 = new TextBox();
			this.textBoxDIst6 = new TextBox();
			this.textBoxDIst7 = new TextBox();
			this.textBoxDIst8 = new TextBox();
			this.textBoxDIst9 = new TextBox();
			this.rB_DO1 = new RadioButton();
			this.textBoxDO1 = new TextBox();
			this.rB_DO2 = new RadioButton();
			this.textBoxDO2 = new TextBox();
			this.rB_DO3 = new RadioButton();
			this.textBoxDO3 = new TextBox();
			this.rB_DO4 = new RadioButton();
			this.textBoxDO4 = new TextBox();
			this.rB_DO5 = new RadioButton();
			this.textBoxDO5 = new TextBox();
			this.rB_DO6 = new RadioButton();
			this.textBoxDO6 = new TextBox();
			this.rB_DO7 = new RadioButton();
			this.textBoxDO7 = new TextBox();
			this.rB_DO8 = new RadioButton();
			this.textBoxDO8 = new TextBox();
			this.rB_DO9 = new RadioButton();
			this.textBoxDO9 = new TextBox();
			this.buttonGetDIO = new Button();
			this.cB_EnableSaveDIO = new CheckBox();
			this.buttonPutDIO = new Button();
			this.panelTrimDO = new Panel();
			this.buttonAll2TU = new Button();
			this.buttonAll2Off = new Button();
			this.panelMode = new Panel();
			this.labelMode = new Label();
			this.buttonMode = new Button();
			this.panelDOold = new Panel();
			this.labelDOold = new Label();
			this.labelDOo1 = new Label();
			this.ovalShape19 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button38 = new Button();
			this.checkBox9 = new CheckBox();
			this.labelDOo2 = new Label();
			this.ovalShape20 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button39 = new Button();
			this.checkBox10 = new CheckBox();
			this.labelDOo3 = new Label();
			this.ovalShape21 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button40 = new Button();
			this.checkBox11 = new CheckBox();
			this.labelDOo4 = new Label();
			this.ovalShape22 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button41 = new Button();
			this.checkBox31 = new CheckBox();
			this.labelDOo5 = new Label();
			this.ovalShape23 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button42 = new Button();
			this.checkBox32 = new CheckBox();
			this.labelDOo6 = new Label();
			this.ovalShape24 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button43 = new Button();
			this.checkBox33 = new CheckBox();
			this.labelDOo7 = new Label();
			this.ovalShape25 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button44 = new Button();
			this.checkBox34 = new CheckBox();
			this.labelDOo8 = new Label();
			this.ovalShape26 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button45 = new Button();
			this.checkBox35 = new CheckBox();
			this.labelDOo9 = new Label();
			this.ovalShape27 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.button46 = new Button();
			this.checkBox36 = new CheckBox();
			this.checkBox12 = new CheckBox();
			this.labelAutoRel = new Label();
			this.numericUpDown4 = new NumericUpDown();
			this.checkBox37 = new CheckBox();
			this.panelDIold = new Panel();
			this.labelDIold = new Label();
			this.labelDIo1 = new Label();
			this.ovalShape28 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelDIo2 = new Label();
			this.ovalShape29 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelDIo3 = new Label();
			this.ovalShape30 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelDIo4 = new Label();
			this.ovalShape31 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelDIo5 = new Label();
			this.ovalShape32 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelDIo6 = new Label();
			this.ovalShape33 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelDIo7 = new Label();
			this.ovalShape34 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelDIo8 = new Label();
			this.ovalShape35 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.labelDIo9 = new Label();
			this.ovalShape36 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.tabPageTest101 = new TabPage();
			this.richTextBox1 = new RichTextBox();
			this.checkBoxEnIEC_101 = new CheckBox();
			this.labelLink101 = new Label();
			this.UpDown101 = new NumericUpDown();
			this.groupBox101cmd = new GroupBox();
			this.radioButton51 = new RadioButton();
			this.radioButton52 = new RadioButton();
			this.radioButton53 = new RadioButton();
			this.radioButton54 = new RadioButton();
			this.radioButton55 = new RadioButton();
			this.radioButton56 = new RadioButton();
			this.panel77 = new Panel();
			this.labelTU101 = new Label();
			this.numericUpDown36 = new NumericUpDown();
			this.label228 = new Label();
			this.labelQual101 = new Label();
			this.numericUpDown37 = new NumericUpDown();
			this.checkBoxCoilState_101 = new CheckBox();
			this.checkBoxSelExec_101 = new CheckBox();
			this.checkBoxAutoNext_101 = new CheckBox();
			this.checkBoxPair_101 = new CheckBox();
			this.checkBox26 = new CheckBox();
			this.button55 = new Button();
			this.button56 = new Button();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.вверхToolStripMenuItem = new ToolStripMenuItem();
			this.внизToolStripMenuItem = new ToolStripMenuItem();
			this.изменитьToolStripMenuItem1 = new ToolStripMenuItem();
			this.удалитьToolStripMenuItem = new ToolStripMenuItem();
			this.начальныйЭкранToolStripMenuItem = new ToolStripMenuItem();
			this.contextMenuStrip2 = new ContextMenuStrip(this.components);
			this.вверхToolStripMenuItem1 = new ToolStripMenuItem();
			this.внизToolStripMenuItem1 = new ToolStripMenuItem();
			this.добавитьToolStripMenuItem = new ToolStripMenuItem();
			this.изменитьToolStripMenuItem = new ToolStripMenuItem();
			this.удалитьToolStripMenuItem1 = new ToolStripMenuItem();
			this.начальныйЭкранToolStripMenuItem1 = new ToolStripMenuItem();
			this.contextMenuStrip3 = new ContextMenuStrip(this.components);
			this.вверхToolStripMenuItem2 = new ToolStripMenuItem();
			this.внизToolStripMenuItem2 = new ToolStripMenuItem();
			this.добавитьToolStripMenuItem1 = new ToolStripMenuItem();
			this.изменитьToolStripMenuItem2 = new ToolStripMenuItem();
			this.удалитьToolStripMenuItem2 = new ToolStripMenuItem();
			this.начальныйЭкранToolStripMenuItem2 = new ToolStripMenuItem();
			this.очиститьСписокToolStripMenuItem = new ToolStripMenuItem();
			this.весьСписокПоУмолчаниюToolStripMenuItem = new ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panelHeader.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageDevParam.SuspendLayout();
			this.panelInputInom.SuspendLayout();
			this.panelInputUnom.SuspendLayout();
			this.panelPowerSupply.SuspendLayout();
			this.panelAnCnt.SuspendLayout();
			this.groupBox1_3.SuspendLayout();
			this.groupBox4_6.SuspendLayout();
			this.panelDoCnt.SuspendLayout();
			this.panelDiCnt.SuspendLayout();
			this.panelAddParam.SuspendLayout();
			this.groupBoxProtocol.SuspendLayout();
			this.gbEthernet.SuspendLayout();
			this.groupBoxSearch.SuspendLayout();
			this.tabPagePSWD.SuspendLayout();
			this.panelPSWD.SuspendLayout();
			this.groupBoxNewPswd.SuspendLayout();
			this.tabPagePeriph.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panelSetting1_3.SuspendLayout();
			this.panelAnType1_3.SuspendLayout();
			this.panelReleParam1_3.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			this.panelTS1_3.SuspendLayout();
			this.relayTrim1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panelSetting4_6.SuspendLayout();
			this.panelAnType4_6.SuspendLayout();
			this.panelReleParam4_6.SuspendLayout();
			this.panelTS4_6.SuspendLayout();
			this.relayTrim2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panelSetting7_9.SuspendLayout();
			this.panelReleParam7_9.SuspendLayout();
			this.panelTS7_9.SuspendLayout();
			this.relayTrim3.SuspendLayout();
			this.tabPageIEC101.SuspendLayout();
			this.panel101a.SuspendLayout();
			this.panel101b.SuspendLayout();
			this.groupBoxRele101.SuspendLayout();
			this.groupBoxOffset101.SuspendLayout();
			this.panelAddrTS.SuspendLayout();
			this.panelAddrTU.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.tabPage15.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.tabPage12.SuspendLayout();
			this.tabPage13.SuspendLayout();
			this.tabPageMeasure.SuspendLayout();
			this.groupBoxNominal.SuspendLayout();
			this.panelNomI.SuspendLayout();
			this.panelNomU.SuspendLayout();
			this.groupBoxSetting.SuspendLayout();
			this.panelFreq.SuspendLayout();
			this.groupBoxScheme.SuspendLayout();
			this.groupBoxMeasure.SuspendLayout();
			this.groupBoxTime.SuspendLayout();
			this.tabPageInd.SuspendLayout();
			this.tabControl4.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPageSensInd.SuspendLayout();
			this.panelListColor.SuspendLayout();
			this.panelCommonParamInd.SuspendLayout();
			this.panelUp.SuspendLayout();
			this.panelColorUpHigh.SuspendLayout();
			this.panelColorUpMid.SuspendLayout();
			this.panelColorUpLow.SuspendLayout();
			this.panelMid.SuspendLayout();
			this.panelColorMidHigh.SuspendLayout();
			this.panelColorMidMid.SuspendLayout();
			this.panelColorMidLow.SuspendLayout();
			this.panelDown.SuspendLayout();
			this.panelColorDownHigh.SuspendLayout();
			this.panelColorDownMid.SuspendLayout();
			this.panelColorDownLow.SuspendLayout();
			this.panelBright.SuspendLayout();
			this.tabPageDI_DO.SuspendLayout();
			this.panelDI_DOmode.SuspendLayout();
			this.gB_DIsetting.SuspendLayout();
			this.gB_DOsetting.SuspendLayout();
			this.groupBoxDOmode.SuspendLayout();
			this.groupBoxConfig1.SuspendLayout();
			this.groupBoxParam1.SuspendLayout();
			this.groupBoxParam2.SuspendLayout();
			this.groupBoxParam3.SuspendLayout();
			this.groupBoxParam4.SuspendLayout();
			this.panelDI_DOselect.SuspendLayout();
			this.panelTrimDO.SuspendLayout();
			this.panelMode.SuspendLayout();
			this.panelDOold.SuspendLayout();
			this.panelDIold.SuspendLayout();
			this.tabPageTest101.SuspendLayout();
			this.groupBox101cmd.SuspendLayout();
			this.panel77.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			this.contextMenuStrip3.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
			this.файлToolStripMenuItem,
			this.связьToolStripMenuItem,
			this.настройкиToolStripMenuItem,
			this.пускToolStripMenuItem,
			this.остановToolStripMenuItem});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(1100, 24);
			// 
			// файлToolStripMenuItem
			// 
			this.файлToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.SaveConfigToolStripMenuItem,
			this.загрузитьКонфигурациюToolStripMenuItem});
			this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
			this.файлToolStripMenuItem.Text = "Файл";
			// 
			// SaveConfigToolStripMenuItem
			// 
			this.SaveConfigToolStripMenuItem.Name = "SaveConfigToolStripMenuItem";
			this.SaveConfigToolStripMenuItem.Text = "Сохранить конфигурацию";
			this.SaveConfigToolStripMenuItem.Click += new EventHandler(this.SaveConfigToolStripMenuItem_Click);
			// 
			// загрузитьКонфигурациюToolStripMenuItem
			// 
			this.загрузитьКонфигурациюToolStripMenuItem.Name = "загрузитьКонфигурациюToolStripMenuItem";
			this.загрузитьКонфигурациюToolStripMenuItem.Text = "Загрузить конфигурацию";
			this.загрузитьКонфигурациюToolStripMenuItem.Click += new EventHandler(this.загрузитьКонфигурациюToolStripMenuItem_Click);
			// 
			// связьToolStripMenuItem
			// 
			this.связьToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.StartToolStripMenuItem,
			this.StopToolStripMenuItem,
			this.найтиПриборToolStripMenuItem});
			this.связьToolStripMenuItem.Name = "связьToolStripMenuItem";
			this.связьToolStripMenuItem.Text = "Связь";
			// 
			// StartToolStripMenuItem
			// 
			this.StartToolStripMenuItem.Name = "StartToolStripMenuItem";
			this.StartToolStripMenuItem.Text = "Пуск";
			this.StartToolStripMenuItem.Click += new EventHandler(this.StartToolStripMenuItem_Click);
			// 
			// StopToolStripMenuItem
			// 
			this.StopToolStripMenuItem.Name = "StopToolStripMenuItem";
			this.StopToolStripMenuItem.Text = "Стоп";
			this.StopToolStripMenuItem.Click += new EventHandler(this.StopToolStripMenuItem_Click);
			// 
			// найтиПриборToolStripMenuItem
			// 
			this.найтиПриборToolStripMenuItem.Name = "найтиПриборToolStripMenuItem";
			this.найтиПриборToolStripMenuItem.Text = "Найти прибор по серийному номеру";
			this.найтиПриборToolStripMenuItem.Click += new EventHandler(this.найтиПриборToolStripMenuItem_Click);
			// 
			// настройкиToolStripMenuItem
			// 
			this.настройкиToolStripMenuItem.Name = "настройкиToolStripMenuItem";
			this.настройкиToolStripMenuItem.Text = "Настройки";
			this.настройкиToolStripMenuItem.Click += new EventHandler(this.настройкиToolStripMenuItem_Click);
			// 
			// пускToolStripMenuItem
			// 
			this.пускToolStripMenuItem.Name = "пускToolStripMenuItem";
			this.пускToolStripMenuItem.Text = "Пуск";
			this.пускToolStripMenuItem.Click += new EventHandler(this.StartToolStripMenuItem_Click);
			// 
			// остановToolStripMenuItem
			// 
			this.остановToolStripMenuItem.Name = "остановToolStripMenuItem";
			this.остановToolStripMenuItem.Text = "Стоп";
			this.остановToolStripMenuItem.Click += new EventHandler(this.StopToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.toolStripStatusLabel2});
			this.statusStrip1.Location = new Point(0, 718);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(1100, 22);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			// 
			// timer1
			// 
			this.timer1.Interval = 10;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			// 
			// panelHeader
			// 
			this.panelHeader.Controls.Add(this.labelPort);
			this.panelHeader.Controls.Add(this.port1ComboBox);
			this.panelHeader.Controls.Add(this.button57);
			this.panelHeader.Controls.Add(this.labelBaud);
			this.panelHeader.Controls.Add(this.baud1ComboBox);
			this.panelHeader.Controls.Add(this.labelAddr);
			this.panelHeader.Controls.Add(this.numericUpDownDevNum);
			this.panelHeader.Controls.Add(this.StatusPort1);
			this.panelHeader.Controls.Add(this.DemoStatus1);
			this.panelHeader.Controls.Add(this.RunProgresiveBar);
			this.panelHeader.Controls.Add(this.checkBoxUSBConnected);
			this.panelHeader.Controls.Add(this.TestLabel_1);
			this.panelHeader.Controls.Add(this.labelDevice);
			this.panelHeader.Controls.Add(this.labelVersion);
			this.panelHeader.Controls.Add(this.labelNumH);
			this.panelHeader.Controls.Add(this.label_Num);
			this.panelHeader.Controls.Add(this.labelIH);
			this.panelHeader.Controls.Add(this.label_I);
			this.panelHeader.Controls.Add(this.labelUH2);
			this.panelHeader.Controls.Add(this.label_U);
			this.panelHeader.Controls.Add(this.progressBar5);
			this.panelHeader.Dock = DockStyle.Top;
			this.panelHeader.Location = new Point(0, 24);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new Size(1100, 56);
			this.panelHeader.TabIndex = 0;
			// 
			// labelPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.Location = new Point(6, 9);
			this.labelPort.Name = "labelPort";
			this.labelPort.Text = "Порт:";
			// 
			// port1ComboBox
			// 
			this.port1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.port1ComboBox.Location = new Point(46, 5);
			this.port1ComboBox.Name = "port1ComboBox";
			this.port1ComboBox.Size = new Size(130, 21);
			this.port1ComboBox.TabIndex = 0;
			this.port1ComboBox.SelectedIndexChanged += new EventHandler(this.port1ComboBox_SelectedIndexChanged);
			// 
			// button57
			// 
			this.button57.Location = new Point(180, 4);
			this.button57.Name = "button57";
			this.button57.Size = new Size(75, 23);
			this.button57.TabIndex = 1;
			this.button57.Text = "Обновить";
			this.button57.Click += new EventHandler(this.button57_Click);
			// 
			// labelBaud
			// 
			this.labelBaud.AutoSize = true;
			this.labelBaud.Location = new Point(262, 9);
			this.labelBaud.Name = "labelBaud";
			this.labelBaud.Text = "Скорость:";
			// 
			// baud1ComboBox
			// 
			this.baud1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.baud1ComboBox.Items.AddRange(new object[] {
			"1200",
			"2400",
			"4800",
			"9600",
			"19200",
			"28800",
			"38400",
			"57600",
			"115200"});
			this.baud1ComboBox.Location = new Point(326, 5);
			this.baud1ComboBox.Name = "baud1ComboBox";
			this.baud1ComboBox.Size = new Size(75, 21);
			this.baud1ComboBox.TabIndex = 2;
			this.baud1ComboBox.SelectedIndexChanged += new EventHandler(this.baud1ComboBox_SelectedIndexChanged);
			// 
			// labelAddr
			// 
			this.labelAddr.AutoSize = true;
			this.labelAddr.Location = new Point(408, 9);
			this.labelAddr.Name = "labelAddr";
			this.labelAddr.Text = "Адрес:";
			// 
			// numericUpDownDevNum
			// 
			this.numericUpDownDevNum.Location = new Point(452, 5);
			this.numericUpDownDevNum.Maximum = 255;
			this.numericUpDownDevNum.Minimum = 1;
			this.numericUpDownDevNum.Name = "numericUpDownDevNum";
			this.numericUpDownDevNum.Size = new Size(50, 20);
			this.numericUpDownDevNum.TabIndex = 3;
			this.numericUpDownDevNum.Value = 1;
			this.numericUpDownDevNum.ValueChanged += new EventHandler(this.numericUpDownDevNum_ValueChanged);
			// 
			// StatusPort1
			// 
			this.StatusPort1.AutoSize = true;
			this.StatusPort1.Location = new Point(512, 9);
			this.StatusPort1.Name = "StatusPort1";
			this.StatusPort1.Text = "ПОРТ1 не задействован";
			// 
			// DemoStatus1
			// 
			this.DemoStatus1.AutoSize = true;
			this.DemoStatus1.Location = new Point(680, 9);
			this.DemoStatus1.Name = "DemoStatus1";
			this.DemoStatus1.Text = "Остановлен";
			this.DemoStatus1.TextChanged += new EventHandler(this.DemoStatus1_TextChanged);
			// 
			// RunProgresiveBar
			// 
			this.RunProgresiveBar.Location = new Point(780, 8);
			this.RunProgresiveBar.Maximum = 10;
			this.RunProgresiveBar.Name = "RunProgresiveBar";
			this.RunProgresiveBar.Size = new Size(60, 12);
			// 
			// checkBoxUSBConnected
			// 
			this.checkBoxUSBConnected.AutoCheck = false;
			this.checkBoxUSBConnected.Location = new Point(850, 7);
			this.checkBoxUSBConnected.Name = "checkBoxUSBConnected";
			this.checkBoxUSBConnected.Size = new Size(50, 17);
			this.checkBoxUSBConnected.TabIndex = 4;
			this.checkBoxUSBConnected.Text = "USB";
			// 
			// TestLabel_1
			// 
			this.TestLabel_1.AutoSize = true;
			this.TestLabel_1.Location = new Point(920, 9);
			this.TestLabel_1.Name = "TestLabel_1";
			this.TestLabel_1.Click += new EventHandler(this.TestLabel_1_Click);
			// 
			// labelDevice
			// 
			this.labelDevice.AutoSize = true;
			this.labelDevice.Location = new Point(6, 34);
			this.labelDevice.Name = "labelDevice";
			this.labelDevice.Text = "Прибор:";
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.Location = new Point(60, 34);
			this.labelVersion.Name = "labelVersion";
			// 
			// labelNumH
			// 
			this.labelNumH.AutoSize = true;
			this.labelNumH.Location = new Point(250, 34);
			this.labelNumH.Name = "labelNumH";
			this.labelNumH.Text = "Ответ от:";
			// 
			// label_Num
			// 
			this.label_Num.AutoSize = true;
			this.label_Num.Location = new Point(312, 34);
			this.label_Num.Name = "label_Num";
			// 
			// labelIH
			// 
			this.labelIH.AutoSize = true;
			this.labelIH.Location = new Point(350, 34);
			this.labelIH.Name = "labelIH";
			this.labelIH.Text = "Iн:";
			// 
			// label_I
			// 
			this.label_I.AutoSize = true;
			this.label_I.Location = new Point(372, 34);
			this.label_I.Name = "label_I";
			// 
			// labelUH2
			// 
			this.labelUH2.AutoSize = true;
			this.labelUH2.Location = new Point(460, 34);
			this.labelUH2.Name = "labelUH2";
			this.labelUH2.Text = "Uн:";
			// 
			// label_U
			// 
			this.label_U.AutoSize = true;
			this.label_U.Location = new Point(484, 34);
			this.label_U.Name = "label_U";
			// 
			// progressBar5
			// 
			this.progressBar5.Location = new Point(700, 32);
			this.progressBar5.Name = "progressBar5";
			this.progressBar5.Size = new Size(390, 16);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageDevParam);
			this.tabControl1.Controls.Add(this.tabPagePSWD);
			this.tabControl1.Controls.Add(this.tabPagePeriph);
			this.tabControl1.Controls.Add(this.tabPageIEC101);
			this.tabControl1.Controls.Add(this.tabPageMeasure);
			this.tabControl1.Controls.Add(this.tabPageInd);
			this.tabControl1.Controls.Add(this.tabPageDI_DO);
			this.tabControl1.Controls.Add(this.tabPageTest101);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Location = new Point(0, 80);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new Size(1100, 638);
			this.tabControl1.TabIndex = 1;
			this.tabControl1.Click += new EventHandler(this.tabControl1_Click);
			this.tabControl1.Selected += new TabControlEventHandler(this.tabControl1_Selected);
			this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPageDevParam
			// 
			this.tabPageDevParam.Controls.Add(this.panelInputInom);
			this.tabPageDevParam.Controls.Add(this.panelInputUnom);
			this.tabPageDevParam.Controls.Add(this.panelPowerSupply);
			this.tabPageDevParam.Controls.Add(this.panelAnCnt);
			this.tabPageDevParam.Controls.Add(this.groupBox1_3);
			this.tabPageDevParam.Controls.Add(this.groupBox4_6);
			this.tabPageDevParam.Controls.Add(this.panelDoCnt);
			this.tabPageDevParam.Controls.Add(this.panelDiCnt);
			this.tabPageDevParam.Controls.Add(this.panelAddParam);
			this.tabPageDevParam.Controls.Add(this.labelSN);
			this.tabPageDevParam.Controls.Add(this.SerialNumber_tB);
			this.tabPageDevParam.Controls.Add(this.SerialNumber_UD);
			this.tabPageDevParam.Controls.Add(this.buttonGetDevParam);
			this.tabPageDevParam.Controls.Add(this.buttonPutDevParam);
			this.tabPageDevParam.Controls.Add(this.groupBoxProtocol);
			this.tabPageDevParam.Controls.Add(this.gbEthernet);
			this.tabPageDevParam.Controls.Add(this.groupBoxSearch);
			this.tabPageDevParam.Location = new Point(4, 22);
			this.tabPageDevParam.Name = "tabPageDevParam";
			this.tabPageDevParam.Size = new Size(1092, 612);
			this.tabPageDevParam.TabIndex = 0;
			this.tabPageDevParam.Text = "Прибор";
			// 
			// panelInputInom
			// 
			this.panelInputInom.Controls.Add(this.labelInom);
			this.panelInputInom.Controls.Add(this.I05_rB);
			this.panelInputInom.Controls.Add(this.I10_rB);
			this.panelInputInom.Controls.Add(this.I25_rB);
			this.panelInputInom.Controls.Add(this.I50_rB);
			this.panelInputInom.BorderStyle = BorderStyle.FixedSingle;
			this.panelInputInom.Location = new Point(8, 6);
			this.panelInputInom.Name = "panelInputInom";
			this.panelInputInom.Size = new Size(352, 42);
			this.panelInputInom.TabIndex = 0;
			// 
			// labelInom
			// 
			this.labelInom.AutoSize = true;
			this.labelInom.Location = new Point(3, 3);
			this.labelInom.Name = "labelInom";
			this.labelInom.Text = "Номинальный входной ток";
			// 
			// I05_rB
			// 
			this.I05_rB.Location = new Point(4, 20);
			this.I05_rB.Name = "I05_rB";
			this.I05_rB.Size = new Size(66, 17);
			this.I05_rB.TabIndex = 0;
			this.I05_rB.Text = "0,5 А";
			this.I05_rB.CheckedChanged += new EventHandler(this.I50_rB_CheckedChanged);
			// 
			// I10_rB
			// 
			this.I10_rB.Location = new Point(76, 20);
			this.I10_rB.Name = "I10_rB";
			this.I10_rB.Size = new Size(50, 17);
			this.I10_rB.TabIndex = 1;
			this.I10_rB.Text = "1 А";
			this.I10_rB.CheckedChanged += new EventHandler(this.I50_rB_CheckedChanged);
			// 
			// I25_rB
			// 
			this.I25_rB.Location = new Point(132, 20);
			this.I25_rB.Name = "I25_rB";
			this.I25_rB.Size = new Size(66, 17);
			this.I25_rB.TabIndex = 2;
			this.I25_rB.Text = "2,5 А";
			this.I25_rB.CheckedChanged += new EventHandler(this.I50_rB_CheckedChanged);
			// 
			// I50_rB
			// 
			this.I50_rB.Location = new Point(204, 20);
			this.I50_rB.Name = "I50_rB";
			this.I50_rB.Size = new Size(50, 17);
			this.I50_rB.TabIndex = 3;
			this.I50_rB.Text = "5 А";
			this.I50_rB.CheckedChanged += new EventHandler(this.I50_rB_CheckedChanged);
			// 
			// panelInputUnom
			// 
			this.panelInputUnom.Controls.Add(this.labelUnom);
			this.panelInputUnom.Controls.Add(this.U100_rB);
			this.panelInputUnom.Controls.Add(this.U125_rB);
			this.panelInputUnom.Controls.Add(this.U220_rB);
			this.panelInputUnom.Controls.Add(this.U380_rB);
			this.panelInputUnom.Controls.Add(this.U400_rB);
			this.panelInputUnom.BorderStyle = BorderStyle.FixedSingle;
			this.panelInputUnom.Location = new Point(8, 52);
			this.panelInputUnom.Name = "panelInputUnom";
			this.panelInputUnom.Size = new Size(352, 42);
			this.panelInputUnom.TabIndex = 1;
			// 
			// labelUnom
			// 
			this.labelUnom.AutoSize = true;
			this.labelUnom.Location = new Point(3, 3);
			this.labelUnom.Name = "labelUnom";
			this.labelUnom.Text = "Номинальное входное напряжение";
			// 
			// U100_rB
			// 
			this.U100_rB.Location = new Point(4, 20);
			this.U100_rB.Name = "U100_rB";
			this.U100_rB.Size = new Size(66, 17);
			this.U100_rB.TabIndex = 0;
			this.U100_rB.Text = "100 В";
			this.U100_rB.CheckedChanged += new EventHandler(this.U100_rB_CheckedChanged);
			// 
			// U125_rB
			// 
			this.U125_rB.Location = new Point(76, 20);
			this.U125_rB.Name = "U125_rB";
			this.U125_rB.Size = new Size(66, 17);
			this.U125_rB.TabIndex = 1;
			this.U125_rB.Text = "125 В";
			this.U125_rB.CheckedChanged += new EventHandler(this.U100_rB_CheckedChanged);
			// 
			// U220_rB
			// 
			this.U220_rB.Location = new Point(148, 20);
			this.U220_rB.Name = "U220_rB";
			this.U220_rB.Size = new Size(66, 17);
			this.U220_rB.TabIndex = 2;
			this.U220_rB.Text = "220 В";
			this.U220_rB.CheckedChanged += new EventHandler(this.U100_rB_CheckedChanged);
			// 
			// U380_rB
			// 
			this.U380_rB.Location = new Point(220, 20);
			this.U380_rB.Name = "U380_rB";
			this.U380_rB.Size = new Size(66, 17);
			this.U380_rB.TabIndex = 3;
			this.U380_rB.Text = "380 В";
			this.U380_rB.CheckedChanged += new EventHandler(this.U100_rB_CheckedChanged);
			// 
			// U400_rB
			// 
			this.U400_rB.Location = new Point(292, 20);
			this.U400_rB.Name = "U400_rB";
			this.U400_rB.Size = new Size(66, 17);
			this.U400_rB.TabIndex = 4;
			this.U400_rB.Text = "400 В";
			this.U400_rB.CheckedChanged += new EventHandler(this.U100_rB_CheckedChanged);
			// 
			// panelPowerSupply
			// 
			this.panelPowerSupply.Controls.Add(this.labelPower);
			this.panelPowerSupply.Controls.Add(this.P220_rB);
			this.panelPowerSupply.Controls.Add(this.Puni_rB);
			this.panelPowerSupply.Controls.Add(this.P24_rB);
			this.panelPowerSupply.Controls.Add(this.Pms_rB);
			this.panelPowerSupply.BorderStyle = BorderStyle.FixedSingle;
			this.panelPowerSupply.Location = new Point(8, 98);
			this.panelPowerSupply.Name = "panelPowerSupply";
			this.panelPowerSupply.Size = new Size(352, 42);
			this.panelPowerSupply.TabIndex = 2;
			// 
			// labelPower
			// 
			this.labelPower.AutoSize = true;
			this.labelPower.Location = new Point(3, 3);
			this.labelPower.Name = "labelPower";
			this.labelPower.Text = "Питание";
			// 
			// P220_rB
			// 
			this.P220_rB.Location = new Point(4, 20);
			this.P220_rB.Name = "P220_rB";
			this.P220_rB.Size = new Size(74, 17);
			this.P220_rB.TabIndex = 0;
			this.P220_rB.Text = "~220 В";
			this.P220_rB.CheckedChanged += new EventHandler(this.P220_rB_CheckedChanged);
			// 
			// Puni_rB
			// 
			this.Puni_rB.Location = new Point(80, 20);
			this.Puni_rB.Name = "Puni_rB";
			this.Puni_rB.Size = new Size(90, 17);
			this.Puni_rB.TabIndex = 1;
			this.Puni_rB.Text = "Универс.";
			this.Puni_rB.CheckedChanged += new EventHandler(this.P220_rB_CheckedChanged);
			// 
			// P24_rB
			// 
			this.P24_rB.Location = new Point(172, 20);
			this.P24_rB.Name = "P24_rB";
			this.P24_rB.Size = new Size(66, 17);
			this.P24_rB.TabIndex = 2;
			this.P24_rB.Text = "=24 В";
			this.P24_rB.CheckedChanged += new EventHandler(this.P220_rB_CheckedChanged);
			// 
			// Pms_rB
			// 
			this.Pms_rB.Location = new Point(240, 20);
			this.Pms_rB.Name = "Pms_rB";
			this.Pms_rB.Size = new Size(98, 17);
			this.Pms_rB.TabIndex = 3;
			this.Pms_rB.Text = "От цепи U";
			this.Pms_rB.CheckedChanged += new EventHandler(this.P220_rB_CheckedChanged);
			// 
			// panelAnCnt
			// 
			this.panelAnCnt.Controls.Add(this.labelAnCnt);
			this.panelAnCnt.Controls.Add(this.AnNone_rB);
			this.panelAnCnt.Controls.Add(this.An3_rB);
			this.panelAnCnt.Controls.Add(this.An6_rB);
			this.panelAnCnt.BorderStyle = BorderStyle.FixedSingle;
			this.panelAnCnt.Location = new Point(8, 144);
			this.panelAnCnt.Name = "panelAnCnt";
			this.panelAnCnt.Size = new Size(352, 42);
			this.panelAnCnt.TabIndex = 3;
			// 
			// labelAnCnt
			// 
			this.labelAnCnt.AutoSize = true;
			this.labelAnCnt.Location = new Point(3, 3);
			this.labelAnCnt.Name = "labelAnCnt";
			this.labelAnCnt.Text = "Аналоговые выходы";
			// 
			// AnNone_rB
			// 
			this.AnNone_rB.Checked = true;
			this.AnNone_rB.Location = new Point(4, 20);
			this.AnNone_rB.Name = "AnNone_rB";
			this.AnNone_rB.Size = new Size(50, 17);
			this.AnNone_rB.TabIndex = 0;
			this.AnNone_rB.Text = "Нет";
			this.AnNone_rB.CheckedChanged += new EventHandler(this.AnNone_rB_CheckedChanged);
			// 
			// An3_rB
			// 
			this.An3_rB.Location = new Point(60, 20);
			this.An3_rB.Name = "An3_rB";
			this.An3_rB.Size = new Size(34, 17);
			this.An3_rB.TabIndex = 1;
			this.An3_rB.Text = "3";
			this.An3_rB.CheckedChanged += new EventHandler(this.An3_rB_CheckedChanged);
			// 
			// An6_rB
			// 
			this.An6_rB.Location = new Point(100, 20);
			this.An6_rB.Name = "An6_rB";
			this.An6_rB.Size = new Size(34, 17);
			this.An6_rB.TabIndex = 2;
			this.An6_rB.Text = "6";
			this.An6_rB.CheckedChanged += new EventHandler(this.An6_rB_CheckedChanged);
			// 
			// groupBox1_3
			// 
			this.groupBox1_3.Controls.Add(this.radioButtonAn1_3_5mA);
			this.groupBox1_3.Controls.Add(this.radioButtonAn1_3_20mA);
			this.groupBox1_3.Controls.Add(this.radioButtonAn1_3_Univ);
			this.groupBox1_3.Location = new Point(8, 190);
			this.groupBox1_3.Name = "groupBox1_3";
			this.groupBox1_3.Size = new Size(172, 72);
			this.groupBox1_3.TabIndex = 4;
			this.groupBox1_3.Text = "Ан.вых.";
			// 
			// radioButtonAn1_3_5mA
			// 
			this.radioButtonAn1_3_5mA.Location = new Point(8, 16);
			this.radioButtonAn1_3_5mA.Name = "radioButtonAn1_3_5mA";
			this.radioButtonAn1_3_5mA.Size = new Size(58, 17);
			this.radioButtonAn1_3_5mA.TabIndex = 0;
			this.radioButtonAn1_3_5mA.Text = "5 мА";
			this.radioButtonAn1_3_5mA.CheckedChanged += new EventHandler(this.radioButtonConfAn5ma_CheckedChanged);
			// 
			// radioButtonAn1_3_20mA
			// 
			this.radioButtonAn1_3_20mA.Location = new Point(8, 34);
			this.radioButtonAn1_3_20mA.Name = "radioButtonAn1_3_20mA";
			this.radioButtonAn1_3_20mA.Size = new Size(66, 17);
			this.radioButtonAn1_3_20mA.TabIndex = 1;
			this.radioButtonAn1_3_20mA.Text = "20 мА";
			this.radioButtonAn1_3_20mA.CheckedChanged += new EventHandler(this.radioButtonConfAn20ma_CheckedChanged);
			// 
			// radioButtonAn1_3_Univ
			// 
			this.radioButtonAn1_3_Univ.Location = new Point(8, 52);
			this.radioButtonAn1_3_Univ.Name = "radioButtonAn1_3_Univ";
			this.radioButtonAn1_3_Univ.Size = new Size(130, 17);
			this.radioButtonAn1_3_Univ.TabIndex = 2;
			this.radioButtonAn1_3_Univ.Text = "Универсальный";
			this.radioButtonAn1_3_Univ.CheckedChanged += new EventHandler(this.radioButtonConfAnUniv_CheckedChanged);
			// 
			// groupBox4_6
			// 
			this.groupBox4_6.Controls.Add(this.radioButtonAn4_6_5mA);
			this.groupBox4_6.Controls.Add(this.radioButtonAn4_6_20mA);
			this.groupBox4_6.Controls.Add(this.radioButtonAn4_6_Univ);
			this.groupBox4_6.Location = new Point(188, 190);
			this.groupBox4_6.Name = "groupBox4_6";
			this.groupBox4_6.Size = new Size(172, 72);
			this.groupBox4_6.TabIndex = 5;
			this.groupBox4_6.Text = "Ан. 4...6";
			// 
			// radioButtonAn4_6_5mA
			// 
			this.radioButtonAn4_6_5mA.Location = new Point(8, 16);
			this.radioButtonAn4_6_5mA.Name = "radioButtonAn4_6_5mA";
			this.radioButtonAn4_6_5mA.Size = new Size(58, 17);
			this.radioButtonAn4_6_5mA.TabIndex = 0;
			this.radioButtonAn4_6_5mA.Text = "5 мА";
			this.radioButtonAn4_6_5mA.CheckedChanged += new EventHandler(this.radioButtonConfAn4_6_CheckedChanged);
			// 
			// radioButtonAn4_6_20mA
			// 
			this.radioButtonAn4_6_20mA.Location = new Point(8, 34);
			this.radioButtonAn4_6_20mA.Name = "radioButtonAn4_6_20mA";
			this.radioButtonAn4_6_20mA.Size = new Size(66, 17);
			this.radioButtonAn4_6_20mA.TabIndex = 1;
			this.radioButtonAn4_6_20mA.Text = "20 мА";
			this.radioButtonAn4_6_20mA.CheckedChanged += new EventHandler(this.radioButtonConfAn4_6_CheckedChanged);
			// 
			// radioButtonAn4_6_Univ
			// 
			this.radioButtonAn4_6_Univ.Location = new Point(8, 52);
			this.radioButtonAn4_6_Univ.Name = "radioButtonAn4_6_Univ";
			this.radioButtonAn4_6_Univ.Size = new Size(130, 17);
			this.radioButtonAn4_6_Univ.TabIndex = 2;
			this.radioButtonAn4_6_Univ.Text = "Универсальный";
			this.radioButtonAn4_6_Univ.CheckedChanged += new EventHandler(this.radioButtonConfAn4_6_CheckedChanged);
			// 
			// panelDoCnt
			// 
			this.panelDoCnt.Controls.Add(this.labelDoCnt);
			this.panelDoCnt.Controls.Add(this.ReleNone_rB);
			this.panelDoCnt.Controls.Add(this.Rele3_rB);
			this.panelDoCnt.Controls.Add(this.Rele6_rB);
			this.panelDoCnt.Controls.Add(this.Rele9_rB);
			this.panelDoCnt.Controls.Add(this.labelDoError);
			this.panelDoCnt.BorderStyle = BorderStyle.FixedSingle;
			this.panelDoCnt.Location = new Point(8, 266);
			this.panelDoCnt.Name = "panelDoCnt";
			this.panelDoCnt.Size = new Size(352, 42);
			this.panelDoCnt.TabIndex = 6;
			// 
			// labelDoCnt
			// 
			this.labelDoCnt.AutoSize = true;
			this.labelDoCnt.Location = new Point(3, 3);
			this.labelDoCnt.Name = "labelDoCnt";
			this.labelDoCnt.Text = "Реле";
			// 
			// ReleNone_rB
			// 
			this.ReleNone_rB.Checked = true;
			this.ReleNone_rB.Location = new Point(4, 20);
			this.ReleNone_rB.Name = "ReleNone_rB";
			this.ReleNone_rB.Size = new Size(50, 17);
			this.ReleNone_rB.TabIndex = 0;
			this.ReleNone_rB.Text = "Нет";
			this.ReleNone_rB.CheckedChanged += new EventHandler(this.ReleNone_rB_CheckedChanged);
			// 
			// Rele3_rB
			// 
			this.Rele3_rB.Location = new Point(60, 20);
			this.Rele3_rB.Name = "Rele3_rB";
			this.Rele3_rB.Size = new Size(34, 17);
			this.Rele3_rB.TabIndex = 1;
			this.Rele3_rB.Text = "3";
			this.Rele3_rB.CheckedChanged += new EventHandler(this.Rele3_rB_CheckedChanged);
			// 
			// Rele6_rB
			// 
			this.Rele6_rB.Location = new Point(100, 20);
			this.Rele6_rB.Name = "Rele6_rB";
			this.Rele6_rB.Size = new Size(34, 17);
			this.Rele6_rB.TabIndex = 2;
			this.Rele6_rB.Text = "6";
			this.Rele6_rB.CheckedChanged += new EventHandler(this.Rele6_rB_CheckedChanged);
			// 
			// Rele9_rB
			// 
			this.Rele9_rB.Location = new Point(140, 20);
			this.Rele9_rB.Name = "Rele9_rB";
			this.Rele9_rB.Size = new Size(34, 17);
			this.Rele9_rB.TabIndex = 3;
			this.Rele9_rB.Text = "9";
			this.Rele9_rB.CheckedChanged += new EventHandler(this.Rele9_rB_CheckedChanged);
			// 
			// labelDoError
			// 
			this.labelDoError.AutoSize = true;
			this.labelDoError.ForeColor = Color.Red;
			this.labelDoError.Location = new Point(262, 22);
			this.labelDoError.Name = "labelDoError";
			this.labelDoError.Text = "Больше 9!";
			this.labelDoError.Visible = false;
			// 
			// panelDiCnt
			// 
			this.panelDiCnt.Controls.Add(this.labelDiCnt);
			this.panelDiCnt.Controls.Add(this.DINone_rB);
			this.panelDiCnt.Controls.Add(this.DI3_rB);
			this.panelDiCnt.Controls.Add(this.DI6_rB);
			this.panelDiCnt.Controls.Add(this.DI9_rB);
			this.panelDiCnt.Controls.Add(this.labelDiError);
			this.panelDiCnt.BorderStyle = BorderStyle.FixedSingle;
			this.panelDiCnt.Location = new Point(8, 312);
			this.panelDiCnt.Name = "panelDiCnt";
			this.panelDiCnt.Size = new Size(352, 42);
			this.panelDiCnt.TabIndex = 7;
			// 
			// labelDiCnt
			// 
			this.labelDiCnt.AutoSize = true;
			this.labelDiCnt.Location = new Point(3, 3);
			this.labelDiCnt.Name = "labelDiCnt";
			this.labelDiCnt.Text = "Дискретные входы";
			// 
			// DINone_rB
			// 
			this.DINone_rB.Checked = true;
			this.DINone_rB.Location = new Point(4, 20);
			this.DINone_rB.Name = "DINone_rB";
			this.DINone_rB.Size = new Size(50, 17);
			this.DINone_rB.TabIndex = 0;
			this.DINone_rB.Text = "Нет";
			this.DINone_rB.CheckedChanged += new EventHandler(this.DINone_rB_CheckedChanged);
			// 
			// DI3_rB
			// 
			this.DI3_rB.Location = new Point(60, 20);
			this.DI3_rB.Name = "DI3_rB";
			this.DI3_rB.Size = new Size(34, 17);
			this.DI3_rB.TabIndex = 1;
			this.DI3_rB.Text = "3";
			this.DI3_rB.CheckedChanged += new EventHandler(this.DI3_rB_CheckedChanged);
			// 
			// DI6_rB
			// 
			this.DI6_rB.Location = new Point(100, 20);
			this.DI6_rB.Name = "DI6_rB";
			this.DI6_rB.Size = new Size(34, 17);
			this.DI6_rB.TabIndex = 2;
			this.DI6_rB.Text = "6";
			this.DI6_rB.CheckedChanged += new EventHandler(this.DI6_rB_CheckedChanged);
			// 
			// DI9_rB
			// 
			this.DI9_rB.Location = new Point(140, 20);
			this.DI9_rB.Name = "DI9_rB";
			this.DI9_rB.Size = new Size(34, 17);
			this.DI9_rB.TabIndex = 3;
			this.DI9_rB.Text = "9";
			this.DI9_rB.CheckedChanged += new EventHandler(this.DI9_rB_CheckedChanged);
			// 
			// labelDiError
			// 
			this.labelDiError.AutoSize = true;
			this.labelDiError.ForeColor = Color.Red;
			this.labelDiError.Location = new Point(262, 22);
			this.labelDiError.Name = "labelDiError";
			this.labelDiError.Text = "Больше 9!";
			this.labelDiError.Visible = false;
			// 
			// panelAddParam
			// 
			this.panelAddParam.Controls.Add(this.labelAddParam);
			this.panelAddParam.Controls.Add(this.USB_cB);
			this.panelAddParam.Controls.Add(this.Ethernet_cB);
			this.panelAddParam.Controls.Add(this.bt_cB);
			this.panelAddParam.Controls.Add(this.RTC_cB);
			this.panelAddParam.Controls.Add(this.Sound_cB);
			this.panelAddParam.BorderStyle = BorderStyle.FixedSingle;
			this.panelAddParam.Location = new Point(8, 358);
			this.panelAddParam.Name = "panelAddParam";
			this.panelAddParam.Size = new Size(352, 64);
			this.panelAddParam.TabIndex = 8;
			// 
			// labelAddParam
			// 
			this.labelAddParam.AutoSize = true;
			this.labelAddParam.Location = new Point(3, 3);
			this.labelAddParam.Name = "labelAddParam";
			this.labelAddParam.Text = "Интерфейсы и опции";
			// 
			// USB_cB
			// 
			this.USB_cB.Location = new Point(4, 20);
			this.USB_cB.Name = "USB_cB";
			this.USB_cB.Size = new Size(50, 17);
			this.USB_cB.TabIndex = 0;
			this.USB_cB.Text = "USB";
			// 
			// Ethernet_cB
			// 
			this.Ethernet_cB.Location = new Point(76, 20);
			this.Ethernet_cB.Name = "Ethernet_cB";
			this.Ethernet_cB.Size = new Size(90, 17);
			this.Ethernet_cB.TabIndex = 1;
			this.Ethernet_cB.Text = "Ethernet";
			// 
			// bt_cB
			// 
			this.bt_cB.Location = new Point(176, 20);
			this.bt_cB.Name = "bt_cB";
			this.bt_cB.Size = new Size(98, 17);
			this.bt_cB.TabIndex = 2;
			this.bt_cB.Text = "Bluetooth";
			// 
			// RTC_cB
			// 
			this.RTC_cB.Location = new Point(4, 42);
			this.RTC_cB.Name = "RTC_cB";
			this.RTC_cB.Size = new Size(106, 17);
			this.RTC_cB.TabIndex = 3;
			this.RTC_cB.Text = "Часы (RTC)";
			// 
			// Sound_cB
			// 
			this.Sound_cB.Location = new Point(176, 42);
			this.Sound_cB.Name = "Sound_cB";
			this.Sound_cB.Size = new Size(58, 17);
			this.Sound_cB.TabIndex = 4;
			this.Sound_cB.Text = "Звук";
			// 
			// labelSN
			// 
			this.labelSN.AutoSize = true;
			this.labelSN.Location = new Point(8, 433);
			this.labelSN.Name = "labelSN";
			this.labelSN.Text = "Серийный номер:";
			// 
			// SerialNumber_tB
			// 
			this.SerialNumber_tB.Location = new Point(118, 430);
			this.SerialNumber_tB.Name = "SerialNumber_tB";
			this.SerialNumber_tB.Size = new Size(110, 20);
			this.SerialNumber_tB.TabIndex = 9;
			this.SerialNumber_tB.KeyPress += new KeyPressEventHandler(this.SerialNumber_tB_KeyPress);
			this.SerialNumber_tB.Leave += new EventHandler(this.SerialNumber_tB_Leave);
			this.SerialNumber_tB.TextChanged += new EventHandler(this.SerialNumber_tB_TextChanged);
			// 
			// SerialNumber_UD
			// 
			this.SerialNumber_UD.Location = new Point(234, 430);
			this.SerialNumber_UD.Maximum = 99999999;
			this.SerialNumber_UD.Name = "SerialNumber_UD";
			this.SerialNumber_UD.Size = new Size(110, 20);
			this.SerialNumber_UD.TabIndex = 10;
			this.SerialNumber_UD.ValueChanged += new EventHandler(this.SerialNumber_UD_ValueChanged);
			// 
			// buttonGetDevParam
			// 
			this.buttonGetDevParam.Location = new Point(8, 462);
			this.buttonGetDevParam.Name = "buttonGetDevParam";
			this.buttonGetDevParam.Size = new Size(110, 23);
			this.buttonGetDevParam.TabIndex = 11;
			this.buttonGetDevParam.Text = "Прочитать";
			this.buttonGetDevParam.Click += new EventHandler(this.buttonGetDevParam_Click);
			// 
			// buttonPutDevParam
			// 
			this.buttonPutDevParam.Location = new Point(124, 462);
			this.buttonPutDevParam.Name = "buttonPutDevParam";
			this.buttonPutDevParam.Size = new Size(110, 23);
			this.buttonPutDevParam.TabIndex = 12;
			this.buttonPutDevParam.Text = "Записать";
			this.buttonPutDevParam.Click += new EventHandler(this.buttonPutDevParamClick);
			// 
			// groupBoxProtocol
			// 
			this.groupBoxProtocol.Controls.Add(this.labelPort1H);
			this.groupBoxProtocol.Controls.Add(this.labelPort2H);
			this.groupBoxProtocol.Controls.Add(this.labelProt0);
			this.groupBoxProtocol.Controls.Add(this.comboBox21);
			this.groupBoxProtocol.Controls.Add(this.comboBox26);
			this.groupBoxProtocol.Controls.Add(this.labelProt1);
			this.groupBoxProtocol.Controls.Add(this.comboBox22);
			this.groupBoxProtocol.Controls.Add(this.comboBox25);
			this.groupBoxProtocol.Controls.Add(this.labelProt2);
			this.groupBoxProtocol.Controls.Add(this.comboBox23);
			this.groupBoxProtocol.Controls.Add(this.comboBox24);
			this.groupBoxProtocol.Controls.Add(this.labelProt3);
			this.groupBoxProtocol.Controls.Add(this.numericUpDown34);
			this.groupBoxProtocol.Controls.Add(this.numericUpDown35);
			this.groupBoxProtocol.Controls.Add(this.label249);
			this.groupBoxProtocol.Controls.Add(this.label250);
			this.groupBoxProtocol.Controls.Add(this.GetProtocols);
			this.groupBoxProtocol.Controls.Add(this.checkBox_EnProtocols);
			this.groupBoxProtocol.Controls.Add(this.button54);
			this.groupBoxProtocol.Location = new Point(372, 6);
			this.groupBoxProtocol.Name = "groupBoxProtocol";
			this.groupBoxProtocol.Size = new Size(360, 196);
			this.groupBoxProtocol.TabIndex = 13;
			this.groupBoxProtocol.Text = "Порты прибора";
			// 
			// labelPort1H
			// 
			this.labelPort1H.AutoSize = true;
			this.labelPort1H.Location = new Point(90, 18);
			this.labelPort1H.Name = "labelPort1H";
			this.labelPort1H.Text = "Порт 1";
			// 
			// labelPort2H
			// 
			this.labelPort2H.AutoSize = true;
			this.labelPort2H.Location = new Point(230, 18);
			this.labelPort2H.Name = "labelPort2H";
			this.labelPort2H.Text = "Порт 2";
			// 
			// labelProt0
			// 
			this.labelProt0.AutoSize = true;
			this.labelProt0.Location = new Point(8, 39);
			this.labelProt0.Name = "labelProt0";
			this.labelProt0.Text = "Протокол";
			// 
			// comboBox21
			// 
			this.comboBox21.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox21.Items.AddRange(new object[] {
			"Modbus RTU",
			"Modbus RTU (8N1)",
			"Протокол 2",
			"Протокол 3",
			"МЭК 60870-5-101"});
			this.comboBox21.Location = new Point(76, 36);
			this.comboBox21.Name = "comboBox21";
			this.comboBox21.Size = new Size(136, 21);
			this.comboBox21.TabIndex = 0;
			this.comboBox21.SelectedIndexChanged += new EventHandler(this.comboBox21_SelectedIndexChanged);
			// 
			// comboBox26
			// 
			this.comboBox26.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox26.Items.AddRange(new object[] {
			"Modbus RTU",
			"Modbus RTU (8N1)",
			"Протокол 2",
			"Протокол 3",
			"МЭК 60870-5-101"});
			this.comboBox26.Location = new Point(216, 36);
			this.comboBox26.Name = "comboBox26";
			this.comboBox26.Size = new Size(136, 21);
			this.comboBox26.TabIndex = 1;
			this.comboBox26.SelectedIndexChanged += new EventHandler(this.comboBox26_SelectedIndexChanged);
			// 
			// labelProt1
			// 
			this.labelProt1.AutoSize = true;
			this.labelProt1.Location = new Point(8, 65);
			this.labelProt1.Name = "labelProt1";
			this.labelProt1.Text = "Скорость";
			// 
			// comboBox22
			// 
			this.comboBox22.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox22.Items.AddRange(new object[] {
			"1200",
			"2400",
			"4800",
			"9600",
			"19200",
			"28800",
			"38400",
			"57600",
			"115200"});
			this.comboBox22.Location = new Point(76, 62);
			this.comboBox22.Name = "comboBox22";
			this.comboBox22.Size = new Size(136, 21);
			this.comboBox22.TabIndex = 2;
			// 
			// comboBox25
			// 
			this.comboBox25.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox25.Items.AddRange(new object[] {
			"1200",
			"2400",
			"4800",
			"9600",
			"19200",
			"28800",
			"38400",
			"57600",
			"115200"});
			this.comboBox25.Location = new Point(216, 62);
			this.comboBox25.Name = "comboBox25";
			this.comboBox25.Size = new Size(136, 21);
			this.comboBox25.TabIndex = 3;
			// 
			// labelProt2
			// 
			this.labelProt2.AutoSize = true;
			this.labelProt2.Location = new Point(8, 91);
			this.labelProt2.Name = "labelProt2";
			this.labelProt2.Text = "Чётность";
			// 
			// comboBox23
			// 
			this.comboBox23.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox23.Items.AddRange(new object[] {
			"нет",
			"нечет",
			"чет"});
			this.comboBox23.Location = new Point(76, 88);
			this.comboBox23.Name = "comboBox23";
			this.comboBox23.Size = new Size(136, 21);
			this.comboBox23.TabIndex = 4;
			// 
			// comboBox24
			// 
			this.comboBox24.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox24.Items.AddRange(new object[] {
			"нет",
			"нечет",
			"чет"});
			this.comboBox24.Location = new Point(216, 88);
			this.comboBox24.Name = "comboBox24";
			this.comboBox24.Size = new Size(136, 21);
			this.comboBox24.TabIndex = 5;
			// 
			// labelProt3
			// 
			this.labelProt3.AutoSize = true;
			this.labelProt3.Location = new Point(8, 117);
			this.labelProt3.Name = "labelProt3";
			this.labelProt3.Text = "Адрес";
			// 
			// numericUpDown34
			// 
			this.numericUpDown34.Location = new Point(76, 114);
			this.numericUpDown34.Maximum = 255;
			this.numericUpDown34.Name = "numericUpDown34";
			this.numericUpDown34.Size = new Size(60, 20);
			this.numericUpDown34.TabIndex = 6;
			this.numericUpDown34.Value = 1;
			// 
			// numericUpDown35
			// 
			this.numericUpDown35.Location = new Point(216, 114);
			this.numericUpDown35.Maximum = 255;
			this.numericUpDown35.Name = "numericUpDown35";
			this.numericUpDown35.Size = new Size(60, 20);
			this.numericUpDown35.TabIndex = 7;
			this.numericUpDown35.Value = 2;
			// 
			// label249
			// 
			this.label249.AutoSize = true;
			this.label249.Location = new Point(76, 140);
			this.label249.Name = "label249";
			// 
			// label250
			// 
			this.label250.AutoSize = true;
			this.label250.Location = new Point(216, 140);
			this.label250.Name = "label250";
			// 
			// GetProtocols
			// 
			this.GetProtocols.Location = new Point(8, 162);
			this.GetProtocols.Name = "GetProtocols";
			this.GetProtocols.Size = new Size(100, 23);
			this.GetProtocols.TabIndex = 8;
			this.GetProtocols.Text = "Прочитать";
			this.GetProtocols.Click += new EventHandler(this.GetProtocols_Click);
			// 
			// checkBox_EnProtocols
			// 
			this.checkBox_EnProtocols.Location = new Point(116, 166);
			this.checkBox_EnProtocols.Name = "checkBox_EnProtocols";
			this.checkBox_EnProtocols.Size = new Size(154, 17);
			this.checkBox_EnProtocols.TabIndex = 9;
			this.checkBox_EnProtocols.Text = "Разрешить запись";
			this.checkBox_EnProtocols.CheckedChanged += new EventHandler(this.checkBox25_CheckedChanged);
			// 
			// button54
			// 
			this.button54.Enabled = false;
			this.button54.Location = new Point(250, 162);
			this.button54.Name = "button54";
			this.button54.Size = new Size(100, 23);
			this.button54.TabIndex = 10;
			this.button54.Text = "Записать";
			this.button54.Click += new EventHandler(this.button54_Click);
			// 
			// gbEthernet
			// 
			this.gbEthernet.Controls.Add(this.labelEth0);
			this.gbEthernet.Controls.Add(this.tbIP);
			this.gbEthernet.Controls.Add(this.labelEth1);
			this.gbEthernet.Controls.Add(this.tbMask);
			this.gbEthernet.Controls.Add(this.labelEth2);
			this.gbEthernet.Controls.Add(this.tbGate);
			this.gbEthernet.Controls.Add(this.labelEth3);
			this.gbEthernet.Controls.Add(this.tbDNS1);
			this.gbEthernet.Controls.Add(this.labelEth4);
			this.gbEthernet.Controls.Add(this.tbDNS2);
			this.gbEthernet.Controls.Add(this.labelEth5);
			this.gbEthernet.Controls.Add(this.tbMAC);
			this.gbEthernet.Controls.Add(this.labelEth6);
			this.gbEthernet.Controls.Add(this.tbNameDevice);
			this.gbEthernet.Controls.Add(this.cbModbus);
			this.gbEthernet.Controls.Add(this.cbWeb);
			this.gbEthernet.Controls.Add(this.cb104);
			this.gbEthernet.Location = new Point(372, 206);
			this.gbEthernet.Name = "gbEthernet";
			this.gbEthernet.Size = new Size(360, 240);
			this.gbEthernet.TabIndex = 14;
			this.gbEthernet.Text = "Ethernet";
			this.gbEthernet.Visible = false;
			// 
			// labelEth0
			// 
			this.labelEth0.AutoSize = true;
			this.labelEth0.Location = new Point(8, 23);
			this.labelEth0.Name = "labelEth0";
			this.labelEth0.Text = "IP-адрес";
			// 
			// tbIP
			// 
			this.tbIP.Location = new Point(110, 20);
			this.tbIP.Name = "tbIP";
			this.tbIP.Size = new Size(160, 20);
			this.tbIP.TabIndex = 0;
			// 
			// labelEth1
			// 
			this.labelEth1.AutoSize = true;
			this.labelEth1.Location = new Point(8, 49);
			this.labelEth1.Name = "labelEth1";
			this.labelEth1.Text = "Маска";
			// 
			// tbMask
			// 
			this.tbMask.Location = new Point(110, 46);
			this.tbMask.Name = "tbMask";
			this.tbMask.Size = new Size(160, 20);
			this.tbMask.TabIndex = 1;
			// 
			// labelEth2
			// 
			this.labelEth2.AutoSize = true;
			this.labelEth2.Location = new Point(8, 75);
			this.labelEth2.Name = "labelEth2";
			this.labelEth2.Text = "Шлюз";
			// 
			// tbGate
			// 
			this.tbGate.Location = new Point(110, 72);
			this.tbGate.Name = "tbGate";
			this.tbGate.Size = new Size(160, 20);
			this.tbGate.TabIndex = 2;
			// 
			// labelEth3
			// 
			this.labelEth3.AutoSize = true;
			this.labelEth3.Location = new Point(8, 101);
			this.labelEth3.Name = "labelEth3";
			this.labelEth3.Text = "DNS 1";
			// 
			// tbDNS1
			// 
			this.tbDNS1.Location = new Point(110, 98);
			this.tbDNS1.Name = "tbDNS1";
			this.tbDNS1.Size = new Size(160, 20);
			this.tbDNS1.TabIndex = 3;
			// 
			// labelEth4
			// 
			this.labelEth4.AutoSize = true;
			this.labelEth4.Location = new Point(8, 127);
			this.labelEth4.Name = "labelEth4";
			this.labelEth4.Text = "DNS 2";
			// 
			// tbDNS2
			// 
			this.tbDNS2.Location = new Point(110, 124);
			this.tbDNS2.Name = "tbDNS2";
			this.tbDNS2.Size = new Size(160, 20);
			this.tbDNS2.TabIndex = 4;
			// 
			// labelEth5
			// 
			this.labelEth5.AutoSize = true;
			this.labelEth5.Location = new Point(8, 153);
			this.labelEth5.Name = "labelEth5";
			this.labelEth5.Text = "MAC-адрес";
			// 
			// tbMAC
			// 
			this.tbMAC.Location = new Point(110, 150);
			this.tbMAC.Name = "tbMAC";
			this.tbMAC.Size = new Size(160, 20);
			this.tbMAC.TabIndex = 5;
			// 
			// labelEth6
			// 
			this.labelEth6.AutoSize = true;
			this.labelEth6.Location = new Point(8, 179);
			this.labelEth6.Name = "labelEth6";
			this.labelEth6.Text = "Имя прибора";
			// 
			// tbNameDevice
			// 
			this.tbNameDevice.Location = new Point(110, 176);
			this.tbNameDevice.MaxLength = 15;
			this.tbNameDevice.Name = "tbNameDevice";
			this.tbNameDevice.Size = new Size(160, 20);
			this.tbNameDevice.TabIndex = 6;
			// 
			// cbModbus
			// 
			this.cbModbus.Location = new Point(8, 208);
			this.cbModbus.Name = "cbModbus";
			this.cbModbus.Size = new Size(106, 17);
			this.cbModbus.TabIndex = 7;
			this.cbModbus.Text = "Modbus TCP";
			// 
			// cbWeb
			// 
			this.cbWeb.Location = new Point(120, 208);
			this.cbWeb.Name = "cbWeb";
			this.cbWeb.Size = new Size(50, 17);
			this.cbWeb.TabIndex = 8;
			this.cbWeb.Text = "Web";
			// 
			// cb104
			// 
			this.cb104.Location = new Point(190, 208);
			this.cb104.Name = "cb104";
			this.cb104.Size = new Size(82, 17);
			this.cb104.TabIndex = 9;
			this.cb104.Text = "МЭК-104";
			// 
			// groupBoxSearch
			// 
			this.groupBoxSearch.Controls.Add(this.labelSpeeds);
			this.groupBoxSearch.Controls.Add(this.checkBox_1200);
			this.groupBoxSearch.Controls.Add(this.checkBox_2400);
			this.groupBoxSearch.Controls.Add(this.checkBox_4800);
			this.groupBoxSearch.Controls.Add(this.checkBox_9600);
			this.groupBoxSearch.Controls.Add(this.checkBox_19200);
			this.groupBoxSearch.Controls.Add(this.checkBox_28800);
			this.groupBoxSearch.Controls.Add(this.checkBox_38400);
			this.groupBoxSearch.Controls.Add(this.checkBox_57600);
			this.groupBoxSearch.Controls.Add(this.checkBox_115200);
			this.groupBoxSearch.Controls.Add(this.checkBoxSearchAll);
			this.groupBoxSearch.Controls.Add(this.labelFrom);
			this.groupBoxSearch.Controls.Add(this.numericUpDown13);
			this.groupBoxSearch.Controls.Add(this.labelTo);
			this.groupBoxSearch.Controls.Add(this.numericUpDown33);
			this.groupBoxSearch.Controls.Add(this.button50);
			this.groupBoxSearch.Controls.Add(this.button52);
			this.groupBoxSearch.Controls.Add(this.label116);
			this.groupBoxSearch.Controls.Add(this.label119);
			this.groupBoxSearch.Controls.Add(this.label53);
			this.groupBoxSearch.Controls.Add(this.comboBox20);
			this.groupBoxSearch.Location = new Point(744, 6);
			this.groupBoxSearch.Name = "groupBoxSearch";
			this.groupBoxSearch.Size = new Size(336, 290);
			this.groupBoxSearch.TabIndex = 15;
			this.groupBoxSearch.Text = "Поиск приборов";
			// 
			// labelSpeeds
			// 
			this.labelSpeeds.AutoSize = true;
			this.labelSpeeds.Location = new Point(8, 18);
			this.labelSpeeds.Name = "labelSpeeds";
			this.labelSpeeds.Text = "Скорости:";
			// 
			// checkBox_1200
			// 
			this.checkBox_1200.Location = new Point(8, 36);
			this.checkBox_1200.Name = "checkBox_1200";
			this.checkBox_1200.Size = new Size(58, 17);
			this.checkBox_1200.TabIndex = 0;
			this.checkBox_1200.Text = "1200";
			// 
			// checkBox_2400
			// 
			this.checkBox_2400.Location = new Point(113, 36);
			this.checkBox_2400.Name = "checkBox_2400";
			this.checkBox_2400.Size = new Size(58, 17);
			this.checkBox_2400.TabIndex = 1;
			this.checkBox_2400.Text = "2400";
			// 
			// checkBox_4800
			// 
			this.checkBox_4800.Location = new Point(218, 36);
			this.checkBox_4800.Name = "checkBox_4800";
			this.checkBox_4800.Size = new Size(58, 17);
			this.checkBox_4800.TabIndex = 2;
			this.checkBox_4800.Text = "4800";
			// 
			// checkBox_9600
			// 
			this.checkBox_9600.Checked = true;
			this.checkBox_9600.Location = new Point(8, 56);
			this.checkBox_9600.Name = "checkBox_9600";
			this.checkBox_9600.Size = new Size(58, 17);
			this.checkBox_9600.TabIndex = 3;
			this.checkBox_9600.Text = "9600";
			// 
			// checkBox_19200
			// 
			this.checkBox_19200.Location = new Point(113, 56);
			this.checkBox_19200.Name = "checkBox_19200";
			this.checkBox_19200.Size = new Size(66, 17);
			this.checkBox_19200.TabIndex = 4;
			this.checkBox_19200.Text = "19200";
			// 
			// checkBox_28800
			// 
			this.checkBox_28800.Location = new Point(218, 56);
			this.checkBox_28800.Name = "checkBox_28800";
			this.checkBox_28800.Size = new Size(66, 17);
			this.checkBox_28800.TabIndex = 5;
			this.checkBox_28800.Text = "28800";
			// 
			// checkBox_38400
			// 
			this.checkBox_38400.Location = new Point(8, 76);
			this.checkBox_38400.Name = "checkBox_38400";
			this.checkBox_38400.Size = new Size(66, 17);
			this.checkBox_38400.TabIndex = 6;
			this.checkBox_38400.Text = "38400";
			// 
			// checkBox_57600
			// 
			this.checkBox_57600.Location = new Point(113, 76);
			this.checkBox_57600.Name = "checkBox_57600";
			this.checkBox_57600.Size = new Size(66, 17);
			this.checkBox_57600.TabIndex = 7;
			this.checkBox_57600.Text = "57600";
			// 
			// checkBox_115200
			// 
			this.checkBox_115200.Location = new Point(218, 76);
			this.checkBox_115200.Name = "checkBox_115200";
			this.checkBox_115200.Size = new Size(74, 17);
			this.checkBox_115200.TabIndex = 8;
			this.checkBox_115200.Text = "115200";
			// 
			// checkBoxSearchAll
			// 
			this.checkBoxSearchAll.Location = new Point(8, 100);
			this.checkBoxSearchAll.Name = "checkBoxSearchAll";
			this.checkBoxSearchAll.Size = new Size(170, 17);
			this.checkBoxSearchAll.TabIndex = 9;
			this.checkBoxSearchAll.Text = "Искать все приборы";
			// 
			// labelFrom
			// 
			this.labelFrom.AutoSize = true;
			this.labelFrom.Location = new Point(8, 127);
			this.labelFrom.Name = "labelFrom";
			this.labelFrom.Text = "Адреса с";
			// 
			// numericUpDown13
			// 
			this.numericUpDown13.Location = new Point(70, 124);
			this.numericUpDown13.Maximum = 247;
			this.numericUpDown13.Name = "numericUpDown13";
			this.numericUpDown13.Size = new Size(55, 20);
			this.numericUpDown13.TabIndex = 10;
			this.numericUpDown13.Value = 1;
			// 
			// labelTo
			// 
			this.labelTo.AutoSize = true;
			this.labelTo.Location = new Point(134, 127);
			this.labelTo.Name = "labelTo";
			this.labelTo.Text = "по";
			// 
			// numericUpDown33
			// 
			this.numericUpDown33.Location = new Point(158, 124);
			this.numericUpDown33.Maximum = 247;
			this.numericUpDown33.Name = "numericUpDown33";
			this.numericUpDown33.Size = new Size(55, 20);
			this.numericUpDown33.TabIndex = 11;
			this.numericUpDown33.Value = 247;
			// 
			// button50
			// 
			this.button50.Location = new Point(8, 152);
			this.button50.Name = "button50";
			this.button50.Size = new Size(100, 23);
			this.button50.TabIndex = 12;
			this.button50.Text = "Поиск";
			this.button50.Click += new EventHandler(this.button50_Click);
			// 
			// button52
			// 
			this.button52.Location = new Point(114, 152);
			this.button52.Name = "button52";
			this.button52.Size = new Size(100, 23);
			this.button52.TabIndex = 13;
			this.button52.Text = "Стоп";
			this.button52.Visible = false;
			this.button52.Click += new EventHandler(this.button52_Click);
			// 
			// label116
			// 
			this.label116.AutoSize = true;
			this.label116.Location = new Point(8, 184);
			this.label116.Name = "label116";
			this.label116.Text = "Скорость обмена";
			// 
			// label119
			// 
			this.label119.AutoSize = true;
			this.label119.Location = new Point(8, 204);
			this.label119.Name = "label119";
			this.label119.Text = "Текущий номер:";
			this.label119.Visible = false;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new Point(8, 224);
			this.label53.Name = "label53";
			this.label53.Text = "Найдено: 0";
			// 
			// comboBox20
			// 
			this.comboBox20.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox20.Location = new Point(8, 246);
			this.comboBox20.Name = "comboBox20";
			this.comboBox20.Size = new Size(318, 21);
			this.comboBox20.TabIndex = 14;
			// 
			// tabPagePSWD
			// 
			this.tabPagePSWD.Controls.Add(this.panelPSWD);
			this.tabPagePSWD.Location = new Point(4, 22);
			this.tabPagePSWD.Name = "tabPagePSWD";
			this.tabPagePSWD.Size = new Size(1092, 612);
			this.tabPagePSWD.TabIndex = 1;
			this.tabPagePSWD.Text = "Пароль";
			// 
			// panelPSWD
			// 
			this.panelPSWD.Controls.Add(this.checkBoxSetPSWD);
			this.panelPSWD.Controls.Add(this.groupBoxNewPswd);
			this.panelPSWD.Enabled = false;
			this.panelPSWD.Location = new Point(8, 8);
			this.panelPSWD.Name = "panelPSWD";
			this.panelPSWD.Size = new Size(400, 120);
			this.panelPSWD.TabIndex = 0;
			// 
			// checkBoxSetPSWD
			// 
			this.checkBoxSetPSWD.Location = new Point(4, 6);
			this.checkBoxSetPSWD.Name = "checkBoxSetPSWD";
			this.checkBoxSetPSWD.Size = new Size(162, 17);
			this.checkBoxSetPSWD.TabIndex = 0;
			this.checkBoxSetPSWD.Text = "Пароль установлен";
			this.checkBoxSetPSWD.CheckedChanged += new EventHandler(this.checkBoxSetPSWD_CheckedChanged);
			// 
			// groupBoxNewPswd
			// 
			this.groupBoxNewPswd.Controls.Add(this.labelNewPswd);
			this.groupBoxNewPswd.Controls.Add(this.numericUpDownNewPswd);
			this.groupBoxNewPswd.Controls.Add(this.buttonNewPswd);
			this.groupBoxNewPswd.Location = new Point(4, 32);
			this.groupBoxNewPswd.Name = "groupBoxNewPswd";
			this.groupBoxNewPswd.Size = new Size(380, 64);
			this.groupBoxNewPswd.TabIndex = 1;
			this.groupBoxNewPswd.Text = "Новый пароль";
			// 
			// labelNewPswd
			// 
			this.labelNewPswd.AutoSize = true;
			this.labelNewPswd.Location = new Point(10, 29);
			this.labelNewPswd.Name = "labelNewPswd";
			this.labelNewPswd.Text = "Пароль:";
			// 
			// numericUpDownNewPswd
			// 
			this.numericUpDownNewPswd.Location = new Point(70, 26);
			this.numericUpDownNewPswd.Maximum = 32767;
			this.numericUpDownNewPswd.Name = "numericUpDownNewPswd";
			this.numericUpDownNewPswd.Size = new Size(90, 20);
			this.numericUpDownNewPswd.TabIndex = 0;
			// 
			// buttonNewPswd
			// 
			this.buttonNewPswd.Location = new Point(170, 24);
			this.buttonNewPswd.Name = "buttonNewPswd";
			this.buttonNewPswd.Size = new Size(100, 23);
			this.buttonNewPswd.TabIndex = 1;
			this.buttonNewPswd.Text = "Записать";
			this.buttonNewPswd.Click += new EventHandler(this.buttonNewPswd_Click);
			// 
			// tabPagePeriph
			// 
			this.tabPagePeriph.Controls.Add(this.tabControl2);
			this.tabPagePeriph.Controls.Add(this.labelNoPeripheria);
			this.tabPagePeriph.Location = new Point(4, 22);
			this.tabPagePeriph.Name = "tabPagePeriph";
			this.tabPagePeriph.Size = new Size(1092, 612);
			this.tabPagePeriph.TabIndex = 2;
			this.tabPagePeriph.Text = "Периферия";
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage1);
			this.tabControl2.Controls.Add(this.tabPage2);
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Location = new Point(6, 6);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.Size = new Size(1072, 440);
			this.tabControl2.TabIndex = 0;
			this.tabControl2.Click += new EventHandler(this.tabControl2_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.rB_AN1_3);
			this.tabPage1.Controls.Add(this.rB_Rele1_3);
			this.tabPage1.Controls.Add(this.rB_DI1_3);
			this.tabPage1.Controls.Add(this.rB_Nothing1_3);
			this.tabPage1.Controls.Add(this.labelNothing1_3);
			this.tabPage1.Controls.Add(this.checkBox_EnableBl1);
			this.tabPage1.Controls.Add(this.Get1);
			this.tabPage1.Controls.Add(this.Send1);
			this.tabPage1.Controls.Add(this.panelSetting1_3);
			this.tabPage1.Controls.Add(this.panelAnType1_3);
			this.tabPage1.Controls.Add(this.panelReleParam1_3);
			this.tabPage1.Controls.Add(this.panelTS1_3);
			this.tabPage1.Controls.Add(this.relayTrim1);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new Size(1064, 414);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Каналы 1...3";
			// 
			// rB_AN1_3
			// 
			this.rB_AN1_3.Location = new Point(8, 10);
			this.rB_AN1_3.Name = "rB_AN1_3";
			this.rB_AN1_3.Size = new Size(162, 17);
			this.rB_AN1_3.TabIndex = 0;
			this.rB_AN1_3.Text = "Аналоговые выходы";
			this.rB_AN1_3.CheckedChanged += new EventHandler(this.rB_AN1_3_CheckedChanged);
			// 
			// rB_Rele1_3
			// 
			this.rB_Rele1_3.Location = new Point(176, 10);
			this.rB_Rele1_3.Name = "rB_Rele1_3";
			this.rB_Rele1_3.Size = new Size(58, 17);
			this.rB_Rele1_3.TabIndex = 1;
			this.rB_Rele1_3.Text = "Реле";
			this.rB_Rele1_3.CheckedChanged += new EventHandler(this.rB_AN1_3_CheckedChanged);
			// 
			// rB_DI1_3
			// 
			this.rB_DI1_3.Location = new Point(240, 10);
			this.rB_DI1_3.Name = "rB_DI1_3";
			this.rB_DI1_3.Size = new Size(154, 17);
			this.rB_DI1_3.TabIndex = 2;
			this.rB_DI1_3.Text = "Дискретные входы";
			this.rB_DI1_3.CheckedChanged += new EventHandler(this.rB_AN1_3_CheckedChanged);
			// 
			// rB_Nothing1_3
			// 
			this.rB_Nothing1_3.Checked = true;
			this.rB_Nothing1_3.Location = new Point(400, 10);
			this.rB_Nothing1_3.Name = "rB_Nothing1_3";
			this.rB_Nothing1_3.Size = new Size(146, 17);
			this.rB_Nothing1_3.TabIndex = 3;
			this.rB_Nothing1_3.Text = "Не используется";
			this.rB_Nothing1_3.CheckedChanged += new EventHandler(this.rB_AN1_3_CheckedChanged);
			// 
			// labelNothing1_3
			// 
			this.labelNothing1_3.AutoSize = true;
			this.labelNothing1_3.ForeColor = Color.Gray;
			this.labelNothing1_3.Location = new Point(556, 12);
			this.labelNothing1_3.Name = "labelNothing1_3";
			this.labelNothing1_3.Text = "Блок не используется";
			// 
			// checkBox_EnableBl1
			// 
			this.checkBox_EnableBl1.Location = new Point(700, 12);
			this.checkBox_EnableBl1.Name = "checkBox_EnableBl1";
			this.checkBox_EnableBl1.Size = new Size(154, 17);
			this.checkBox_EnableBl1.TabIndex = 4;
			this.checkBox_EnableBl1.Text = "Разрешить запись";
			this.checkBox_EnableBl1.CheckedChanged += new EventHandler(this.checkBox38_CheckedChanged);
			// 
			// Get1
			// 
			this.Get1.Location = new Point(840, 8);
			this.Get1.Name = "Get1";
			this.Get1.Size = new Size(100, 23);
			this.Get1.TabIndex = 5;
			this.Get1.Text = "Прочитать";
			this.Get1.Click += new EventHandler(this.Get1_Click);
			// 
			// Send1
			// 
			this.Send1.Enabled = false;
			this.Send1.Location = new Point(946, 8);
			this.Send1.Name = "Send1";
			this.Send1.Size = new Size(100, 23);
			this.Send1.TabIndex = 6;
			this.Send1.Text = "Записать";
			this.Send1.Click += new EventHandler(this.Send1_Click);
			// 
			// panelSetting1_3
			// 
			this.panelSetting1_3.Controls.Add(this.labelChH1_3);
			this.panelSetting1_3.Controls.Add(this.labelUseH1_3);
			this.panelSetting1_3.Controls.Add(this.label166);
			this.panelSetting1_3.Controls.Add(this.labelCh1);
			this.panelSetting1_3.Controls.Add(this.numericUpDown1);
			this.panelSetting1_3.Controls.Add(this.comboBoxAn_1);
			this.panelSetting1_3.Controls.Add(this.labelCh2);
			this.panelSetting1_3.Controls.Add(this.numericUpDown2);
			this.panelSetting1_3.Controls.Add(this.comboBoxAn_2);
			this.panelSetting1_3.Controls.Add(this.labelCh3);
			this.panelSetting1_3.Controls.Add(this.numericUpDown3);
			this.panelSetting1_3.Controls.Add(this.comboBoxAn_3);
			this.panelSetting1_3.BorderStyle = BorderStyle.FixedSingle;
			this.panelSetting1_3.Location = new Point(8, 40);
			this.panelSetting1_3.Name = "panelSetting1_3";
			this.panelSetting1_3.Size = new Size(520, 110);
			this.panelSetting1_3.TabIndex = 7;
			this.panelSetting1_3.Visible = false;
			// 
			// labelChH1_3
			// 
			this.labelChH1_3.AutoSize = true;
			this.labelChH1_3.Location = new Point(8, 6);
			this.labelChH1_3.Name = "labelChH1_3";
			this.labelChH1_3.Text = "Канал";
			// 
			// labelUseH1_3
			// 
			this.labelUseH1_3.AutoSize = true;
			this.labelUseH1_3.Location = new Point(80, 6);
			this.labelUseH1_3.Name = "labelUseH1_3";
			this.labelUseH1_3.Text = "Параметр";
			// 
			// label166
			// 
			this.label166.AutoSize = true;
			this.label166.Location = new Point(170, 6);
			this.label166.Name = "label166";
			this.label166.Text = "Тип выхода";
			// 
			// labelCh1
			// 
			this.labelCh1.AutoSize = true;
			this.labelCh1.Location = new Point(8, 29);
			this.labelCh1.Name = "labelCh1";
			this.labelCh1.Text = "1";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new Point(80, 26);
			this.numericUpDown1.Maximum = 255;
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new Size(70, 20);
			this.numericUpDown1.TabIndex = 0;
			this.numericUpDown1.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// comboBoxAn_1
			// 
			this.comboBoxAn_1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAn_1.Location = new Point(170, 26);
			this.comboBoxAn_1.Name = "comboBoxAn_1";
			this.comboBoxAn_1.Size = new Size(150, 21);
			this.comboBoxAn_1.TabIndex = 1;
			// 
			// labelCh2
			// 
			this.labelCh2.AutoSize = true;
			this.labelCh2.Location = new Point(8, 55);
			this.labelCh2.Name = "labelCh2";
			this.labelCh2.Text = "2";
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new Point(80, 52);
			this.numericUpDown2.Maximum = 255;
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new Size(70, 20);
			this.numericUpDown2.TabIndex = 2;
			this.numericUpDown2.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// comboBoxAn_2
			// 
			this.comboBoxAn_2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAn_2.Location = new Point(170, 52);
			this.comboBoxAn_2.Name = "comboBoxAn_2";
			this.comboBoxAn_2.Size = new Size(150, 21);
			this.comboBoxAn_2.TabIndex = 3;
			// 
			// labelCh3
			// 
			this.labelCh3.AutoSize = true;
			this.labelCh3.Location = new Point(8, 81);
			this.labelCh3.Name = "labelCh3";
			this.labelCh3.Text = "3";
			// 
			// numericUpDown3
			// 
			this.numericUpDown3.Location = new Point(80, 78);
			this.numericUpDown3.Maximum = 255;
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new Size(70, 20);
			this.numericUpDown3.TabIndex = 4;
			this.numericUpDown3.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// comboBoxAn_3
			// 
			this.comboBoxAn_3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAn_3.Location = new Point(170, 78);
			this.comboBoxAn_3.Name = "comboBoxAn_3";
			this.comboBoxAn_3.Size = new Size(150, 21);
			this.comboBoxAn_3.TabIndex = 5;
			// 
			// panelAnType1_3
			// 
			this.panelAnType1_3.Controls.Add(this.labelAnType1_3);
			this.panelAnType1_3.Controls.Add(this.radioButtonAn5ma);
			this.panelAnType1_3.Controls.Add(this.radioButtonAn20ma);
			this.panelAnType1_3.Controls.Add(this.radioButtonAnUniv);
			this.panelAnType1_3.BorderStyle = BorderStyle.FixedSingle;
			this.panelAnType1_3.Location = new Point(540, 40);
			this.panelAnType1_3.Name = "panelAnType1_3";
			this.panelAnType1_3.Size = new Size(300, 110);
			this.panelAnType1_3.TabIndex = 8;
			this.panelAnType1_3.Visible = false;
			// 
			// labelAnType1_3
			// 
			this.labelAnType1_3.AutoSize = true;
			this.labelAnType1_3.Location = new Point(8, 6);
			this.labelAnType1_3.Name = "labelAnType1_3";
			this.labelAnType1_3.Text = "Тип аналоговых выходов";
			// 
			// radioButtonAn5ma
			// 
			this.radioButtonAn5ma.Location = new Point(8, 26);
			this.radioButtonAn5ma.Name = "radioButtonAn5ma";
			this.radioButtonAn5ma.Size = new Size(58, 17);
			this.radioButtonAn5ma.TabIndex = 0;
			this.radioButtonAn5ma.Text = "5 мА";
			this.radioButtonAn5ma.CheckedChanged += new EventHandler(this.radioButtonAn5ma_CheckedChanged);
			// 
			// radioButtonAn20ma
			// 
			this.radioButtonAn20ma.Location = new Point(8, 48);
			this.radioButtonAn20ma.Name = "radioButtonAn20ma";
			this.radioButtonAn20ma.Size = new Size(66, 17);
			this.radioButtonAn20ma.TabIndex = 1;
			this.radioButtonAn20ma.Text = "20 мА";
			this.radioButtonAn20ma.CheckedChanged += new EventHandler(this.radioButtonAn20ma_CheckedChanged);
			// 
			// radioButtonAnUniv
			// 
			this.radioButtonAnUniv.Location = new Point(8, 70);
			this.radioButtonAnUniv.Name = "radioButtonAnUniv";
			this.radioButtonAnUniv.Size = new Size(130, 17);
			this.radioButtonAnUniv.TabIndex = 2;
			this.radioButtonAnUniv.Text = "Универсальный";
			this.radioButtonAnUniv.CheckedChanged += new EventHandler(this.radioButtonAnUniv_CheckedChanged);
			// 
			// panelReleParam1_3
			// 
			this.panelReleParam1_3.Controls.Add(this.labelRelH1_3);
			this.panelReleParam1_3.Controls.Add(this.labelModeH1_3);
			this.panelReleParam1_3.Controls.Add(this.labelThrH1_3);
			this.panelReleParam1_3.Controls.Add(this.labelK1);
			this.panelReleParam1_3.Controls.Add(this.numericUpDown15);
			this.panelReleParam1_3.Controls.Add(this.numericUpDown14);
			this.panelReleParam1_3.Controls.Add(this.labelK2);
			this.panelReleParam1_3.Controls.Add(this.numericUpDown16);
			this.panelReleParam1_3.Controls.Add(this.numericUpDown17);
			this.panelReleParam1_3.Controls.Add(this.labelK3);
			this.panelReleParam1_3.Controls.Add(this.numericUpDown18);
			this.panelReleParam1_3.Controls.Add(this.numericUpDown19);
			this.panelReleParam1_3.Controls.Add(this.label175);
			this.panelReleParam1_3.Controls.Add(this.tableLayoutPanel9);
			this.panelReleParam1_3.BorderStyle = BorderStyle.FixedSingle;
			this.panelReleParam1_3.Location = new Point(8, 156);
			this.panelReleParam1_3.Name = "panelReleParam1_3";
			this.panelReleParam1_3.Size = new Size(520, 124);
			this.panelReleParam1_3.TabIndex = 9;
			this.panelReleParam1_3.Visible = false;
			// 
			// labelRelH1_3
			// 
			this.labelRelH1_3.AutoSize = true;
			this.labelRelH1_3.Location = new Point(8, 6);
			this.labelRelH1_3.Name = "labelRelH1_3";
			this.labelRelH1_3.Text = "Реле";
			// 
			// labelModeH1_3
			// 
			this.labelModeH1_3.AutoSize = true;
			this.labelModeH1_3.Location = new Point(60, 6);
			this.labelModeH1_3.Name = "labelModeH1_3";
			this.labelModeH1_3.Text = "Режим";
			// 
			// labelThrH1_3
			// 
			this.labelThrH1_3.AutoSize = true;
			this.labelThrH1_3.Location = new Point(140, 6);
			this.labelThrH1_3.Name = "labelThrH1_3";
			this.labelThrH1_3.Text = "Порог";
			// 
			// labelK1
			// 
			this.labelK1.AutoSize = true;
			this.labelK1.Location = new Point(8, 29);
			this.labelK1.Name = "labelK1";
			this.labelK1.Text = "K1";
			// 
			// numericUpDown15
			// 
			this.numericUpDown15.Location = new Point(60, 26);
			this.numericUpDown15.Maximum = 255;
			this.numericUpDown15.Name = "numericUpDown15";
			this.numericUpDown15.Size = new Size(70, 20);
			this.numericUpDown15.TabIndex = 0;
			this.numericUpDown15.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// numericUpDown14
			// 
			this.numericUpDown14.Location = new Point(140, 26);
			this.numericUpDown14.Maximum = 32767;
			this.numericUpDown14.Minimum = -32768;
			this.numericUpDown14.Name = "numericUpDown14";
			this.numericUpDown14.Size = new Size(80, 20);
			this.numericUpDown14.TabIndex = 1;
			this.numericUpDown14.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// labelK2
			// 
			this.labelK2.AutoSize = true;
			this.labelK2.Location = new Point(8, 55);
			this.labelK2.Name = "labelK2";
			this.labelK2.Text = "K2";
			// 
			// numericUpDown16
			// 
			this.numericUpDown16.Location = new Point(60, 52);
			this.numericUpDown16.Maximum = 255;
			this.numericUpDown16.Name = "numericUpDown16";
			this.numericUpDown16.Size = new Size(70, 20);
			this.numericUpDown16.TabIndex = 2;
			this.numericUpDown16.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// numericUpDown17
			// 
			this.numericUpDown17.Location = new Point(140, 52);
			this.numericUpDown17.Maximum = 32767;
			this.numericUpDown17.Minimum = -32768;
			this.numericUpDown17.Name = "numericUpDown17";
			this.numericUpDown17.Size = new Size(80, 20);
			this.numericUpDown17.TabIndex = 3;
			this.numericUpDown17.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// labelK3
			// 
			this.labelK3.AutoSize = true;
			this.labelK3.Location = new Point(8, 81);
			this.labelK3.Name = "labelK3";
			this.labelK3.Text = "K3";
			// 
			// numericUpDown18
			// 
			this.numericUpDown18.Location = new Point(60, 78);
			this.numericUpDown18.Maximum = 255;
			this.numericUpDown18.Name = "numericUpDown18";
			this.numericUpDown18.Size = new Size(70, 20);
			this.numericUpDown18.TabIndex = 4;
			this.numericUpDown18.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// numericUpDown19
			// 
			this.numericUpDown19.Location = new Point(140, 78);
			this.numericUpDown19.Maximum = 32767;
			this.numericUpDown19.Minimum = -32768;
			this.numericUpDown19.Name = "numericUpDown19";
			this.numericUpDown19.Size = new Size(80, 20);
			this.numericUpDown19.TabIndex = 5;
			this.numericUpDown19.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// label175
			// 
			this.label175.AutoSize = true;
			this.label175.Location = new Point(280, 6);
			this.label175.Name = "label175";
			this.label175.Text = "Состояние реле";
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.ColumnCount = 3;
			this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
			this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
			this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
			this.tableLayoutPanel9.Controls.Add(this.label193, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.ovalShape1, 0, 1);
			this.tableLayoutPanel9.Controls.Add(this.button29, 0, 2);
			this.tableLayoutPanel9.Controls.Add(this.label194, 1, 0);
			this.tableLayoutPanel9.Controls.Add(this.ovalShape2, 1, 1);
			this.tableLayoutPanel9.Controls.Add(this.button30, 1, 2);
			this.tableLayoutPanel9.Controls.Add(this.label195, 2, 0);
			this.tableLayoutPanel9.Controls.Add(this.ovalShape3, 2, 1);
			this.tableLayoutPanel9.Controls.Add(this.button31, 2, 2);
			this.tableLayoutPanel9.RowCount = 3;
			this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel9.Location = new Point(280, 24);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.Size = new Size(228, 92);
			// 
			// label193
			// 
			this.label193.AutoSize = true;
			this.label193.Name = "label193";
			this.label193.Text = "K1";
			// 
			// ovalShape1
			// 
			this.ovalShape1.Anchor = AnchorStyles.None;
			this.ovalShape1.Name = "ovalShape1";
			this.ovalShape1.Size = new Size(16, 16);
			// 
			// button29
			// 
			this.button29.Name = "button29";
			this.button29.TabIndex = 0;
			this.button29.Tag = "0x1";
			this.button29.Text = "Перекл.";
			this.button29.Click += new EventHandler(this.button29_Click);
			// 
			// label194
			// 
			this.label194.AutoSize = true;
			this.label194.Name = "label194";
			this.label194.Text = "K2";
			// 
			// ovalShape2
			// 
			this.ovalShape2.Anchor = AnchorStyles.None;
			this.ovalShape2.Name = "ovalShape2";
			this.ovalShape2.Size = new Size(16, 16);
			// 
			// button30
			// 
			this.button30.Name = "button30";
			this.button30.TabIndex = 1;
			this.button30.Tag = "0x2";
			this.button30.Text = "Перекл.";
			this.button30.Click += new EventHandler(this.button29_Click);
			// 
			// label195
			// 
			this.label195.AutoSize = true;
			this.label195.Name = "label195";
			this.label195.Text = "K3";
			// 
			// ovalShape3
			// 
			this.ovalShape3.Anchor = AnchorStyles.None;
			this.ovalShape3.Name = "ovalShape3";
			this.ovalShape3.Size = new Size(16, 16);
			// 
			// button31
			// 
			this.button31.Name = "button31";
			this.button31.TabIndex = 2;
			this.button31.Tag = "0x3";
			this.button31.Text = "Перекл.";
			this.button31.Click += new EventHandler(this.button29_Click);
			// 
			// panelTS1_3
			// 
			this.panelTS1_3.Controls.Add(this.label176);
			this.panelTS1_3.Controls.Add(this.label208);
			this.panelTS1_3.Controls.Add(this.ovalShape10);
			this.panelTS1_3.Controls.Add(this.label209);
			this.panelTS1_3.Controls.Add(this.ovalShape11);
			this.panelTS1_3.Controls.Add(this.label210);
			this.panelTS1_3.Controls.Add(this.ovalShape12);
			this.panelTS1_3.BorderStyle = BorderStyle.FixedSingle;
			this.panelTS1_3.Location = new Point(8, 286);
			this.panelTS1_3.Name = "panelTS1_3";
			this.panelTS1_3.Size = new Size(520, 70);
			this.panelTS1_3.TabIndex = 10;
			this.panelTS1_3.Visible = false;
			// 
			// label176
			// 
			this.label176.AutoSize = true;
			this.label176.Location = new Point(8, 6);
			this.label176.Name = "label176";
			this.label176.Text = "Состояние входов";
			// 
			// label208
			// 
			this.label208.AutoSize = true;
			this.label208.Location = new Point(8, 26);
			this.label208.Name = "label208";
			this.label208.Text = "Вход 1";
			// 
			// ovalShape10
			// 
			this.ovalShape10.Location = new Point(12, 46);
			this.ovalShape10.Name = "ovalShape10";
			this.ovalShape10.Size = new Size(16, 16);
			// 
			// label209
			// 
			this.label209.AutoSize = true;
			this.label209.Location = new Point(84, 26);
			this.label209.Name = "label209";
			this.label209.Text = "Вход 2";
			// 
			// ovalShape11
			// 
			this.ovalShape11.Location = new Point(88, 46);
			this.ovalShape11.Name = "ovalShape11";
			this.ovalShape11.Size = new Size(16, 16);
			// 
			// label210
			// 
			this.label210.AutoSize = true;
			this.label210.Location = new Point(160, 26);
			this.label210.Name = "label210";
			this.label210.Text = "Вход 3";
			// 
			// ovalShape12
			// 
			this.ovalShape12.Location = new Point(164, 46);
			this.ovalShape12.Name = "ovalShape12";
			this.ovalShape12.Size = new Size(16, 16);
			// 
			// relayTrim1
			// 
			this.relayTrim1.BorderStyle = BorderStyle.FixedSingle;
			this.relayTrim1.Location = new Point(540, 156);
			this.relayTrim1.Name = "relayTrim1";
			this.relayTrim1.Size = new Size(300, 124);
			this.relayTrim1.Visible = false;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.rB_AN4_6);
			this.tabPage2.Controls.Add(this.rB_Rele4_6);
			this.tabPage2.Controls.Add(this.rB_DI4_6);
			this.tabPage2.Controls.Add(this.rB_Nothing4_6);
			this.tabPage2.Controls.Add(this.labelNothing4_6);
			this.tabPage2.Controls.Add(this.checkBox_EnableBl2);
			this.tabPage2.Controls.Add(this.Get2);
			this.tabPage2.Controls.Add(this.Send2);
			this.tabPage2.Controls.Add(this.panelSetting4_6);
			this.tabPage2.Controls.Add(this.panelAnType4_6);
			this.tabPage2.Controls.Add(this.panelReleParam4_6);
			this.tabPage2.Controls.Add(this.panelTS4_6);
			this.tabPage2.Controls.Add(this.relayTrim2);
			this.tabPage2.Location = new Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new Size(1064, 414);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Каналы 4...6";
			// 
			// rB_AN4_6
			// 
			this.rB_AN4_6.Location = new Point(8, 10);
			this.rB_AN4_6.Name = "rB_AN4_6";
			this.rB_AN4_6.Size = new Size(162, 17);
			this.rB_AN4_6.TabIndex = 0;
			this.rB_AN4_6.Text = "Аналоговые выходы";
			this.rB_AN4_6.CheckedChanged += new EventHandler(this.rB_AN4_6_CheckedChanged);
			// 
			// rB_Rele4_6
			// 
			this.rB_Rele4_6.Location = new Point(176, 10);
			this.rB_Rele4_6.Name = "rB_Rele4_6";
			this.rB_Rele4_6.Size = new Size(58, 17);
			this.rB_Rele4_6.TabIndex = 1;
			this.rB_Rele4_6.Text = "Реле";
			this.rB_Rele4_6.CheckedChanged += new EventHandler(this.rB_AN4_6_CheckedChanged);
			// 
			// rB_DI4_6
			// 
			this.rB_DI4_6.Location = new Point(240, 10);
			this.rB_DI4_6.Name = "rB_DI4_6";
			this.rB_DI4_6.Size = new Size(154, 17);
			this.rB_DI4_6.TabIndex = 2;
			this.rB_DI4_6.Text = "Дискретные входы";
			this.rB_DI4_6.CheckedChanged += new EventHandler(this.rB_AN4_6_CheckedChanged);
			// 
			// rB_Nothing4_6
			// 
			this.rB_Nothing4_6.Checked = true;
			this.rB_Nothing4_6.Location = new Point(400, 10);
			this.rB_Nothing4_6.Name = "rB_Nothing4_6";
			this.rB_Nothing4_6.Size = new Size(146, 17);
			this.rB_Nothing4_6.TabIndex = 3;
			this.rB_Nothing4_6.Text = "Не используется";
			this.rB_Nothing4_6.CheckedChanged += new EventHandler(this.rB_AN4_6_CheckedChanged);
			// 
			// labelNothing4_6
			// 
			this.labelNothing4_6.AutoSize = true;
			this.labelNothing4_6.ForeColor = Color.Gray;
			this.labelNothing4_6.Location = new Point(556, 12);
			this.labelNothing4_6.Name = "labelNothing4_6";
			this.labelNothing4_6.Text = "Блок не используется";
			// 
			// checkBox_EnableBl2
			// 
			this.checkBox_EnableBl2.Location = new Point(700, 12);
			this.checkBox_EnableBl2.Name = "checkBox_EnableBl2";
			this.checkBox_EnableBl2.Size = new Size(154, 17);
			this.checkBox_EnableBl2.TabIndex = 4;
			this.checkBox_EnableBl2.Text = "Разрешить запись";
			this.checkBox_EnableBl2.CheckedChanged += new EventHandler(this.checkBox39_CheckedChanged);
			// 
			// Get2
			// 
			this.Get2.Location = new Point(840, 8);
			this.Get2.Name = "Get2";
			this.Get2.Size = new Size(100, 23);
			this.Get2.TabIndex = 5;
			this.Get2.Text = "Прочитать";
			this.Get2.Click += new EventHandler(this.Get1_Click);
			// 
			// Send2
			// 
			this.Send2.Enabled = false;
			this.Send2.Location = new Point(946, 8);
			this.Send2.Name = "Send2";
			this.Send2.Size = new Size(100, 23);
			this.Send2.TabIndex = 6;
			this.Send2.Text = "Записать";
			this.Send2.Click += new EventHandler(this.Send1_Click);
			// 
			// panelSetting4_6
			// 
			this.panelSetting4_6.Controls.Add(this.labelChH4_6);
			this.panelSetting4_6.Controls.Add(this.labelUseH4_6);
			this.panelSetting4_6.Controls.Add(this.label5);
			this.panelSetting4_6.Controls.Add(this.labelCh4);
			this.panelSetting4_6.Controls.Add(this.numericUpDown7);
			this.panelSetting4_6.Controls.Add(this.comboBoxAn_4);
			this.panelSetting4_6.Controls.Add(this.labelCh5);
			this.panelSetting4_6.Controls.Add(this.numericUpDown6);
			this.panelSetting4_6.Controls.Add(this.comboBoxAn_5);
			this.panelSetting4_6.Controls.Add(this.labelCh6);
			this.panelSetting4_6.Controls.Add(this.numericUpDown5);
			this.panelSetting4_6.Controls.Add(this.comboBoxAn_6);
			this.panelSetting4_6.BorderStyle = BorderStyle.FixedSingle;
			this.panelSetting4_6.Location = new Point(8, 40);
			this.panelSetting4_6.Name = "panelSetting4_6";
			this.panelSetting4_6.Size = new Size(520, 110);
			this.panelSetting4_6.TabIndex = 7;
			// 
			// labelChH4_6
			// 
			this.labelChH4_6.AutoSize = true;
			this.labelChH4_6.Location = new Point(8, 6);
			this.labelChH4_6.Name = "labelChH4_6";
			this.labelChH4_6.Text = "Канал";
			// 
			// labelUseH4_6
			// 
			this.labelUseH4_6.AutoSize = true;
			this.labelUseH4_6.Location = new Point(80, 6);
			this.labelUseH4_6.Name = "labelUseH4_6";
			this.labelUseH4_6.Text = "Параметр";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(170, 6);
			this.label5.Name = "label5";
			this.label5.Text = "Тип выхода";
			// 
			// labelCh4
			// 
			this.labelCh4.AutoSize = true;
			this.labelCh4.Location = new Point(8, 29);
			this.labelCh4.Name = "labelCh4";
			this.labelCh4.Text = "4";
			// 
			// numericUpDown7
			// 
			this.numericUpDown7.Location = new Point(80, 26);
			this.numericUpDown7.Maximum = 255;
			this.numericUpDown7.Name = "numericUpDown7";
			this.numericUpDown7.Size = new Size(70, 20);
			this.numericUpDown7.TabIndex = 0;
			this.numericUpDown7.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// comboBoxAn_4
			// 
			this.comboBoxAn_4.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAn_4.Location = new Point(170, 26);
			this.comboBoxAn_4.Name = "comboBoxAn_4";
			this.comboBoxAn_4.Size = new Size(150, 21);
			this.comboBoxAn_4.TabIndex = 1;
			// 
			// labelCh5
			// 
			this.labelCh5.AutoSize = true;
			this.labelCh5.Location = new Point(8, 55);
			this.labelCh5.Name = "labelCh5";
			this.labelCh5.Text = "5";
			// 
			// numericUpDown6
			// 
			this.numericUpDown6.Location = new Point(80, 52);
			this.numericUpDown6.Maximum = 255;
			this.numericUpDown6.Name = "numericUpDown6";
			this.numericUpDown6.Size = new Size(70, 20);
			this.numericUpDown6.TabIndex = 2;
			this.numericUpDown6.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// comboBoxAn_5
			// 
			this.comboBoxAn_5.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAn_5.Location = new Point(170, 52);
			this.comboBoxAn_5.Name = "comboBoxAn_5";
			this.comboBoxAn_5.Size = new Size(150, 21);
			this.comboBoxAn_5.TabIndex = 3;
			// 
			// labelCh6
			// 
			this.labelCh6.AutoSize = true;
			this.labelCh6.Location = new Point(8, 81);
			this.labelCh6.Name = "labelCh6";
			this.labelCh6.Text = "6";
			// 
			// numericUpDown5
			// 
			this.numericUpDown5.Location = new Point(80, 78);
			this.numericUpDown5.Maximum = 255;
			this.numericUpDown5.Name = "numericUpDown5";
			this.numericUpDown5.Size = new Size(70, 20);
			this.numericUpDown5.TabIndex = 4;
			this.numericUpDown5.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// comboBoxAn_6
			// 
			this.comboBoxAn_6.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAn_6.Location = new Point(170, 78);
			this.comboBoxAn_6.Name = "comboBoxAn_6";
			this.comboBoxAn_6.Size = new Size(150, 21);
			this.comboBoxAn_6.TabIndex = 5;
			// 
			// panelAnType4_6
			// 
			this.panelAnType4_6.Controls.Add(this.labelAnType4_6);
			this.panelAnType4_6.Controls.Add(this.radioButtonAn5ma_2panel);
			this.panelAnType4_6.Controls.Add(this.radioButtonAn20ma_2panel);
			this.panelAnType4_6.Controls.Add(this.radioButtonAnUniv_2panel);
			this.panelAnType4_6.BorderStyle = BorderStyle.FixedSingle;
			this.panelAnType4_6.Location = new Point(540, 40);
			this.panelAnType4_6.Name = "panelAnType4_6";
			this.panelAnType4_6.Size = new Size(300, 110);
			this.panelAnType4_6.TabIndex = 8;
			// 
			// labelAnType4_6
			// 
			this.labelAnType4_6.AutoSize = true;
			this.labelAnType4_6.Location = new Point(8, 6);
			this.labelAnType4_6.Name = "labelAnType4_6";
			this.labelAnType4_6.Text = "Тип аналоговых выходов";
			// 
			// radioButtonAn5ma_2panel
			// 
			this.radioButtonAn5ma_2panel.Location = new Point(8, 26);
			this.radioButtonAn5ma_2panel.Name = "radioButtonAn5ma_2panel";
			this.radioButtonAn5ma_2panel.Size = new Size(58, 17);
			this.radioButtonAn5ma_2panel.TabIndex = 0;
			this.radioButtonAn5ma_2panel.Text = "5 мА";
			// 
			// radioButtonAn20ma_2panel
			// 
			this.radioButtonAn20ma_2panel.Location = new Point(8, 48);
			this.radioButtonAn20ma_2panel.Name = "radioButtonAn20ma_2panel";
			this.radioButtonAn20ma_2panel.Size = new Size(66, 17);
			this.radioButtonAn20ma_2panel.TabIndex = 1;
			this.radioButtonAn20ma_2panel.Text = "20 мА";
			// 
			// radioButtonAnUniv_2panel
			// 
			this.radioButtonAnUniv_2panel.Location = new Point(8, 70);
			this.radioButtonAnUniv_2panel.Name = "radioButtonAnUniv_2panel";
			this.radioButtonAnUniv_2panel.Size = new Size(130, 17);
			this.radioButtonAnUniv_2panel.TabIndex = 2;
			this.radioButtonAnUniv_2panel.Text = "Универсальный";
			// 
			// panelReleParam4_6
			// 
			this.panelReleParam4_6.Controls.Add(this.labelRelH4_6);
			this.panelReleParam4_6.Controls.Add(this.labelModeH4_6);
			this.panelReleParam4_6.Controls.Add(this.labelThrH4_6);
			this.panelReleParam4_6.Controls.Add(this.labelK4);
			this.panelReleParam4_6.Controls.Add(this.numericUpDown24);
			this.panelReleParam4_6.Controls.Add(this.numericUpDown25);
			this.panelReleParam4_6.Controls.Add(this.labelK5);
			this.panelReleParam4_6.Controls.Add(this.numericUpDown22);
			this.panelReleParam4_6.Controls.Add(this.numericUpDown23);
			this.panelReleParam4_6.Controls.Add(this.labelK6);
			this.panelReleParam4_6.Controls.Add(this.numericUpDown20);
			this.panelReleParam4_6.Controls.Add(this.numericUpDown21);
			this.panelReleParam4_6.Controls.Add(this.labelRelSt4_6);
			this.panelReleParam4_6.Controls.Add(this.labelLamp4);
			this.panelReleParam4_6.Controls.Add(this.ovalShape4);
			this.panelReleParam4_6.Controls.Add(this.button32);
			this.panelReleParam4_6.Controls.Add(this.labelLamp5);
			this.panelReleParam4_6.Controls.Add(this.ovalShape5);
			this.panelReleParam4_6.Controls.Add(this.button33);
			this.panelReleParam4_6.Controls.Add(this.labelLamp6);
			this.panelReleParam4_6.Controls.Add(this.ovalShape6);
			this.panelReleParam4_6.Controls.Add(this.button34);
			this.panelReleParam4_6.BorderStyle = BorderStyle.FixedSingle;
			this.panelReleParam4_6.Location = new Point(8, 156);
			this.panelReleParam4_6.Name = "panelReleParam4_6";
			this.panelReleParam4_6.Size = new Size(520, 124);
			this.panelReleParam4_6.TabIndex = 9;
			// 
			// labelRelH4_6
			// 
			this.labelRelH4_6.AutoSize = true;
			this.labelRelH4_6.Location = new Point(8, 6);
			this.labelRelH4_6.Name = "labelRelH4_6";
			this.labelRelH4_6.Text = "Реле";
			// 
			// labelModeH4_6
			// 
			this.labelModeH4_6.AutoSize = true;
			this.labelModeH4_6.Location = new Point(60, 6);
			this.labelModeH4_6.Name = "labelModeH4_6";
			this.labelModeH4_6.Text = "Режим";
			// 
			// labelThrH4_6
			// 
			this.labelThrH4_6.AutoSize = true;
			this.labelThrH4_6.Location = new Point(140, 6);
			this.labelThrH4_6.Name = "labelThrH4_6";
			this.labelThrH4_6.Text = "Порог";
			// 
			// labelK4
			// 
			this.labelK4.AutoSize = true;
			this.labelK4.Location = new Point(8, 29);
			this.labelK4.Name = "labelK4";
			this.labelK4.Text = "K4";
			// 
			// numericUpDown24
			// 
			this.numericUpDown24.Location = new Point(60, 26);
			this.numericUpDown24.Maximum = 255;
			this.numericUpDown24.Name = "numericUpDown24";
			this.numericUpDown24.Size = new Size(70, 20);
			this.numericUpDown24.TabIndex = 0;
			this.numericUpDown24.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// numericUpDown25
			// 
			this.numericUpDown25.Location = new Point(140, 26);
			this.numericUpDown25.Maximum = 32767;
			this.numericUpDown25.Minimum = -32768;
			this.numericUpDown25.Name = "numericUpDown25";
			this.numericUpDown25.Size = new Size(80, 20);
			this.numericUpDown25.TabIndex = 1;
			this.numericUpDown25.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// labelK5
			// 
			this.labelK5.AutoSize = true;
			this.labelK5.Location = new Point(8, 55);
			this.labelK5.Name = "labelK5";
			this.labelK5.Text = "K5";
			// 
			// numericUpDown22
			// 
			this.numericUpDown22.Location = new Point(60, 52);
			this.numericUpDown22.Maximum = 255;
			this.numericUpDown22.Name = "numericUpDown22";
			this.numericUpDown22.Size = new Size(70, 20);
			this.numericUpDown22.TabIndex = 2;
			this.numericUpDown22.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// numericUpDown23
			// 
			this.numericUpDown23.Location = new Point(140, 52);
			this.numericUpDown23.Maximum = 32767;
			this.numericUpDown23.Minimum = -32768;
			this.numericUpDown23.Name = "numericUpDown23";
			this.numericUpDown23.Size = new Size(80, 20);
			this.numericUpDown23.TabIndex = 3;
			this.numericUpDown23.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// labelK6
			// 
			this.labelK6.AutoSize = true;
			this.labelK6.Location = new Point(8, 81);
			this.labelK6.Name = "labelK6";
			this.labelK6.Text = "K6";
			// 
			// numericUpDown20
			// 
			this.numericUpDown20.Location = new Point(60, 78);
			this.numericUpDown20.Maximum = 255;
			this.numericUpDown20.Name = "numericUpDown20";
			this.numericUpDown20.Size = new Size(70, 20);
			this.numericUpDown20.TabIndex = 4;
			this.numericUpDown20.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// numericUpDown21
			// 
			this.numericUpDown21.Location = new Point(140, 78);
			this.numericUpDown21.Maximum = 32767;
			this.numericUpDown21.Minimum = -32768;
			this.numericUpDown21.Name = "numericUpDown21";
			this.numericUpDown21.Size = new Size(80, 20);
			this.numericUpDown21.TabIndex = 5;
			this.numericUpDown21.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// labelRelSt4_6
			// 
			this.labelRelSt4_6.AutoSize = true;
			this.labelRelSt4_6.Location = new Point(280, 6);
			this.labelRelSt4_6.Name = "labelRelSt4_6";
			this.labelRelSt4_6.Text = "Состояние реле";
			// 
			// labelLamp4
			// 
			this.labelLamp4.AutoSize = true;
			this.labelLamp4.Location = new Point(280, 28);
			this.labelLamp4.Name = "labelLamp4";
			this.labelLamp4.Text = "K4";
			// 
			// ovalShape4
			// 
			this.ovalShape4.Location = new Point(284, 48);
			this.ovalShape4.Name = "ovalShape4";
			this.ovalShape4.Size = new Size(16, 16);
			// 
			// button32
			// 
			this.button32.Location = new Point(280, 72);
			this.button32.Name = "button32";
			this.button32.Size = new Size(70, 23);
			this.button32.TabIndex = 6;
			this.button32.Tag = "0x4";
			this.button32.Text = "Перекл.";
			this.button32.Click += new EventHandler(this.button29_Click);
			// 
			// labelLamp5
			// 
			this.labelLamp5.AutoSize = true;
			this.labelLamp5.Location = new Point(356, 28);
			this.labelLamp5.Name = "labelLamp5";
			this.labelLamp5.Text = "K5";
			// 
			// ovalShape5
			// 
			this.ovalShape5.Location = new Point(360, 48);
			this.ovalShape5.Name = "ovalShape5";
			this.ovalShape5.Size = new Size(16, 16);
			// 
			// button33
			// 
			this.button33.Location = new Point(356, 72);
			this.button33.Name = "button33";
			this.button33.Size = new Size(70, 23);
			this.button33.TabIndex = 7;
			this.button33.Tag = "0x5";
			this.button33.Text = "Перекл.";
			this.button33.Click += new EventHandler(this.button29_Click);
			// 
			// labelLamp6
			// 
			this.labelLamp6.AutoSize = true;
			this.labelLamp6.Location = new Point(432, 28);
			this.labelLamp6.Name = "labelLamp6";
			this.labelLamp6.Text = "K6";
			// 
			// ovalShape6
			// 
			this.ovalShape6.Location = new Point(436, 48);
			this.ovalShape6.Name = "ovalShape6";
			this.ovalShape6.Size = new Size(16, 16);
			// 
			// button34
			// 
			this.button34.Location = new Point(432, 72);
			this.button34.Name = "button34";
			this.button34.Size = new Size(70, 23);
			this.button34.TabIndex = 8;
			this.button34.Tag = "0x6";
			this.button34.Text = "Перекл.";
			this.button34.Click += new EventHandler(this.button29_Click);
			// 
			// panelTS4_6
			// 
			this.panelTS4_6.Controls.Add(this.labelInSt4_6);
			this.panelTS4_6.Controls.Add(this.labelIn4);
			this.panelTS4_6.Controls.Add(this.ovalShape13);
			this.panelTS4_6.Controls.Add(this.labelIn5);
			this.panelTS4_6.Controls.Add(this.ovalShape14);
			this.panelTS4_6.Controls.Add(this.labelIn6);
			this.panelTS4_6.Controls.Add(this.ovalShape15);
			this.panelTS4_6.BorderStyle = BorderStyle.FixedSingle;
			this.panelTS4_6.Location = new Point(8, 286);
			this.panelTS4_6.Name = "panelTS4_6";
			this.panelTS4_6.Size = new Size(520, 70);
			this.panelTS4_6.TabIndex = 10;
			// 
			// labelInSt4_6
			// 
			this.labelInSt4_6.AutoSize = true;
			this.labelInSt4_6.Location = new Point(8, 6);
			this.labelInSt4_6.Name = "labelInSt4_6";
			this.labelInSt4_6.Text = "Состояние входов";
			// 
			// labelIn4
			// 
			this.labelIn4.AutoSize = true;
			this.labelIn4.Location = new Point(8, 26);
			this.labelIn4.Name = "labelIn4";
			this.labelIn4.Text = "Вход 4";
			// 
			// ovalShape13
			// 
			this.ovalShape13.Location = new Point(12, 46);
			this.ovalShape13.Name = "ovalShape13";
			this.ovalShape13.Size = new Size(16, 16);
			// 
			// labelIn5
			// 
			this.labelIn5.AutoSize = true;
			this.labelIn5.Location = new Point(84, 26);
			this.labelIn5.Name = "labelIn5";
			this.labelIn5.Text = "Вход 5";
			// 
			// ovalShape14
			// 
			this.ovalShape14.Location = new Point(88, 46);
			this.ovalShape14.Name = "ovalShape14";
			this.ovalShape14.Size = new Size(16, 16);
			// 
			// labelIn6
			// 
			this.labelIn6.AutoSize = true;
			this.labelIn6.Location = new Point(160, 26);
			this.labelIn6.Name = "labelIn6";
			this.labelIn6.Text = "Вход 6";
			// 
			// ovalShape15
			// 
			this.ovalShape15.Location = new Point(164, 46);
			this.ovalShape15.Name = "ovalShape15";
			this.ovalShape15.Size = new Size(16, 16);
			// 
			// relayTrim2
			// 
			this.relayTrim2.BorderStyle = BorderStyle.FixedSingle;
			this.relayTrim2.Location = new Point(540, 156);
			this.relayTrim2.Name = "relayTrim2";
			this.relayTrim2.Size = new Size(300, 124);
			this.relayTrim2.Visible = false;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.rB_AN7_9);
			this.tabPage3.Controls.Add(this.rB_Rele7_9);
			this.tabPage3.Controls.Add(this.rB_DI7_9);
			this.tabPage3.Controls.Add(this.rB_Nothing7_9);
			this.tabPage3.Controls.Add(this.labelNothing7_9);
			this.tabPage3.Controls.Add(this.checkBox_EnableBl3);
			this.tabPage3.Controls.Add(this.Get3);
			this.tabPage3.Controls.Add(this.Send3);
			this.tabPage3.Controls.Add(this.panelSetting7_9);
			this.tabPage3.Controls.Add(this.panelReleParam7_9);
			this.tabPage3.Controls.Add(this.panelTS7_9);
			this.tabPage3.Controls.Add(this.relayTrim3);
			this.tabPage3.Location = new Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new Size(1064, 414);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Каналы 7...9";
			// 
			// rB_AN7_9
			// 
			this.rB_AN7_9.Location = new Point(8, 10);
			this.rB_AN7_9.Name = "rB_AN7_9";
			this.rB_AN7_9.Size = new Size(162, 17);
			this.rB_AN7_9.TabIndex = 0;
			this.rB_AN7_9.Text = "Аналоговые выходы";
			this.rB_AN7_9.CheckedChanged += new EventHandler(this.rB_AN7_9_CheckedChanged);
			// 
			// rB_Rele7_9
			// 
			this.rB_Rele7_9.Location = new Point(176, 10);
			this.rB_Rele7_9.Name = "rB_Rele7_9";
			this.rB_Rele7_9.Size = new Size(58, 17);
			this.rB_Rele7_9.TabIndex = 1;
			this.rB_Rele7_9.Text = "Реле";
			this.rB_Rele7_9.CheckedChanged += new EventHandler(this.rB_AN7_9_CheckedChanged);
			// 
			// rB_DI7_9
			// 
			this.rB_DI7_9.Location = new Point(240, 10);
			this.rB_DI7_9.Name = "rB_DI7_9";
			this.rB_DI7_9.Size = new Size(154, 17);
			this.rB_DI7_9.TabIndex = 2;
			this.rB_DI7_9.Text = "Дискретные входы";
			this.rB_DI7_9.CheckedChanged += new EventHandler(this.rB_AN7_9_CheckedChanged);
			// 
			// rB_Nothing7_9
			// 
			this.rB_Nothing7_9.Checked = true;
			this.rB_Nothing7_9.Location = new Point(400, 10);
			this.rB_Nothing7_9.Name = "rB_Nothing7_9";
			this.rB_Nothing7_9.Size = new Size(146, 17);
			this.rB_Nothing7_9.TabIndex = 3;
			this.rB_Nothing7_9.Text = "Не используется";
			this.rB_Nothing7_9.CheckedChanged += new EventHandler(this.rB_AN7_9_CheckedChanged);
			// 
			// labelNothing7_9
			// 
			this.labelNothing7_9.AutoSize = true;
			this.labelNothing7_9.ForeColor = Color.Gray;
			this.labelNothing7_9.Location = new Point(556, 12);
			this.labelNothing7_9.Name = "labelNothing7_9";
			this.labelNothing7_9.Text = "Блок не используется";
			// 
			// checkBox_EnableBl3
			// 
			this.checkBox_EnableBl3.Location = new Point(700, 12);
			this.checkBox_EnableBl3.Name = "checkBox_EnableBl3";
			this.checkBox_EnableBl3.Size = new Size(154, 17);
			this.checkBox_EnableBl3.TabIndex = 4;
			this.checkBox_EnableBl3.Text = "Разрешить запись";
			this.checkBox_EnableBl3.CheckedChanged += new EventHandler(this.checkBox40_CheckedChanged);
			// 
			// Get3
			// 
			this.Get3.Location = new Point(840, 8);
			this.Get3.Name = "Get3";
			this.Get3.Size = new Size(100, 23);
			this.Get3.TabIndex = 5;
			this.Get3.Text = "Прочитать";
			this.Get3.Click += new EventHandler(this.Get1_Click);
			// 
			// Send3
			// 
			this.Send3.Enabled = false;
			this.Send3.Location = new Point(946, 8);
			this.Send3.Name = "Send3";
			this.Send3.Size = new Size(100, 23);
			this.Send3.TabIndex = 6;
			this.Send3.Text = "Записать";
			this.Send3.Click += new EventHandler(this.Send1_Click);
			// 
			// panelSetting7_9
			// 
			this.panelSetting7_9.Controls.Add(this.labelChH7_9);
			this.panelSetting7_9.Controls.Add(this.labelUseH7_9);
			this.panelSetting7_9.Controls.Add(this.labelType7_9);
			this.panelSetting7_9.Controls.Add(this.labelCh7);
			this.panelSetting7_9.Controls.Add(this.numericUpDown11);
			this.panelSetting7_9.Controls.Add(this.comboBox14);
			this.panelSetting7_9.Controls.Add(this.labelCh8);
			this.panelSetting7_9.Controls.Add(this.numericUpDown10);
			this.panelSetting7_9.Controls.Add(this.comboBox15);
			this.panelSetting7_9.Controls.Add(this.labelCh9);
			this.panelSetting7_9.Controls.Add(this.numericUpDown9);
			this.panelSetting7_9.Controls.Add(this.comboBox16);
			this.panelSetting7_9.BorderStyle = BorderStyle.FixedSingle;
			this.panelSetting7_9.Location = new Point(8, 40);
			this.panelSetting7_9.Name = "panelSetting7_9";
			this.panelSetting7_9.Size = new Size(520, 110);
			this.panelSetting7_9.TabIndex = 7;
			// 
			// labelChH7_9
			// 
			this.labelChH7_9.AutoSize = true;
			this.labelChH7_9.Location = new Point(8, 6);
			this.labelChH7_9.Name = "labelChH7_9";
			this.labelChH7_9.Text = "Канал";
			// 
			// labelUseH7_9
			// 
			this.labelUseH7_9.AutoSize = true;
			this.labelUseH7_9.Location = new Point(80, 6);
			this.labelUseH7_9.Name = "labelUseH7_9";
			this.labelUseH7_9.Text = "Параметр";
			// 
			// labelType7_9
			// 
			this.labelType7_9.AutoSize = true;
			this.labelType7_9.Location = new Point(170, 6);
			this.labelType7_9.Name = "labelType7_9";
			this.labelType7_9.Text = "Тип выхода";
			// 
			// labelCh7
			// 
			this.labelCh7.AutoSize = true;
			this.labelCh7.Location = new Point(8, 29);
			this.labelCh7.Name = "labelCh7";
			this.labelCh7.Text = "7";
			// 
			// numericUpDown11
			// 
			this.numericUpDown11.Location = new Point(80, 26);
			this.numericUpDown11.Maximum = 255;
			this.numericUpDown11.Name = "numericUpDown11";
			this.numericUpDown11.Size = new Size(70, 20);
			this.numericUpDown11.TabIndex = 0;
			this.numericUpDown11.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// comboBox14
			// 
			this.comboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox14.Items.AddRange(new object[] {
			"нет",
			"0..5 мА",
			"-5..5 мА",
			"0..20 мА",
			"4..20 мА",
			"-20..20 мА",
			"0..10 В",
			"-10..10 В"});
			this.comboBox14.Location = new Point(170, 26);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new Size(150, 21);
			this.comboBox14.TabIndex = 1;
			// 
			// labelCh8
			// 
			this.labelCh8.AutoSize = true;
			this.labelCh8.Location = new Point(8, 55);
			this.labelCh8.Name = "labelCh8";
			this.labelCh8.Text = "8";
			// 
			// numericUpDown10
			// 
			this.numericUpDown10.Location = new Point(80, 52);
			this.numericUpDown10.Maximum = 255;
			this.numericUpDown10.Name = "numericUpDown10";
			this.numericUpDown10.Size = new Size(70, 20);
			this.numericUpDown10.TabIndex = 2;
			this.numericUpDown10.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// comboBox15
			// 
			this.comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox15.Items.AddRange(new object[] {
			"нет",
			"0..5 мА",
			"-5..5 мА",
			"0..20 мА",
			"4..20 мА",
			"-20..20 мА",
			"0..10 В",
			"-10..10 В"});
			this.comboBox15.Location = new Point(170, 52);
			this.comboBox15.Name = "comboBox15";
			this.comboBox15.Size = new Size(150, 21);
			this.comboBox15.TabIndex = 3;
			// 
			// labelCh9
			// 
			this.labelCh9.AutoSize = true;
			this.labelCh9.Location = new Point(8, 81);
			this.labelCh9.Name = "labelCh9";
			this.labelCh9.Text = "9";
			// 
			// numericUpDown9
			// 
			this.numericUpDown9.Location = new Point(80, 78);
			this.numericUpDown9.Maximum = 255;
			this.numericUpDown9.Name = "numericUpDown9";
			this.numericUpDown9.Size = new Size(70, 20);
			this.numericUpDown9.TabIndex = 4;
			this.numericUpDown9.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// comboBox16
			// 
			this.comboBox16.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox16.Items.AddRange(new object[] {
			"нет",
			"0..5 мА",
			"-5..5 мА",
			"0..20 мА",
			"4..20 мА",
			"-20..20 мА",
			"0..10 В",
			"-10..10 В"});
			this.comboBox16.Location = new Point(170, 78);
			this.comboBox16.Name = "comboBox16";
			this.comboBox16.Size = new Size(150, 21);
			this.comboBox16.TabIndex = 5;
			// 
			// panelReleParam7_9
			// 
			this.panelReleParam7_9.Controls.Add(this.labelRelH7_9);
			this.panelReleParam7_9.Controls.Add(this.labelModeH7_9);
			this.panelReleParam7_9.Controls.Add(this.labelThrH7_9);
			this.panelReleParam7_9.Controls.Add(this.labelK7);
			this.panelReleParam7_9.Controls.Add(this.numericUpDown30);
			this.panelReleParam7_9.Controls.Add(this.numericUpDown31);
			this.panelReleParam7_9.Controls.Add(this.labelK8);
			this.panelReleParam7_9.Controls.Add(this.numericUpDown28);
			this.panelReleParam7_9.Controls.Add(this.numericUpDown29);
			this.panelReleParam7_9.Controls.Add(this.labelK9);
			this.panelReleParam7_9.Controls.Add(this.numericUpDown26);
			this.panelReleParam7_9.Controls.Add(this.numericUpDown27);
			this.panelReleParam7_9.Controls.Add(this.labelRelSt7_9);
			this.panelReleParam7_9.Controls.Add(this.labelLamp7);
			this.panelReleParam7_9.Controls.Add(this.ovalShape7);
			this.panelReleParam7_9.Controls.Add(this.button35);
			this.panelReleParam7_9.Controls.Add(this.labelLamp8);
			this.panelReleParam7_9.Controls.Add(this.ovalShape8);
			this.panelReleParam7_9.Controls.Add(this.button36);
			this.panelReleParam7_9.Controls.Add(this.labelLamp9);
			this.panelReleParam7_9.Controls.Add(this.ovalShape9);
			this.panelReleParam7_9.Controls.Add(this.button37);
			this.panelReleParam7_9.BorderStyle = BorderStyle.FixedSingle;
			this.panelReleParam7_9.Location = new Point(8, 156);
			this.panelReleParam7_9.Name = "panelReleParam7_9";
			this.panelReleParam7_9.Size = new Size(520, 124);
			this.panelReleParam7_9.TabIndex = 8;
			// 
			// labelRelH7_9
			// 
			this.labelRelH7_9.AutoSize = true;
			this.labelRelH7_9.Location = new Point(8, 6);
			this.labelRelH7_9.Name = "labelRelH7_9";
			this.labelRelH7_9.Text = "Реле";
			// 
			// labelModeH7_9
			// 
			this.labelModeH7_9.AutoSize = true;
			this.labelModeH7_9.Location = new Point(60, 6);
			this.labelModeH7_9.Name = "labelModeH7_9";
			this.labelModeH7_9.Text = "Режим";
			// 
			// labelThrH7_9
			// 
			this.labelThrH7_9.AutoSize = true;
			this.labelThrH7_9.Location = new Point(140, 6);
			this.labelThrH7_9.Name = "labelThrH7_9";
			this.labelThrH7_9.Text = "Порог";
			// 
			// labelK7
			// 
			this.labelK7.AutoSize = true;
			this.labelK7.Location = new Point(8, 29);
			this.labelK7.Name = "labelK7";
			this.labelK7.Text = "K7";
			// 
			// numericUpDown30
			// 
			this.numericUpDown30.Location = new Point(60, 26);
			this.numericUpDown30.Maximum = 255;
			this.numericUpDown30.Name = "numericUpDown30";
			this.numericUpDown30.Size = new Size(70, 20);
			this.numericUpDown30.TabIndex = 0;
			this.numericUpDown30.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// numericUpDown31
			// 
			this.numericUpDown31.Location = new Point(140, 26);
			this.numericUpDown31.Maximum = 32767;
			this.numericUpDown31.Minimum = -32768;
			this.numericUpDown31.Name = "numericUpDown31";
			this.numericUpDown31.Size = new Size(80, 20);
			this.numericUpDown31.TabIndex = 1;
			this.numericUpDown31.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// labelK8
			// 
			this.labelK8.AutoSize = true;
			this.labelK8.Location = new Point(8, 55);
			this.labelK8.Name = "labelK8";
			this.labelK8.Text = "K8";
			// 
			// numericUpDown28
			// 
			this.numericUpDown28.Location = new Point(60, 52);
			this.numericUpDown28.Maximum = 255;
			this.numericUpDown28.Name = "numericUpDown28";
			this.numericUpDown28.Size = new Size(70, 20);
			this.numericUpDown28.TabIndex = 2;
			this.numericUpDown28.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// numericUpDown29
			// 
			this.numericUpDown29.Location = new Point(140, 52);
			this.numericUpDown29.Maximum = 32767;
			this.numericUpDown29.Minimum = -32768;
			this.numericUpDown29.Name = "numericUpDown29";
			this.numericUpDown29.Size = new Size(80, 20);
			this.numericUpDown29.TabIndex = 3;
			this.numericUpDown29.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// labelK9
			// 
			this.labelK9.AutoSize = true;
			this.labelK9.Location = new Point(8, 81);
			this.labelK9.Name = "labelK9";
			this.labelK9.Text = "K9";
			// 
			// numericUpDown26
			// 
			this.numericUpDown26.Location = new Point(60, 78);
			this.numericUpDown26.Maximum = 255;
			this.numericUpDown26.Name = "numericUpDown26";
			this.numericUpDown26.Size = new Size(70, 20);
			this.numericUpDown26.TabIndex = 4;
			this.numericUpDown26.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// numericUpDown27
			// 
			this.numericUpDown27.Location = new Point(140, 78);
			this.numericUpDown27.Maximum = 32767;
			this.numericUpDown27.Minimum = -32768;
			this.numericUpDown27.Name = "numericUpDown27";
			this.numericUpDown27.Size = new Size(80, 20);
			this.numericUpDown27.TabIndex = 5;
			this.numericUpDown27.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
			// 
			// labelRelSt7_9
			// 
			this.labelRelSt7_9.AutoSize = true;
			this.labelRelSt7_9.Location = new Point(280, 6);
			this.labelRelSt7_9.Name = "labelRelSt7_9";
			this.labelRelSt7_9.Text = "Состояние реле";
			// 
			// labelLamp7
			// 
			this.labelLamp7.AutoSize = true;
			this.labelLamp7.Location = new Point(280, 28);
			this.labelLamp7.Name = "labelLamp7";
			this.labelLamp7.Text = "K7";
			// 
			// ovalShape7
			// 
			this.ovalShape7.Location = new Point(284, 48);
			this.ovalShape7.Name = "ovalShape7";
			this.ovalShape7.Size = new Size(16, 16);
			// 
			// button35
			// 
			this.button35.Location = new Point(280, 72);
			this.button35.Name = "button35";
			this.button35.Size = new Size(70, 23);
			this.button35.TabIndex = 6;
			this.button35.Tag = "0x7";
			this.button35.Text = "Перекл.";
			this.button35.Click += new EventHandler(this.button29_Click);
			// 
			// labelLamp8
			// 
			this.labelLamp8.AutoSize = true;
			this.labelLamp8.Location = new Point(356, 28);
			this.labelLamp8.Name = "labelLamp8";
			this.labelLamp8.Text = "K8";
			// 
			// ovalShape8
			// 
			this.ovalShape8.Location = new Point(360, 48);
			this.ovalShape8.Name = "ovalShape8";
			this.ovalShape8.Size = new Size(16, 16);
			// 
			// button36
			// 
			this.button36.Location = new Point(356, 72);
			this.button36.Name = "button36";
			this.button36.Size = new Size(70, 23);
			this.button36.TabIndex = 7;
			this.button36.Tag = "0x8";
			this.button36.Text = "Перекл.";
			this.button36.Click += new EventHandler(this.button29_Click);
			// 
			// labelLamp9
			// 
			this.labelLamp9.AutoSize = true;
			this.labelLamp9.Location = new Point(432, 28);
			this.labelLamp9.Name = "labelLamp9";
			this.labelLamp9.Text = "K9";
			// 
			// ovalShape9
			// 
			this.ovalShape9.Location = new Point(436, 48);
			this.ovalShape9.Name = "ovalShape9";
			this.ovalShape9.Size = new Size(16, 16);
			// 
			// button37
			// 
			this.button37.Location = new Point(432, 72);
			this.button37.Name = "button37";
			this.button37.Size = new Size(70, 23);
			this.button37.TabIndex = 8;
			this.button37.Tag = "0x9";
			this.button37.Text = "Перекл.";
			this.button37.Click += new EventHandler(this.button29_Click);
			// 
			// panelTS7_9
			// 
			this.panelTS7_9.Controls.Add(this.labelInSt7_9);
			this.panelTS7_9.Controls.Add(this.labelIn7);
			this.panelTS7_9.Controls.Add(this.ovalShape16);
			this.panelTS7_9.Controls.Add(this.labelIn8);
			this.panelTS7_9.Controls.Add(this.ovalShape17);
			this.panelTS7_9.Controls.Add(this.labelIn9);
			this.panelTS7_9.Controls.Add(this.ovalShape18);
			this.panelTS7_9.BorderStyle = BorderStyle.FixedSingle;
			this.panelTS7_9.Location = new Point(8, 286);
			this.panelTS7_9.Name = "panelTS7_9";
			this.panelTS7_9.Size = new Size(520, 70);
			this.panelTS7_9.TabIndex = 9;
			// 
			// labelInSt7_9
			// 
			this.labelInSt7_9.AutoSize = true;
			this.labelInSt7_9.Location = new Point(8, 6);
			this.labelInSt7_9.Name = "labelInSt7_9";
			this.labelInSt7_9.Text = "Состояние входов";
			// 
			// labelIn7
			// 
			this.labelIn7.AutoSize = true;
			this.labelIn7.Location = new Point(8, 26);
			this.labelIn7.Name = "labelIn7";
			this.labelIn7.Text = "Вход 7";
			// 
			// ovalShape16
			// 
			this.ovalShape16.Location = new Point(12, 46);
			this.ovalShape16.Name = "ovalShape16";
			this.ovalShape16.Size = new Size(16, 16);
			// 
			// labelIn8
			// 
			this.labelIn8.AutoSize = true;
			this.labelIn8.Location = new Point(84, 26);
			this.labelIn8.Name = "labelIn8";
			this.labelIn8.Text = "Вход 8";
			// 
			// ovalShape17
			// 
			this.ovalShape17.Location = new Point(88, 46);
			this.ovalShape17.Name = "ovalShape17";
			this.ovalShape17.Size = new Size(16, 16);
			// 
			// labelIn9
			// 
			this.labelIn9.AutoSize = true;
			this.labelIn9.Location = new Point(160, 26);
			this.labelIn9.Name = "labelIn9";
			this.labelIn9.Text = "Вход 9";
			// 
			// ovalShape18
			// 
			this.ovalShape18.Location = new Point(164, 46);
			this.ovalShape18.Name = "ovalShape18";
			this.ovalShape18.Size = new Size(16, 16);
			// 
			// relayTrim3
			// 
			this.relayTrim3.BorderStyle = BorderStyle.FixedSingle;
			this.relayTrim3.Location = new Point(540, 156);
			this.relayTrim3.Name = "relayTrim3";
			this.relayTrim3.Size = new Size(300, 124);
			this.relayTrim3.Visible = false;
			// 
			// labelNoPeripheria
			// 
			this.labelNoPeripheria.AutoSize = true;
			this.labelNoPeripheria.Location = new Point(140, 456);
			this.labelNoPeripheria.Name = "labelNoPeripheria";
			this.labelNoPeripheria.Text = "Дополнительной периферии нет";
			this.labelNoPeripheria.Visible = false;
			// 
			// tabPageIEC101
			// 
			this.tabPageIEC101.Controls.Add(this.labelTIh);
			this.tabPageIEC101.Controls.Add(this.label227);
			this.tabPageIEC101.Controls.Add(this.label101r0);
			this.tabPageIEC101.Controls.Add(this.comboBoxChannel);
			this.tabPageIEC101.Controls.Add(this.label101r1);
			this.tabPageIEC101.Controls.Add(this.comboBoxInterrogatTI);
			this.tabPageIEC101.Controls.Add(this.comboBoxInterrogatTS);
			this.tabPageIEC101.Controls.Add(this.label101r2);
			this.tabPageIEC101.Controls.Add(this.comboBoxInterrogat1);
			this.tabPageIEC101.Controls.Add(this.label101r3);
			this.tabPageIEC101.Controls.Add(this.comboBoxInterrogat2);
			this.tabPageIEC101.Controls.Add(this.label101r4);
			this.tabPageIEC101.Controls.Add(this.comboBoxInterrogat3TI);
			this.tabPageIEC101.Controls.Add(this.comboBoxInterrogat3TS);
			this.tabPageIEC101.Controls.Add(this.label101r5);
			this.tabPageIEC101.Controls.Add(this.comboBoxRead);
			this.tabPageIEC101.Controls.Add(this.panel101a);
			this.tabPageIEC101.Controls.Add(this.panel101b);
			this.tabPageIEC101.Controls.Add(this.groupBoxRele101);
			this.tabPageIEC101.Controls.Add(this.groupBoxOffset101);
			this.tabPageIEC101.Controls.Add(this.buttonGet101);
			this.tabPageIEC101.Controls.Add(this.checkBoxEnablePut101);
			this.tabPageIEC101.Controls.Add(this.buttonPut101);
			this.tabPageIEC101.Controls.Add(this.tabControl3);
			this.tabPageIEC101.Location = new Point(4, 22);
			this.tabPageIEC101.Name = "tabPageIEC101";
			this.tabPageIEC101.Size = new Size(1092, 612);
			this.tabPageIEC101.TabIndex = 3;
			this.tabPageIEC101.Text = "МЭК-101";
			this.tabPageIEC101.Paint += new PaintEventHandler(this.tabPage9_Paint);
			// 
			// labelTIh
			// 
			this.labelTIh.AutoSize = true;
			this.labelTIh.Location = new Point(200, 8);
			this.labelTIh.Name = "labelTIh";
			this.labelTIh.Text = "ТИ";
			// 
			// label227
			// 
			this.label227.AutoSize = true;
			this.label227.Location = new Point(360, 8);
			this.label227.Name = "label227";
			this.label227.Text = "ТС";
			// 
			// label101r0
			// 
			this.label101r0.AutoSize = true;
			this.label101r0.Location = new Point(8, 29);
			this.label101r0.Name = "label101r0";
			this.label101r0.Text = "Тип ТИ при передаче";
			// 
			// comboBoxChannel
			// 
			this.comboBoxChannel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxChannel.Location = new Point(200, 26);
			this.comboBoxChannel.Name = "comboBoxChannel";
			this.comboBoxChannel.Size = new Size(150, 21);
			this.comboBoxChannel.TabIndex = 0;
			// 
			// label101r1
			// 
			this.label101r1.AutoSize = true;
			this.label101r1.Location = new Point(8, 55);
			this.label101r1.Name = "label101r1";
			this.label101r1.Text = "Общий опрос";
			// 
			// comboBoxInterrogatTI
			// 
			this.comboBoxInterrogatTI.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxInterrogatTI.Location = new Point(200, 52);
			this.comboBoxInterrogatTI.Name = "comboBoxInterrogatTI";
			this.comboBoxInterrogatTI.Size = new Size(150, 21);
			this.comboBoxInterrogatTI.TabIndex = 1;
			// 
			// comboBoxInterrogatTS
			// 
			this.comboBoxInterrogatTS.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxInterrogatTS.Location = new Point(360, 52);
			this.comboBoxInterrogatTS.Name = "comboBoxInterrogatTS";
			this.comboBoxInterrogatTS.Size = new Size(150, 21);
			this.comboBoxInterrogatTS.TabIndex = 2;
			// 
			// label101r2
			// 
			this.label101r2.AutoSize = true;
			this.label101r2.Location = new Point(8, 81);
			this.label101r2.Name = "label101r2";
			this.label101r2.Text = "Опрос группы 1";
			// 
			// comboBoxInterrogat1
			// 
			this.comboBoxInterrogat1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxInterrogat1.Location = new Point(200, 78);
			this.comboBoxInterrogat1.Name = "comboBoxInterrogat1";
			this.comboBoxInterrogat1.Size = new Size(150, 21);
			this.comboBoxInterrogat1.TabIndex = 3;
			// 
			// label101r3
			// 
			this.label101r3.AutoSize = true;
			this.label101r3.Location = new Point(8, 107);
			this.label101r3.Name = "label101r3";
			this.label101r3.Text = "Опрос группы 2";
			// 
			// comboBoxInterrogat2
			// 
			this.comboBoxInterrogat2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxInterrogat2.Location = new Point(200, 104);
			this.comboBoxInterrogat2.Name = "comboBoxInterrogat2";
			this.comboBoxInterrogat2.Size = new Size(150, 21);
			this.comboBoxInterrogat2.TabIndex = 4;
			// 
			// label101r4
			// 
			this.label101r4.AutoSize = true;
			this.label101r4.Location = new Point(8, 133);
			this.label101r4.Name = "label101r4";
			this.label101r4.Text = "Опрос группы 3";
			// 
			// comboBoxInterrogat3TI
			// 
			this.comboBoxInterrogat3TI.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxInterrogat3TI.Location = new Point(200, 130);
			this.comboBoxInterrogat3TI.Name = "comboBoxInterrogat3TI";
			this.comboBoxInterrogat3TI.Size = new Size(150, 21);
			this.comboBoxInterrogat3TI.TabIndex = 5;
			// 
			// comboBoxInterrogat3TS
			// 
			this.comboBoxInterrogat3TS.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxInterrogat3TS.Location = new Point(360, 130);
			this.comboBoxInterrogat3TS.Name = "comboBoxInterrogat3TS";
			this.comboBoxInterrogat3TS.Size = new Size(150, 21);
			this.comboBoxInterrogat3TS.TabIndex = 6;
			// 
			// label101r5
			// 
			this.label101r5.AutoSize = true;
			this.label101r5.Location = new Point(8, 159);
			this.label101r5.Name = "label101r5";
			this.label101r5.Text = "Чтение";
			// 
			// comboBoxRead
			// 
			this.comboBoxRead.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxRead.Location = new Point(200, 156);
			this.comboBoxRead.Name = "comboBoxRead";
			this.comboBoxRead.Size = new Size(150, 21);
			this.comboBoxRead.TabIndex = 7;
			// 
			// panel101a
			// 
			this.panel101a.Controls.Add(this.label101a);
			this.panel101a.Controls.Add(this.radioButton39);
			this.panel101a.Controls.Add(this.radioButton40);
			this.panel101a.Location = new Point(8, 184);
			this.panel101a.Name = "panel101a";
			this.panel101a.Size = new Size(540, 24);
			this.panel101a.TabIndex = 8;
			// 
			// label101a
			// 
			this.label101a.AutoSize = true;
			this.label101a.Location = new Point(0, 4);
			this.label101a.Name = "label101a";
			this.label101a.Text = "Режим передачи:";
			// 
			// radioButton39
			// 
			this.radioButton39.Checked = true;
			this.radioButton39.Location = new Point(192, 2);
			this.radioButton39.Name = "radioButton39";
			this.radioButton39.Size = new Size(114, 17);
			this.radioButton39.TabIndex = 0;
			this.radioButton39.Text = "Небалансный";
			// 
			// radioButton40
			// 
			this.radioButton40.Location = new Point(352, 2);
			this.radioButton40.Name = "radioButton40";
			this.radioButton40.Size = new Size(98, 17);
			this.radioButton40.TabIndex = 1;
			this.radioButton40.Text = "Балансный";
			// 
			// panel101b
			// 
			this.panel101b.Controls.Add(this.label101b);
			this.panel101b.Controls.Add(this.radioButton41);
			this.panel101b.Controls.Add(this.radioButton42);
			this.panel101b.Location = new Point(8, 210);
			this.panel101b.Name = "panel101b";
			this.panel101b.Size = new Size(540, 24);
			this.panel101b.TabIndex = 9;
			// 
			// label101b
			// 
			this.label101b.AutoSize = true;
			this.label101b.Location = new Point(0, 4);
			this.label101b.Name = "label101b";
			this.label101b.Text = "Спорадическая передача:";
			// 
			// radioButton41
			// 
			this.radioButton41.Checked = true;
			this.radioButton41.Location = new Point(192, 2);
			this.radioButton41.Name = "radioButton41";
			this.radioButton41.Size = new Size(50, 17);
			this.radioButton41.TabIndex = 0;
			this.radioButton41.Text = "Нет";
			// 
			// radioButton42
			// 
			this.radioButton42.Location = new Point(352, 2);
			this.radioButton42.Name = "radioButton42";
			this.radioButton42.Size = new Size(42, 17);
			this.radioButton42.TabIndex = 1;
			this.radioButton42.Text = "Да";
			// 
			// groupBoxRele101
			// 
			this.groupBoxRele101.Controls.Add(this.labelRel101a0);
			this.groupBoxRele101.Controls.Add(this.labelRel101b0);
			this.groupBoxRele101.Controls.Add(this.label233);
			this.groupBoxRele101.Controls.Add(this.numericUpDown38);
			this.groupBoxRele101.Controls.Add(this.numericUpDown55);
			this.groupBoxRele101.Controls.Add(this.label234);
			this.groupBoxRele101.Controls.Add(this.numericUpDown39);
			this.groupBoxRele101.Controls.Add(this.numericUpDown54);
			this.groupBoxRele101.Controls.Add(this.label235);
			this.groupBoxRele101.Controls.Add(this.numericUpDown40);
			this.groupBoxRele101.Controls.Add(this.numericUpDown53);
			this.groupBoxRele101.Controls.Add(this.labelRel101a1);
			this.groupBoxRele101.Controls.Add(this.labelRel101b1);
			this.groupBoxRele101.Controls.Add(this.label238);
			this.groupBoxRele101.Controls.Add(this.numericUpDown41);
			this.groupBoxRele101.Controls.Add(this.numericUpDown52);
			this.groupBoxRele101.Controls.Add(this.label237);
			this.groupBoxRele101.Controls.Add(this.numericUpDown42);
			this.groupBoxRele101.Controls.Add(this.numericUpDown51);
			this.groupBoxRele101.Controls.Add(this.label236);
			this.groupBoxRele101.Controls.Add(this.numericUpDown43);
			this.groupBoxRele101.Controls.Add(this.numericUpDown50);
			this.groupBoxRele101.Controls.Add(this.labelRel101a2);
			this.groupBoxRele101.Controls.Add(this.labelRel101b2);
			this.groupBoxRele101.Controls.Add(this.label241);
			this.groupBoxRele101.Controls.Add(this.numericUpDown46);
			this.groupBoxRele101.Controls.Add(this.numericUpDown49);
			this.groupBoxRele101.Controls.Add(this.label240);
			this.groupBoxRele101.Controls.Add(this.numericUpDown45);
			this.groupBoxRele101.Controls.Add(this.numericUpDown48);
			this.groupBoxRele101.Controls.Add(this.label239);
			this.groupBoxRele101.Controls.Add(this.numericUpDown44);
			this.groupBoxRele101.Controls.Add(this.numericUpDown47);
			this.groupBoxRele101.Location = new Point(8, 240);
			this.groupBoxRele101.Name = "groupBoxRele101";
			this.groupBoxRele101.Size = new Size(540, 116);
			this.groupBoxRele101.TabIndex = 10;
			this.groupBoxRele101.Text = "Задержки реле";
			this.groupBoxRele101.Visible = false;
			this.groupBoxRele101.Paint += new PaintEventHandler(this.groupBoxRele101_Paint);
			// 
			// labelRel101a0
			// 
			this.labelRel101a0.AutoSize = true;
			this.labelRel101a0.Location = new Point(48, 16);
			this.labelRel101a0.Name = "labelRel101a0";
			this.labelRel101a0.Text = "Вкл.";
			// 
			// labelRel101b0
			// 
			this.labelRel101b0.AutoSize = true;
			this.labelRel101b0.Location = new Point(108, 16);
			this.labelRel101b0.Name = "labelRel101b0";
			this.labelRel101b0.Text = "Откл.";
			// 
			// label233
			// 
			this.label233.AutoSize = true;
			this.label233.Location = new Point(8, 37);
			this.label233.Name = "label233";
			this.label233.Text = "№1";
			// 
			// numericUpDown38
			// 
			this.numericUpDown38.Location = new Point(46, 34);
			this.numericUpDown38.Maximum = 200;
			this.numericUpDown38.Minimum = 1;
			this.numericUpDown38.Name = "numericUpDown38";
			this.numericUpDown38.Size = new Size(55, 20);
			this.numericUpDown38.TabIndex = 0;
			// 
			// numericUpDown55
			// 
			this.numericUpDown55.Location = new Point(106, 34);
			this.numericUpDown55.Maximum = 200;
			this.numericUpDown55.Minimum = 1;
			this.numericUpDown55.Name = "numericUpDown55";
			this.numericUpDown55.Size = new Size(55, 20);
			this.numericUpDown55.TabIndex = 1;
			// 
			// label234
			// 
			this.label234.AutoSize = true;
			this.label234.Location = new Point(8, 62);
			this.label234.Name = "label234";
			this.label234.Text = "№2";
			// 
			// numericUpDown39
			// 
			this.numericUpDown39.Location = new Point(46, 59);
			this.numericUpDown39.Maximum = 200;
			this.numericUpDown39.Minimum = 1;
			this.numericUpDown39.Name = "numericUpDown39";
			this.numericUpDown39.Size = new Size(55, 20);
			this.numericUpDown39.TabIndex = 2;
			// 
			// numericUpDown54
			// 
			this.numericUpDown54.Location = new Point(106, 59);
			this.numericUpDown54.Maximum = 200;
			this.numericUpDown54.Minimum = 1;
			this.numericUpDown54.Name = "numericUpDown54";
			this.numericUpDown54.Size = new Size(55, 20);
			this.numericUpDown54.TabIndex = 3;
			// 
			// label235
			// 
			this.label235.AutoSize = true;
			this.label235.Location = new Point(8, 87);
			this.label235.Name = "label235";
			this.label235.Text = "№3";
			// 
			// numericUpDown40
			// 
			this.numericUpDown40.Location = new Point(46, 84);
			this.numericUpDown40.Maximum = 200;
			this.numericUpDown40.Minimum = 1;
			this.numericUpDown40.Name = "numericUpDown40";
			this.numericUpDown40.Size = new Size(55, 20);
			this.numericUpDown40.TabIndex = 4;
			// 
			// numericUpDown53
			// 
			this.numericUpDown53.Location = new Point(106, 84);
			this.numericUpDown53.Maximum = 200;
			this.numericUpDown53.Minimum = 1;
			this.numericUpDown53.Name = "numericUpDown53";
			this.numericUpDown53.Size = new Size(55, 20);
			this.numericUpDown53.TabIndex = 5;
			// 
			// labelRel101a1
			// 
			this.labelRel101a1.AutoSize = true;
			this.labelRel101a1.Location = new Point(226, 16);
			this.labelRel101a1.Name = "labelRel101a1";
			this.labelRel101a1.Text = "Вкл.";
			// 
			// labelRel101b1
			// 
			this.labelRel101b1.AutoSize = true;
			this.labelRel101b1.Location = new Point(286, 16);
			this.labelRel101b1.Name = "labelRel101b1";
			this.labelRel101b1.Text = "Откл.";
			// 
			// label238
			// 
			this.label238.AutoSize = true;
			this.label238.Location = new Point(186, 37);
			this.label238.Name = "label238";
			this.label238.Text = "№4";
			// 
			// numericUpDown41
			// 
			this.numericUpDown41.Location = new Point(224, 34);
			this.numericUpDown41.Maximum = 200;
			this.numericUpDown41.Minimum = 1;
			this.numericUpDown41.Name = "numericUpDown41";
			this.numericUpDown41.Size = new Size(55, 20);
			this.numericUpDown41.TabIndex = 6;
			// 
			// numericUpDown52
			// 
			this.numericUpDown52.Location = new Point(284, 34);
			this.numericUpDown52.Maximum = 200;
			this.numericUpDown52.Minimum = 1;
			this.numericUpDown52.Name = "numericUpDown52";
			this.numericUpDown52.Size = new Size(55, 20);
			this.numericUpDown52.TabIndex = 7;
			// 
			// label237
			// 
			this.label237.AutoSize = true;
			this.label237.Location = new Point(186, 62);
			this.label237.Name = "label237";
			this.label237.Text = "№5";
			// 
			// numericUpDown42
			// 
			this.numericUpDown42.Location = new Point(224, 59);
			this.numericUpDown42.Maximum = 200;
			this.numericUpDown42.Minimum = 1;
			this.numericUpDown42.Name = "numericUpDown42";
			this.numericUpDown42.Size = new Size(55, 20);
			this.numericUpDown42.TabIndex = 8;
			// 
			// numericUpDown51
			// 
			this.numericUpDown51.Location = new Point(284, 59);
			this.numericUpDown51.Maximum = 200;
			this.numericUpDown51.Minimum = 1;
			this.numericUpDown51.Name = "numericUpDown51";
			this.numericUpDown51.Size = new Size(55, 20);
			this.numericUpDown51.TabIndex = 9;
			// 
			// label236
			// 
			this.label236.AutoSize = true;
			this.label236.Location = new Point(186, 87);
			this.label236.Name = "label236";
			this.label236.Text = "№6";
			// 
			// numericUpDown43
			// 
			this.numericUpDown43.Location = new Point(224, 84);
			this.numericUpDown43.Maximum = 200;
			this.numericUpDown43.Minimum = 1;
			this.numericUpDown43.Name = "numericUpDown43";
			this.numericUpDown43.Size = new Size(55, 20);
			this.numericUpDown43.TabIndex = 10;
			// 
			// numericUpDown50
			// 
			this.numericUpDown50.Location = new Point(284, 84);
			this.numericUpDown50.Maximum = 200;
			this.numericUpDown50.Minimum = 1;
			this.numericUpDown50.Name = "numericUpDown50";
			this.numericUpDown50.Size = new Size(55, 20);
			this.numericUpDown50.TabIndex = 11;
			// 
			// labelRel101a2
			// 
			this.labelRel101a2.AutoSize = true;
			this.labelRel101a2.Location = new Point(404, 16);
			this.labelRel101a2.Name = "labelRel101a2";
			this.labelRel101a2.Text = "Вкл.";
			// 
			// labelRel101b2
			// 
			this.labelRel101b2.AutoSize = true;
			this.labelRel101b2.Location = new Point(464, 16);
			this.labelRel101b2.Name = "labelRel101b2";
			this.labelRel101b2.Text = "Откл.";
			// 
			// label241
			// 
			this.label241.AutoSize = true;
			this.label241.Location = new Point(364, 37);
			this.label241.Name = "label241";
			this.label241.Text = "№7";
			// 
			// numericUpDown46
			// 
			this.numericUpDown46.Location = new Point(402, 34);
			this.numericUpDown46.Maximum = 200;
			this.numericUpDown46.Minimum = 1;
			this.numericUpDown46.Name = "numericUpDown46";
			this.numericUpDown46.Size = new Size(55, 20);
			this.numericUpDown46.TabIndex = 12;
			// 
			// numericUpDown49
			// 
			this.numericUpDown49.Location = new Point(462, 34);
			this.numericUpDown49.Maximum = 200;
			this.numericUpDown49.Minimum = 1;
			this.numericUpDown49.Name = "numericUpDown49";
			this.numericUpDown49.Size = new Size(55, 20);
			this.numericUpDown49.TabIndex = 13;
			// 
			// label240
			// 
			this.label240.AutoSize = true;
			this.label240.Location = new Point(364, 62);
			this.label240.Name = "label240";
			this.label240.Text = "№8";
			// 
			// numericUpDown45
			// 
			this.numericUpDown45.Location = new Point(402, 59);
			this.numericUpDown45.Maximum = 200;
			this.numericUpDown45.Minimum = 1;
			this.numericUpDown45.Name = "numericUpDown45";
			this.numericUpDown45.Size = new Size(55, 20);
			this.numericUpDown45.TabIndex = 14;
			// 
			// numericUpDown48
			// 
			this.numericUpDown48.Location = new Point(462, 59);
			this.numericUpDown48.Maximum = 200;
			this.numericUpDown48.Minimum = 1;
			this.numericUpDown48.Name = "numericUpDown48";
			this.numericUpDown48.Size = new Size(55, 20);
			this.numericUpDown48.TabIndex = 15;
			// 
			// label239
			// 
			this.label239.AutoSize = true;
			this.label239.Location = new Point(364, 87);
			this.label239.Name = "label239";
			this.label239.Text = "№9";
			// 
			// numericUpDown44
			// 
			this.numericUpDown44.Location = new Point(402, 84);
			this.numericUpDown44.Maximum = 200;
			this.numericUpDown44.Minimum = 1;
			this.numericUpDown44.Name = "numericUpDown44";
			this.numericUpDown44.Size = new Size(55, 20);
			this.numericUpDown44.TabIndex = 16;
			// 
			// numericUpDown47
			// 
			this.numericUpDown47.Location = new Point(462, 84);
			this.numericUpDown47.Maximum = 200;
			this.numericUpDown47.Minimum = 1;
			this.numericUpDown47.Name = "numericUpDown47";
			this.numericUpDown47.Size = new Size(55, 20);
			this.numericUpDown47.TabIndex = 17;
			// 
			// groupBoxOffset101
			// 
			this.groupBoxOffset101.Controls.Add(this.labelOffTI);
			this.groupBoxOffset101.Controls.Add(this.textBox4);
			this.groupBoxOffset101.Controls.Add(this.label254);
			this.groupBoxOffset101.Controls.Add(this.panelAddrTS);
			this.groupBoxOffset101.Controls.Add(this.panelAddrTU);
			this.groupBoxOffset101.Location = new Point(8, 362);
			this.groupBoxOffset101.Name = "groupBoxOffset101";
			this.groupBoxOffset101.Size = new Size(540, 100);
			this.groupBoxOffset101.TabIndex = 11;
			this.groupBoxOffset101.Text = "Смещение адресов";
			this.groupBoxOffset101.Visible = false;
			// 
			// labelOffTI
			// 
			this.labelOffTI.AutoSize = true;
			this.labelOffTI.Location = new Point(8, 23);
			this.labelOffTI.Name = "labelOffTI";
			this.labelOffTI.Text = "ТИ:";
			// 
			// textBox4
			// 
			this.textBox4.Location = new Point(50, 20);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new Size(70, 20);
			this.textBox4.TabIndex = 0;
			this.textBox4.Leave += new EventHandler(this.textBox4_Leave);
			this.textBox4.TextChanged += new EventHandler(this.textBox4_TextChanged);
			// 
			// label254
			// 
			this.label254.AutoSize = true;
			this.label254.Location = new Point(130, 23);
			this.label254.Name = "label254";
			// 
			// panelAddrTS
			// 
			this.panelAddrTS.Controls.Add(this.labelOffTS);
			this.panelAddrTS.Controls.Add(this.textBox8);
			this.panelAddrTS.Controls.Add(this.label255);
			this.panelAddrTS.Location = new Point(4, 44);
			this.panelAddrTS.Name = "panelAddrTS";
			this.panelAddrTS.Size = new Size(520, 24);
			this.panelAddrTS.TabIndex = 1;
			// 
			// labelOffTS
			// 
			this.labelOffTS.AutoSize = true;
			this.labelOffTS.Location = new Point(4, 3);
			this.labelOffTS.Name = "labelOffTS";
			this.labelOffTS.Text = "ТС:";
			// 
			// textBox8
			// 
			this.textBox8.Location = new Point(46, 0);
			this.textBox8.Name = "textBox8";
			this.textBox8.Size = new Size(70, 20);
			this.textBox8.TabIndex = 0;
			this.textBox8.Leave += new EventHandler(this.textBox8_Leave);
			this.textBox8.TextChanged += new EventHandler(this.textBox8_TextChanged);
			// 
			// label255
			// 
			this.label255.AutoSize = true;
			this.label255.Location = new Point(126, 3);
			this.label255.Name = "label255";
			// 
			// panelAddrTU
			// 
			this.panelAddrTU.Controls.Add(this.labelOffTU);
			this.panelAddrTU.Controls.Add(this.textBox12);
			this.panelAddrTU.Controls.Add(this.label256);
			this.panelAddrTU.Location = new Point(4, 70);
			this.panelAddrTU.Name = "panelAddrTU";
			this.panelAddrTU.Size = new Size(520, 24);
			this.panelAddrTU.TabIndex = 2;
			// 
			// labelOffTU
			// 
			this.labelOffTU.AutoSize = true;
			this.labelOffTU.Location = new Point(4, 3);
			this.labelOffTU.Name = "labelOffTU";
			this.labelOffTU.Text = "ТУ:";
			// 
			// textBox12
			// 
			this.textBox12.Location = new Point(46, 0);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new Size(70, 20);
			this.textBox12.TabIndex = 0;
			this.textBox12.Leave += new EventHandler(this.textBox12_Leave);
			this.textBox12.TextChanged += new EventHandler(this.textBox12_TextChanged);
			// 
			// label256
			// 
			this.label256.AutoSize = true;
			this.label256.Location = new Point(126, 3);
			this.label256.Name = "label256";
			// 
			// buttonGet101
			// 
			this.buttonGet101.Location = new Point(8, 470);
			this.buttonGet101.Name = "buttonGet101";
			this.buttonGet101.Size = new Size(110, 23);
			this.buttonGet101.TabIndex = 12;
			this.buttonGet101.Text = "Прочитать";
			this.buttonGet101.Click += new EventHandler(this.button24_Click);
			// 
			// checkBoxEnablePut101
			// 
			this.checkBoxEnablePut101.Location = new Point(128, 474);
			this.checkBoxEnablePut101.Name = "checkBoxEnablePut101";
			this.checkBoxEnablePut101.Size = new Size(154, 17);
			this.checkBoxEnablePut101.TabIndex = 13;
			this.checkBoxEnablePut101.Text = "Разрешить запись";
			// 
			// buttonPut101
			// 
			this.buttonPut101.Enabled = false;
			this.buttonPut101.Location = new Point(270, 470);
			this.buttonPut101.Name = "buttonPut101";
			this.buttonPut101.Size = new Size(110, 23);
			this.buttonPut101.TabIndex = 14;
			this.buttonPut101.Text = "Записать";
			this.buttonPut101.Click += new EventHandler(this.button25_Click);
			// 
			// tabControl3
			// 
			this.tabControl3.Controls.Add(this.tabPage15);
			this.tabControl3.Controls.Add(this.tabPage11);
			this.tabControl3.Controls.Add(this.tabPage12);
			this.tabControl3.Controls.Add(this.tabPage13);
			this.tabControl3.Location = new Point(556, 6);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.Size = new Size(528, 420);
			this.tabControl3.TabIndex = 15;
			// 
			// tabPage15
			// 
			this.tabPage15.Controls.Add(this.labelAct15);
			this.tabPage15.Controls.Add(this.comboBox30);
			this.tabPage15.Controls.Add(this.button59);
			this.tabPage15.Location = new Point(4, 22);
			this.tabPage15.Name = "tabPage15";
			this.tabPage15.Size = new Size(520, 394);
			this.tabPage15.TabIndex = 0;
			this.tabPage15.Text = "Апертуры";
			this.tabPage15.Paint += new PaintEventHandler(this.tabPage9_Paint);
			// 
			// labelAct15
			// 
			this.labelAct15.AutoSize = true;
			this.labelAct15.Location = new Point(8, 353);
			this.labelAct15.Name = "labelAct15";
			this.labelAct15.Text = "Действие:";
			// 
			// comboBox30
			// 
			this.comboBox30.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox30.Items.AddRange(new object[] {
			"—",
			"Первое значение во все",
			"Все 0",
			"Все 1.00"});
			this.comboBox30.Location = new Point(72, 350);
			this.comboBox30.Name = "comboBox30";
			this.comboBox30.Size = new Size(250, 21);
			this.comboBox30.TabIndex = 0;
			// 
			// button59
			// 
			this.button59.Location = new Point(330, 349);
			this.button59.Name = "button59";
			this.button59.Size = new Size(100, 23);
			this.button59.TabIndex = 1;
			this.button59.Text = "Выполнить";
			this.button59.Click += new EventHandler(this.button59_Click);
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.labelAct11);
			this.tabPage11.Controls.Add(this.comboBox29);
			this.tabPage11.Controls.Add(this.button58);
			this.tabPage11.Location = new Point(4, 22);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Size = new Size(520, 394);
			this.tabPage11.TabIndex = 1;
			this.tabPage11.Text = "Чувствительности";
			// 
			// labelAct11
			// 
			this.labelAct11.AutoSize = true;
			this.labelAct11.Location = new Point(8, 353);
			this.labelAct11.Name = "labelAct11";
			this.labelAct11.Text = "Действие:";
			// 
			// comboBox29
			// 
			this.comboBox29.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox29.Items.AddRange(new object[] {
			"—",
			"Первое значение во все",
			"Все 0",
			"Все 1.00"});
			this.comboBox29.Location = new Point(72, 350);
			this.comboBox29.Name = "comboBox29";
			this.comboBox29.Size = new Size(250, 21);
			this.comboBox29.TabIndex = 0;
			// 
			// button58
			// 
			this.button58.Location = new Point(330, 349);
			this.button58.Name = "button58";
			this.button58.Size = new Size(100, 23);
			this.button58.TabIndex = 1;
			this.button58.Text = "Выполнить";
			this.button58.Click += new EventHandler(this.button58_Click);
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.labelAct12);
			this.tabPage12.Controls.Add(this.comboBox17);
			this.tabPage12.Controls.Add(this.button27);
			this.tabPage12.Location = new Point(4, 22);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.Size = new Size(520, 394);
			this.tabPage12.TabIndex = 2;
			this.tabPage12.Text = "Группа 1";
			// 
			// labelAct12
			// 
			this.labelAct12.AutoSize = true;
			this.labelAct12.Location = new Point(8, 353);
			this.labelAct12.Name = "labelAct12";
			this.labelAct12.Text = "Действие:";
			// 
			// comboBox17
			// 
			this.comboBox17.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox17.Items.AddRange(new object[] {
			"—",
			"По порядку",
			"В обратном порядке",
			"Копировать из другой группы",
			"Все «нет»"});
			this.comboBox17.Location = new Point(72, 350);
			this.comboBox17.Name = "comboBox17";
			this.comboBox17.Size = new Size(250, 21);
			this.comboBox17.TabIndex = 0;
			// 
			// button27
			// 
			this.button27.Location = new Point(330, 349);
			this.button27.Name = "button27";
			this.button27.Size = new Size(100, 23);
			this.button27.TabIndex = 1;
			this.button27.Text = "Выполнить";
			this.button27.Click += new EventHandler(this.button27_Click);
			// 
			// tabPage13
			// 
			this.tabPage13.Controls.Add(this.labelAct13);
			this.tabPage13.Controls.Add(this.comboBox18);
			this.tabPage13.Controls.Add(this.button28);
			this.tabPage13.Location = new Point(4, 22);
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.Size = new Size(520, 394);
			this.tabPage13.TabIndex = 3;
			this.tabPage13.Text = "Группа 2";
			// 
			// labelAct13
			// 
			this.labelAct13.AutoSize = true;
			this.labelAct13.Location = new Point(8, 353);
			this.labelAct13.Name = "labelAct13";
			this.labelAct13.Text = "Действие:";
			// 
			// comboBox18
			// 
			this.comboBox18.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox18.Items.AddRange(new object[] {
			"—",
			"По порядку",
			"В обратном порядке",
			"Копировать из другой группы",
			"Все «нет»"});
			this.comboBox18.Location = new Point(72, 350);
			this.comboBox18.Name = "comboBox18";
			this.comboBox18.Size = new Size(250, 21);
			this.comboBox18.TabIndex = 0;
			// 
			// button28
			// 
			this.button28.Location = new Point(330, 349);
			this.button28.Name = "button28";
			this.button28.Size = new Size(100, 23);
			this.button28.TabIndex = 1;
			this.button28.Text = "Выполнить";
			this.button28.Click += new EventHandler(this.button28_Click);
			// 
			// tabPageMeasure
			// 
			this.tabPageMeasure.Controls.Add(this.label42);
			this.tabPageMeasure.Controls.Add(this.textBoxValue1);
			this.tabPageMeasure.Controls.Add(this.labelUnit1);
			this.tabPageMeasure.Controls.Add(this.labelName2);
			this.tabPageMeasure.Controls.Add(this.textBoxValue2);
			this.tabPageMeasure.Controls.Add(this.labelUnit2);
			this.tabPageMeasure.Controls.Add(this.labelName3);
			this.tabPageMeasure.Controls.Add(this.textBoxValue3);
			this.tabPageMeasure.Controls.Add(this.labelUnit3);
			this.tabPageMeasure.Controls.Add(this.labelName4);
			this.tabPageMeasure.Controls.Add(this.textBoxValue4);
			this.tabPageMeasure.Controls.Add(this.labelUnit4);
			this.tabPageMeasure.Controls.Add(this.labelName5);
			this.tabPageMeasure.Controls.Add(this.textBoxValue5);
			this.tabPageMeasure.Controls.Add(this.labelUnit5);
			this.tabPageMeasure.Controls.Add(this.labelName6);
			this.tabPageMeasure.Controls.Add(this.textBoxValue6);
			this.tabPageMeasure.Controls.Add(this.labelUnit6);
			this.tabPageMeasure.Controls.Add(this.labelName7);
			this.tabPageMeasure.Controls.Add(this.textBoxValue7);
			this.tabPageMeasure.Controls.Add(this.labelUnit7);
			this.tabPageMeasure.Controls.Add(this.labelName8);
			this.tabPageMeasure.Controls.Add(this.textBoxValue8);
			this.tabPageMeasure.Controls.Add(this.labelUnit8);
			this.tabPageMeasure.Controls.Add(this.labelName9);
			this.tabPageMeasure.Controls.Add(this.textBoxValue9);
			this.tabPageMeasure.Controls.Add(this.labelUnit9);
			this.tabPageMeasure.Controls.Add(this.labelName10);
			this.tabPageMeasure.Controls.Add(this.textBoxValue10);
			this.tabPageMeasure.Controls.Add(this.labelUnit10);
			this.tabPageMeasure.Controls.Add(this.labelName11);
			this.tabPageMeasure.Controls.Add(this.textBoxValue11);
			this.tabPageMeasure.Controls.Add(this.labelUnit11);
			this.tabPageMeasure.Controls.Add(this.labelName12);
			this.tabPageMeasure.Controls.Add(this.textBoxValue12);
			this.tabPageMeasure.Controls.Add(this.labelUnit12);
			this.tabPageMeasure.Controls.Add(this.labelName13);
			this.tabPageMeasure.Controls.Add(this.textBoxValue13);
			this.tabPageMeasure.Controls.Add(this.labelUnit13);
			this.tabPageMeasure.Controls.Add(this.labelName14);
			this.tabPageMeasure.Controls.Add(this.textBoxValue14);
			this.tabPageMeasure.Controls.Add(this.labelUnit14);
			this.tabPageMeasure.Controls.Add(this.labelName15);
			this.tabPageMeasure.Controls.Add(this.textBoxValue15);
			this.tabPageMeasure.Controls.Add(this.labelUnit15);
			this.tabPageMeasure.Controls.Add(this.labelName16);
			this.tabPageMeasure.Controls.Add(this.textBoxValue16);
			this.tabPageMeasure.Controls.Add(this.labelUnit16);
			this.tabPageMeasure.Controls.Add(this.labelName17);
			this.tabPageMeasure.Controls.Add(this.textBoxValue17);
			this.tabPageMeasure.Controls.Add(this.labelUnit17);
			this.tabPageMeasure.Controls.Add(this.labelName18);
			this.tabPageMeasure.Controls.Add(this.textBoxValue18);
			this.tabPageMeasure.Controls.Add(this.labelUnit18);
			this.tabPageMeasure.Controls.Add(this.labelName19);
			this.tabPageMeasure.Controls.Add(this.textBoxValue19);
			this.tabPageMeasure.Controls.Add(this.labelUnit19);
			this.tabPageMeasure.Controls.Add(this.labelName20);
			this.tabPageMeasure.Controls.Add(this.textBoxValue20);
			this.tabPageMeasure.Controls.Add(this.labelUnit20);
			this.tabPageMeasure.Controls.Add(this.labelName21);
			this.tabPageMeasure.Controls.Add(this.textBoxValue21);
			this.tabPageMeasure.Controls.Add(this.labelUnit21);
			this.tabPageMeasure.Controls.Add(this.labelName22);
			this.tabPageMeasure.Controls.Add(this.textBoxValue22);
			this.tabPageMeasure.Controls.Add(this.labelUnit22);
			this.tabPageMeasure.Controls.Add(this.labelName23);
			this.tabPageMeasure.Controls.Add(this.textBoxValue23);
			this.tabPageMeasure.Controls.Add(this.labelUnit23);
			this.tabPageMeasure.Controls.Add(this.labelName24);
			this.tabPageMeasure.Controls.Add(this.textBoxValue24);
			this.tabPageMeasure.Controls.Add(this.labelUnit24);
			this.tabPageMeasure.Controls.Add(this.labelName25);
			this.tabPageMeasure.Controls.Add(this.textBoxValue25);
			this.tabPageMeasure.Controls.Add(this.labelUnit25);
			this.tabPageMeasure.Controls.Add(this.labelName26);
			this.tabPageMeasure.Controls.Add(this.textBoxValue26);
			this.tabPageMeasure.Controls.Add(this.labelUnit26);
			this.tabPageMeasure.Controls.Add(this.labelName27);
			this.tabPageMeasure.Controls.Add(this.textBoxValue27);
			this.tabPageMeasure.Controls.Add(this.labelUnit27);
			this.tabPageMeasure.Controls.Add(this.labelName28);
			this.tabPageMeasure.Controls.Add(this.textBoxValue28);
			this.tabPageMeasure.Controls.Add(this.labelUnit28);
			this.tabPageMeasure.Controls.Add(this.labelName29);
			this.tabPageMeasure.Controls.Add(this.textBoxValue29);
			this.tabPageMeasure.Controls.Add(this.labelUnit29);
			this.tabPageMeasure.Controls.Add(this.labelName30);
			this.tabPageMeasure.Controls.Add(this.textBoxValue30);
			this.tabPageMeasure.Controls.Add(this.labelUnit30);
			this.tabPageMeasure.Controls.Add(this.labelName31);
			this.tabPageMeasure.Controls.Add(this.textBoxValue31);
			this.tabPageMeasure.Controls.Add(this.labelUnit31);
			this.tabPageMeasure.Controls.Add(this.labelName32);
			this.tabPageMeasure.Controls.Add(this.textBoxValue32);
			this.tabPageMeasure.Controls.Add(this.labelUnit32);
			this.tabPageMeasure.Controls.Add(this.labelName33);
			this.tabPageMeasure.Controls.Add(this.textBoxValue33);
			this.tabPageMeasure.Controls.Add(this.labelUnit33);
			this.tabPageMeasure.Controls.Add(this.labelName34);
			this.tabPageMeasure.Controls.Add(this.textBoxValue34);
			this.tabPageMeasure.Controls.Add(this.labelUnit34);
			this.tabPageMeasure.Controls.Add(this.groupBoxNominal);
			this.tabPageMeasure.Controls.Add(this.groupBoxSetting);
			this.tabPageMeasure.Controls.Add(this.groupBoxScheme);
			this.tabPageMeasure.Controls.Add(this.groupBoxMeasure);
			this.tabPageMeasure.Controls.Add(this.groupBoxTime);
			this.tabPageMeasure.Location = new Point(4, 22);
			this.tabPageMeasure.Name = "tabPageMeasure";
			this.tabPageMeasure.Size = new Size(1092, 612);
			this.tabPageMeasure.TabIndex = 4;
			this.tabPageMeasure.Text = "Измерения";
			// 
			// label42
			// 
			this.label42.Location = new Point(6, 9);
			this.label42.Name = "label42";
			this.label42.Size = new Size(218, 15);
			this.label42.Tag = "0x1";
			this.label42.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue1
			// 
			this.textBoxValue1.Location = new Point(226, 6);
			this.textBoxValue1.Name = "textBoxValue1";
			this.textBoxValue1.ReadOnly = true;
			this.textBoxValue1.Size = new Size(70, 20);
			this.textBoxValue1.TabIndex = 0;
			// 
			// labelUnit1
			// 
			this.labelUnit1.AutoSize = true;
			this.labelUnit1.Location = new Point(300, 9);
			this.labelUnit1.Name = "labelUnit1";
			// 
			// labelName2
			// 
			this.labelName2.Location = new Point(6, 32);
			this.labelName2.Name = "labelName2";
			this.labelName2.Size = new Size(218, 15);
			this.labelName2.Tag = "0x2";
			this.labelName2.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue2
			// 
			this.textBoxValue2.Location = new Point(226, 29);
			this.textBoxValue2.Name = "textBoxValue2";
			this.textBoxValue2.ReadOnly = true;
			this.textBoxValue2.Size = new Size(70, 20);
			this.textBoxValue2.TabIndex = 1;
			// 
			// labelUnit2
			// 
			this.labelUnit2.AutoSize = true;
			this.labelUnit2.Location = new Point(300, 32);
			this.labelUnit2.Name = "labelUnit2";
			// 
			// labelName3
			// 
			this.labelName3.Location = new Point(6, 55);
			this.labelName3.Name = "labelName3";
			this.labelName3.Size = new Size(218, 15);
			this.labelName3.Tag = "0x4";
			this.labelName3.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue3
			// 
			this.textBoxValue3.Location = new Point(226, 52);
			this.textBoxValue3.Name = "textBoxValue3";
			this.textBoxValue3.ReadOnly = true;
			this.textBoxValue3.Size = new Size(70, 20);
			this.textBoxValue3.TabIndex = 2;
			// 
			// labelUnit3
			// 
			this.labelUnit3.AutoSize = true;
			this.labelUnit3.Location = new Point(300, 55);
			this.labelUnit3.Name = "labelUnit3";
			// 
			// labelName4
			// 
			this.labelName4.Location = new Point(6, 78);
			this.labelName4.Name = "labelName4";
			this.labelName4.Size = new Size(218, 15);
			this.labelName4.Tag = "0x8";
			this.labelName4.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue4
			// 
			this.textBoxValue4.Location = new Point(226, 75);
			this.textBoxValue4.Name = "textBoxValue4";
			this.textBoxValue4.ReadOnly = true;
			this.textBoxValue4.Size = new Size(70, 20);
			this.textBoxValue4.TabIndex = 3;
			// 
			// labelUnit4
			// 
			this.labelUnit4.AutoSize = true;
			this.labelUnit4.Location = new Point(300, 78);
			this.labelUnit4.Name = "labelUnit4";
			// 
			// labelName5
			// 
			this.labelName5.Location = new Point(6, 101);
			this.labelName5.Name = "labelName5";
			this.labelName5.Size = new Size(218, 15);
			this.labelName5.Tag = "0x10";
			this.labelName5.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue5
			// 
			this.textBoxValue5.Location = new Point(226, 98);
			this.textBoxValue5.Name = "textBoxValue5";
			this.textBoxValue5.ReadOnly = true;
			this.textBoxValue5.Size = new Size(70, 20);
			this.textBoxValue5.TabIndex = 4;
			// 
			// labelUnit5
			// 
			this.labelUnit5.AutoSize = true;
			this.labelUnit5.Location = new Point(300, 101);
			this.labelUnit5.Name = "labelUnit5";
			// 
			// labelName6
			// 
			this.labelName6.Location = new Point(6, 124);
			this.labelName6.Name = "labelName6";
			this.labelName6.Size = new Size(218, 15);
			this.labelName6.Tag = "0x20";
			this.labelName6.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue6
			// 
			this.textBoxValue6.Location = new Point(226, 121);
			this.textBoxValue6.Name = "textBoxValue6";
			this.textBoxValue6.ReadOnly = true;
			this.textBoxValue6.Size = new Size(70, 20);
			this.textBoxValue6.TabIndex = 5;
			// 
			// labelUnit6
			// 
			this.labelUnit6.AutoSize = true;
			this.labelUnit6.Location = new Point(300, 124);
			this.labelUnit6.Name = "labelUnit6";
			// 
			// labelName7
			// 
			this.labelName7.Location = new Point(6, 147);
			this.labelName7.Name = "labelName7";
			this.labelName7.Size = new Size(218, 15);
			this.labelName7.Tag = "0x40";
			this.labelName7.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue7
			// 
			this.textBoxValue7.Location = new Point(226, 144);
			this.textBoxValue7.Name = "textBoxValue7";
			this.textBoxValue7.ReadOnly = true;
			this.textBoxValue7.Size = new Size(70, 20);
			this.textBoxValue7.TabIndex = 6;
			// 
			// labelUnit7
			// 
			this.labelUnit7.AutoSize = true;
			this.labelUnit7.Location = new Point(300, 147);
			this.labelUnit7.Name = "labelUnit7";
			// 
			// labelName8
			// 
			this.labelName8.Location = new Point(6, 170);
			this.labelName8.Name = "labelName8";
			this.labelName8.Size = new Size(218, 15);
			this.labelName8.Tag = "0x80";
			this.labelName8.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue8
			// 
			this.textBoxValue8.Location = new Point(226, 167);
			this.textBoxValue8.Name = "textBoxValue8";
			this.textBoxValue8.ReadOnly = true;
			this.textBoxValue8.Size = new Size(70, 20);
			this.textBoxValue8.TabIndex = 7;
			// 
			// labelUnit8
			// 
			this.labelUnit8.AutoSize = true;
			this.labelUnit8.Location = new Point(300, 170);
			this.labelUnit8.Name = "labelUnit8";
			// 
			// labelName9
			// 
			this.labelName9.Location = new Point(6, 193);
			this.labelName9.Name = "labelName9";
			this.labelName9.Size = new Size(218, 15);
			this.labelName9.Tag = "0x100";
			this.labelName9.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue9
			// 
			this.textBoxValue9.Location = new Point(226, 190);
			this.textBoxValue9.Name = "textBoxValue9";
			this.textBoxValue9.ReadOnly = true;
			this.textBoxValue9.Size = new Size(70, 20);
			this.textBoxValue9.TabIndex = 8;
			// 
			// labelUnit9
			// 
			this.labelUnit9.AutoSize = true;
			this.labelUnit9.Location = new Point(300, 193);
			this.labelUnit9.Name = "labelUnit9";
			// 
			// labelName10
			// 
			this.labelName10.Location = new Point(6, 216);
			this.labelName10.Name = "labelName10";
			this.labelName10.Size = new Size(218, 15);
			this.labelName10.Tag = "0x200";
			this.labelName10.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue10
			// 
			this.textBoxValue10.Location = new Point(226, 213);
			this.textBoxValue10.Name = "textBoxValue10";
			this.textBoxValue10.ReadOnly = true;
			this.textBoxValue10.Size = new Size(70, 20);
			this.textBoxValue10.TabIndex = 9;
			// 
			// labelUnit10
			// 
			this.labelUnit10.AutoSize = true;
			this.labelUnit10.Location = new Point(300, 216);
			this.labelUnit10.Name = "labelUnit10";
			// 
			// labelName11
			// 
			this.labelName11.Location = new Point(6, 239);
			this.labelName11.Name = "labelName11";
			this.labelName11.Size = new Size(218, 15);
			this.labelName11.Tag = "0x400";
			this.labelName11.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue11
			// 
			this.textBoxValue11.Location = new Point(226, 236);
			this.textBoxValue11.Name = "textBoxValue11";
			this.textBoxValue11.ReadOnly = true;
			this.textBoxValue11.Size = new Size(70, 20);
			this.textBoxValue11.TabIndex = 10;
			// 
			// labelUnit11
			// 
			this.labelUnit11.AutoSize = true;
			this.labelUnit11.Location = new Point(300, 239);
			this.labelUnit11.Name = "labelUnit11";
			// 
			// labelName12
			// 
			this.labelName12.Location = new Point(6, 262);
			this.labelName12.Name = "labelName12";
			this.labelName12.Size = new Size(218, 15);
			this.labelName12.Tag = "0x800";
			this.labelName12.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue12
			// 
			this.textBoxValue12.Location = new Point(226, 259);
			this.textBoxValue12.Name = "textBoxValue12";
			this.textBoxValue12.ReadOnly = true;
			this.textBoxValue12.Size = new Size(70, 20);
			this.textBoxValue12.TabIndex = 11;
			// 
			// labelUnit12
			// 
			this.labelUnit12.AutoSize = true;
			this.labelUnit12.Location = new Point(300, 262);
			this.labelUnit12.Name = "labelUnit12";
			// 
			// labelName13
			// 
			this.labelName13.Location = new Point(366, 9);
			this.labelName13.Name = "labelName13";
			this.labelName13.Size = new Size(218, 15);
			this.labelName13.Tag = "0x1000";
			this.labelName13.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue13
			// 
			this.textBoxValue13.Location = new Point(586, 6);
			this.textBoxValue13.Name = "textBoxValue13";
			this.textBoxValue13.ReadOnly = true;
			this.textBoxValue13.Size = new Size(70, 20);
			this.textBoxValue13.TabIndex = 12;
			// 
			// labelUnit13
			// 
			this.labelUnit13.AutoSize = true;
			this.labelUnit13.Location = new Point(660, 9);
			this.labelUnit13.Name = "labelUnit13";
			// 
			// labelName14
			// 
			this.labelName14.Location = new Point(366, 32);
			this.labelName14.Name = "labelName14";
			this.labelName14.Size = new Size(218, 15);
			this.labelName14.Tag = "0x2000";
			this.labelName14.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue14
			// 
			this.textBoxValue14.Location = new Point(586, 29);
			this.textBoxValue14.Name = "textBoxValue14";
			this.textBoxValue14.ReadOnly = true;
			this.textBoxValue14.Size = new Size(70, 20);
			this.textBoxValue14.TabIndex = 13;
			// 
			// labelUnit14
			// 
			this.labelUnit14.AutoSize = true;
			this.labelUnit14.Location = new Point(660, 32);
			this.labelUnit14.Name = "labelUnit14";
			// 
			// labelName15
			// 
			this.labelName15.Location = new Point(366, 55);
			this.labelName15.Name = "labelName15";
			this.labelName15.Size = new Size(218, 15);
			this.labelName15.Tag = "0x4000";
			this.labelName15.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue15
			// 
			this.textBoxValue15.Location = new Point(586, 52);
			this.textBoxValue15.Name = "textBoxValue15";
			this.textBoxValue15.ReadOnly = true;
			this.textBoxValue15.Size = new Size(70, 20);
			this.textBoxValue15.TabIndex = 14;
			// 
			// labelUnit15
			// 
			this.labelUnit15.AutoSize = true;
			this.labelUnit15.Location = new Point(660, 55);
			this.labelUnit15.Name = "labelUnit15";
			// 
			// labelName16
			// 
			this.labelName16.Location = new Point(366, 78);
			this.labelName16.Name = "labelName16";
			this.labelName16.Size = new Size(218, 15);
			this.labelName16.Tag = "0x8000";
			this.labelName16.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue16
			// 
			this.textBoxValue16.Location = new Point(586, 75);
			this.textBoxValue16.Name = "textBoxValue16";
			this.textBoxValue16.ReadOnly = true;
			this.textBoxValue16.Size = new Size(70, 20);
			this.textBoxValue16.TabIndex = 15;
			// 
			// labelUnit16
			// 
			this.labelUnit16.AutoSize = true;
			this.labelUnit16.Location = new Point(660, 78);
			this.labelUnit16.Name = "labelUnit16";
			// 
			// labelName17
			// 
			this.labelName17.Location = new Point(366, 101);
			this.labelName17.Name = "labelName17";
			this.labelName17.Size = new Size(218, 15);
			this.labelName17.Tag = "0x10000";
			this.labelName17.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue17
			// 
			this.textBoxValue17.Location = new Point(586, 98);
			this.textBoxValue17.Name = "textBoxValue17";
			this.textBoxValue17.ReadOnly = true;
			this.textBoxValue17.Size = new Size(70, 20);
			this.textBoxValue17.TabIndex = 16;
			// 
			// labelUnit17
			// 
			this.labelUnit17.AutoSize = true;
			this.labelUnit17.Location = new Point(660, 101);
			this.labelUnit17.Name = "labelUnit17";
			// 
			// labelName18
			// 
			this.labelName18.Location = new Point(366, 124);
			this.labelName18.Name = "labelName18";
			this.labelName18.Size = new Size(218, 15);
			this.labelName18.Tag = "0x20000";
			this.labelName18.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue18
			// 
			this.textBoxValue18.Location = new Point(586, 121);
			this.textBoxValue18.Name = "textBoxValue18";
			this.textBoxValue18.ReadOnly = true;
			this.textBoxValue18.Size = new Size(70, 20);
			this.textBoxValue18.TabIndex = 17;
			// 
			// labelUnit18
			// 
			this.labelUnit18.AutoSize = true;
			this.labelUnit18.Location = new Point(660, 124);
			this.labelUnit18.Name = "labelUnit18";
			// 
			// labelName19
			// 
			this.labelName19.Location = new Point(366, 147);
			this.labelName19.Name = "labelName19";
			this.labelName19.Size = new Size(218, 15);
			this.labelName19.Tag = "0x40000";
			this.labelName19.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue19
			// 
			this.textBoxValue19.Location = new Point(586, 144);
			this.textBoxValue19.Name = "textBoxValue19";
			this.textBoxValue19.ReadOnly = true;
			this.textBoxValue19.Size = new Size(70, 20);
			this.textBoxValue19.TabIndex = 18;
			// 
			// labelUnit19
			// 
			this.labelUnit19.AutoSize = true;
			this.labelUnit19.Location = new Point(660, 147);
			this.labelUnit19.Name = "labelUnit19";
			// 
			// labelName20
			// 
			this.labelName20.Location = new Point(366, 170);
			this.labelName20.Name = "labelName20";
			this.labelName20.Size = new Size(218, 15);
			this.labelName20.Tag = "0x80000";
			this.labelName20.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue20
			// 
			this.textBoxValue20.Location = new Point(586, 167);
			this.textBoxValue20.Name = "textBoxValue20";
			this.textBoxValue20.ReadOnly = true;
			this.textBoxValue20.Size = new Size(70, 20);
			this.textBoxValue20.TabIndex = 19;
			// 
			// labelUnit20
			// 
			this.labelUnit20.AutoSize = true;
			this.labelUnit20.Location = new Point(660, 170);
			this.labelUnit20.Name = "labelUnit20";
			// 
			// labelName21
			// 
			this.labelName21.Location = new Point(366, 193);
			this.labelName21.Name = "labelName21";
			this.labelName21.Size = new Size(218, 15);
			this.labelName21.Tag = "0x100000";
			this.labelName21.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue21
			// 
			this.textBoxValue21.Location = new Point(586, 190);
			this.textBoxValue21.Name = "textBoxValue21";
			this.textBoxValue21.ReadOnly = true;
			this.textBoxValue21.Size = new Size(70, 20);
			this.textBoxValue21.TabIndex = 20;
			// 
			// labelUnit21
			// 
			this.labelUnit21.AutoSize = true;
			this.labelUnit21.Location = new Point(660, 193);
			this.labelUnit21.Name = "labelUnit21";
			// 
			// labelName22
			// 
			this.labelName22.Location = new Point(366, 216);
			this.labelName22.Name = "labelName22";
			this.labelName22.Size = new Size(218, 15);
			this.labelName22.Tag = "0x200000";
			this.labelName22.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue22
			// 
			this.textBoxValue22.Location = new Point(586, 213);
			this.textBoxValue22.Name = "textBoxValue22";
			this.textBoxValue22.ReadOnly = true;
			this.textBoxValue22.Size = new Size(70, 20);
			this.textBoxValue22.TabIndex = 21;
			// 
			// labelUnit22
			// 
			this.labelUnit22.AutoSize = true;
			this.labelUnit22.Location = new Point(660, 216);
			this.labelUnit22.Name = "labelUnit22";
			// 
			// labelName23
			// 
			this.labelName23.Location = new Point(366, 239);
			this.labelName23.Name = "labelName23";
			this.labelName23.Size = new Size(218, 15);
			this.labelName23.Tag = "0x400000";
			this.labelName23.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue23
			// 
			this.textBoxValue23.Location = new Point(586, 236);
			this.textBoxValue23.Name = "textBoxValue23";
			this.textBoxValue23.ReadOnly = true;
			this.textBoxValue23.Size = new Size(70, 20);
			this.textBoxValue23.TabIndex = 22;
			// 
			// labelUnit23
			// 
			this.labelUnit23.AutoSize = true;
			this.labelUnit23.Location = new Point(660, 239);
			this.labelUnit23.Name = "labelUnit23";
			// 
			// labelName24
			// 
			this.labelName24.Location = new Point(366, 262);
			this.labelName24.Name = "labelName24";
			this.labelName24.Size = new Size(218, 15);
			this.labelName24.Tag = "0x800000";
			this.labelName24.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue24
			// 
			this.textBoxValue24.Location = new Point(586, 259);
			this.textBoxValue24.Name = "textBoxValue24";
			this.textBoxValue24.ReadOnly = true;
			this.textBoxValue24.Size = new Size(70, 20);
			this.textBoxValue24.TabIndex = 23;
			// 
			// labelUnit24
			// 
			this.labelUnit24.AutoSize = true;
			this.labelUnit24.Location = new Point(660, 262);
			this.labelUnit24.Name = "labelUnit24";
			// 
			// labelName25
			// 
			this.labelName25.Location = new Point(726, 9);
			this.labelName25.Name = "labelName25";
			this.labelName25.Size = new Size(218, 15);
			this.labelName25.Tag = "0x1000000";
			this.labelName25.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue25
			// 
			this.textBoxValue25.Location = new Point(946, 6);
			this.textBoxValue25.Name = "textBoxValue25";
			this.textBoxValue25.ReadOnly = true;
			this.textBoxValue25.Size = new Size(70, 20);
			this.textBoxValue25.TabIndex = 24;
			// 
			// labelUnit25
			// 
			this.labelUnit25.AutoSize = true;
			this.labelUnit25.Location = new Point(1020, 9);
			this.labelUnit25.Name = "labelUnit25";
			// 
			// labelName26
			// 
			this.labelName26.Location = new Point(726, 32);
			this.labelName26.Name = "labelName26";
			this.labelName26.Size = new Size(218, 15);
			this.labelName26.Tag = "0x2000000";
			this.labelName26.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue26
			// 
			this.textBoxValue26.Location = new Point(946, 29);
			this.textBoxValue26.Name = "textBoxValue26";
			this.textBoxValue26.ReadOnly = true;
			this.textBoxValue26.Size = new Size(70, 20);
			this.textBoxValue26.TabIndex = 25;
			// 
			// labelUnit26
			// 
			this.labelUnit26.AutoSize = true;
			this.labelUnit26.Location = new Point(1020, 32);
			this.labelUnit26.Name = "labelUnit26";
			// 
			// labelName27
			// 
			this.labelName27.Location = new Point(726, 55);
			this.labelName27.Name = "labelName27";
			this.labelName27.Size = new Size(218, 15);
			this.labelName27.Tag = "0x4000000";
			this.labelName27.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue27
			// 
			this.textBoxValue27.Location = new Point(946, 52);
			this.textBoxValue27.Name = "textBoxValue27";
			this.textBoxValue27.ReadOnly = true;
			this.textBoxValue27.Size = new Size(70, 20);
			this.textBoxValue27.TabIndex = 26;
			// 
			// labelUnit27
			// 
			this.labelUnit27.AutoSize = true;
			this.labelUnit27.Location = new Point(1020, 55);
			this.labelUnit27.Name = "labelUnit27";
			// 
			// labelName28
			// 
			this.labelName28.Location = new Point(726, 78);
			this.labelName28.Name = "labelName28";
			this.labelName28.Size = new Size(218, 15);
			this.labelName28.Tag = "0x8000000";
			this.labelName28.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue28
			// 
			this.textBoxValue28.Location = new Point(946, 75);
			this.textBoxValue28.Name = "textBoxValue28";
			this.textBoxValue28.ReadOnly = true;
			this.textBoxValue28.Size = new Size(70, 20);
			this.textBoxValue28.TabIndex = 27;
			// 
			// labelUnit28
			// 
			this.labelUnit28.AutoSize = true;
			this.labelUnit28.Location = new Point(1020, 78);
			this.labelUnit28.Name = "labelUnit28";
			// 
			// labelName29
			// 
			this.labelName29.Location = new Point(726, 101);
			this.labelName29.Name = "labelName29";
			this.labelName29.Size = new Size(218, 15);
			this.labelName29.Tag = "0x10000000";
			this.labelName29.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue29
			// 
			this.textBoxValue29.Location = new Point(946, 98);
			this.textBoxValue29.Name = "textBoxValue29";
			this.textBoxValue29.ReadOnly = true;
			this.textBoxValue29.Size = new Size(70, 20);
			this.textBoxValue29.TabIndex = 28;
			// 
			// labelUnit29
			// 
			this.labelUnit29.AutoSize = true;
			this.labelUnit29.Location = new Point(1020, 101);
			this.labelUnit29.Name = "labelUnit29";
			// 
			// labelName30
			// 
			this.labelName30.Location = new Point(726, 124);
			this.labelName30.Name = "labelName30";
			this.labelName30.Size = new Size(218, 15);
			this.labelName30.Tag = "0x20000000";
			this.labelName30.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue30
			// 
			this.textBoxValue30.Location = new Point(946, 121);
			this.textBoxValue30.Name = "textBoxValue30";
			this.textBoxValue30.ReadOnly = true;
			this.textBoxValue30.Size = new Size(70, 20);
			this.textBoxValue30.TabIndex = 29;
			// 
			// labelUnit30
			// 
			this.labelUnit30.AutoSize = true;
			this.labelUnit30.Location = new Point(1020, 124);
			this.labelUnit30.Name = "labelUnit30";
			// 
			// labelName31
			// 
			this.labelName31.Location = new Point(726, 147);
			this.labelName31.Name = "labelName31";
			this.labelName31.Size = new Size(218, 15);
			this.labelName31.Tag = "0x40000000";
			this.labelName31.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue31
			// 
			this.textBoxValue31.Location = new Point(946, 144);
			this.textBoxValue31.Name = "textBoxValue31";
			this.textBoxValue31.ReadOnly = true;
			this.textBoxValue31.Size = new Size(70, 20);
			this.textBoxValue31.TabIndex = 30;
			// 
			// labelUnit31
			// 
			this.labelUnit31.AutoSize = true;
			this.labelUnit31.Location = new Point(1020, 147);
			this.labelUnit31.Name = "labelUnit31";
			// 
			// labelName32
			// 
			this.labelName32.Location = new Point(726, 170);
			this.labelName32.Name = "labelName32";
			this.labelName32.Size = new Size(218, 15);
			this.labelName32.Tag = "0x80000000";
			this.labelName32.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue32
			// 
			this.textBoxValue32.Location = new Point(946, 167);
			this.textBoxValue32.Name = "textBoxValue32";
			this.textBoxValue32.ReadOnly = true;
			this.textBoxValue32.Size = new Size(70, 20);
			this.textBoxValue32.TabIndex = 31;
			// 
			// labelUnit32
			// 
			this.labelUnit32.AutoSize = true;
			this.labelUnit32.Location = new Point(1020, 170);
			this.labelUnit32.Name = "labelUnit32";
			// 
			// labelName33
			// 
			this.labelName33.Location = new Point(726, 193);
			this.labelName33.Name = "labelName33";
			this.labelName33.Size = new Size(218, 15);
			this.labelName33.Tag = "0x100000000";
			this.labelName33.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue33
			// 
			this.textBoxValue33.Location = new Point(946, 190);
			this.textBoxValue33.Name = "textBoxValue33";
			this.textBoxValue33.ReadOnly = true;
			this.textBoxValue33.Size = new Size(70, 20);
			this.textBoxValue33.TabIndex = 32;
			// 
			// labelUnit33
			// 
			this.labelUnit33.AutoSize = true;
			this.labelUnit33.Location = new Point(1020, 193);
			this.labelUnit33.Name = "labelUnit33";
			// 
			// labelName34
			// 
			this.labelName34.Location = new Point(726, 216);
			this.labelName34.Name = "labelName34";
			this.labelName34.Size = new Size(218, 15);
			this.labelName34.Tag = "0x200000000";
			this.labelName34.Click += new EventHandler(this.label42_Click);
			// 
			// textBoxValue34
			// 
			this.textBoxValue34.Location = new Point(946, 213);
			this.textBoxValue34.Name = "textBoxValue34";
			this.textBoxValue34.ReadOnly = true;
			this.textBoxValue34.Size = new Size(70, 20);
			this.textBoxValue34.TabIndex = 33;
			// 
			// labelUnit34
			// 
			this.labelUnit34.AutoSize = true;
			this.labelUnit34.Location = new Point(1020, 216);
			this.labelUnit34.Name = "labelUnit34";
			// 
			// groupBoxNominal
			// 
			this.groupBoxNominal.Controls.Add(this.panelNomI);
			this.groupBoxNominal.Controls.Add(this.panelNomU);
			this.groupBoxNominal.Controls.Add(this.labelNom0);
			this.groupBoxNominal.Controls.Add(this.NominalI);
			this.groupBoxNominal.Controls.Add(this.label84);
			this.groupBoxNominal.Controls.Add(this.labelNom1);
			this.groupBoxNominal.Controls.Add(this.NominalU);
			this.groupBoxNominal.Controls.Add(this.label83);
			this.groupBoxNominal.Controls.Add(this.labelNom2);
			this.groupBoxNominal.Controls.Add(this.NominalP);
			this.groupBoxNominal.Controls.Add(this.label82);
			this.groupBoxNominal.Location = new Point(6, 288);
			this.groupBoxNominal.Name = "groupBoxNominal";
			this.groupBoxNominal.Size = new Size(344, 318);
			this.groupBoxNominal.TabIndex = 34;
			this.groupBoxNominal.Text = "Номинальные значения первичных цепей";
			// 
			// panelNomI
			// 
			this.panelNomI.Controls.Add(this.labelNomI);
			this.panelNomI.Controls.Add(this.radioButton10);
			this.panelNomI.Controls.Add(this.radioButton11);
			this.panelNomI.Controls.Add(this.radioButton12);
			this.panelNomI.Controls.Add(this.radioButton13);
			this.panelNomI.Controls.Add(this.radioButton14);
			this.panelNomI.Controls.Add(this.textBox13);
			this.panelNomI.Controls.Add(this.label16);
			this.panelNomI.Controls.Add(this.checkBox_kA);
			this.panelNomI.Location = new Point(6, 16);
			this.panelNomI.Name = "panelNomI";
			this.panelNomI.Size = new Size(332, 74);
			this.panelNomI.TabIndex = 0;
			// 
			// labelNomI
			// 
			this.labelNomI.AutoSize = true;
			this.labelNomI.Location = new Point(0, 2);
			this.labelNomI.Name = "labelNomI";
			this.labelNomI.Text = "Ток";
			// 
			// radioButton10
			// 
			this.radioButton10.Location = new Point(0, 20);
			this.radioButton10.Name = "radioButton10";
			this.radioButton10.Size = new Size(50, 17);
			this.radioButton10.TabIndex = 0;
			this.radioButton10.Text = "0,5";
			this.radioButton10.CheckedChanged += new EventHandler(this.radioButton10_CheckedChanged);
			// 
			// radioButton11
			// 
			this.radioButton11.Location = new Point(62, 20);
			this.radioButton11.Name = "radioButton11";
			this.radioButton11.Size = new Size(34, 17);
			this.radioButton11.TabIndex = 1;
			this.radioButton11.Text = "1";
			this.radioButton11.CheckedChanged += new EventHandler(this.radioButton10_CheckedChanged);
			// 
			// radioButton12
			// 
			this.radioButton12.Location = new Point(124, 20);
			this.radioButton12.Name = "radioButton12";
			this.radioButton12.Size = new Size(50, 17);
			this.radioButton12.TabIndex = 2;
			this.radioButton12.Text = "2,5";
			this.radioButton12.CheckedChanged += new EventHandler(this.radioButton10_CheckedChanged);
			// 
			// radioButton13
			// 
			this.radioButton13.Location = new Point(186, 20);
			this.radioButton13.Name = "radioButton13";
			this.radioButton13.Size = new Size(34, 17);
			this.radioButton13.TabIndex = 3;
			this.radioButton13.Text = "5";
			this.radioButton13.CheckedChanged += new EventHandler(this.radioButton10_CheckedChanged);
			// 
			// radioButton14
			// 
			this.radioButton14.Location = new Point(248, 20);
			this.radioButton14.Name = "radioButton14";
			this.radioButton14.Size = new Size(74, 17);
			this.radioButton14.TabIndex = 4;
			this.radioButton14.Text = "Другой";
			this.radioButton14.CheckedChanged += new EventHandler(this.radioButton10_CheckedChanged);
			// 
			// textBox13
			// 
			this.textBox13.Location = new Point(0, 46);
			this.textBox13.Name = "textBox13";
			this.textBox13.Size = new Size(80, 20);
			this.textBox13.TabIndex = 5;
			this.textBox13.Leave += new EventHandler(this.textBox13_Leave);
			this.textBox13.TextChanged += new EventHandler(this.textBox13_TextChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new Point(86, 49);
			this.label16.Name = "label16";
			this.label16.Text = "A";
			// 
			// checkBox_kA
			// 
			this.checkBox_kA.Location = new Point(110, 47);
			this.checkBox_kA.Name = "checkBox_kA";
			this.checkBox_kA.Size = new Size(42, 17);
			this.checkBox_kA.TabIndex = 6;
			this.checkBox_kA.Text = "кА";
			this.checkBox_kA.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
			// 
			// panelNomU
			// 
			this.panelNomU.Controls.Add(this.labelNomU);
			this.panelNomU.Controls.Add(this.radioButton18);
			this.panelNomU.Controls.Add(this.radioButton60);
			this.panelNomU.Controls.Add(this.radioButton17);
			this.panelNomU.Controls.Add(this.radioButton16);
			this.panelNomU.Controls.Add(this.radioButton57);
			this.panelNomU.Controls.Add(this.radioButton15);
			this.panelNomU.Controls.Add(this.textBox14);
			this.panelNomU.Controls.Add(this.label17);
			this.panelNomU.Controls.Add(this.checkBox_kV);
			this.panelNomU.Location = new Point(6, 94);
			this.panelNomU.Name = "panelNomU";
			this.panelNomU.Size = new Size(332, 74);
			this.panelNomU.TabIndex = 1;
			// 
			// labelNomU
			// 
			this.labelNomU.AutoSize = true;
			this.labelNomU.Location = new Point(0, 2);
			this.labelNomU.Name = "labelNomU";
			this.labelNomU.Text = "Напряжение";
			// 
			// radioButton18
			// 
			this.radioButton18.Location = new Point(0, 20);
			this.radioButton18.Name = "radioButton18";
			this.radioButton18.Size = new Size(50, 17);
			this.radioButton18.TabIndex = 0;
			this.radioButton18.Text = "100";
			this.radioButton18.CheckedChanged += new EventHandler(this.radioButton18_CheckedChanged);
			// 
			// radioButton60
			// 
			this.radioButton60.Location = new Point(52, 20);
			this.radioButton60.Name = "radioButton60";
			this.radioButton60.Size = new Size(50, 17);
			this.radioButton60.TabIndex = 1;
			this.radioButton60.Text = "125";
			this.radioButton60.CheckedChanged += new EventHandler(this.radioButton18_CheckedChanged);
			// 
			// radioButton17
			// 
			this.radioButton17.Location = new Point(104, 20);
			this.radioButton17.Name = "radioButton17";
			this.radioButton17.Size = new Size(50, 17);
			this.radioButton17.TabIndex = 2;
			this.radioButton17.Text = "220";
			this.radioButton17.CheckedChanged += new EventHandler(this.radioButton18_CheckedChanged);
			// 
			// radioButton16
			// 
			this.radioButton16.Location = new Point(156, 20);
			this.radioButton16.Name = "radioButton16";
			this.radioButton16.Size = new Size(50, 17);
			this.radioButton16.TabIndex = 3;
			this.radioButton16.Text = "380";
			this.radioButton16.CheckedChanged += new EventHandler(this.radioButton18_CheckedChanged);
			// 
			// radioButton57
			// 
			this.radioButton57.Location = new Point(208, 20);
			this.radioButton57.Name = "radioButton57";
			this.radioButton57.Size = new Size(50, 17);
			this.radioButton57.TabIndex = 4;
			this.radioButton57.Text = "400";
			this.radioButton57.CheckedChanged += new EventHandler(this.radioButton18_CheckedChanged);
			// 
			// radioButton15
			// 
			this.radioButton15.Location = new Point(260, 20);
			this.radioButton15.Name = "radioButton15";
			this.radioButton15.Size = new Size(74, 17);
			this.radioButton15.TabIndex = 5;
			this.radioButton15.Text = "Другое";
			this.radioButton15.CheckedChanged += new EventHandler(this.radioButton18_CheckedChanged);
			// 
			// textBox14
			// 
			this.textBox14.Location = new Point(0, 46);
			this.textBox14.Name = "textBox14";
			this.textBox14.Size = new Size(80, 20);
			this.textBox14.TabIndex = 6;
			this.textBox14.Leave += new EventHandler(this.textBox14_Leave);
			this.textBox14.TextChanged += new EventHandler(this.textBox14_TextChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new Point(86, 49);
			this.label17.Name = "label17";
			this.label17.Text = "V";
			// 
			// checkBox_kV
			// 
			this.checkBox_kV.Location = new Point(110, 47);
			this.checkBox_kV.Name = "checkBox_kV";
			this.checkBox_kV.Size = new Size(42, 17);
			this.checkBox_kV.TabIndex = 7;
			this.checkBox_kV.Text = "кВ";
			this.checkBox_kV.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
			// 
			// labelNom0
			// 
			this.labelNom0.AutoSize = true;
			this.labelNom0.Location = new Point(8, 178);
			this.labelNom0.Name = "labelNom0";
			this.labelNom0.Text = "Iном:";
			// 
			// NominalI
			// 
			this.NominalI.AutoSize = true;
			this.NominalI.Location = new Point(60, 178);
			this.NominalI.Name = "NominalI";
			this.NominalI.TextChanged += new EventHandler(this.NominalI_TextChanged);
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new Point(180, 178);
			this.label84.Name = "label84";
			// 
			// labelNom1
			// 
			this.labelNom1.AutoSize = true;
			this.labelNom1.Location = new Point(8, 200);
			this.labelNom1.Name = "labelNom1";
			this.labelNom1.Text = "Uном:";
			// 
			// NominalU
			// 
			this.NominalU.AutoSize = true;
			this.NominalU.Location = new Point(60, 200);
			this.NominalU.Name = "NominalU";
			this.NominalU.TextChanged += new EventHandler(this.NominalI_TextChanged);
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new Point(180, 200);
			this.label83.Name = "label83";
			// 
			// labelNom2
			// 
			this.labelNom2.AutoSize = true;
			this.labelNom2.Location = new Point(8, 222);
			this.labelNom2.Name = "labelNom2";
			this.labelNom2.Text = "Pном:";
			// 
			// NominalP
			// 
			this.NominalP.AutoSize = true;
			this.NominalP.Location = new Point(60, 222);
			this.NominalP.Name = "NominalP";
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new Point(180, 222);
			this.label82.Name = "label82";
			// 
			// groupBoxSetting
			// 
			this.groupBoxSetting.Controls.Add(this.labelSpeedSet);
			this.groupBoxSetting.Controls.Add(this.comboBoxBaudRate);
			this.groupBoxSetting.Controls.Add(this.labelAddrSet);
			this.groupBoxSetting.Controls.Add(this.DevNumUpDown1);
			this.groupBoxSetting.Controls.Add(this.panelFreq);
			this.groupBoxSetting.Controls.Add(this.checkBox_EnsProtocol);
			this.groupBoxSetting.Controls.Add(this.cB_EnAll);
			this.groupBoxSetting.Controls.Add(this.GetAll);
			this.groupBoxSetting.Controls.Add(this.SendAll);
			this.groupBoxSetting.Location = new Point(356, 288);
			this.groupBoxSetting.Name = "groupBoxSetting";
			this.groupBoxSetting.Size = new Size(260, 318);
			this.groupBoxSetting.TabIndex = 35;
			this.groupBoxSetting.Text = "Настройки прибора";
			// 
			// labelSpeedSet
			// 
			this.labelSpeedSet.AutoSize = true;
			this.labelSpeedSet.Location = new Point(8, 22);
			this.labelSpeedSet.Name = "labelSpeedSet";
			this.labelSpeedSet.Text = "Скорость после записи:";
			// 
			// comboBoxBaudRate
			// 
			this.comboBoxBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxBaudRate.Items.AddRange(new object[] {
			"1200",
			"2400",
			"4800",
			"9600",
			"19200",
			"28800",
			"38400",
			"57600",
			"115200"});
			this.comboBoxBaudRate.Location = new Point(160, 18);
			this.comboBoxBaudRate.Name = "comboBoxBaudRate";
			this.comboBoxBaudRate.Size = new Size(90, 21);
			this.comboBoxBaudRate.TabIndex = 0;
			// 
			// labelAddrSet
			// 
			this.labelAddrSet.AutoSize = true;
			this.labelAddrSet.Location = new Point(8, 48);
			this.labelAddrSet.Name = "labelAddrSet";
			this.labelAddrSet.Text = "Адрес после записи:";
			// 
			// DevNumUpDown1
			// 
			this.DevNumUpDown1.Location = new Point(160, 44);
			this.DevNumUpDown1.Maximum = 255;
			this.DevNumUpDown1.Name = "DevNumUpDown1";
			this.DevNumUpDown1.Size = new Size(60, 20);
			this.DevNumUpDown1.TabIndex = 1;
			this.DevNumUpDown1.Value = 1;
			this.DevNumUpDown1.KeyPress += new KeyPressEventHandler(this.DevNumUpDown1_KeyPress);
			this.DevNumUpDown1.Leave += new EventHandler(this.DevNumUpDown1_Leave);
			// 
			// panelFreq
			// 
			this.panelFreq.Controls.Add(this.labelFreq);
			this.panelFreq.Controls.Add(this.radioButtonFreqA);
			this.panelFreq.Controls.Add(this.radioButtonFreqB);
			this.panelFreq.Controls.Add(this.radioButtonFreqC);
			this.panelFreq.Controls.Add(this.radioButtonAutoFreq);
			this.panelFreq.Controls.Add(this.label68);
			this.panelFreq.Location = new Point(8, 72);
			this.panelFreq.Name = "panelFreq";
			this.panelFreq.Size = new Size(244, 58);
			this.panelFreq.TabIndex = 2;
			// 
			// labelFreq
			// 
			this.labelFreq.AutoSize = true;
			this.labelFreq.Location = new Point(0, 0);
			this.labelFreq.Name = "labelFreq";
			this.labelFreq.Text = "Фаза измерения частоты:";
			// 
			// radioButtonFreqA
			// 
			this.radioButtonFreqA.Location = new Point(0, 18);
			this.radioButtonFreqA.Name = "radioButtonFreqA";
			this.radioButtonFreqA.Size = new Size(34, 17);
			this.radioButtonFreqA.TabIndex = 0;
			this.radioButtonFreqA.Text = "A";
			// 
			// radioButtonFreqB
			// 
			this.radioButtonFreqB.Location = new Point(48, 18);
			this.radioButtonFreqB.Name = "radioButtonFreqB";
			this.radioButtonFreqB.Size = new Size(34, 17);
			this.radioButtonFreqB.TabIndex = 1;
			this.radioButtonFreqB.Text = "B";
			// 
			// radioButtonFreqC
			// 
			this.radioButtonFreqC.Location = new Point(96, 18);
			this.radioButtonFreqC.Name = "radioButtonFreqC";
			this.radioButtonFreqC.Size = new Size(34, 17);
			this.radioButtonFreqC.TabIndex = 2;
			this.radioButtonFreqC.Text = "C";
			// 
			// radioButtonAutoFreq
			// 
			this.radioButtonAutoFreq.Checked = true;
			this.radioButtonAutoFreq.Location = new Point(144, 18);
			this.radioButtonAutoFreq.Name = "radioButtonAutoFreq";
			this.radioButtonAutoFreq.Size = new Size(58, 17);
			this.radioButtonAutoFreq.TabIndex = 3;
			this.radioButtonAutoFreq.Text = "Авто";
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new Point(0, 40);
			this.label68.Name = "label68";
			// 
			// checkBox_EnsProtocol
			// 
			this.checkBox_EnsProtocol.Location = new Point(8, 136);
			this.checkBox_EnsProtocol.Name = "checkBox_EnsProtocol";
			this.checkBox_EnsProtocol.Size = new Size(186, 17);
			this.checkBox_EnsProtocol.TabIndex = 3;
			this.checkBox_EnsProtocol.Text = "Расширенный протокол";
			// 
			// cB_EnAll
			// 
			this.cB_EnAll.Location = new Point(8, 160);
			this.cB_EnAll.Name = "cB_EnAll";
			this.cB_EnAll.Size = new Size(210, 17);
			this.cB_EnAll.TabIndex = 4;
			this.cB_EnAll.Text = "Всем приборам (адрес 0)";
			// 
			// GetAll
			// 
			this.GetAll.Location = new Point(8, 190);
			this.GetAll.Name = "GetAll";
			this.GetAll.Size = new Size(115, 23);
			this.GetAll.TabIndex = 5;
			this.GetAll.Text = "Прочитать всё";
			this.GetAll.Click += new EventHandler(this.GetAll_Click_1);
			// 
			// SendAll
			// 
			this.SendAll.Location = new Point(132, 190);
			this.SendAll.Name = "SendAll";
			this.SendAll.Size = new Size(115, 23);
			this.SendAll.TabIndex = 6;
			this.SendAll.Text = "Записать всё";
			this.SendAll.Click += new EventHandler(this.SendAll_Click);
			// 
			// groupBoxScheme
			// 
			this.groupBoxScheme.Controls.Add(this.ConnectType);
			this.groupBoxScheme.Controls.Add(this.wire3_rB);
			this.groupBoxScheme.Controls.Add(this.wire4_rB);
			this.groupBoxScheme.Controls.Add(this.checkBox_EnSch);
			this.groupBoxScheme.Controls.Add(this.button18);
			this.groupBoxScheme.Location = new Point(622, 288);
			this.groupBoxScheme.Name = "groupBoxScheme";
			this.groupBoxScheme.Size = new Size(228, 150);
			this.groupBoxScheme.TabIndex = 36;
			this.groupBoxScheme.Text = "Схема подключения";
			// 
			// ConnectType
			// 
			this.ConnectType.AutoSize = true;
			this.ConnectType.Location = new Point(8, 20);
			this.ConnectType.Name = "ConnectType";
			this.ConnectType.Text = "Схема подключения";
			// 
			// wire3_rB
			// 
			this.wire3_rB.Enabled = false;
			this.wire3_rB.Location = new Point(8, 40);
			this.wire3_rB.Name = "wire3_rB";
			this.wire3_rB.Size = new Size(130, 17);
			this.wire3_rB.TabIndex = 0;
			this.wire3_rB.Text = "Трёхпроводная";
			// 
			// wire4_rB
			// 
			this.wire4_rB.Enabled = false;
			this.wire4_rB.Location = new Point(8, 62);
			this.wire4_rB.Name = "wire4_rB";
			this.wire4_rB.Size = new Size(154, 17);
			this.wire4_rB.TabIndex = 1;
			this.wire4_rB.Text = "Четырёхпроводная";
			// 
			// checkBox_EnSch
			// 
			this.checkBox_EnSch.Location = new Point(8, 88);
			this.checkBox_EnSch.Name = "checkBox_EnSch";
			this.checkBox_EnSch.Size = new Size(178, 17);
			this.checkBox_EnSch.TabIndex = 2;
			this.checkBox_EnSch.Text = "Разрешить изменение";
			this.checkBox_EnSch.CheckedChanged += new EventHandler(this.checkBox5_CheckedChanged);
			// 
			// button18
			// 
			this.button18.Enabled = false;
			this.button18.Location = new Point(8, 114);
			this.button18.Name = "button18";
			this.button18.Size = new Size(110, 23);
			this.button18.TabIndex = 3;
			this.button18.Text = "Записать";
			this.button18.Click += new EventHandler(this.button18_Click);
			// 
			// groupBoxMeasure
			// 
			this.groupBoxMeasure.Controls.Add(this.labelPh);
			this.groupBoxMeasure.Controls.Add(this.textBoxPh);
			this.groupBoxMeasure.Controls.Add(this.labelThermo);
			this.groupBoxMeasure.Controls.Add(this.Thermo);
			this.groupBoxMeasure.Controls.Add(this.cB_ShowFisical);
			this.groupBoxMeasure.Controls.Add(this.checkBox_EnChangeMask);
			this.groupBoxMeasure.Controls.Add(this.button21);
			this.groupBoxMeasure.Location = new Point(622, 444);
			this.groupBoxMeasure.Name = "groupBoxMeasure";
			this.groupBoxMeasure.Size = new Size(228, 162);
			this.groupBoxMeasure.TabIndex = 37;
			this.groupBoxMeasure.Text = "Измерения";
			// 
			// labelPh
			// 
			this.labelPh.AutoSize = true;
			this.labelPh.Location = new Point(8, 22);
			this.labelPh.Name = "labelPh";
			this.labelPh.Text = "Фаза:";
			// 
			// textBoxPh
			// 
			this.textBoxPh.Location = new Point(100, 19);
			this.textBoxPh.Name = "textBoxPh";
			this.textBoxPh.ReadOnly = true;
			this.textBoxPh.Size = new Size(40, 20);
			this.textBoxPh.TabIndex = 0;
			// 
			// labelThermo
			// 
			this.labelThermo.AutoSize = true;
			this.labelThermo.Location = new Point(8, 48);
			this.labelThermo.Name = "labelThermo";
			this.labelThermo.Text = "Температура:";
			// 
			// Thermo
			// 
			this.Thermo.Location = new Point(100, 45);
			this.Thermo.Name = "Thermo";
			this.Thermo.ReadOnly = true;
			this.Thermo.Size = new Size(100, 20);
			this.Thermo.TabIndex = 1;
			// 
			// cB_ShowFisical
			// 
			this.cB_ShowFisical.Checked = true;
			this.cB_ShowFisical.Location = new Point(8, 72);
			this.cB_ShowFisical.Name = "cB_ShowFisical";
			this.cB_ShowFisical.Size = new Size(202, 17);
			this.cB_ShowFisical.TabIndex = 2;
			this.cB_ShowFisical.Text = "В физических величинах";
			// 
			// checkBox_EnChangeMask
			// 
			this.checkBox_EnChangeMask.Location = new Point(8, 94);
			this.checkBox_EnChangeMask.Name = "checkBox_EnChangeMask";
			this.checkBox_EnChangeMask.Size = new Size(138, 17);
			this.checkBox_EnChangeMask.TabIndex = 3;
			this.checkBox_EnChangeMask.Text = "Изменять маску";
			// 
			// button21
			// 
			this.button21.Enabled = false;
			this.button21.Location = new Point(8, 120);
			this.button21.Name = "button21";
			this.button21.Size = new Size(130, 23);
			this.button21.TabIndex = 4;
			this.button21.Text = "Записать маску";
			this.button21.Click += new EventHandler(this.button21_Click);
			// 
			// groupBoxTime
			// 
			this.groupBoxTime.Controls.Add(this.labelTime0);
			this.groupBoxTime.Controls.Add(this.label133);
			this.groupBoxTime.Controls.Add(this.labelTime1);
			this.groupBoxTime.Controls.Add(this.label132);
			this.groupBoxTime.Controls.Add(this.labelTime2);
			this.groupBoxTime.Controls.Add(this.label154);
			this.groupBoxTime.Controls.Add(this.labelTime3);
			this.groupBoxTime.Controls.Add(this.label155);
			this.groupBoxTime.Controls.Add(this.checkBox41);
			this.groupBoxTime.Controls.Add(this.checkBox_Synchro);
			this.groupBoxTime.Controls.Add(this.button9);
			this.groupBoxTime.Controls.Add(this.checkBox_EnTestRTC);
			this.groupBoxTime.Controls.Add(this.button26);
			this.groupBoxTime.Controls.Add(this.Wide_cB);
			this.groupBoxTime.Location = new Point(856, 288);
			this.groupBoxTime.Name = "groupBoxTime";
			this.groupBoxTime.Size = new Size(226, 318);
			this.groupBoxTime.TabIndex = 38;
			this.groupBoxTime.Text = "Часы прибора";
			// 
			// labelTime0
			// 
			this.labelTime0.AutoSize = true;
			this.labelTime0.Location = new Point(8, 22);
			this.labelTime0.Name = "labelTime0";
			this.labelTime0.Text = "Время прибора:";
			// 
			// label133
			// 
			this.label133.AutoSize = true;
			this.label133.Location = new Point(110, 22);
			this.label133.Name = "label133";
			// 
			// labelTime1
			// 
			this.labelTime1.AutoSize = true;
			this.labelTime1.Location = new Point(8, 42);
			this.labelTime1.Name = "labelTime1";
			this.labelTime1.Text = "Дата:";
			// 
			// label132
			// 
			this.label132.AutoSize = true;
			this.label132.Location = new Point(110, 42);
			this.label132.Name = "label132";
			// 
			// labelTime2
			// 
			this.labelTime2.AutoSize = true;
			this.labelTime2.Location = new Point(8, 62);
			this.labelTime2.Name = "labelTime2";
			this.labelTime2.Text = "Время ПК:";
			// 
			// label154
			// 
			this.label154.AutoSize = true;
			this.label154.Location = new Point(110, 62);
			this.label154.Name = "label154";
			// 
			// labelTime3
			// 
			this.labelTime3.AutoSize = true;
			this.labelTime3.Location = new Point(8, 82);
			this.labelTime3.Name = "labelTime3";
			this.labelTime3.Text = "Разница, с:";
			// 
			// label155
			// 
			this.label155.AutoSize = true;
			this.label155.Location = new Point(110, 82);
			this.label155.Name = "label155";
			// 
			// checkBox41
			// 
			this.checkBox41.Location = new Point(8, 106);
			this.checkBox41.Name = "checkBox41";
			this.checkBox41.Size = new Size(178, 17);
			this.checkBox41.TabIndex = 0;
			this.checkBox41.Text = "Время ПК по запросу";
			// 
			// checkBox_Synchro
			// 
			this.checkBox_Synchro.Location = new Point(8, 134);
			this.checkBox_Synchro.Name = "checkBox_Synchro";
			this.checkBox_Synchro.Size = new Size(210, 17);
			this.checkBox_Synchro.TabIndex = 1;
			this.checkBox_Synchro.Text = "Разрешить синхронизацию";
			this.checkBox_Synchro.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
			// 
			// button9
			// 
			this.button9.Enabled = false;
			this.button9.Location = new Point(8, 156);
			this.button9.Name = "button9";
			this.button9.Size = new Size(140, 23);
			this.button9.TabIndex = 2;
			this.button9.Text = "Синхронизировать";
			this.button9.Click += new EventHandler(this.button9_Click);
			// 
			// checkBox_EnTestRTC
			// 
			this.checkBox_EnTestRTC.Location = new Point(8, 190);
			this.checkBox_EnTestRTC.Name = "checkBox_EnTestRTC";
			this.checkBox_EnTestRTC.Size = new Size(178, 17);
			this.checkBox_EnTestRTC.TabIndex = 3;
			this.checkBox_EnTestRTC.Text = "Разрешить коррекцию";
			this.checkBox_EnTestRTC.CheckedChanged += new EventHandler(this.checkBox8_CheckedChanged);
			// 
			// button26
			// 
			this.button26.Enabled = false;
			this.button26.Location = new Point(8, 212);
			this.button26.Name = "button26";
			this.button26.Size = new Size(140, 23);
			this.button26.TabIndex = 4;
			this.button26.Text = "Коррекция часов";
			this.button26.Click += new EventHandler(this.button26_Click);
			// 
			// Wide_cB
			// 
			this.Wide_cB.Location = new Point(8, 248);
			this.Wide_cB.Name = "Wide_cB";
			this.Wide_cB.Size = new Size(154, 17);
			this.Wide_cB.TabIndex = 5;
			this.Wide_cB.Text = "Широковещательно";
			// 
			// tabPageInd
			// 
			this.tabPageInd.Controls.Add(this.tabControl4);
			this.tabPageInd.Controls.Add(this.panelListColor);
			this.tabPageInd.Controls.Add(this.panelBright);
			this.tabPageInd.Location = new Point(4, 22);
			this.tabPageInd.Name = "tabPageInd";
			this.tabPageInd.Size = new Size(1092, 612);
			this.tabPageInd.TabIndex = 5;
			this.tabPageInd.Text = "Индикация";
			// 
			// tabControl4
			// 
			this.tabControl4.Controls.Add(this.tabPage4);
			this.tabControl4.Controls.Add(this.tabPage5);
			this.tabControl4.Controls.Add(this.tabPageSensInd);
			this.tabControl4.Dock = DockStyle.Fill;
			this.tabControl4.Location = new Point(0, 0);
			this.tabControl4.Name = "tabControl4";
			this.tabControl4.Size = new Size(1084, 560);
			this.tabControl4.TabIndex = 0;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.treeView4_x);
			this.tabPage4.Controls.Add(this.btUp4);
			this.tabPage4.Controls.Add(this.btDown4);
			this.tabPage4.Controls.Add(this.btAdd4);
			this.tabPage4.Controls.Add(this.btDel4);
			this.tabPage4.Controls.Add(this.btEdit4);
			this.tabPage4.Controls.Add(this.btRead4);
			this.tabPage4.Controls.Add(this.btWrite4);
			this.tabPage4.Location = new Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new Size(1076, 534);
			this.tabPage4.TabIndex = 0;
			this.tabPage4.Text = "Список 4";
			// 
			// treeView4_x
			// 
			this.treeView4_x.CheckBoxes = true;
			this.treeView4_x.ContextMenuStrip = this.contextMenuStrip1;
			this.treeView4_x.HideSelection = false;
			this.treeView4_x.Location = new Point(6, 6);
			this.treeView4_x.Name = "treeView4_x";
			this.treeView4_x.Size = new Size(420, 400);
			this.treeView4_x.TabIndex = 0;
			this.treeView4_x.AfterSelect += new TreeViewEventHandler(this.treeView4_x_AfterSelect);
			// 
			// btUp4
			// 
			this.btUp4.Location = new Point(434, 6);
			this.btUp4.Name = "btUp4";
			this.btUp4.Size = new Size(110, 23);
			this.btUp4.TabIndex = 1;
			this.btUp4.Text = "Вверх";
			this.btUp4.Click += new EventHandler(this.btUp4_Click);
			// 
			// btDown4
			// 
			this.btDown4.Location = new Point(434, 34);
			this.btDown4.Name = "btDown4";
			this.btDown4.Size = new Size(110, 23);
			this.btDown4.TabIndex = 2;
			this.btDown4.Text = "Вниз";
			this.btDown4.Click += new EventHandler(this.btDown4_Click);
			// 
			// btAdd4
			// 
			this.btAdd4.Location = new Point(434, 62);
			this.btAdd4.Name = "btAdd4";
			this.btAdd4.Size = new Size(110, 23);
			this.btAdd4.TabIndex = 3;
			this.btAdd4.Text = "Добавить";
			this.btAdd4.Click += new EventHandler(this.btAdd4_Click);
			// 
			// btDel4
			// 
			this.btDel4.Location = new Point(434, 90);
			this.btDel4.Name = "btDel4";
			this.btDel4.Size = new Size(110, 23);
			this.btDel4.TabIndex = 4;
			this.btDel4.Text = "Удалить";
			this.btDel4.Click += new EventHandler(this.button12_Click);
			// 
			// btEdit4
			// 
			this.btEdit4.Location = new Point(434, 118);
			this.btEdit4.Name = "btEdit4";
			this.btEdit4.Size = new Size(110, 23);
			this.btEdit4.TabIndex = 5;
			this.btEdit4.Text = "Изменить";
			this.btEdit4.Click += new EventHandler(this.button15_Click);
			// 
			// btRead4
			// 
			this.btRead4.Location = new Point(434, 160);
			this.btRead4.Name = "btRead4";
			this.btRead4.Size = new Size(110, 23);
			this.btRead4.TabIndex = 6;
			this.btRead4.Text = "Прочитать";
			this.btRead4.Click += new EventHandler(this.button1_Click);
			// 
			// btWrite4
			// 
			this.btWrite4.Location = new Point(434, 188);
			this.btWrite4.Name = "btWrite4";
			this.btWrite4.Size = new Size(110, 23);
			this.btWrite4.TabIndex = 7;
			this.btWrite4.Text = "Записать";
			this.btWrite4.Click += new EventHandler(this.button13_Click);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.treeView3_x);
			this.tabPage5.Controls.Add(this.btUp3);
			this.tabPage5.Controls.Add(this.btDown3);
			this.tabPage5.Controls.Add(this.btAdd3);
			this.tabPage5.Controls.Add(this.btDel3);
			this.tabPage5.Controls.Add(this.btEdit3);
			this.tabPage5.Controls.Add(this.btRead3);
			this.tabPage5.Controls.Add(this.btWrite3);
			this.tabPage5.Location = new Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new Size(1076, 534);
			this.tabPage5.TabIndex = 1;
			this.tabPage5.Text = "Список 3";
			// 
			// treeView3_x
			// 
			this.treeView3_x.CheckBoxes = true;
			this.treeView3_x.ContextMenuStrip = this.contextMenuStrip2;
			this.treeView3_x.HideSelection = false;
			this.treeView3_x.Location = new Point(6, 6);
			this.treeView3_x.Name = "treeView3_x";
			this.treeView3_x.Size = new Size(420, 400);
			this.treeView3_x.TabIndex = 0;
			this.treeView3_x.AfterSelect += new TreeViewEventHandler(this.treeView3_x_AfterSelect);
			// 
			// btUp3
			// 
			this.btUp3.Location = new Point(434, 6);
			this.btUp3.Name = "btUp3";
			this.btUp3.Size = new Size(110, 23);
			this.btUp3.TabIndex = 1;
			this.btUp3.Text = "Вверх";
			this.btUp3.Click += new EventHandler(this.btUp3_Click);
			// 
			// btDown3
			// 
			this.btDown3.Location = new Point(434, 34);
			this.btDown3.Name = "btDown3";
			this.btDown3.Size = new Size(110, 23);
			this.btDown3.TabIndex = 2;
			this.btDown3.Text = "Вниз";
			this.btDown3.Click += new EventHandler(this.btDown3_Click);
			// 
			// btAdd3
			// 
			this.btAdd3.Location = new Point(434, 62);
			this.btAdd3.Name = "btAdd3";
			this.btAdd3.Size = new Size(110, 23);
			this.btAdd3.TabIndex = 3;
			this.btAdd3.Text = "Добавить";
			this.btAdd3.Click += new EventHandler(this.button20_Click);
			// 
			// btDel3
			// 
			this.btDel3.Location = new Point(434, 90);
			this.btDel3.Name = "btDel3";
			this.btDel3.Size = new Size(110, 23);
			this.btDel3.TabIndex = 4;
			this.btDel3.Text = "Удалить";
			this.btDel3.Click += new EventHandler(this.button19_Click);
			// 
			// btEdit3
			// 
			this.btEdit3.Location = new Point(434, 118);
			this.btEdit3.Name = "btEdit3";
			this.btEdit3.Size = new Size(110, 23);
			this.btEdit3.TabIndex = 5;
			this.btEdit3.Text = "Изменить";
			this.btEdit3.Click += new EventHandler(this.button16_Click);
			// 
			// btRead3
			// 
			this.btRead3.Location = new Point(434, 160);
			this.btRead3.Name = "btRead3";
			this.btRead3.Size = new Size(110, 23);
			this.btRead3.TabIndex = 6;
			this.btRead3.Text = "Прочитать";
			this.btRead3.Click += new EventHandler(this.button2_Click);
			// 
			// btWrite3
			// 
			this.btWrite3.Location = new Point(434, 188);
			this.btWrite3.Name = "btWrite3";
			this.btWrite3.Size = new Size(110, 23);
			this.btWrite3.TabIndex = 7;
			this.btWrite3.Text = "Записать";
			this.btWrite3.Click += new EventHandler(this.button14_Click);
			// 
			// tabPageSensInd
			// 
			this.tabPageSensInd.Controls.Add(this.labelSensAct);
			this.tabPageSensInd.Controls.Add(this.comboBox19);
			this.tabPageSensInd.Controls.Add(this.button47);
			this.tabPageSensInd.Controls.Add(this.button48);
			this.tabPageSensInd.Controls.Add(this.button49);
			this.tabPageSensInd.Location = new Point(4, 22);
			this.tabPageSensInd.Name = "tabPageSensInd";
			this.tabPageSensInd.Size = new Size(1076, 534);
			this.tabPageSensInd.TabIndex = 2;
			this.tabPageSensInd.Text = "Чувствительности";
			// 
			// labelSensAct
			// 
			this.labelSensAct.AutoSize = true;
			this.labelSensAct.Location = new Point(8, 353);
			this.labelSensAct.Name = "labelSensAct";
			this.labelSensAct.Text = "Действие:";
			// 
			// comboBox19
			// 
			this.comboBox19.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox19.Items.AddRange(new object[] {
			"—",
			"Первое значение во все",
			"Все 0",
			"Все 1.00"});
			this.comboBox19.Location = new Point(72, 350);
			this.comboBox19.Name = "comboBox19";
			this.comboBox19.Size = new Size(250, 21);
			this.comboBox19.TabIndex = 0;
			// 
			// button47
			// 
			this.button47.Location = new Point(330, 349);
			this.button47.Name = "button47";
			this.button47.Size = new Size(100, 23);
			this.button47.TabIndex = 1;
			this.button47.Text = "Выполнить";
			this.button47.Click += new EventHandler(this.button47_Click);
			// 
			// button48
			// 
			this.button48.Location = new Point(8, 380);
			this.button48.Name = "button48";
			this.button48.Size = new Size(110, 23);
			this.button48.TabIndex = 2;
			this.button48.Text = "Прочитать";
			this.button48.Click += new EventHandler(this.button48_Click);
			// 
			// button49
			// 
			this.button49.Location = new Point(124, 380);
			this.button49.Name = "button49";
			this.button49.Size = new Size(110, 23);
			this.button49.TabIndex = 3;
			this.button49.Text = "Записать";
			this.button49.Click += new EventHandler(this.button49_Click);
			// 
			// panelListColor
			// 
			this.panelListColor.Controls.Add(this.treeView_C);
			this.panelListColor.Controls.Add(this.btUpC);
			this.panelListColor.Controls.Add(this.btDownC);
			this.panelListColor.Controls.Add(this.btAddC);
			this.panelListColor.Controls.Add(this.btDelC);
			this.panelListColor.Controls.Add(this.btEditC);
			this.panelListColor.Controls.Add(this.btReadC);
			this.panelListColor.Controls.Add(this.btWriteC);
			this.panelListColor.Controls.Add(this.checkBoxSaveColorAll);
			this.panelListColor.Controls.Add(this.panelCommonParamInd);
			this.panelListColor.Controls.Add(this.panelUp);
			this.panelListColor.Controls.Add(this.panelMid);
			this.panelListColor.Controls.Add(this.panelDown);
			this.panelListColor.Dock = DockStyle.Fill;
			this.panelListColor.Location = new Point(0, 0);
			this.panelListColor.Name = "panelListColor";
			this.panelListColor.Size = new Size(1084, 560);
			this.panelListColor.TabIndex = 1;
			this.panelListColor.Visible = false;
			// 
			// treeView_C
			// 
			this.treeView_C.CheckBoxes = true;
			this.treeView_C.ContextMenuStrip = this.contextMenuStrip3;
			this.treeView_C.HideSelection = false;
			this.treeView_C.Location = new Point(6, 6);
			this.treeView_C.Name = "treeView_C";
			this.treeView_C.Size = new Size(300, 420);
			this.treeView_C.TabIndex = 0;
			this.treeView_C.AfterSelect += new TreeViewEventHandler(this.treeView_C_AfterSelect);
			// 
			// btUpC
			// 
			this.btUpC.Location = new Point(312, 6);
			this.btUpC.Name = "btUpC";
			this.btUpC.Size = new Size(110, 23);
			this.btUpC.TabIndex = 1;
			this.btUpC.Text = "Вверх";
			this.btUpC.Click += new EventHandler(this.btUpC_Click);
			// 
			// btDownC
			// 
			this.btDownC.Location = new Point(312, 34);
			this.btDownC.Name = "btDownC";
			this.btDownC.Size = new Size(110, 23);
			this.btDownC.TabIndex = 2;
			this.btDownC.Text = "Вниз";
			this.btDownC.Click += new EventHandler(this.btDownC_Click);
			// 
			// btAddC
			// 
			this.btAddC.Location = new Point(312, 62);
			this.btAddC.Name = "btAddC";
			this.btAddC.Size = new Size(110, 23);
			this.btAddC.TabIndex = 3;
			this.btAddC.Text = "Добавить";
			this.btAddC.Click += new EventHandler(this.btAddC_Click);
			// 
			// btDelC
			// 
			this.btDelC.Location = new Point(312, 90);
			this.btDelC.Name = "btDelC";
			this.btDelC.Size = new Size(110, 23);
			this.btDelC.TabIndex = 4;
			this.btDelC.Text = "Удалить";
			this.btDelC.Click += new EventHandler(this.btDelC_Click);
			// 
			// btEditC
			// 
			this.btEditC.Location = new Point(312, 118);
			this.btEditC.Name = "btEditC";
			this.btEditC.Size = new Size(110, 23);
			this.btEditC.TabIndex = 5;
			this.btEditC.Text = "Изменить";
			this.btEditC.Click += new EventHandler(this.btEditC_Click);
			// 
			// btReadC
			// 
			this.btReadC.Location = new Point(312, 160);
			this.btReadC.Name = "btReadC";
			this.btReadC.Size = new Size(110, 23);
			this.btReadC.TabIndex = 6;
			this.btReadC.Text = "Прочитать";
			this.btReadC.Click += new EventHandler(this.btReadC_Click);
			// 
			// btWriteC
			// 
			this.btWriteC.Location = new Point(312, 188);
			this.btWriteC.Name = "btWriteC";
			this.btWriteC.Size = new Size(110, 23);
			this.btWriteC.TabIndex = 7;
			this.btWriteC.Text = "Записать";
			this.btWriteC.Click += new EventHandler(this.btWriteC_Click);
			// 
			// checkBoxSaveColorAll
			// 
			this.checkBoxSaveColorAll.Location = new Point(312, 216);
			this.checkBoxSaveColorAll.Name = "checkBoxSaveColorAll";
			this.checkBoxSaveColorAll.Size = new Size(122, 17);
			this.checkBoxSaveColorAll.TabIndex = 8;
			this.checkBoxSaveColorAll.Text = "Записать все";
			// 
			// panelCommonParamInd
			// 
			this.panelCommonParamInd.Controls.Add(this.labelTimeIzm);
			this.panelCommonParamInd.Controls.Add(this.trackB_MeasureTime);
			this.panelCommonParamInd.Controls.Add(this.chB_Float);
			this.panelCommonParamInd.Controls.Add(this.labelStartScr);
			this.panelCommonParamInd.Controls.Add(this.rB_List);
			this.panelCommonParamInd.Controls.Add(this.rB_DO);
			this.panelCommonParamInd.Controls.Add(this.rB_DI);
			this.panelCommonParamInd.Controls.Add(this.rB_RTC);
			this.panelCommonParamInd.BorderStyle = BorderStyle.FixedSingle;
			this.panelCommonParamInd.Location = new Point(430, 6);
			this.panelCommonParamInd.Name = "panelCommonParamInd";
			this.panelCommonParamInd.Size = new Size(640, 134);
			this.panelCommonParamInd.TabIndex = 9;
			// 
			// labelTimeIzm
			// 
			this.labelTimeIzm.AutoSize = true;
			this.labelTimeIzm.Location = new Point(8, 8);
			this.labelTimeIzm.Name = "labelTimeIzm";
			this.labelTimeIzm.Text = "Время измерения: 1 c";
			// 
			// trackB_MeasureTime
			// 
			this.trackB_MeasureTime.Location = new Point(8, 24);
			this.trackB_MeasureTime.Maximum = 4;
			this.trackB_MeasureTime.Name = "trackB_MeasureTime";
			this.trackB_MeasureTime.Size = new Size(200, 45);
			this.trackB_MeasureTime.TabIndex = 0;
			this.trackB_MeasureTime.Value = 1;
			this.trackB_MeasureTime.ValueChanged += new EventHandler(this.trackB_MeasureTime_ValueChanged);
			// 
			// chB_Float
			// 
			this.chB_Float.Location = new Point(230, 30);
			this.chB_Float.Name = "chB_Float";
			this.chB_Float.Size = new Size(178, 17);
			this.chB_Float.TabIndex = 1;
			this.chB_Float.Text = "Плавающая индикация";
			// 
			// labelStartScr
			// 
			this.labelStartScr.AutoSize = true;
			this.labelStartScr.Location = new Point(8, 72);
			this.labelStartScr.Name = "labelStartScr";
			this.labelStartScr.Text = "Начальный экран:";
			// 
			// rB_List
			// 
			this.rB_List.Location = new Point(8, 88);
			this.rB_List.Name = "rB_List";
			this.rB_List.Size = new Size(194, 17);
			this.rB_List.TabIndex = 2;
			this.rB_List.Tag = "1";
			this.rB_List.Text = "Из списка отображения";
			this.rB_List.CheckedChanged += new EventHandler(this.rB_List_CheckedChanged_1);
			// 
			// rB_DO
			// 
			this.rB_DO.Location = new Point(8, 108);
			this.rB_DO.Name = "rB_DO";
			this.rB_DO.Size = new Size(162, 17);
			this.rB_DO.TabIndex = 3;
			this.rB_DO.Tag = "2";
			this.rB_DO.Text = "Дискретные выходы";
			this.rB_DO.CheckedChanged += new EventHandler(this.rB_List_CheckedChanged_1);
			// 
			// rB_DI
			// 
			this.rB_DI.Location = new Point(180, 108);
			this.rB_DI.Name = "rB_DI";
			this.rB_DI.Size = new Size(154, 17);
			this.rB_DI.TabIndex = 4;
			this.rB_DI.Tag = "3";
			this.rB_DI.Text = "Дискретные входы";
			this.rB_DI.CheckedChanged += new EventHandler(this.rB_List_CheckedChanged_1);
			// 
			// rB_RTC
			// 
			this.rB_RTC.Location = new Point(350, 108);
			this.rB_RTC.Name = "rB_RTC";
			this.rB_RTC.Size = new Size(58, 17);
			this.rB_RTC.TabIndex = 5;
			this.rB_RTC.Tag = "4";
			this.rB_RTC.Text = "Часы";
			this.rB_RTC.CheckedChanged += new EventHandler(this.rB_List_CheckedChanged_1);
			// 
			// panelUp
			// 
			this.panelUp.Controls.Add(this.labelParamUp);
			this.panelUp.Controls.Add(this.labelThrHighUp);
			this.panelUp.Controls.Add(this.nUD_UpHigh);
			this.panelUp.Controls.Add(this.tB_UpHigh);
			this.panelUp.Controls.Add(this.labelUH);
			this.panelUp.Controls.Add(this.labelThrLowUp);
			this.panelUp.Controls.Add(this.nUD_UpLow);
			this.panelUp.Controls.Add(this.tB_UpLow);
			this.panelUp.Controls.Add(this.labelUL);
			this.panelUp.Controls.Add(this.labelSensUp);
			this.panelUp.Controls.Add(this.tB_UpSensitivity);
			this.panelUp.Controls.Add(this.labelSU);
			this.panelUp.Controls.Add(this.labelColorHUp);
			this.panelUp.Controls.Add(this.labelBlinkHUp);
			this.panelUp.Controls.Add(this.labelSoundHUp);
			this.panelUp.Controls.Add(this.labelZoneUpHigh);
			this.panelUp.Controls.Add(this.panelColorUpHigh);
			this.panelUp.Controls.Add(this.chB_UpHigh);
			this.panelUp.Controls.Add(this.coB_UpHigh);
			this.panelUp.Controls.Add(this.labelZoneUpMid);
			this.panelUp.Controls.Add(this.panelColorUpMid);
			this.panelUp.Controls.Add(this.chB_UpMid);
			this.panelUp.Controls.Add(this.coB_UpMid);
			this.panelUp.Controls.Add(this.labelZoneUpLow);
			this.panelUp.Controls.Add(this.panelColorUpLow);
			this.panelUp.Controls.Add(this.chB_UpLow);
			this.panelUp.Controls.Add(this.coB_UpLow);
			this.panelUp.BorderStyle = BorderStyle.FixedSingle;
			this.panelUp.Location = new Point(430, 6);
			this.panelUp.Name = "panelUp";
			this.panelUp.Size = new Size(640, 134);
			this.panelUp.TabIndex = 10;
			this.panelUp.Visible = false;
			// 
			// labelParamUp
			// 
			this.labelParamUp.AutoSize = true;
			this.labelParamUp.Location = new Point(8, 6);
			this.labelParamUp.Name = "labelParamUp";
			// 
			// labelThrHighUp
			// 
			this.labelThrHighUp.AutoSize = true;
			this.labelThrHighUp.Location = new Point(8, 30);
			this.labelThrHighUp.Name = "labelThrHighUp";
			this.labelThrHighUp.Text = "Верхний порог:";
			// 
			// nUD_UpHigh
			// 
			this.nUD_UpHigh.Location = new Point(110, 27);
			this.nUD_UpHigh.Maximum = 32767;
			this.nUD_UpHigh.Minimum = -32768;
			this.nUD_UpHigh.Name = "nUD_UpHigh";
			this.nUD_UpHigh.Size = new Size(80, 20);
			this.nUD_UpHigh.TabIndex = 0;
			this.nUD_UpHigh.Tag = "1";
			this.nUD_UpHigh.ValueChanged += new EventHandler(this.nUD_UpHigh_ValueChanged_1);
			// 
			// tB_UpHigh
			// 
			this.tB_UpHigh.Location = new Point(196, 27);
			this.tB_UpHigh.Name = "tB_UpHigh";
			this.tB_UpHigh.ReadOnly = true;
			this.tB_UpHigh.Size = new Size(70, 20);
			this.tB_UpHigh.TabIndex = 1;
			// 
			// labelUH
			// 
			this.labelUH.AutoSize = true;
			this.labelUH.Location = new Point(270, 30);
			this.labelUH.Name = "labelUH";
			// 
			// labelThrLowUp
			// 
			this.labelThrLowUp.AutoSize = true;
			this.labelThrLowUp.Location = new Point(8, 56);
			this.labelThrLowUp.Name = "labelThrLowUp";
			this.labelThrLowUp.Text = "Нижний порог:";
			// 
			// nUD_UpLow
			// 
			this.nUD_UpLow.Location = new Point(110, 53);
			this.nUD_UpLow.Maximum = 32767;
			this.nUD_UpLow.Minimum = -32768;
			this.nUD_UpLow.Name = "nUD_UpLow";
			this.nUD_UpLow.Size = new Size(80, 20);
			this.nUD_UpLow.TabIndex = 2;
			this.nUD_UpLow.Tag = "3";
			this.nUD_UpLow.ValueChanged += new EventHandler(this.nUD_UpHigh_ValueChanged_1);
			// 
			// tB_UpLow
			// 
			this.tB_UpLow.Location = new Point(196, 53);
			this.tB_UpLow.Name = "tB_UpLow";
			this.tB_UpLow.ReadOnly = true;
			this.tB_UpLow.Size = new Size(70, 20);
			this.tB_UpLow.TabIndex = 3;
			// 
			// labelUL
			// 
			this.labelUL.AutoSize = true;
			this.labelUL.Location = new Point(270, 56);
			this.labelUL.Name = "labelUL";
			// 
			// labelSensUp
			// 
			this.labelSensUp.AutoSize = true;
			this.labelSensUp.Location = new Point(8, 82);
			this.labelSensUp.Name = "labelSensUp";
			this.labelSensUp.Text = "Чувствительность:";
			// 
			// tB_UpSensitivity
			// 
			this.tB_UpSensitivity.Location = new Point(124, 79);
			this.tB_UpSensitivity.Name = "tB_UpSensitivity";
			this.tB_UpSensitivity.ReadOnly = true;
			this.tB_UpSensitivity.Size = new Size(66, 20);
			this.tB_UpSensitivity.TabIndex = 4;
			// 
			// labelSU
			// 
			this.labelSU.AutoSize = true;
			this.labelSU.Location = new Point(196, 82);
			this.labelSU.Name = "labelSU";
			// 
			// labelColorHUp
			// 
			this.labelColorHUp.AutoSize = true;
			this.labelColorHUp.Location = new Point(400, 6);
			this.labelColorHUp.Name = "labelColorHUp";
			this.labelColorHUp.Text = "Цвет";
			// 
			// labelBlinkHUp
			// 
			this.labelBlinkHUp.AutoSize = true;
			this.labelBlinkHUp.Location = new Point(440, 6);
			this.labelBlinkHUp.Name = "labelBlinkHUp";
			this.labelBlinkHUp.Text = "Мигание";
			// 
			// labelSoundHUp
			// 
			this.labelSoundHUp.AutoSize = true;
			this.labelSoundHUp.Location = new Point(510, 6);
			this.labelSoundHUp.Name = "labelSoundHUp";
			this.labelSoundHUp.Text = "Звук";
			// 
			// labelZoneUpHigh
			// 
			this.labelZoneUpHigh.AutoSize = true;
			this.labelZoneUpHigh.Location = new Point(320, 30);
			this.labelZoneUpHigh.Name = "labelZoneUpHigh";
			this.labelZoneUpHigh.Text = "Выше";
			// 
			// panelColorUpHigh
			// 
			this.panelColorUpHigh.BackColor = Color.Black;
			this.panelColorUpHigh.BorderStyle = BorderStyle.FixedSingle;
			this.panelColorUpHigh.Location = new Point(404, 27);
			this.panelColorUpHigh.Name = "panelColorUpHigh";
			this.panelColorUpHigh.Size = new Size(22, 20);
			this.panelColorUpHigh.Click += new EventHandler(this.panelColorUpHigh_Click);
			// 
			// chB_UpHigh
			// 
			this.chB_UpHigh.Location = new Point(452, 29);
			this.chB_UpHigh.Name = "chB_UpHigh";
			this.chB_UpHigh.Size = new Size(16, 17);
			this.chB_UpHigh.TabIndex = 5;
			this.chB_UpHigh.Tag = "1";
			this.chB_UpHigh.CheckedChanged += new EventHandler(this.chB_UpHigh_CheckedChanged_1);
			// 
			// coB_UpHigh
			// 
			this.coB_UpHigh.DropDownStyle = ComboBoxStyle.DropDownList;
			this.coB_UpHigh.Items.AddRange(new object[] {
			"Сигнал 1",
			"Сигнал 2",
			"Сигнал 3",
			"Нет"});
			this.coB_UpHigh.Location = new Point(510, 27);
			this.coB_UpHigh.Name = "coB_UpHigh";
			this.coB_UpHigh.Size = new Size(120, 21);
			this.coB_UpHigh.TabIndex = 6;
			this.coB_UpHigh.Tag = "1";
			this.coB_UpHigh.SelectedIndexChanged += new EventHandler(this.coB_UpHigh_SelectedIndexChanged);
			// 
			// labelZoneUpMid
			// 
			this.labelZoneUpMid.AutoSize = true;
			this.labelZoneUpMid.Location = new Point(320, 56);
			this.labelZoneUpMid.Name = "labelZoneUpMid";
			this.labelZoneUpMid.Text = "Между";
			// 
			// panelColorUpMid
			// 
			this.panelColorUpMid.BackColor = Color.Black;
			this.panelColorUpMid.BorderStyle = BorderStyle.FixedSingle;
			this.panelColorUpMid.Location = new Point(404, 53);
			this.panelColorUpMid.Name = "panelColorUpMid";
			this.panelColorUpMid.Size = new Size(22, 20);
			this.panelColorUpMid.Click += new EventHandler(this.panelColorUpMid_Click);
			// 
			// chB_UpMid
			// 
			this.chB_UpMid.Location = new Point(452, 55);
			this.chB_UpMid.Name = "chB_UpMid";
			this.chB_UpMid.Size = new Size(16, 17);
			this.chB_UpMid.TabIndex = 7;
			this.chB_UpMid.Tag = "2";
			this.chB_UpMid.CheckedChanged += new EventHandler(this.chB_UpHigh_CheckedChanged_1);
			// 
			// coB_UpMid
			// 
			this.coB_UpMid.DropDownStyle = ComboBoxStyle.DropDownList;
			this.coB_UpMid.Items.AddRange(new object[] {
			"Сигнал 1",
			"Сигнал 2",
			"Сигнал 3",
			"Нет"});
			this.coB_UpMid.Location = new Point(510, 53);
			this.coB_UpMid.Name = "coB_UpMid";
			this.coB_UpMid.Size = new Size(120, 21);
			this.coB_UpMid.TabIndex = 8;
			this.coB_UpMid.Tag = "2";
			this.coB_UpMid.SelectedIndexChanged += new EventHandler(this.coB_UpHigh_SelectedIndexChanged);
			// 
			// labelZoneUpLow
			// 
			this.labelZoneUpLow.AutoSize = true;
			this.labelZoneUpLow.Location = new Point(320, 82);
			this.labelZoneUpLow.Name = "labelZoneUpLow";
			this.labelZoneUpLow.Text = "Ниже";
			// 
			// panelColorUpLow
			// 
			this.panelColorUpLow.BackColor = Color.Black;
			this.panelColorUpLow.BorderStyle = BorderStyle.FixedSingle;
			this.panelColorUpLow.Location = new Point(404, 79);
			this.panelColorUpLow.Name = "panelColorUpLow";
			this.panelColorUpLow.Size = new Size(22, 20);
			this.panelColorUpLow.Click += new EventHandler(this.panelColorUpLow_Click);
			// 
			// chB_UpLow
			// 
			this.chB_UpLow.Location = new Point(452, 81);
			this.chB_UpLow.Name = "chB_UpLow";
			this.chB_UpLow.Size = new Size(16, 17);
			this.chB_UpLow.TabIndex = 9;
			this.chB_UpLow.Tag = "3";
			this.chB_UpLow.CheckedChanged += new EventHandler(this.chB_UpHigh_CheckedChanged_1);
			// 
			// coB_UpLow
			// 
			this.coB_UpLow.DropDownStyle = ComboBoxStyle.DropDownList;
			this.coB_UpLow.Items.AddRange(new object[] {
			"Сигнал 1",
			"Сигнал 2",
			"Сигнал 3",
			"Нет"});
			this.coB_UpLow.Location = new Point(510, 79);
			this.coB_UpLow.Name = "coB_UpLow";
			this.coB_UpLow.Size = new Size(120, 21);
			this.coB_UpLow.TabIndex = 10;
			this.coB_UpLow.Tag = "3";
			this.coB_UpLow.SelectedIndexChanged += new EventHandler(this.coB_UpHigh_SelectedIndexChanged);
			// 
			// panelMid
			// 
			this.panelMid.Controls.Add(this.labelParamMid);
			this.panelMid.Controls.Add(this.labelThrHighMid);
			this.panelMid.Controls.Add(this.nUD_MidHigh);
			this.panelMid.Controls.Add(this.tB_MidHigh);
			this.panelMid.Controls.Add(this.labelMH);
			this.panelMid.Controls.Add(this.labelThrLowMid);
			this.panelMid.Controls.Add(this.nUD_MidLow);
			this.panelMid.Controls.Add(this.tB_MidLow);
			this.panelMid.Controls.Add(this.labelML);
			this.panelMid.Controls.Add(this.labelSensMid);
			this.panelMid.Controls.Add(this.tB_MidSensitivity);
			this.panelMid.Controls.Add(this.labelSM);
			this.panelMid.Controls.Add(this.labelColorHMid);
			this.panelMid.Controls.Add(this.labelBlinkHMid);
			this.panelMid.Controls.Add(this.labelSoundHMid);
			this.panelMid.Controls.Add(this.labelZoneMidHigh);
			this.panelMid.Controls.Add(this.panelColorMidHigh);
			this.panelMid.Controls.Add(this.chB_MidHigh);
			this.panelMid.Controls.Add(this.coB_MidHigh);
			this.panelMid.Controls.Add(this.labelZoneMidMid);
			this.panelMid.Controls.Add(this.panelColorMidMid);
			this.panelMid.Controls.Add(this.chB_MidMid);
			this.panelMid.Controls.Add(this.coB_MidMid);
			this.panelMid.Controls.Add(this.labelZoneMidLow);
			this.panelMid.Controls.Add(this.panelColorMidLow);
			this.panelMid.Controls.Add(this.chB_MidLow);
			this.panelMid.Controls.Add(this.coB_MidLow);
			this.panelMid.BorderStyle = BorderStyle.FixedSingle;
			this.panelMid.Location = new Point(430, 146);
			this.panelMid.Name = "panelMid";
			this.panelMid.Size = new Size(640, 134);
			this.panelMid.TabIndex = 11;
			this.panelMid.Visible = false;
			// 
			// labelParamMid
			// 
			this.labelParamMid.AutoSize = true;
			this.labelParamMid.Location = new Point(8, 6);
			this.labelParamMid.Name = "labelParamMid";
			// 
			// labelThrHighMid
			// 
			this.labelThrHighMid.AutoSize = true;
			this.labelThrHighMid.Location = new Point(8, 30);
			this.labelThrHighMid.Name = "labelThrHighMid";
			this.labelThrHighMid.Text = "Верхний порог:";
			// 
			// nUD_MidHigh
			// 
			this.nUD_MidHigh.Location = new Point(110, 27);
			this.nUD_MidHigh.Maximum = 32767;
			this.nUD_MidHigh.Minimum = -32768;
			this.nUD_MidHigh.Name = "nUD_MidHigh";
			this.nUD_MidHigh.Size = new Size(80, 20);
			this.nUD_MidHigh.TabIndex = 0;
			this.nUD_MidHigh.Tag = "4";
			this.nUD_MidHigh.ValueChanged += new EventHandler(this.nUD_UpHigh_ValueChanged_1);
			// 
			// tB_MidHigh
			// 
			this.tB_MidHigh.Location = new Point(196, 27);
			this.tB_MidHigh.Name = "tB_MidHigh";
			this.tB_MidHigh.ReadOnly = true;
			this.tB_MidHigh.Size = new Size(70, 20);
			this.tB_MidHigh.TabIndex = 1;
			// 
			// labelMH
			// 
			this.labelMH.AutoSize = true;
			this.labelMH.Location = new Point(270, 30);
			this.labelMH.Name = "labelMH";
			// 
			// labelThrLowMid
			// 
			this.labelThrLowMid.AutoSize = true;
			this.labelThrLowMid.Location = new Point(8, 56);
			this.labelThrLowMid.Name = "labelThrLowMid";
			this.labelThrLowMid.Text = "Нижний порог:";
			// 
			// nUD_MidLow
			// 
			this.nUD_MidLow.Location = new Point(110, 53);
			this.nUD_MidLow.Maximum = 32767;
			this.nUD_MidLow.Minimum = -32768;
			this.nUD_MidLow.Name = "nUD_MidLow";
			this.nUD_MidLow.Size = new Size(80, 20);
			this.nUD_MidLow.TabIndex = 2;
			this.nUD_MidLow.Tag = "6";
			this.nUD_MidLow.ValueChanged += new EventHandler(this.nUD_UpHigh_ValueChanged_1);
			// 
			// tB_MidLow
			// 
			this.tB_MidLow.Location = new Point(196, 53);
			this.tB_MidLow.Name = "tB_MidLow";
			this.tB_MidLow.ReadOnly = true;
			this.tB_MidLow.Size = new Size(70, 20);
			this.tB_MidLow.TabIndex = 3;
			// 
			// labelML
			// 
			this.labelML.AutoSize = true;
			this.labelML.Location = new Point(270, 56);
			this.labelML.Name = "labelML";
			// 
			// labelSensMid
			// 
			this.labelSensMid.AutoSize = true;
			this.labelSensMid.Location = new Point(8, 82);
			this.labelSensMid.Name = "labelSensMid";
			this.labelSensMid.Text = "Чувствительность:";
			// 
			// tB_MidSensitivity
			// 
			this.tB_MidSensitivity.Location = new Point(124, 79);
			this.tB_MidSensitivity.Name = "tB_MidSensitivity";
			this.tB_MidSensitivity.ReadOnly = true;
			this.tB_MidSensitivity.Size = new Size(66, 20);
			this.tB_MidSensitivity.TabIndex = 4;
			// 
			// labelSM
			// 
			this.labelSM.AutoSize = true;
			this.labelSM.Location = new Point(196, 82);
			this.labelSM.Name = "labelSM";
			// 
			// labelColorHMid
			// 
			this.labelColorHMid.AutoSize = true;
			this.labelColorHMid.Location = new Point(400, 6);
			this.labelColorHMid.Name = "labelColorHMid";
			this.labelColorHMid.Text = "Цвет";
			// 
			// labelBlinkHMid
			// 
			this.labelBlinkHMid.AutoSize = true;
			this.labelBlinkHMid.Location = new Point(440, 6);
			this.labelBlinkHMid.Name = "labelBlinkHMid";
			this.labelBlinkHMid.Text = "Мигание";
			// 
			// labelSoundHMid
			// 
			this.labelSoundHMid.AutoSize = true;
			this.labelSoundHMid.Location = new Point(510, 6);
			this.labelSoundHMid.Name = "labelSoundHMid";
			this.labelSoundHMid.Text = "Звук";
			// 
			// labelZoneMidHigh
			// 
			this.labelZoneMidHigh.AutoSize = true;
			this.labelZoneMidHigh.Location = new Point(320, 30);
			this.labelZoneMidHigh.Name = "labelZoneMidHigh";
			this.labelZoneMidHigh.Text = "Выше";
			// 
			// panelColorMidHigh
			// 
			this.panelColorMidHigh.BackColor = Color.Black;
			this.panelColorMidHigh.BorderStyle = BorderStyle.FixedSingle;
			this.panelColorMidHigh.Location = new Point(404, 27);
			this.panelColorMidHigh.Name = "panelColorMidHigh";
			this.panelColorMidHigh.Size = new Size(22, 20);
			this.panelColorMidHigh.Click += new EventHandler(this.panelColorMidHigh_Click);
			// 
			// chB_MidHigh
			// 
			this.chB_MidHigh.Location = new Point(452, 29);
			this.chB_MidHigh.Name = "chB_MidHigh";
			this.chB_MidHigh.Size = new Size(16, 17);
			this.chB_MidHigh.TabIndex = 5;
			this.chB_MidHigh.Tag = "4";
			this.chB_MidHigh.CheckedChanged += new EventHandler(this.chB_UpHigh_CheckedChanged_1);
			// 
			// coB_MidHigh
			// 
			this.coB_MidHigh.DropDownStyle = ComboBoxStyle.DropDownList;
			this.coB_MidHigh.Items.AddRange(new object[] {
			"Сигнал 1",
			"Сигнал 2",
			"Сигнал 3",
			"Нет"});
			this.coB_MidHigh.Location = new Point(510, 27);
			this.coB_MidHigh.Name = "coB_MidHigh";
			this.coB_MidHigh.Size = new Size(120, 21);
			this.coB_MidHigh.TabIndex = 6;
			this.coB_MidHigh.Tag = "4";
			this.coB_MidHigh.SelectedIndexChanged += new EventHandler(this.coB_UpHigh_SelectedIndexChanged);
			// 
			// labelZoneMidMid
			// 
			this.labelZoneMidMid.AutoSize = true;
			this.labelZoneMidMid.Location = new Point(320, 56);
			this.labelZoneMidMid.Name = "labelZoneMidMid";
			this.labelZoneMidMid.Text = "Между";
			// 
			// panelColorMidMid
			// 
			this.panelColorMidMid.BackColor = Color.Black;
			this.panelColorMidMid.BorderStyle = BorderStyle.FixedSingle;
			this.panelColorMidMid.Location = new Point(404, 53);
			this.panelColorMidMid.Name = "panelColorMidMid";
			this.panelColorMidMid.Size = new Size(22, 20);
			this.panelColorMidMid.Click += new EventHandler(this.panelColorMidMid_Click);
			// 
			// chB_MidMid
			// 
			this.chB_MidMid.Location = new Point(452, 55);
			this.chB_MidMid.Name = "chB_MidMid";
			this.chB_MidMid.Size = new Size(16, 17);
			this.chB_MidMid.TabIndex = 7;
			this.chB_MidMid.Tag = "5";
			this.chB_MidMid.CheckedChanged += new EventHandler(this.chB_UpHigh_CheckedChanged_1);
			// 
			// coB_MidMid
			// 
			this.coB_MidMid.DropDownStyle = ComboBoxStyle.DropDownList;
			this.coB_MidMid.Items.AddRange(new object[] {
			"Сигнал 1",
			"Сигнал 2",
			"Сигнал 3",
			"Нет"});
			this.coB_MidMid.Location = new Point(510, 53);
			this.coB_MidMid.Name = "coB_MidMid";
			this.coB_MidMid.Size = new Size(120, 21);
			this.coB_MidMid.TabIndex = 8;
			this.coB_MidMid.Tag = "5";
			this.coB_MidMid.SelectedIndexChanged += new EventHandler(this.coB_UpHigh_SelectedIndexChanged);
			// 
			// labelZoneMidLow
			// 
			this.labelZoneMidLow.AutoSize = true;
			this.labelZoneMidLow.Location = new Point(320, 82);
			this.labelZoneMidLow.Name = "labelZoneMidLow";
			this.labelZoneMidLow.Text = "Ниже";
			// 
			// panelColorMidLow
			// 
			this.panelColorMidLow.BackColor = Color.Black;
			this.panelColorMidLow.BorderStyle = BorderStyle.FixedSingle;
			this.panelColorMidLow.Location = new Point(404, 79);
			this.panelColorMidLow.Name = "panelColorMidLow";
			this.panelColorMidLow.Size = new Size(22, 20);
			this.panelColorMidLow.Click += new EventHandler(this.panelColorMidLow_Click);
			// 
			// chB_MidLow
			// 
			this.chB_MidLow.Location = new Point(452, 81);
			this.chB_MidLow.Name = "chB_MidLow";
			this.chB_MidLow.Size = new Size(16, 17);
			this.chB_MidLow.TabIndex = 9;
			this.chB_MidLow.Tag = "6";
			this.chB_MidLow.CheckedChanged += new EventHandler(this.chB_UpHigh_CheckedChanged_1);
			// 
			// coB_MidLow
			// 
			this.coB_MidLow.DropDownStyle = ComboBoxStyle.DropDownList;
			this.coB_MidLow.Items.AddRange(new object[] {
			"Сигнал 1",
			"Сигнал 2",
			"Сигнал 3",
			"Нет"});
			this.coB_MidLow.Location = new Point(510, 79);
			this.coB_MidLow.Name = "coB_MidLow";
			this.coB_MidLow.Size = new Size(120, 21);
			this.coB_MidLow.TabIndex = 10;
			this.coB_MidLow.Tag = "6";
			this.coB_MidLow.SelectedIndexChanged += new EventHandler(this.coB_UpHigh_SelectedIndexChanged);
			// 
			// panelDown
			// 
			this.panelDown.Controls.Add(this.labelParamDown);
			this.panelDown.Controls.Add(this.labelThrHighDown);
			this.panelDown.Controls.Add(this.nUD_DownHigh);
			this.panelDown.Controls.Add(this.tB_DownHigh);
			this.panelDown.Controls.Add(this.labelDH);
			this.panelDown.Controls.Add(this.labelThrLowDown);
			this.panelDown.Controls.Add(this.nUD_DownLow);
			this.panelDown.Controls.Add(this.tB_DownLow);
			this.panelDown.Controls.Add(this.labelDL);
			this.panelDown.Controls.Add(this.labelSensDown);
			this.panelDown.Controls.Add(this.tB_DownSensitivity);
			this.panelDown.Controls.Add(this.labelSD);
			this.panelDown.Controls.Add(this.labelColorHDown);
			this.panelDown.Controls.Add(this.labelBlinkHDown);
			this.panelDown.Controls.Add(this.labelSoundHDown);
			this.panelDown.Controls.Add(this.labelZoneDownHigh);
			this.panelDown.Controls.Add(this.panelColorDownHigh);
			this.panelDown.Controls.Add(this.chB_DownHigh);
			this.panelDown.Controls.Add(this.coB_DownHigh);
			this.panelDown.Controls.Add(this.labelZoneDownMid);
			this.panelDown.Controls.Add(this.panelColorDownMid);
			this.panelDown.Controls.Add(this.chB_DownMid);
			this.panelDown.Controls.Add(this.coB_DownMid);
			this.panelDown.Controls.Add(this.labelZoneDownLow);
			this.panelDown.Controls.Add(this.panelColorDownLow);
			this.panelDown.Controls.Add(this.chB_DownLow);
			this.panelDown.Controls.Add(this.coB_DownLow);
			this.panelDown.BorderStyle = BorderStyle.FixedSingle;
			this.panelDown.Location = new Point(430, 286);
			this.panelDown.Name = "panelDown";
			this.panelDown.Size = new Size(640, 134);
			this.panelDown.TabIndex = 12;
			this.panelDown.Visible = false;
			// 
			// labelParamDown
			// 
			this.labelParamDown.AutoSize = true;
			this.labelParamDown.Location = new Point(8, 6);
			this.labelParamDown.Name = "labelParamDown";
			// 
			// labelThrHighDown
			// 
			this.labelThrHighDown.AutoSize = true;
			this.labelThrHighDown.Location = new Point(8, 30);
			this.labelThrHighDown.Name = "labelThrHighDown";
			this.labelThrHighDown.Text = "Верхний порог:";
			// 
			// nUD_DownHigh
			// 
			this.nUD_DownHigh.Location = new Point(110, 27);
			this.nUD_DownHigh.Maximum = 32767;
			this.nUD_DownHigh.Minimum = -32768;
			this.nUD_DownHigh.Name = "nUD_DownHigh";
			this.nUD_DownHigh.Size = new Size(80, 20);
			this.nUD_DownHigh.TabIndex = 0;
			this.nUD_DownHigh.Tag = "7";
			this.nUD_DownHigh.ValueChanged += new EventHandler(this.nUD_UpHigh_ValueChanged_1);
			// 
			// tB_DownHigh
			// 
			this.tB_DownHigh.Location = new Point(196, 27);
			this.tB_DownHigh.Name = "tB_DownHigh";
			this.tB_DownHigh.ReadOnly = true;
			this.tB_DownHigh.Size = new Size(70, 20);
			this.tB_DownHigh.TabIndex = 1;
			// 
			// labelDH
			// 
			this.labelDH.AutoSize = true;
			this.labelDH.Location = new Point(270, 30);
			this.labelDH.Name = "labelDH";
			// 
			// labelThrLowDown
			// 
			this.labelThrLowDown.AutoSize = true;
			this.labelThrLowDown.Location = new Point(8, 56);
			this.labelThrLowDown.Name = "labelThrLowDown";
			this.labelThrLowDown.Text = "Нижний порог:";
			// 
			// nUD_DownLow
			// 
			this.nUD_DownLow.Location = new Point(110, 53);
			this.nUD_DownLow.Maximum = 32767;
			this.nUD_DownLow.Minimum = -32768;
			this.nUD_DownLow.Name = "nUD_DownLow";
			this.nUD_DownLow.Size = new Size(80, 20);
			this.nUD_DownLow.TabIndex = 2;
			this.nUD_DownLow.Tag = "9";
			this.nUD_DownLow.ValueChanged += new EventHandler(this.nUD_UpHigh_ValueChanged_1);
			// 
			// tB_DownLow
			// 
			this.tB_DownLow.Location = new Point(196, 53);
			this.tB_DownLow.Name = "tB_DownLow";
			this.tB_DownLow.ReadOnly = true;
			this.tB_DownLow.Size = new Size(70, 20);
			this.tB_DownLow.TabIndex = 3;
			// 
			// labelDL
			// 
			this.labelDL.AutoSize = true;
			this.labelDL.Location = new Point(270, 56);
			this.labelDL.Name = "labelDL";
			// 
			// labelSensDown
			// 
			this.labelSensDown.AutoSize = true;
			this.labelSensDown.Location = new Point(8, 82);
			this.labelSensDown.Name = "labelSensDown";
			this.labelSensDown.Text = "Чувствительность:";
			// 
			// tB_DownSensitivity
			// 
			this.tB_DownSensitivity.Location = new Point(124, 79);
			this.tB_DownSensitivity.Name = "tB_DownSensitivity";
			this.tB_DownSensitivity.ReadOnly = true;
			this.tB_DownSensitivity.Size = new Size(66, 20);
			this.tB_DownSensitivity.TabIndex = 4;
			// 
			// labelSD
			// 
			this.labelSD.AutoSize = true;
			this.labelSD.Location = new Point(196, 82);
			this.labelSD.Name = "labelSD";
			// 
			// labelColorHDown
			// 
			this.labelColorHDown.AutoSize = true;
			this.labelColorHDown.Location = new Point(400, 6);
			this.labelColorHDown.Name = "labelColorHDown";
			this.labelColorHDown.Text = "Цвет";
			// 
			// labelBlinkHDown
			// 
			this.labelBlinkHDown.AutoSize = true;
			this.labelBlinkHDown.Location = new Point(440, 6);
			this.labelBlinkHDown.Name = "labelBlinkHDown";
			this.labelBlinkHDown.Text = "Мигание";
			// 
			// labelSoundHDown
			// 
			this.labelSoundHDown.AutoSize = true;
			this.labelSoundHDown.Location = new Point(510, 6);
			this.labelSoundHDown.Name = "labelSoundHDown";
			this.labelSoundHDown.Text = "Звук";
			// 
			// labelZoneDownHigh
			// 
			this.labelZoneDownHigh.AutoSize = true;
			this.labelZoneDownHigh.Location = new Point(320, 30);
			this.labelZoneDownHigh.Name = "labelZoneDownHigh";
			this.labelZoneDownHigh.Text = "Выше";
			// 
			// panelColorDownHigh
			// 
			this.panelColorDownHigh.BackColor = Color.Black;
			this.panelColorDownHigh.BorderStyle = BorderStyle.FixedSingle;
			this.panelColorDownHigh.Location = new Point(404, 27);
			this.panelColorDownHigh.Name = "panelColorDownHigh";
			this.panelColorDownHigh.Size = new Size(22, 20);
			this.panelColorDownHigh.Click += new EventHandler(this.panelColorDownHigh_Click);
			// 
			// chB_DownHigh
			// 
			this.chB_DownHigh.Location = new Point(452, 29);
			this.chB_DownHigh.Name = "chB_DownHigh";
			this.chB_DownHigh.Size = new Size(16, 17);
			this.chB_DownHigh.TabIndex = 5;
			this.chB_DownHigh.Tag = "7";
			this.chB_DownHigh.CheckedChanged += new EventHandler(this.chB_UpHigh_CheckedChanged_1);
			// 
			// coB_DownHigh
			// 
			this.coB_DownHigh.DropDownStyle = ComboBoxStyle.DropDownList;
			this.coB_DownHigh.Items.AddRange(new object[] {
			"Сигнал 1",
			"Сигнал 2",
			"Сигнал 3",
			"Нет"});
			this.coB_DownHigh.Location = new Point(510, 27);
			this.coB_DownHigh.Name = "coB_DownHigh";
			this.coB_DownHigh.Size = new Size(120, 21);
			this.coB_DownHigh.TabIndex = 6;
			this.coB_DownHigh.Tag = "7";
			this.coB_DownHigh.SelectedIndexChanged += new EventHandler(this.coB_UpHigh_SelectedIndexChanged);
			// 
			// labelZoneDownMid
			// 
			this.labelZoneDownMid.AutoSize = true;
			this.labelZoneDownMid.Location = new Point(320, 56);
			this.labelZoneDownMid.Name = "labelZoneDownMid";
			this.labelZoneDownMid.Text = "Между";
			// 
			// panelColorDownMid
			// 
			this.panelColorDownMid.BackColor = Color.Black;
			this.panelColorDownMid.BorderStyle = BorderStyle.FixedSingle;
			this.panelColorDownMid.Location = new Point(404, 53);
			this.panelColorDownMid.Name = "panelColorDownMid";
			this.panelColorDownMid.Size = new Size(22, 20);
			this.panelColorDownMid.Click += new EventHandler(this.panelColorDownMid_Click);
			// 
			// chB_DownMid
			// 
			this.chB_DownMid.Location = new Point(452, 55);
			this.chB_DownMid.Name = "chB_DownMid";
			this.chB_DownMid.Size = new Size(16, 17);
			this.chB_DownMid.TabIndex = 7;
			this.chB_DownMid.Tag = "8";
			this.chB_DownMid.CheckedChanged += new EventHandler(this.chB_UpHigh_CheckedChanged_1);
			// 
			// coB_DownMid
			// 
			this.coB_DownMid.DropDownStyle = ComboBoxStyle.DropDownList;
			this.coB_DownMid.Items.AddRange(new object[] {
			"Сигнал 1",
			"Сигнал 2",
			"Сигнал 3",
			"Нет"});
			this.coB_DownMid.Location = new Point(510, 53);
			this.coB_DownMid.Name = "coB_DownMid";
			this.coB_DownMid.Size = new Size(120, 21);
			this.coB_DownMid.TabIndex = 8;
			this.coB_DownMid.Tag = "8";
			this.coB_DownMid.SelectedIndexChanged += new EventHandler(this.coB_UpHigh_SelectedIndexChanged);
			// 
			// labelZoneDownLow
			// 
			this.labelZoneDownLow.AutoSize = true;
			this.labelZoneDownLow.Location = new Point(320, 82);
			this.labelZoneDownLow.Name = "labelZoneDownLow";
			this.labelZoneDownLow.Text = "Ниже";
			// 
			// panelColorDownLow
			// 
			this.panelColorDownLow.BackColor = Color.Black;
			this.panelColorDownLow.BorderStyle = BorderStyle.FixedSingle;
			this.panelColorDownLow.Location = new Point(404, 79);
			this.panelColorDownLow.Name = "panelColorDownLow";
			this.panelColorDownLow.Size = new Size(22, 20);
			this.panelColorDownLow.Click += new EventHandler(this.panelColorDownLow_Click);
			// 
			// chB_DownLow
			// 
			this.chB_DownLow.Location = new Point(452, 81);
			this.chB_DownLow.Name = "chB_DownLow";
			this.chB_DownLow.Size = new Size(16, 17);
			this.chB_DownLow.TabIndex = 9;
			this.chB_DownLow.Tag = "9";
			this.chB_DownLow.CheckedChanged += new EventHandler(this.chB_UpHigh_CheckedChanged_1);
			// 
			// coB_DownLow
			// 
			this.coB_DownLow.DropDownStyle = ComboBoxStyle.DropDownList;
			this.coB_DownLow.Items.AddRange(new object[] {
			"Сигнал 1",
			"Сигнал 2",
			"Сигнал 3",
			"Нет"});
			this.coB_DownLow.Location = new Point(510, 79);
			this.coB_DownLow.Name = "coB_DownLow";
			this.coB_DownLow.Size = new Size(120, 21);
			this.coB_DownLow.TabIndex = 10;
			this.coB_DownLow.Tag = "9";
			this.coB_DownLow.SelectedIndexChanged += new EventHandler(this.coB_UpHigh_SelectedIndexChanged);
			// 
			// panelBright
			// 
			this.panelBright.Controls.Add(this.labelBright);
			this.panelBright.Controls.Add(this.Bright);
			this.panelBright.Controls.Add(this.label131);
			this.panelBright.Controls.Add(this.BrightWide_cB);
			this.panelBright.Dock = DockStyle.Bottom;
			this.panelBright.Location = new Point(0, 560);
			this.panelBright.Name = "panelBright";
			this.panelBright.Size = new Size(1084, 46);
			this.panelBright.TabIndex = 2;
			// 
			// labelBright
			// 
			this.labelBright.AutoSize = true;
			this.labelBright.Location = new Point(8, 14);
			this.labelBright.Name = "labelBright";
			this.labelBright.Text = "Яркость:";
			// 
			// Bright
			// 
			this.Bright.Location = new Point(70, 2);
			this.Bright.Maximum = 15;
			this.Bright.Name = "Bright";
			this.Bright.Size = new Size(200, 45);
			this.Bright.TabIndex = 0;
			this.Bright.Value = 5;
			this.Bright.Scroll += new EventHandler(this.Bright_Scroll);
			// 
			// label131
			// 
			this.label131.AutoSize = true;
			this.label131.Location = new Point(280, 14);
			this.label131.Name = "label131";
			this.label131.Text = "5";
			// 
			// BrightWide_cB
			// 
			this.BrightWide_cB.Location = new Point(320, 12);
			this.BrightWide_cB.Name = "BrightWide_cB";
			this.BrightWide_cB.Size = new Size(130, 17);
			this.BrightWide_cB.TabIndex = 1;
			this.BrightWide_cB.Text = "Всем приборам";
			// 
			// tabPageDI_DO
			// 
			this.tabPageDI_DO.Controls.Add(this.panelDI_DOmode);
			this.tabPageDI_DO.Controls.Add(this.panelDI_DOselect);
			this.tabPageDI_DO.Controls.Add(this.panelDOold);
			this.tabPageDI_DO.Controls.Add(this.panelDIold);
			this.tabPageDI_DO.Location = new Point(4, 22);
			this.tabPageDI_DO.Name = "tabPageDI_DO";
			this.tabPageDI_DO.Size = new Size(1092, 612);
			this.tabPageDI_DO.TabIndex = 6;
			this.tabPageDI_DO.Text = "DI/DO";
			// 
			// panelDI_DOmode
			// 
			this.panelDI_DOmode.Controls.Add(this.gB_DIsetting);
			this.panelDI_DOmode.Controls.Add(this.gB_DOsetting);
			this.panelDI_DOmode.Dock = DockStyle.Right;
			this.panelDI_DOmode.Location = new Point(254, 0);
			this.panelDI_DOmode.Name = "panelDI_DOmode";
			this.panelDI_DOmode.Size = new Size(830, 606);
			this.panelDI_DOmode.TabIndex = 0;
			this.panelDI_DOmode.Visible = false;
			// 
			// gB_DIsetting
			// 
			this.gB_DIsetting.Controls.Add(this.labelDItime);
			this.gB_DIsetting.Controls.Add(this.labelDIs1);
			this.gB_DIsetting.Controls.Add(this.textBoxDI1);
			this.gB_DIsetting.Controls.Add(this.numericUpDownDI1);
			this.gB_DIsetting.Controls.Add(this.labelDIs2);
			this.gB_DIsetting.Controls.Add(this.textBoxDI2);
			this.gB_DIsetting.Controls.Add(this.numericUpDownDI2);
			this.gB_DIsetting.Controls.Add(this.labelDIs3);
			this.gB_DIsetting.Controls.Add(this.textBoxDI3);
			this.gB_DIsetting.Controls.Add(this.numericUpDownDI3);
			this.gB_DIsetting.Controls.Add(this.labelDIs4);
			this.gB_DIsetting.Controls.Add(this.textBoxDI4);
			this.gB_DIsetting.Controls.Add(this.numericUpDownDI4);
			this.gB_DIsetting.Controls.Add(this.labelDIs5);
			this.gB_DIsetting.Controls.Add(this.textBoxDI5);
			this.gB_DIsetting.Controls.Add(this.numericUpDownDI5);
			this.gB_DIsetting.Controls.Add(this.labelDIs6);
			this.gB_DIsetting.Controls.Add(this.textBoxDI6);
			this.gB_DIsetting.Controls.Add(this.numericUpDownDI6);
			this.gB_DIsetting.Controls.Add(this.labelDIs7);
			this.gB_DIsetting.Controls.Add(this.textBoxDI7);
			this.gB_DIsetting.Controls.Add(this.numericUpDownDI7);
			this.gB_DIsetting.Controls.Add(this.labelDIs8);
			this.gB_DIsetting.Controls.Add(this.textBoxDI8);
			this.gB_DIsetting.Controls.Add(this.numericUpDownDI8);
			this.gB_DIsetting.Controls.Add(this.labelDIs9);
			this.gB_DIsetting.Controls.Add(this.textBoxDI9);
			this.gB_DIsetting.Controls.Add(this.numericUpDownDI9);
			this.gB_DIsetting.Dock = DockStyle.Fill;
			this.gB_DIsetting.Location = new Point(0, 0);
			this.gB_DIsetting.Name = "gB_DIsetting";
			this.gB_DIsetting.Size = new Size(830, 606);
			this.gB_DIsetting.TabIndex = 0;
			this.gB_DIsetting.Text = "Дискретные входы";
			// 
			// labelDItime
			// 
			this.labelDItime.AutoSize = true;
			this.labelDItime.Location = new Point(8, 20);
			this.labelDItime.Name = "labelDItime";
			this.labelDItime.Text = "Время подтверждения, с";
			// 
			// labelDIs1
			// 
			this.labelDIs1.AutoSize = true;
			this.labelDIs1.Location = new Point(8, 45);
			this.labelDIs1.Name = "labelDIs1";
			this.labelDIs1.Text = "DI1";
			// 
			// textBoxDI1
			// 
			this.textBoxDI1.Location = new Point(60, 42);
			this.textBoxDI1.Name = "textBoxDI1";
			this.textBoxDI1.Size = new Size(60, 20);
			this.textBoxDI1.TabIndex = 0;
			this.textBoxDI1.Tag = "1";
			this.textBoxDI1.Enter += new EventHandler(this.textBoxDI1_Enter);
			this.textBoxDI1.KeyDown += new KeyEventHandler(this.textBoxDI1_KeyDown);
			this.textBoxDI1.KeyPress += new KeyPressEventHandler(this.textBoxDI1_KeyPress);
			// 
			// numericUpDownDI1
			// 
			this.numericUpDownDI1.Location = new Point(122, 42);
			this.numericUpDownDI1.Maximum = 65535;
			this.numericUpDownDI1.Name = "numericUpDownDI1";
			this.numericUpDownDI1.Size = new Size(18, 20);
			this.numericUpDownDI1.TabIndex = 1;
			this.numericUpDownDI1.Tag = "1";
			this.numericUpDownDI1.ValueChanged += new EventHandler(this.numericUpDownDI1_ValueChanged_1);
			// 
			// labelDIs2
			// 
			this.labelDIs2.AutoSize = true;
			this.labelDIs2.Location = new Point(8, 71);
			this.labelDIs2.Name = "labelDIs2";
			this.labelDIs2.Text = "DI2";
			// 
			// textBoxDI2
			// 
			this.textBoxDI2.Location = new Point(60, 68);
			this.textBoxDI2.Name = "textBoxDI2";
			this.textBoxDI2.Size = new Size(60, 20);
			this.textBoxDI2.TabIndex = 2;
			this.textBoxDI2.Tag = "2";
			this.textBoxDI2.Enter += new EventHandler(this.textBoxDI1_Enter);
			this.textBoxDI2.KeyDown += new KeyEventHandler(this.textBoxDI1_KeyDown);
			this.textBoxDI2.KeyPress += new KeyPressEventHandler(this.textBoxDI1_KeyPress);
			// 
			// numericUpDownDI2
			// 
			this.numericUpDownDI2.Location = new Point(122, 68);
			this.numericUpDownDI2.Maximum = 65535;
			this.numericUpDownDI2.Name = "numericUpDownDI2";
			this.numericUpDownDI2.Size = new Size(18, 20);
			this.numericUpDownDI2.TabIndex = 3;
			this.numericUpDownDI2.Tag = "2";
			this.numericUpDownDI2.ValueChanged += new EventHandler(this.numericUpDownDI1_ValueChanged_1);
			// 
			// labelDIs3
			// 
			this.labelDIs3.AutoSize = true;
			this.labelDIs3.Location = new Point(8, 97);
			this.labelDIs3.Name = "labelDIs3";
			this.labelDIs3.Text = "DI3";
			// 
			// textBoxDI3
			// 
			this.textBoxDI3.Location = new Point(60, 94);
			this.textBoxDI3.Name = "textBoxDI3";
			this.textBoxDI3.Size = new Size(60, 20);
			this.textBoxDI3.TabIndex = 4;
			this.textBoxDI3.Tag = "3";
			this.textBoxDI3.Enter += new EventHandler(this.textBoxDI1_Enter);
			this.textBoxDI3.KeyDown += new KeyEventHandler(this.textBoxDI1_KeyDown);
			this.textBoxDI3.KeyPress += new KeyPressEventHandler(this.textBoxDI1_KeyPress);
			// 
			// numericUpDownDI3
			// 
			this.numericUpDownDI3.Location = new Point(122, 94);
			this.numericUpDownDI3.Maximum = 65535;
			this.numericUpDownDI3.Name = "numericUpDownDI3";
			this.numericUpDownDI3.Size = new Size(18, 20);
			this.numericUpDownDI3.TabIndex = 5;
			this.numericUpDownDI3.Tag = "3";
			this.numericUpDownDI3.ValueChanged += new EventHandler(this.numericUpDownDI1_ValueChanged_1);
			// 
			// labelDIs4
			// 
			this.labelDIs4.AutoSize = true;
			this.labelDIs4.Location = new Point(8, 123);
			this.labelDIs4.Name = "labelDIs4";
			this.labelDIs4.Text = "DI4";
			// 
			// textBoxDI4
			// 
			this.textBoxDI4.Location = new Point(60, 120);
			this.textBoxDI4.Name = "textBoxDI4";
			this.textBoxDI4.Size = new Size(60, 20);
			this.textBoxDI4.TabIndex = 6;
			this.textBoxDI4.Tag = "4";
			this.textBoxDI4.Enter += new EventHandler(this.textBoxDI1_Enter);
			this.textBoxDI4.KeyDown += new KeyEventHandler(this.textBoxDI1_KeyDown);
			this.textBoxDI4.KeyPress += new KeyPressEventHandler(this.textBoxDI1_KeyPress);
			// 
			// numericUpDownDI4
			// 
			this.numericUpDownDI4.Location = new Point(122, 120);
			this.numericUpDownDI4.Maximum = 65535;
			this.numericUpDownDI4.Name = "numericUpDownDI4";
			this.numericUpDownDI4.Size = new Size(18, 20);
			this.numericUpDownDI4.TabIndex = 7;
			this.numericUpDownDI4.Tag = "4";
			this.numericUpDownDI4.ValueChanged += new EventHandler(this.numericUpDownDI1_ValueChanged_1);
			// 
			// labelDIs5
			// 
			this.labelDIs5.AutoSize = true;
			this.labelDIs5.Location = new Point(8, 149);
			this.labelDIs5.Name = "labelDIs5";
			this.labelDIs5.Text = "DI5";
			// 
			// textBoxDI5
			// 
			this.textBoxDI5.Location = new Point(60, 146);
			this.textBoxDI5.Name = "textBoxDI5";
			this.textBoxDI5.Size = new Size(60, 20);
			this.textBoxDI5.TabIndex = 8;
			this.textBoxDI5.Tag = "5";
			this.textBoxDI5.Enter += new EventHandler(this.textBoxDI1_Enter);
			this.textBoxDI5.KeyDown += new KeyEventHandler(this.textBoxDI1_KeyDown);
			this.textBoxDI5.KeyPress += new KeyPressEventHandler(this.textBoxDI1_KeyPress);
			// 
			// numericUpDownDI5
			// 
			this.numericUpDownDI5.Location = new Point(122, 146);
			this.numericUpDownDI5.Maximum = 65535;
			this.numericUpDownDI5.Name = "numericUpDownDI5";
			this.numericUpDownDI5.Size = new Size(18, 20);
			this.numericUpDownDI5.TabIndex = 9;
			this.numericUpDownDI5.Tag = "5";
			this.numericUpDownDI5.ValueChanged += new EventHandler(this.numericUpDownDI1_ValueChanged_1);
			// 
			// labelDIs6
			// 
			this.labelDIs6.AutoSize = true;
			this.labelDIs6.Location = new Point(8, 175);
			this.labelDIs6.Name = "labelDIs6";
			this.labelDIs6.Text = "DI6";
			// 
			// textBoxDI6
			// 
			this.textBoxDI6.Location = new Point(60, 172);
			this.textBoxDI6.Name = "textBoxDI6";
			this.textBoxDI6.Size = new Size(60, 20);
			this.textBoxDI6.TabIndex = 10;
			this.textBoxDI6.Tag = "6";
			this.textBoxDI6.Enter += new EventHandler(this.textBoxDI1_Enter);
			this.textBoxDI6.KeyDown += new KeyEventHandler(this.textBoxDI1_KeyDown);
			this.textBoxDI6.KeyPress += new KeyPressEventHandler(this.textBoxDI1_KeyPress);
			// 
			// numericUpDownDI6
			// 
			this.numericUpDownDI6.Location = new Point(122, 172);
			this.numericUpDownDI6.Maximum = 65535;
			this.numericUpDownDI6.Name = "numericUpDownDI6";
			this.numericUpDownDI6.Size = new Size(18, 20);
			this.numericUpDownDI6.TabIndex = 11;
			this.numericUpDownDI6.Tag = "6";
			this.numericUpDownDI6.ValueChanged += new EventHandler(this.numericUpDownDI1_ValueChanged_1);
			// 
			// labelDIs7
			// 
			this.labelDIs7.AutoSize = true;
			this.labelDIs7.Location = new Point(8, 201);
			this.labelDIs7.Name = "labelDIs7";
			this.labelDIs7.Text = "DI7";
			// 
			// textBoxDI7
			// 
			this.textBoxDI7.Location = new Point(60, 198);
			this.textBoxDI7.Name = "textBoxDI7";
			this.textBoxDI7.Size = new Size(60, 20);
			this.textBoxDI7.TabIndex = 12;
			this.textBoxDI7.Tag = "7";
			this.textBoxDI7.Enter += new EventHandler(this.textBoxDI1_Enter);
			this.textBoxDI7.KeyDown += new KeyEventHandler(this.textBoxDI1_KeyDown);
			this.textBoxDI7.KeyPress += new KeyPressEventHandler(this.textBoxDI1_KeyPress);
			// 
			// numericUpDownDI7
			// 
			this.numericUpDownDI7.Location = new Point(122, 198);
			this.numericUpDownDI7.Maximum = 65535;
			this.numericUpDownDI7.Name = "numericUpDownDI7";
			this.numericUpDownDI7.Size = new Size(18, 20);
			this.numericUpDownDI7.TabIndex = 13;
			this.numericUpDownDI7.Tag = "7";
			this.numericUpDownDI7.ValueChanged += new EventHandler(this.numericUpDownDI1_ValueChanged_1);
			// 
			// labelDIs8
			// 
			this.labelDIs8.AutoSize = true;
			this.labelDIs8.Location = new Point(8, 227);
			this.labelDIs8.Name = "labelDIs8";
			this.labelDIs8.Text = "DI8";
			// 
			// textBoxDI8
			// 
			this.textBoxDI8.Location = new Point(60, 224);
			this.textBoxDI8.Name = "textBoxDI8";
			this.textBoxDI8.Size = new Size(60, 20);
			this.textBoxDI8.TabIndex = 14;
			this.textBoxDI8.Tag = "8";
			this.textBoxDI8.Enter += new EventHandler(this.textBoxDI1_Enter);
			this.textBoxDI8.KeyDown += new KeyEventHandler(this.textBoxDI1_KeyDown);
			this.textBoxDI8.KeyPress += new KeyPressEventHandler(this.textBoxDI1_KeyPress);
			// 
			// numericUpDownDI8
			// 
			this.numericUpDownDI8.Location = new Point(122, 224);
			this.numericUpDownDI8.Maximum = 65535;
			this.numericUpDownDI8.Name = "numericUpDownDI8";
			this.numericUpDownDI8.Size = new Size(18, 20);
			this.numericUpDownDI8.TabIndex = 15;
			this.numericUpDownDI8.Tag = "8";
			this.numericUpDownDI8.ValueChanged += new EventHandler(this.numericUpDownDI1_ValueChanged_1);
			// 
			// labelDIs9
			// 
			this.labelDIs9.AutoSize = true;
			this.labelDIs9.Location = new Point(8, 253);
			this.labelDIs9.Name = "labelDIs9";
			this.labelDIs9.Text = "DI9";
			// 
			// textBoxDI9
			// 
			this.textBoxDI9.Location = new Point(60, 250);
			this.textBoxDI9.Name = "textBoxDI9";
			this.textBoxDI9.Size = new Size(60, 20);
			this.textBoxDI9.TabIndex = 16;
			this.textBoxDI9.Tag = "9";
			this.textBoxDI9.Enter += new EventHandler(this.textBoxDI1_Enter);
			this.textBoxDI9.KeyDown += new KeyEventHandler(this.textBoxDI1_KeyDown);
			this.textBoxDI9.KeyPress += new KeyPressEventHandler(this.textBoxDI1_KeyPress);
			// 
			// numericUpDownDI9
			// 
			this.numericUpDownDI9.Location = new Point(122, 250);
			this.numericUpDownDI9.Maximum = 65535;
			this.numericUpDownDI9.Name = "numericUpDownDI9";
			this.numericUpDownDI9.Size = new Size(18, 20);
			this.numericUpDownDI9.TabIndex = 17;
			this.numericUpDownDI9.Tag = "9";
			this.numericUpDownDI9.ValueChanged += new EventHandler(this.numericUpDownDI1_ValueChanged_1);
			// 
			// gB_DOsetting
			// 
			this.gB_DOsetting.Controls.Add(this.groupBoxDOmode);
			this.gB_DOsetting.Controls.Add(this.groupBoxConfig1);
			this.gB_DOsetting.Controls.Add(this.groupBoxParam1);
			this.gB_DOsetting.Controls.Add(this.groupBoxParam2);
			this.gB_DOsetting.Controls.Add(this.groupBoxParam3);
			this.gB_DOsetting.Controls.Add(this.groupBoxParam4);
			this.gB_DOsetting.Controls.Add(this.labelPulseWudth1);
			this.gB_DOsetting.Controls.Add(this.textBoxPulseWidth);
			this.gB_DOsetting.Controls.Add(this.numericUpDownPulseWidth);
			this.gB_DOsetting.Controls.Add(this.labelPulseWudth2);
			this.gB_DOsetting.Controls.Add(this.labelPulseWudth3);
			this.gB_DOsetting.Controls.Add(this.buttonOn);
			this.gB_DOsetting.Controls.Add(this.buttonOff);
			this.gB_DOsetting.Dock = DockStyle.Fill;
			this.gB_DOsetting.Location = new Point(0, 0);
			this.gB_DOsetting.Name = "gB_DOsetting";
			this.gB_DOsetting.Size = new Size(830, 606);
			this.gB_DOsetting.TabIndex = 1;
			this.gB_DOsetting.Text = "Дискретный выход";
			this.gB_DOsetting.Visible = false;
			// 
			// groupBoxDOmode
			// 
			this.groupBoxDOmode.Controls.Add(this.radioButtonOff);
			this.groupBoxDOmode.Controls.Add(this.radioButtonOn);
			this.groupBoxDOmode.Controls.Add(this.radioButtonAnd);
			this.groupBoxDOmode.Controls.Add(this.radioButtonAndNot);
			this.groupBoxDOmode.Controls.Add(this.radioButtonOr);
			this.groupBoxDOmode.Controls.Add(this.radioButtonOrNot);
			this.groupBoxDOmode.Controls.Add(this.radioButtonTU);
			this.groupBoxDOmode.Location = new Point(8, 18);
			this.groupBoxDOmode.Name = "groupBoxDOmode";
			this.groupBoxDOmode.Size = new Size(170, 200);
			this.groupBoxDOmode.TabIndex = 0;
			this.groupBoxDOmode.Text = "Режим";
			// 
			// radioButtonOff
			// 
			this.radioButtonOff.Checked = true;
			this.radioButtonOff.Location = new Point(8, 18);
			this.radioButtonOff.Name = "radioButtonOff";
			this.radioButtonOff.Size = new Size(90, 17);
			this.radioButtonOff.TabIndex = 0;
			this.radioButtonOff.Tag = "1";
			this.radioButtonOff.Text = "Выключен";
			this.radioButtonOff.CheckedChanged += new EventHandler(this.radioButtonOff_CheckedChanged);
			// 
			// radioButtonOn
			// 
			this.radioButtonOn.Location = new Point(8, 42);
			this.radioButtonOn.Name = "radioButtonOn";
			this.radioButtonOn.Size = new Size(82, 17);
			this.radioButtonOn.TabIndex = 1;
			this.radioButtonOn.Tag = "2";
			this.radioButtonOn.Text = "Включен";
			this.radioButtonOn.CheckedChanged += new EventHandler(this.radioButtonOff_CheckedChanged);
			// 
			// radioButtonAnd
			// 
			this.radioButtonAnd.Location = new Point(8, 66);
			this.radioButtonAnd.Name = "radioButtonAnd";
			this.radioButtonAnd.Size = new Size(34, 17);
			this.radioButtonAnd.TabIndex = 2;
			this.radioButtonAnd.Tag = "3";
			this.radioButtonAnd.Text = "И";
			this.radioButtonAnd.CheckedChanged += new EventHandler(this.radioButtonOff_CheckedChanged);
			// 
			// radioButtonAndNot
			// 
			this.radioButtonAndNot.Location = new Point(8, 90);
			this.radioButtonAndNot.Name = "radioButtonAndNot";
			this.radioButtonAndNot.Size = new Size(58, 17);
			this.radioButtonAndNot.TabIndex = 3;
			this.radioButtonAndNot.Tag = "4";
			this.radioButtonAndNot.Text = "И-НЕ";
			this.radioButtonAndNot.CheckedChanged += new EventHandler(this.radioButtonOff_CheckedChanged);
			// 
			// radioButtonOr
			// 
			this.radioButtonOr.Location = new Point(8, 114);
			this.radioButtonOr.Name = "radioButtonOr";
			this.radioButtonOr.Size = new Size(50, 17);
			this.radioButtonOr.TabIndex = 4;
			this.radioButtonOr.Tag = "5";
			this.radioButtonOr.Text = "ИЛИ";
			this.radioButtonOr.CheckedChanged += new EventHandler(this.radioButtonOff_CheckedChanged);
			// 
			// radioButtonOrNot
			// 
			this.radioButtonOrNot.Location = new Point(8, 138);
			this.radioButtonOrNot.Name = "radioButtonOrNot";
			this.radioButtonOrNot.Size = new Size(74, 17);
			this.radioButtonOrNot.TabIndex = 5;
			this.radioButtonOrNot.Tag = "6";
			this.radioButtonOrNot.Text = "ИЛИ-НЕ";
			this.radioButtonOrNot.CheckedChanged += new EventHandler(this.radioButtonOff_CheckedChanged);
			// 
			// radioButtonTU
			// 
			this.radioButtonTU.Location = new Point(8, 162);
			this.radioButtonTU.Name = "radioButtonTU";
			this.radioButtonTU.Size = new Size(138, 17);
			this.radioButtonTU.TabIndex = 6;
			this.radioButtonTU.Tag = "7";
			this.radioButtonTU.Text = "Телеуправление";
			this.radioButtonTU.CheckedChanged += new EventHandler(this.radioButtonOff_CheckedChanged);
			// 
			// groupBoxConfig1
			// 
			this.groupBoxConfig1.Controls.Add(this.checkBoxDI1);
			this.groupBoxConfig1.Controls.Add(this.checkBoxDI2);
			this.groupBoxConfig1.Controls.Add(this.checkBoxDI3);
			this.groupBoxConfig1.Controls.Add(this.checkBoxDI4);
			this.groupBoxConfig1.Controls.Add(this.checkBoxDI5);
			this.groupBoxConfig1.Controls.Add(this.checkBoxDI6);
			this.groupBoxConfig1.Controls.Add(this.checkBoxDI7);
			this.groupBoxConfig1.Controls.Add(this.checkBoxDI8);
			this.groupBoxConfig1.Controls.Add(this.checkBoxDI9);
			this.groupBoxConfig1.Controls.Add(this.checkBoxP1);
			this.groupBoxConfig1.Controls.Add(this.checkBoxP2);
			this.groupBoxConfig1.Controls.Add(this.checkBoxP3);
			this.groupBoxConfig1.Controls.Add(this.checkBoxP4);
			this.groupBoxConfig1.Controls.Add(this.labelTimeCheck1);
			this.groupBoxConfig1.Controls.Add(this.textBoxTimeCheck);
			this.groupBoxConfig1.Controls.Add(this.numericUpDownTimeCheck);
			this.groupBoxConfig1.Controls.Add(this.labelTimeCheck2);
			this.groupBoxConfig1.Location = new Point(186, 18);
			this.groupBoxConfig1.Name = "groupBoxConfig1";
			this.groupBoxConfig1.Size = new Size(630, 110);
			this.groupBoxConfig1.TabIndex = 1;
			this.groupBoxConfig1.Text = "Условия";
			// 
			// checkBoxDI1
			// 
			this.checkBoxDI1.Location = new Point(8, 20);
			this.checkBoxDI1.Name = "checkBoxDI1";
			this.checkBoxDI1.Size = new Size(50, 17);
			this.checkBoxDI1.TabIndex = 0;
			this.checkBoxDI1.Text = "DI1";
			this.checkBoxDI1.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
			// 
			// checkBoxDI2
			// 
			this.checkBoxDI2.Location = new Point(70, 20);
			this.checkBoxDI2.Name = "checkBoxDI2";
			this.checkBoxDI2.Size = new Size(50, 17);
			this.checkBoxDI2.TabIndex = 1;
			this.checkBoxDI2.Text = "DI2";
			this.checkBoxDI2.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
			// 
			// checkBoxDI3
			// 
			this.checkBoxDI3.Location = new Point(132, 20);
			this.checkBoxDI3.Name = "checkBoxDI3";
			this.checkBoxDI3.Size = new Size(50, 17);
			this.checkBoxDI3.TabIndex = 2;
			this.checkBoxDI3.Text = "DI3";
			this.checkBoxDI3.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
			// 
			// checkBoxDI4
			// 
			this.checkBoxDI4.Location = new Point(194, 20);
			this.checkBoxDI4.Name = "checkBoxDI4";
			this.checkBoxDI4.Size = new Size(50, 17);
			this.checkBoxDI4.TabIndex = 3;
			this.checkBoxDI4.Text = "DI4";
			this.checkBoxDI4.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
			// 
			// checkBoxDI5
			// 
			this.checkBoxDI5.Location = new Point(256, 20);
			this.checkBoxDI5.Name = "checkBoxDI5";
			this.checkBoxDI5.Size = new Size(50, 17);
			this.checkBoxDI5.TabIndex = 4;
			this.checkBoxDI5.Text = "DI5";
			this.checkBoxDI5.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
			// 
			// checkBoxDI6
			// 
			this.checkBoxDI6.Location = new Point(318, 20);
			this.checkBoxDI6.Name = "checkBoxDI6";
			this.checkBoxDI6.Size = new Size(50, 17);
			this.checkBoxDI6.TabIndex = 5;
			this.checkBoxDI6.Text = "DI6";
			this.checkBoxDI6.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
			// 
			// checkBoxDI7
			// 
			this.checkBoxDI7.Location = new Point(380, 20);
			this.checkBoxDI7.Name = "checkBoxDI7";
			this.checkBoxDI7.Size = new Size(50, 17);
			this.checkBoxDI7.TabIndex = 6;
			this.checkBoxDI7.Text = "DI7";
			this.checkBoxDI7.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
			// 
			// checkBoxDI8
			// 
			this.checkBoxDI8.Location = new Point(442, 20);
			this.checkBoxDI8.Name = "checkBoxDI8";
			this.checkBoxDI8.Size = new Size(50, 17);
			this.checkBoxDI8.TabIndex = 7;
			this.checkBoxDI8.Text = "DI8";
			this.checkBoxDI8.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
			// 
			// checkBoxDI9
			// 
			this.checkBoxDI9.Location = new Point(504, 20);
			this.checkBoxDI9.Name = "checkBoxDI9";
			this.checkBoxDI9.Size = new Size(50, 17);
			this.checkBoxDI9.TabIndex = 8;
			this.checkBoxDI9.Text = "DI9";
			this.checkBoxDI9.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
			// 
			// checkBoxP1
			// 
			this.checkBoxP1.Location = new Point(8, 46);
			this.checkBoxP1.Name = "checkBoxP1";
			this.checkBoxP1.Size = new Size(106, 17);
			this.checkBoxP1.TabIndex = 9;
			this.checkBoxP1.Text = "Параметр 1";
			this.checkBoxP1.CheckedChanged += new EventHandler(this.checkBoxP1_CheckedChanged);
			// 
			// checkBoxP2
			// 
			this.checkBoxP2.Location = new Point(128, 46);
			this.checkBoxP2.Name = "checkBoxP2";
			this.checkBoxP2.Size = new Size(106, 17);
			this.checkBoxP2.TabIndex = 10;
			this.checkBoxP2.Text = "Параметр 2";
			this.checkBoxP2.CheckedChanged += new EventHandler(this.checkBoxP1_CheckedChanged);
			// 
			// checkBoxP3
			// 
			this.checkBoxP3.Location = new Point(248, 46);
			this.checkBoxP3.Name = "checkBoxP3";
			this.checkBoxP3.Size = new Size(106, 17);
			this.checkBoxP3.TabIndex = 11;
			this.checkBoxP3.Text = "Параметр 3";
			this.checkBoxP3.CheckedChanged += new EventHandler(this.checkBoxP1_CheckedChanged);
			// 
			// checkBoxP4
			// 
			this.checkBoxP4.Location = new Point(368, 46);
			this.checkBoxP4.Name = "checkBoxP4";
			this.checkBoxP4.Size = new Size(106, 17);
			this.checkBoxP4.TabIndex = 12;
			this.checkBoxP4.Text = "Параметр 4";
			this.checkBoxP4.CheckedChanged += new EventHandler(this.checkBoxP1_CheckedChanged);
			// 
			// labelTimeCheck1
			// 
			this.labelTimeCheck1.AutoSize = true;
			this.labelTimeCheck1.Location = new Point(8, 79);
			this.labelTimeCheck1.Name = "labelTimeCheck1";
			this.labelTimeCheck1.Text = "Время проверки:";
			// 
			// textBoxTimeCheck
			// 
			this.textBoxTimeCheck.Location = new Point(120, 76);
			this.textBoxTimeCheck.Name = "textBoxTimeCheck";
			this.textBoxTimeCheck.Size = new Size(60, 20);
			this.textBoxTimeCheck.TabIndex = 13;
			this.textBoxTimeCheck.KeyDown += new KeyEventHandler(this.textBoxTimeCheck_KeyDown);
			this.textBoxTimeCheck.KeyPress += new KeyPressEventHandler(this.textBoxTimeCheck_KeyPress);
			this.textBoxTimeCheck.Leave += new EventHandler(this.textBoxTimeCheck_Leave);
			// 
			// numericUpDownTimeCheck
			// 
			this.numericUpDownTimeCheck.Location = new Point(182, 76);
			this.numericUpDownTimeCheck.Maximum = 100;
			this.numericUpDownTimeCheck.Name = "numericUpDownTimeCheck";
			this.numericUpDownTimeCheck.Size = new Size(18, 20);
			this.numericUpDownTimeCheck.TabIndex = 14;
			this.numericUpDownTimeCheck.ValueChanged += new EventHandler(this.numericUpDownTimeCheck_ValueChanged);
			// 
			// labelTimeCheck2
			// 
			this.labelTimeCheck2.AutoSize = true;
			this.labelTimeCheck2.Location = new Point(206, 79);
			this.labelTimeCheck2.Name = "labelTimeCheck2";
			this.labelTimeCheck2.Text = "с";
			// 
			// groupBoxParam1
			// 
			this.groupBoxParam1.Controls.Add(this.domainUpDownParam1);
			this.groupBoxParam1.Controls.Add(this.comboBoxAlg1);
			this.groupBoxParam1.Controls.Add(this.textBoxLevel1);
			this.groupBoxParam1.Controls.Add(this.labelLevel1);
			this.groupBoxParam1.Location = new Point(186, 134);
			this.groupBoxParam1.Name = "groupBoxParam1";
			this.groupBoxParam1.Size = new Size(630, 50);
			this.groupBoxParam1.TabIndex = 2;
			this.groupBoxParam1.Text = "Параметр 1";
			// 
			// domainUpDownParam1
			// 
			this.domainUpDownParam1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.domainUpDownParam1.Location = new Point(8, 20);
			this.domainUpDownParam1.Name = "domainUpDownParam1";
			this.domainUpDownParam1.Size = new Size(300, 21);
			this.domainUpDownParam1.TabIndex = 0;
			// 
			// comboBoxAlg1
			// 
			this.comboBoxAlg1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAlg1.Items.AddRange(new object[] {
			"Больше",
			"Меньше"});
			this.comboBoxAlg1.Location = new Point(316, 20);
			this.comboBoxAlg1.Name = "comboBoxAlg1";
			this.comboBoxAlg1.Size = new Size(120, 21);
			this.comboBoxAlg1.TabIndex = 1;
			// 
			// textBoxLevel1
			// 
			this.textBoxLevel1.Location = new Point(444, 20);
			this.textBoxLevel1.Name = "textBoxLevel1";
			this.textBoxLevel1.Size = new Size(60, 20);
			this.textBoxLevel1.TabIndex = 2;
			this.textBoxLevel1.Leave += new EventHandler(this.textBoxLevel1_Leave);
			this.textBoxLevel1.KeyPress += new KeyPressEventHandler(this.textBoxLevel1_KeyPress);
			// 
			// labelLevel1
			// 
			this.labelLevel1.AutoSize = true;
			this.labelLevel1.Location = new Point(508, 23);
			this.labelLevel1.Name = "labelLevel1";
			this.labelLevel1.Text = "%";
			// 
			// groupBoxParam2
			// 
			this.groupBoxParam2.Controls.Add(this.domainUpDownParam2);
			this.groupBoxParam2.Controls.Add(this.comboBoxAlg2);
			this.groupBoxParam2.Controls.Add(this.textBoxLevel2);
			this.groupBoxParam2.Controls.Add(this.labelLevel2);
			this.groupBoxParam2.Location = new Point(186, 190);
			this.groupBoxParam2.Name = "groupBoxParam2";
			this.groupBoxParam2.Size = new Size(630, 50);
			this.groupBoxParam2.TabIndex = 3;
			this.groupBoxParam2.Text = "Параметр 2";
			// 
			// domainUpDownParam2
			// 
			this.domainUpDownParam2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.domainUpDownParam2.Location = new Point(8, 20);
			this.domainUpDownParam2.Name = "domainUpDownParam2";
			this.domainUpDownParam2.Size = new Size(300, 21);
			this.domainUpDownParam2.TabIndex = 0;
			// 
			// comboBoxAlg2
			// 
			this.comboBoxAlg2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAlg2.Items.AddRange(new object[] {
			"Больше",
			"Меньше"});
			this.comboBoxAlg2.Location = new Point(316, 20);
			this.comboBoxAlg2.Name = "comboBoxAlg2";
			this.comboBoxAlg2.Size = new Size(120, 21);
			this.comboBoxAlg2.TabIndex = 1;
			// 
			// textBoxLevel2
			// 
			this.textBoxLevel2.Location = new Point(444, 20);
			this.textBoxLevel2.Name = "textBoxLevel2";
			this.textBoxLevel2.Size = new Size(60, 20);
			this.textBoxLevel2.TabIndex = 2;
			this.textBoxLevel2.Leave += new EventHandler(this.textBoxLevel1_Leave);
			this.textBoxLevel2.KeyPress += new KeyPressEventHandler(this.textBoxLevel1_KeyPress);
			// 
			// labelLevel2
			// 
			this.labelLevel2.AutoSize = true;
			this.labelLevel2.Location = new Point(508, 23);
			this.labelLevel2.Name = "labelLevel2";
			this.labelLevel2.Text = "%";
			// 
			// groupBoxParam3
			// 
			this.groupBoxParam3.Controls.Add(this.domainUpDownParam3);
			this.groupBoxParam3.Controls.Add(this.comboBoxAlg3);
			this.groupBoxParam3.Controls.Add(this.textBoxLevel3);
			this.groupBoxParam3.Controls.Add(this.labelLevel3);
			this.groupBoxParam3.Location = new Point(186, 246);
			this.groupBoxParam3.Name = "groupBoxParam3";
			this.groupBoxParam3.Size = new Size(630, 50);
			this.groupBoxParam3.TabIndex = 4;
			this.groupBoxParam3.Text = "Параметр 3";
			// 
			// domainUpDownParam3
			// 
			this.domainUpDownParam3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.domainUpDownParam3.Location = new Point(8, 20);
			this.domainUpDownParam3.Name = "domainUpDownParam3";
			this.domainUpDownParam3.Size = new Size(300, 21);
			this.domainUpDownParam3.TabIndex = 0;
			// 
			// comboBoxAlg3
			// 
			this.comboBoxAlg3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAlg3.Items.AddRange(new object[] {
			"Больше",
			"Меньше"});
			this.comboBoxAlg3.Location = new Point(316, 20);
			this.comboBoxAlg3.Name = "comboBoxAlg3";
			this.comboBoxAlg3.Size = new Size(120, 21);
			this.comboBoxAlg3.TabIndex = 1;
			// 
			// textBoxLevel3
			// 
			this.textBoxLevel3.Location = new Point(444, 20);
			this.textBoxLevel3.Name = "textBoxLevel3";
			this.textBoxLevel3.Size = new Size(60, 20);
			this.textBoxLevel3.TabIndex = 2;
			this.textBoxLevel3.Leave += new EventHandler(this.textBoxLevel1_Leave);
			this.textBoxLevel3.KeyPress += new KeyPressEventHandler(this.textBoxLevel1_KeyPress);
			// 
			// labelLevel3
			// 
			this.labelLevel3.AutoSize = true;
			this.labelLevel3.Location = new Point(508, 23);
			this.labelLevel3.Name = "labelLevel3";
			this.labelLevel3.Text = "%";
			// 
			// groupBoxParam4
			// 
			this.groupBoxParam4.Controls.Add(this.domainUpDownParam4);
			this.groupBoxParam4.Controls.Add(this.comboBoxAlg4);
			this.groupBoxParam4.Controls.Add(this.textBoxLevel4);
			this.groupBoxParam4.Controls.Add(this.labelLevel4);
			this.groupBoxParam4.Location = new Point(186, 302);
			this.groupBoxParam4.Name = "groupBoxParam4";
			this.groupBoxParam4.Size = new Size(630, 50);
			this.groupBoxParam4.TabIndex = 5;
			this.groupBoxParam4.Text = "Параметр 4";
			// 
			// domainUpDownParam4
			// 
			this.domainUpDownParam4.DropDownStyle = ComboBoxStyle.DropDownList;
			this.domainUpDownParam4.Location = new Point(8, 20);
			this.domainUpDownParam4.Name = "domainUpDownParam4";
			this.domainUpDownParam4.Size = new Size(300, 21);
			this.domainUpDownParam4.TabIndex = 0;
			// 
			// comboBoxAlg4
			// 
			this.comboBoxAlg4.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAlg4.Items.AddRange(new object[] {
			"Больше",
			"Меньше"});
			this.comboBoxAlg4.Location = new Point(316, 20);
			this.comboBoxAlg4.Name = "comboBoxAlg4";
			this.comboBoxAlg4.Size = new Size(120, 21);
			this.comboBoxAlg4.TabIndex = 1;
			// 
			// textBoxLevel4
			// 
			this.textBoxLevel4.Location = new Point(444, 20);
			this.textBoxLevel4.Name = "textBoxLevel4";
			this.textBoxLevel4.Size = new Size(60, 20);
			this.textBoxLevel4.TabIndex = 2;
			this.textBoxLevel4.Leave += new EventHandler(this.textBoxLevel1_Leave);
			this.textBoxLevel4.KeyPress += new KeyPressEventHandler(this.textBoxLevel1_KeyPress);
			// 
			// labelLevel4
			// 
			this.labelLevel4.AutoSize = true;
			this.labelLevel4.Location = new Point(508, 23);
			this.labelLevel4.Name = "labelLevel4";
			this.labelLevel4.Text = "%";
			// 
			// labelPulseWudth1
			// 
			this.labelPulseWudth1.AutoSize = true;
			this.labelPulseWudth1.Location = new Point(186, 364);
			this.labelPulseWudth1.Name = "labelPulseWudth1";
			this.labelPulseWudth1.Text = "Длительность импульса ТУ:";
			// 
			// textBoxPulseWidth
			// 
			this.textBoxPulseWidth.Location = new Point(360, 361);
			this.textBoxPulseWidth.Name = "textBoxPulseWidth";
			this.textBoxPulseWidth.Size = new Size(70, 20);
			this.textBoxPulseWidth.TabIndex = 6;
			this.textBoxPulseWidth.KeyDown += new KeyEventHandler(this.textBoxPulseWidth_KeyDown);
			this.textBoxPulseWidth.KeyPress += new KeyPressEventHandler(this.textBoxPulseWidth_KeyPress);
			this.textBoxPulseWidth.Leave += new EventHandler(this.textBoxPulseWidth_Leave);
			// 
			// numericUpDownPulseWidth
			// 
			this.numericUpDownPulseWidth.Location = new Point(432, 361);
			this.numericUpDownPulseWidth.Maximum = 65535;
			this.numericUpDownPulseWidth.Name = "numericUpDownPulseWidth";
			this.numericUpDownPulseWidth.Size = new Size(18, 20);
			this.numericUpDownPulseWidth.TabIndex = 7;
			this.numericUpDownPulseWidth.ValueChanged += new EventHandler(this.numericUpDownPulseWidth_ValueChanged);
			// 
			// labelPulseWudth2
			// 
			this.labelPulseWudth2.AutoSize = true;
			this.labelPulseWudth2.Location = new Point(456, 364);
			this.labelPulseWudth2.Name = "labelPulseWudth2";
			this.labelPulseWudth2.Text = "с";
			// 
			// labelPulseWudth3
			// 
			this.labelPulseWudth3.AutoSize = true;
			this.labelPulseWudth3.Location = new Point(476, 364);
			this.labelPulseWudth3.Name = "labelPulseWudth3";
			this.labelPulseWudth3.Text = "(0 - бесконечно)";
			// 
			// buttonOn
			// 
			this.buttonOn.Location = new Point(186, 392);
			this.buttonOn.Name = "buttonOn";
			this.buttonOn.Size = new Size(110, 23);
			this.buttonOn.TabIndex = 8;
			this.buttonOn.Text = "Включить";
			this.buttonOn.Click += new EventHandler(this.buttonOn_Click);
			// 
			// buttonOff
			// 
			this.buttonOff.Location = new Point(302, 392);
			this.buttonOff.Name = "buttonOff";
			this.buttonOff.Size = new Size(110, 23);
			this.buttonOff.TabIndex = 9;
			this.buttonOff.Text = "Выключить";
			this.buttonOff.Click += new EventHandler(this.buttonOff_Click);
			// 
			// panelDI_DOselect
			// 
			this.panelDI_DOselect.Controls.Add(this.rB_DIselect);
			this.panelDI_DOselect.Controls.Add(this.textBoxDIst1);
			this.panelDI_DOselect.Controls.Add(this.textBoxDIst2);
			this.panelDI_DOselect.Controls.Add(this.textBoxDIst3);
			this.panelDI_DOselect.Controls.Add(this.textBoxDIst4);
			this.panelDI_DOselect.Controls.Add(this.textBoxDIst5);
			this.panelDI_DOselect.Controls.Add(this.textBoxDIst6);
			this.panelDI_DOselect.Controls.Add(this.textBoxDIst7);
			this.panelDI_DOselect.Controls.Add(this.textBoxDIst8);
			this.panelDI_DOselect.Controls.Add(this.textBoxDIst9);
			this.panelDI_DOselect.Controls.Add(this.rB_DO1);
			this.panelDI_DOselect.Controls.Add(this.textBoxDO1);
			this.panelDI_DOselect.Controls.Add(this.rB_DO2);
			this.panelDI_DOselect.Controls.Add(this.textBoxDO2);
			this.panelDI_DOselect.Controls.Add(this.rB_DO3);
			this.panelDI_DOselect.Controls.Add(this.textBoxDO3);
			this.panelDI_DOselect.Controls.Add(this.rB_DO4);
			this.panelDI_DOselect.Controls.Add(this.textBoxDO4);
			this.panelDI_DOselect.Controls.Add(this.rB_DO5);
			this.panelDI_DOselect.Controls.Add(this.textBoxDO5);
			this.panelDI_DOselect.Controls.Add(this.rB_DO6);
			this.panelDI_DOselect.Controls.Add(this.textBoxDO6);
			this.panelDI_DOselect.Controls.Add(this.rB_DO7);
			this.panelDI_DOselect.Controls.Add(this.textBoxDO7);
			this.panelDI_DOselect.Controls.Add(this.rB_DO8);
			this.panelDI_DOselect.Controls.Add(this.textBoxDO8);
			this.panelDI_DOselect.Controls.Add(this.rB_DO9);
			this.panelDI_DOselect.Controls.Add(this.textBoxDO9);
			this.panelDI_DOselect.Controls.Add(this.buttonGetDIO);
			this.panelDI_DOselect.Controls.Add(this.cB_EnableSaveDIO);
			this.panelDI_DOselect.Controls.Add(this.buttonPutDIO);
			this.panelDI_DOselect.Controls.Add(this.panelTrimDO);
			this.panelDI_DOselect.Controls.Add(this.panelMode);
			this.panelDI_DOselect.Dock = DockStyle.Left;
			this.panelDI_DOselect.Location = new Point(0, 0);
			this.panelDI_DOselect.Name = "panelDI_DOselect";
			this.panelDI_DOselect.Size = new Size(250, 606);
			this.panelDI_DOselect.TabIndex = 1;
			this.panelDI_DOselect.Visible = false;
			// 
			// rB_DIselect
			// 
			this.rB_DIselect.Checked = true;
			this.rB_DIselect.Location = new Point(8, 8);
			this.rB_DIselect.Name = "rB_DIselect";
			this.rB_DIselect.Size = new Size(154, 17);
			this.rB_DIselect.TabIndex = 0;
			this.rB_DIselect.Text = "Дискретные входы";
			this.rB_DIselect.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDIst1
			// 
			this.textBoxDIst1.Location = new Point(8, 30);
			this.textBoxDIst1.Name = "textBoxDIst1";
			this.textBoxDIst1.ReadOnly = true;
			this.textBoxDIst1.Size = new Size(22, 20);
			this.textBoxDIst1.TabIndex = 1;
			this.textBoxDIst1.Text = "1";
			this.textBoxDIst1.MouseClick += new MouseEventHandler(this.textBoxDIst1_MouseClick);
			// 
			// textBoxDIst2
			// 
			this.textBoxDIst2.Location = new Point(33, 30);
			this.textBoxDIst2.Name = "textBoxDIst2";
			this.textBoxDIst2.ReadOnly = true;
			this.textBoxDIst2.Size = new Size(22, 20);
			this.textBoxDIst2.TabIndex = 2;
			this.textBoxDIst2.Text = "2";
			this.textBoxDIst2.MouseClick += new MouseEventHandler(this.textBoxDIst1_MouseClick);
			// 
			// textBoxDIst3
			// 
			this.textBoxDIst3.Location = new Point(58, 30);
			this.textBoxDIst3.Name = "textBoxDIst3";
			this.textBoxDIst3.ReadOnly = true;
			this.textBoxDIst3.Size = new Size(22, 20);
			this.textBoxDIst3.TabIndex = 3;
			this.textBoxDIst3.Text = "3";
			this.textBoxDIst3.MouseClick += new MouseEventHandler(this.textBoxDIst1_MouseClick);
			// 
			// textBoxDIst4
			// 
			this.textBoxDIst4.Location = new Point(83, 30);
			this.textBoxDIst4.Name = "textBoxDIst4";
			this.textBoxDIst4.ReadOnly = true;
			this.textBoxDIst4.Size = new Size(22, 20);
			this.textBoxDIst4.TabIndex = 4;
			this.textBoxDIst4.Text = "4";
			this.textBoxDIst4.MouseClick += new MouseEventHandler(this.textBoxDIst1_MouseClick);
			// 
			// textBoxDIst5
			// 
			this.textBoxDIst5.Location = new Point(108, 30);
			this.textBoxDIst5.Name = "textBoxDIst5";
			this.textBoxDIst5.ReadOnly = true;
			this.textBoxDIst5.Size = new Size(22, 20);
			this.textBoxDIst5.TabIndex = 5;
			this.textBoxDIst5.Text = "5";
			this.textBoxDIst5.MouseClick += new MouseEventHandler(this.textBoxDIst1_MouseClick);
			// 
			// textBoxDIst6
			// 
			this.textBoxDIst6.Location = new Point(133, 30);
			this.textBoxDIst6.Name = "textBoxDIst6";
			this.textBoxDIst6.ReadOnly = true;
			this.textBoxDIst6.Size = new Size(22, 20);
			this.textBoxDIst6.TabIndex = 6;
			this.textBoxDIst6.Text = "6";
			this.textBoxDIst6.MouseClick += new MouseEventHandler(this.textBoxDIst1_MouseClick);
			// 
			// textBoxDIst7
			// 
			this.textBoxDIst7.Location = new Point(158, 30);
			this.textBoxDIst7.Name = "textBoxDIst7";
			this.textBoxDIst7.ReadOnly = true;
			this.textBoxDIst7.Size = new Size(22, 20);
			this.textBoxDIst7.TabIndex = 7;
			this.textBoxDIst7.Text = "7";
			this.textBoxDIst7.MouseClick += new MouseEventHandler(this.textBoxDIst1_MouseClick);
			// 
			// textBoxDIst8
			// 
			this.textBoxDIst8.Location = new Point(183, 30);
			this.textBoxDIst8.Name = "textBoxDIst8";
			this.textBoxDIst8.ReadOnly = true;
			this.textBoxDIst8.Size = new Size(22, 20);
			this.textBoxDIst8.TabIndex = 8;
			this.textBoxDIst8.Text = "8";
			this.textBoxDIst8.MouseClick += new MouseEventHandler(this.textBoxDIst1_MouseClick);
			// 
			// textBoxDIst9
			// 
			this.textBoxDIst9.Location = new Point(208, 30);
			this.textBoxDIst9.Name = "textBoxDIst9";
			this.textBoxDIst9.ReadOnly = true;
			this.textBoxDIst9.Size = new Size(22, 20);
			this.textBoxDIst9.TabIndex = 9;
			this.textBoxDIst9.Text = "9";
			this.textBoxDIst9.MouseClick += new MouseEventHandler(this.textBoxDIst1_MouseClick);
			// 
			// rB_DO1
			// 
			this.rB_DO1.Location = new Point(8, 62);
			this.rB_DO1.Name = "rB_DO1";
			this.rB_DO1.Size = new Size(82, 17);
			this.rB_DO1.TabIndex = 10;
			this.rB_DO1.Text = "Выход 1";
			this.rB_DO1.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDO1
			// 
			this.textBoxDO1.Location = new Point(110, 60);
			this.textBoxDO1.Name = "textBoxDO1";
			this.textBoxDO1.ReadOnly = true;
			this.textBoxDO1.Size = new Size(40, 20);
			this.textBoxDO1.TabIndex = 11;
			this.textBoxDO1.Tag = "1";
			this.textBoxDO1.Text = "K1";
			this.textBoxDO1.MouseClick += new MouseEventHandler(this.textBoxDO1_MouseClick);
			// 
			// rB_DO2
			// 
			this.rB_DO2.Location = new Point(8, 88);
			this.rB_DO2.Name = "rB_DO2";
			this.rB_DO2.Size = new Size(82, 17);
			this.rB_DO2.TabIndex = 12;
			this.rB_DO2.Text = "Выход 2";
			this.rB_DO2.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDO2
			// 
			this.textBoxDO2.Location = new Point(110, 86);
			this.textBoxDO2.Name = "textBoxDO2";
			this.textBoxDO2.ReadOnly = true;
			this.textBoxDO2.Size = new Size(40, 20);
			this.textBoxDO2.TabIndex = 13;
			this.textBoxDO2.Tag = "2";
			this.textBoxDO2.Text = "K2";
			this.textBoxDO2.MouseClick += new MouseEventHandler(this.textBoxDO1_MouseClick);
			// 
			// rB_DO3
			// 
			this.rB_DO3.Location = new Point(8, 114);
			this.rB_DO3.Name = "rB_DO3";
			this.rB_DO3.Size = new Size(82, 17);
			this.rB_DO3.TabIndex = 14;
			this.rB_DO3.Text = "Выход 3";
			this.rB_DO3.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDO3
			// 
			this.textBoxDO3.Location = new Point(110, 112);
			this.textBoxDO3.Name = "textBoxDO3";
			this.textBoxDO3.ReadOnly = true;
			this.textBoxDO3.Size = new Size(40, 20);
			this.textBoxDO3.TabIndex = 15;
			this.textBoxDO3.Tag = "3";
			this.textBoxDO3.Text = "K3";
			this.textBoxDO3.MouseClick += new MouseEventHandler(this.textBoxDO1_MouseClick);
			// 
			// rB_DO4
			// 
			this.rB_DO4.Location = new Point(8, 140);
			this.rB_DO4.Name = "rB_DO4";
			this.rB_DO4.Size = new Size(82, 17);
			this.rB_DO4.TabIndex = 16;
			this.rB_DO4.Text = "Выход 4";
			this.rB_DO4.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDO4
			// 
			this.textBoxDO4.Location = new Point(110, 138);
			this.textBoxDO4.Name = "textBoxDO4";
			this.textBoxDO4.ReadOnly = true;
			this.textBoxDO4.Size = new Size(40, 20);
			this.textBoxDO4.TabIndex = 17;
			this.textBoxDO4.Tag = "4";
			this.textBoxDO4.Text = "K4";
			this.textBoxDO4.MouseClick += new MouseEventHandler(this.textBoxDO1_MouseClick);
			// 
			// rB_DO5
			// 
			this.rB_DO5.Location = new Point(8, 166);
			this.rB_DO5.Name = "rB_DO5";
			this.rB_DO5.Size = new Size(82, 17);
			this.rB_DO5.TabIndex = 18;
			this.rB_DO5.Text = "Выход 5";
			this.rB_DO5.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDO5
			// 
			this.textBoxDO5.Location = new Point(110, 164);
			this.textBoxDO5.Name = "textBoxDO5";
			this.textBoxDO5.ReadOnly = true;
			this.textBoxDO5.Size = new Size(40, 20);
			this.textBoxDO5.TabIndex = 19;
			this.textBoxDO5.Tag = "5";
			this.textBoxDO5.Text = "K5";
			this.textBoxDO5.MouseClick += new MouseEventHandler(this.textBoxDO1_MouseClick);
			// 
			// rB_DO6
			// 
			this.rB_DO6.Location = new Point(8, 192);
			this.rB_DO6.Name = "rB_DO6";
			this.rB_DO6.Size = new Size(82, 17);
			this.rB_DO6.TabIndex = 20;
			this.rB_DO6.Text = "Выход 6";
			this.rB_DO6.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDO6
			// 
			this.textBoxDO6.Location = new Point(110, 190);
			this.textBoxDO6.Name = "textBoxDO6";
			this.textBoxDO6.ReadOnly = true;
			this.textBoxDO6.Size = new Size(40, 20);
			this.textBoxDO6.TabIndex = 21;
			this.textBoxDO6.Tag = "6";
			this.textBoxDO6.Text = "K6";
			this.textBoxDO6.MouseClick += new MouseEventHandler(this.textBoxDO1_MouseClick);
			// 
			// rB_DO7
			// 
			this.rB_DO7.Location = new Point(8, 218);
			this.rB_DO7.Name = "rB_DO7";
			this.rB_DO7.Size = new Size(82, 17);
			this.rB_DO7.TabIndex = 22;
			this.rB_DO7.Text = "Выход 7";
			this.rB_DO7.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDO7
			// 
			this.textBoxDO7.Location = new Point(110, 216);
			this.textBoxDO7.Name = "textBoxDO7";
			this.textBoxDO7.ReadOnly = true;
			this.textBoxDO7.Size = new Size(40, 20);
			this.textBoxDO7.TabIndex = 23;
			this.textBoxDO7.Tag = "7";
			this.textBoxDO7.Text = "K7";
			this.textBoxDO7.MouseClick += new MouseEventHandler(this.textBoxDO1_MouseClick);
			// 
			// rB_DO8
			// 
			this.rB_DO8.Location = new Point(8, 244);
			this.rB_DO8.Name = "rB_DO8";
			this.rB_DO8.Size = new Size(82, 17);
			this.rB_DO8.TabIndex = 24;
			this.rB_DO8.Text = "Выход 8";
			this.rB_DO8.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDO8
			// 
			this.textBoxDO8.Location = new Point(110, 242);
			this.textBoxDO8.Name = "textBoxDO8";
			this.textBoxDO8.ReadOnly = true;
			this.textBoxDO8.Size = new Size(40, 20);
			this.textBoxDO8.TabIndex = 25;
			this.textBoxDO8.Tag = "8";
			this.textBoxDO8.Text = "K8";
			this.textBoxDO8.MouseClick += new MouseEventHandler(this.textBoxDO1_MouseClick);
			// 
			// rB_DO9
			// 
			this.rB_DO9.Location = new Point(8, 270);
			this.rB_DO9.Name = "rB_DO9";
			this.rB_DO9.Size = new Size(82, 17);
			this.rB_DO9.TabIndex = 26;
			this.rB_DO9.Text = "Выход 9";
			this.rB_DO9.CheckedChanged += new EventHandler(this.rB_DO1_CheckedChanged);
			// 
			// textBoxDO9
			// 
			this.textBoxDO9.Location = new Point(110, 268);
			this.textBoxDO9.Name = "textBoxDO9";
			this.textBoxDO9.ReadOnly = true;
			this.textBoxDO9.Size = new Size(40, 20);
			this.textBoxDO9.TabIndex = 27;
			this.textBoxDO9.Tag = "9";
			this.textBoxDO9.Text = "K9";
			this.textBoxDO9.MouseClick += new MouseEventHandler(this.textBoxDO1_MouseClick);
			// 
			// buttonGetDIO
			// 
			this.buttonGetDIO.Location = new Point(8, 300);
			this.buttonGetDIO.Name = "buttonGetDIO";
			this.buttonGetDIO.Size = new Size(110, 23);
			this.buttonGetDIO.TabIndex = 28;
			this.buttonGetDIO.Text = "Прочитать";
			this.buttonGetDIO.Click += new EventHandler(this.buttonGetDIO_Click);
			// 
			// cB_EnableSaveDIO
			// 
			this.cB_EnableSaveDIO.Location = new Point(8, 330);
			this.cB_EnableSaveDIO.Name = "cB_EnableSaveDIO";
			this.cB_EnableSaveDIO.Size = new Size(154, 17);
			this.cB_EnableSaveDIO.TabIndex = 29;
			this.cB_EnableSaveDIO.Text = "Разрешить запись";
			this.cB_EnableSaveDIO.CheckedChanged += new EventHandler(this.cB_EnableSaveDIO_CheckedChanged);
			// 
			// buttonPutDIO
			// 
			this.buttonPutDIO.Enabled = false;
			this.buttonPutDIO.Location = new Point(8, 352);
			this.buttonPutDIO.Name = "buttonPutDIO";
			this.buttonPutDIO.Size = new Size(110, 23);
			this.buttonPutDIO.TabIndex = 30;
			this.buttonPutDIO.Text = "Записать";
			this.buttonPutDIO.Click += new EventHandler(this.buttonPutDIO_Click);
			// 
			// panelTrimDO
			// 
			this.panelTrimDO.Controls.Add(this.buttonAll2TU);
			this.panelTrimDO.Controls.Add(this.buttonAll2Off);
			this.panelTrimDO.Location = new Point(8, 386);
			this.panelTrimDO.Name = "panelTrimDO";
			this.panelTrimDO.Size = new Size(234, 28);
			this.panelTrimDO.TabIndex = 31;
			this.panelTrimDO.Visible = false;
			// 
			// buttonAll2TU
			// 
			this.buttonAll2TU.Location = new Point(0, 2);
			this.buttonAll2TU.Name = "buttonAll2TU";
			this.buttonAll2TU.Size = new Size(110, 23);
			this.buttonAll2TU.TabIndex = 0;
			this.buttonAll2TU.Text = "Все в ТУ";
			this.buttonAll2TU.Visible = false;
			// 
			// buttonAll2Off
			// 
			this.buttonAll2Off.Location = new Point(116, 2);
			this.buttonAll2Off.Name = "buttonAll2Off";
			this.buttonAll2Off.Size = new Size(110, 23);
			this.buttonAll2Off.TabIndex = 1;
			this.buttonAll2Off.Text = "Все откл.";
			this.buttonAll2Off.Visible = false;
			// 
			// panelMode
			// 
			this.panelMode.Controls.Add(this.labelMode);
			this.panelMode.Controls.Add(this.buttonMode);
			this.panelMode.Location = new Point(8, 418);
			this.panelMode.Name = "panelMode";
			this.panelMode.Size = new Size(234, 54);
			this.panelMode.TabIndex = 32;
			this.panelMode.Visible = false;
			// 
			// labelMode
			// 
			this.labelMode.AutoSize = true;
			this.labelMode.Location = new Point(0, 4);
			this.labelMode.Name = "labelMode";
			this.labelMode.Text = "Режим";
			this.labelMode.Visible = false;
			// 
			// buttonMode
			// 
			this.buttonMode.Location = new Point(0, 24);
			this.buttonMode.Name = "buttonMode";
			this.buttonMode.Size = new Size(150, 23);
			this.buttonMode.TabIndex = 0;
			this.buttonMode.Text = "Сменить режим";
			this.buttonMode.Visible = false;
			this.buttonMode.Click += new EventHandler(this.buttonMode_Click);
			// 
			// panelDOold
			// 
			this.panelDOold.Controls.Add(this.labelDOold);
			this.panelDOold.Controls.Add(this.labelDOo1);
			this.panelDOold.Controls.Add(this.ovalShape19);
			this.panelDOold.Controls.Add(this.button38);
			this.panelDOold.Controls.Add(this.checkBox9);
			this.panelDOold.Controls.Add(this.labelDOo2);
			this.panelDOold.Controls.Add(this.ovalShape20);
			this.panelDOold.Controls.Add(this.button39);
			this.panelDOold.Controls.Add(this.checkBox10);
			this.panelDOold.Controls.Add(this.labelDOo3);
			this.panelDOold.Controls.Add(this.ovalShape21);
			this.panelDOold.Controls.Add(this.button40);
			this.panelDOold.Controls.Add(this.checkBox11);
			this.panelDOold.Controls.Add(this.labelDOo4);
			this.panelDOold.Controls.Add(this.ovalShape22);
			this.panelDOold.Controls.Add(this.button41);
			this.panelDOold.Controls.Add(this.checkBox31);
			this.panelDOold.Controls.Add(this.labelDOo5);
			this.panelDOold.Controls.Add(this.ovalShape23);
			this.panelDOold.Controls.Add(this.button42);
			this.panelDOold.Controls.Add(this.checkBox32);
			this.panelDOold.Controls.Add(this.labelDOo6);
			this.panelDOold.Controls.Add(this.ovalShape24);
			this.panelDOold.Controls.Add(this.button43);
			this.panelDOold.Controls.Add(this.checkBox33);
			this.panelDOold.Controls.Add(this.labelDOo7);
			this.panelDOold.Controls.Add(this.ovalShape25);
			this.panelDOold.Controls.Add(this.button44);
			this.panelDOold.Controls.Add(this.checkBox34);
			this.panelDOold.Controls.Add(this.labelDOo8);
			this.panelDOold.Controls.Add(this.ovalShape26);
			this.panelDOold.Controls.Add(this.button45);
			this.panelDOold.Controls.Add(this.checkBox35);
			this.panelDOold.Controls.Add(this.labelDOo9);
			this.panelDOold.Controls.Add(this.ovalShape27);
			this.panelDOold.Controls.Add(this.button46);
			this.panelDOold.Controls.Add(this.checkBox36);
			this.panelDOold.Controls.Add(this.checkBox12);
			this.panelDOold.Controls.Add(this.labelAutoRel);
			this.panelDOold.Controls.Add(this.numericUpDown4);
			this.panelDOold.Controls.Add(this.checkBox37);
			this.panelDOold.BorderStyle = BorderStyle.FixedSingle;
			this.panelDOold.Location = new Point(6, 6);
			this.panelDOold.Name = "panelDOold";
			this.panelDOold.Size = new Size(560, 210);
			this.panelDOold.TabIndex = 2;
			// 
			// labelDOold
			// 
			this.labelDOold.AutoSize = true;
			this.labelDOold.Location = new Point(8, 6);
			this.labelDOold.Name = "labelDOold";
			this.labelDOold.Text = "Реле";
			// 
			// labelDOo1
			// 
			this.labelDOo1.AutoSize = true;
			this.labelDOo1.Location = new Point(8, 26);
			this.labelDOo1.Name = "labelDOo1";
			this.labelDOo1.Text = "K1";
			// 
			// ovalShape19
			// 
			this.ovalShape19.Location = new Point(12, 44);
			this.ovalShape19.Name = "ovalShape19";
			this.ovalShape19.Size = new Size(16, 16);
			// 
			// button38
			// 
			this.button38.Location = new Point(8, 66);
			this.button38.Name = "button38";
			this.button38.Size = new Size(56, 23);
			this.button38.TabIndex = 0;
			this.button38.Tag = "0x1";
			this.button38.Text = "Перекл.";
			this.button38.Click += new EventHandler(this.button29_Click);
			// 
			// checkBox9
			// 
			this.checkBox9.Location = new Point(8, 94);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.Size = new Size(58, 17);
			this.checkBox9.TabIndex = 1;
			this.checkBox9.Text = "Авто";
			this.checkBox9.CheckedChanged += new EventHandler(this.checkBox9_CheckedChanged);
			// 
			// labelDOo2
			// 
			this.labelDOo2.AutoSize = true;
			this.labelDOo2.Location = new Point(68, 26);
			this.labelDOo2.Name = "labelDOo2";
			this.labelDOo2.Text = "K2";
			// 
			// ovalShape20
			// 
			this.ovalShape20.Location = new Point(72, 44);
			this.ovalShape20.Name = "ovalShape20";
			this.ovalShape20.Size = new Size(16, 16);
			// 
			// button39
			// 
			this.button39.Location = new Point(68, 66);
			this.button39.Name = "button39";
			this.button39.Size = new Size(56, 23);
			this.button39.TabIndex = 2;
			this.button39.Tag = "0x2";
			this.button39.Text = "Перекл.";
			this.button39.Click += new EventHandler(this.button29_Click);
			// 
			// checkBox10
			// 
			this.checkBox10.Location = new Point(68, 94);
			this.checkBox10.Name = "checkBox10";
			this.checkBox10.Size = new Size(58, 17);
			this.checkBox10.TabIndex = 3;
			this.checkBox10.Text = "Авто";
			this.checkBox10.CheckedChanged += new EventHandler(this.checkBox10_CheckedChanged);
			// 
			// labelDOo3
			// 
			this.labelDOo3.AutoSize = true;
			this.labelDOo3.Location = new Point(128, 26);
			this.labelDOo3.Name = "labelDOo3";
			this.labelDOo3.Text = "K3";
			// 
			// ovalShape21
			// 
			this.ovalShape21.Location = new Point(132, 44);
			this.ovalShape21.Name = "ovalShape21";
			this.ovalShape21.Size = new Size(16, 16);
			// 
			// button40
			// 
			this.button40.Location = new Point(128, 66);
			this.button40.Name = "button40";
			this.button40.Size = new Size(56, 23);
			this.button40.TabIndex = 4;
			this.button40.Tag = "0x3";
			this.button40.Text = "Перекл.";
			this.button40.Click += new EventHandler(this.button29_Click);
			// 
			// checkBox11
			// 
			this.checkBox11.Location = new Point(128, 94);
			this.checkBox11.Name = "checkBox11";
			this.checkBox11.Size = new Size(58, 17);
			this.checkBox11.TabIndex = 5;
			this.checkBox11.Text = "Авто";
			this.checkBox11.CheckedChanged += new EventHandler(this.checkBox11_CheckedChanged);
			// 
			// labelDOo4
			// 
			this.labelDOo4.AutoSize = true;
			this.labelDOo4.Location = new Point(188, 26);
			this.labelDOo4.Name = "labelDOo4";
			this.labelDOo4.Text = "K4";
			// 
			// ovalShape22
			// 
			this.ovalShape22.Location = new Point(192, 44);
			this.ovalShape22.Name = "ovalShape22";
			this.ovalShape22.Size = new Size(16, 16);
			// 
			// button41
			// 
			this.button41.Location = new Point(188, 66);
			this.button41.Name = "button41";
			this.button41.Size = new Size(56, 23);
			this.button41.TabIndex = 6;
			this.button41.Tag = "0x4";
			this.button41.Text = "Перекл.";
			this.button41.Click += new EventHandler(this.button29_Click);
			// 
			// checkBox31
			// 
			this.checkBox31.Location = new Point(188, 94);
			this.checkBox31.Name = "checkBox31";
			this.checkBox31.Size = new Size(58, 17);
			this.checkBox31.TabIndex = 7;
			this.checkBox31.Text = "Авто";
			// 
			// labelDOo5
			// 
			this.labelDOo5.AutoSize = true;
			this.labelDOo5.Location = new Point(248, 26);
			this.labelDOo5.Name = "labelDOo5";
			this.labelDOo5.Text = "K5";
			// 
			// ovalShape23
			// 
			this.ovalShape23.Location = new Point(252, 44);
			this.ovalShape23.Name = "ovalShape23";
			this.ovalShape23.Size = new Size(16, 16);
			// 
			// button42
			// 
			this.button42.Location = new Point(248, 66);
			this.button42.Name = "button42";
			this.button42.Size = new Size(56, 23);
			this.button42.TabIndex = 8;
			this.button42.Tag = "0x5";
			this.button42.Text = "Перекл.";
			this.button42.Click += new EventHandler(this.button29_Click);
			// 
			// checkBox32
			// 
			this.checkBox32.Location = new Point(248, 94);
			this.checkBox32.Name = "checkBox32";
			this.checkBox32.Size = new Size(58, 17);
			this.checkBox32.TabIndex = 9;
			this.checkBox32.Text = "Авто";
			// 
			// labelDOo6
			// 
			this.labelDOo6.AutoSize = true;
			this.labelDOo6.Location = new Point(308, 26);
			this.labelDOo6.Name = "labelDOo6";
			this.labelDOo6.Text = "K6";
			// 
			// ovalShape24
			// 
			this.ovalShape24.Location = new Point(312, 44);
			this.ovalShape24.Name = "ovalShape24";
			this.ovalShape24.Size = new Size(16, 16);
			// 
			// button43
			// 
			this.button43.Location = new Point(308, 66);
			this.button43.Name = "button43";
			this.button43.Size = new Size(56, 23);
			this.button43.TabIndex = 10;
			this.button43.Tag = "0x6";
			this.button43.Text = "Перекл.";
			this.button43.Click += new EventHandler(this.button29_Click);
			// 
			// checkBox33
			// 
			this.checkBox33.Location = new Point(308, 94);
			this.checkBox33.Name = "checkBox33";
			this.checkBox33.Size = new Size(58, 17);
			this.checkBox33.TabIndex = 11;
			this.checkBox33.Text = "Авто";
			// 
			// labelDOo7
			// 
			this.labelDOo7.AutoSize = true;
			this.labelDOo7.Location = new Point(368, 26);
			this.labelDOo7.Name = "labelDOo7";
			this.labelDOo7.Text = "K7";
			// 
			// ovalShape25
			// 
			this.ovalShape25.Location = new Point(372, 44);
			this.ovalShape25.Name = "ovalShape25";
			this.ovalShape25.Size = new Size(16, 16);
			// 
			// button44
			// 
			this.button44.Location = new Point(368, 66);
			this.button44.Name = "button44";
			this.button44.Size = new Size(56, 23);
			this.button44.TabIndex = 12;
			this.button44.Tag = "0x7";
			this.button44.Text = "Перекл.";
			this.button44.Click += new EventHandler(this.button29_Click);
			// 
			// checkBox34
			// 
			this.checkBox34.Location = new Point(368, 94);
			this.checkBox34.Name = "checkBox34";
			this.checkBox34.Size = new Size(58, 17);
			this.checkBox34.TabIndex = 13;
			this.checkBox34.Text = "Авто";
			// 
			// labelDOo8
			// 
			this.labelDOo8.AutoSize = true;
			this.labelDOo8.Location = new Point(428, 26);
			this.labelDOo8.Name = "labelDOo8";
			this.labelDOo8.Text = "K8";
			// 
			// ovalShape26
			// 
			this.ovalShape26.Location = new Point(432, 44);
			this.ovalShape26.Name = "ovalShape26";
			this.ovalShape26.Size = new Size(16, 16);
			// 
			// button45
			// 
			this.button45.Location = new Point(428, 66);
			this.button45.Name = "button45";
			this.button45.Size = new Size(56, 23);
			this.button45.TabIndex = 14;
			this.button45.Tag = "0x8";
			this.button45.Text = "Перекл.";
			this.button45.Click += new EventHandler(this.button29_Click);
			// 
			// checkBox35
			// 
			this.checkBox35.Location = new Point(428, 94);
			this.checkBox35.Name = "checkBox35";
			this.checkBox35.Size = new Size(58, 17);
			this.checkBox35.TabIndex = 15;
			this.checkBox35.Text = "Авто";
			// 
			// labelDOo9
			// 
			this.labelDOo9.AutoSize = true;
			this.labelDOo9.Location = new Point(488, 26);
			this.labelDOo9.Name = "labelDOo9";
			this.labelDOo9.Text = "K9";
			// 
			// ovalShape27
			// 
			this.ovalShape27.Location = new Point(492, 44);
			this.ovalShape27.Name = "ovalShape27";
			this.ovalShape27.Size = new Size(16, 16);
			// 
			// button46
			// 
			this.button46.Location = new Point(488, 66);
			this.button46.Name = "button46";
			this.button46.Size = new Size(56, 23);
			this.button46.TabIndex = 16;
			this.button46.Tag = "0x9";
			this.button46.Text = "Перекл.";
			this.button46.Click += new EventHandler(this.button29_Click);
			// 
			// checkBox36
			// 
			this.checkBox36.Location = new Point(488, 94);
			this.checkBox36.Name = "checkBox36";
			this.checkBox36.Size = new Size(58, 17);
			this.checkBox36.TabIndex = 17;
			this.checkBox36.Text = "Авто";
			// 
			// checkBox12
			// 
			this.checkBox12.Location = new Point(8, 126);
			this.checkBox12.Name = "checkBox12";
			this.checkBox12.Size = new Size(282, 17);
			this.checkBox12.TabIndex = 18;
			this.checkBox12.Text = "Автоматическое переключение реле";
			this.checkBox12.CheckedChanged += new EventHandler(this.checkBox12_CheckedChanged);
			// 
			// labelAutoRel
			// 
			this.labelAutoRel.AutoSize = true;
			this.labelAutoRel.Location = new Point(8, 154);
			this.labelAutoRel.Name = "labelAutoRel";
			this.labelAutoRel.Text = "Через число ответов:";
			// 
			// numericUpDown4
			// 
			this.numericUpDown4.Location = new Point(150, 151);
			this.numericUpDown4.Maximum = 1000;
			this.numericUpDown4.Minimum = 1;
			this.numericUpDown4.Name = "numericUpDown4";
			this.numericUpDown4.Size = new Size(60, 20);
			this.numericUpDown4.TabIndex = 19;
			this.numericUpDown4.Value = 1;
			// 
			// checkBox37
			// 
			this.checkBox37.Location = new Point(8, 180);
			this.checkBox37.Name = "checkBox37";
			this.checkBox37.Size = new Size(178, 17);
			this.checkBox37.TabIndex = 20;
			this.checkBox37.Text = "В случайном порядке";
			// 
			// panelDIold
			// 
			this.panelDIold.Controls.Add(this.labelDIold);
			this.panelDIold.Controls.Add(this.labelDIo1);
			this.panelDIold.Controls.Add(this.ovalShape28);
			this.panelDIold.Controls.Add(this.labelDIo2);
			this.panelDIold.Controls.Add(this.ovalShape29);
			this.panelDIold.Controls.Add(this.labelDIo3);
			this.panelDIold.Controls.Add(this.ovalShape30);
			this.panelDIold.Controls.Add(this.labelDIo4);
			this.panelDIold.Controls.Add(this.ovalShape31);
			this.panelDIold.Controls.Add(this.labelDIo5);
			this.panelDIold.Controls.Add(this.ovalShape32);
			this.panelDIold.Controls.Add(this.labelDIo6);
			this.panelDIold.Controls.Add(this.ovalShape33);
			this.panelDIold.Controls.Add(this.labelDIo7);
			this.panelDIold.Controls.Add(this.ovalShape34);
			this.panelDIold.Controls.Add(this.labelDIo8);
			this.panelDIold.Controls.Add(this.ovalShape35);
			this.panelDIold.Controls.Add(this.labelDIo9);
			this.panelDIold.Controls.Add(this.ovalShape36);
			this.panelDIold.BorderStyle = BorderStyle.FixedSingle;
			this.panelDIold.Location = new Point(572, 6);
			this.panelDIold.Name = "panelDIold";
			this.panelDIold.Size = new Size(500, 90);
			this.panelDIold.TabIndex = 3;
			// 
			// labelDIold
			// 
			this.labelDIold.AutoSize = true;
			this.labelDIold.Location = new Point(8, 6);
			this.labelDIold.Name = "labelDIold";
			this.labelDIold.Text = "Дискретные входы";
			// 
			// labelDIo1
			// 
			this.labelDIo1.AutoSize = true;
			this.labelDIo1.Location = new Point(8, 26);
			this.labelDIo1.Name = "labelDIo1";
			this.labelDIo1.Text = "DI1";
			// 
			// ovalShape28
			// 
			this.ovalShape28.Location = new Point(12, 46);
			this.ovalShape28.Name = "ovalShape28";
			this.ovalShape28.Size = new Size(16, 16);
			// 
			// labelDIo2
			// 
			this.labelDIo2.AutoSize = true;
			this.labelDIo2.Location = new Point(60, 26);
			this.labelDIo2.Name = "labelDIo2";
			this.labelDIo2.Text = "DI2";
			// 
			// ovalShape29
			// 
			this.ovalShape29.Location = new Point(64, 46);
			this.ovalShape29.Name = "ovalShape29";
			this.ovalShape29.Size = new Size(16, 16);
			// 
			// labelDIo3
			// 
			this.labelDIo3.AutoSize = true;
			this.labelDIo3.Location = new Point(112, 26);
			this.labelDIo3.Name = "labelDIo3";
			this.labelDIo3.Text = "DI3";
			// 
			// ovalShape30
			// 
			this.ovalShape30.Location = new Point(116, 46);
			this.ovalShape30.Name = "ovalShape30";
			this.ovalShape30.Size = new Size(16, 16);
			// 
			// labelDIo4
			// 
			this.labelDIo4.AutoSize = true;
			this.labelDIo4.Location = new Point(164, 26);
			this.labelDIo4.Name = "labelDIo4";
			this.labelDIo4.Text = "DI4";
			// 
			// ovalShape31
			// 
			this.ovalShape31.Location = new Point(168, 46);
			this.ovalShape31.Name = "ovalShape31";
			this.ovalShape31.Size = new Size(16, 16);
			// 
			// labelDIo5
			// 
			this.labelDIo5.AutoSize = true;
			this.labelDIo5.Location = new Point(216, 26);
			this.labelDIo5.Name = "labelDIo5";
			this.labelDIo5.Text = "DI5";
			// 
			// ovalShape32
			// 
			this.ovalShape32.Location = new Point(220, 46);
			this.ovalShape32.Name = "ovalShape32";
			this.ovalShape32.Size = new Size(16, 16);
			// 
			// labelDIo6
			// 
			this.labelDIo6.AutoSize = true;
			this.labelDIo6.Location = new Point(268, 26);
			this.labelDIo6.Name = "labelDIo6";
			this.labelDIo6.Text = "DI6";
			// 
			// ovalShape33
			// 
			this.ovalShape33.Location = new Point(272, 46);
			this.ovalShape33.Name = "ovalShape33";
			this.ovalShape33.Size = new Size(16, 16);
			// 
			// labelDIo7
			// 
			this.labelDIo7.AutoSize = true;
			this.labelDIo7.Location = new Point(320, 26);
			this.labelDIo7.Name = "labelDIo7";
			this.labelDIo7.Text = "DI7";
			// 
			// ovalShape34
			// 
			this.ovalShape34.Location = new Point(324, 46);
			this.ovalShape34.Name = "ovalShape34";
			this.ovalShape34.Size = new Size(16, 16);
			// 
			// labelDIo8
			// 
			this.labelDIo8.AutoSize = true;
			this.labelDIo8.Location = new Point(372, 26);
			this.labelDIo8.Name = "labelDIo8";
			this.labelDIo8.Text = "DI8";
			// 
			// ovalShape35
			// 
			this.ovalShape35.Location = new Point(376, 46);
			this.ovalShape35.Name = "ovalShape35";
			this.ovalShape35.Size = new Size(16, 16);
			// 
			// labelDIo9
			// 
			this.labelDIo9.AutoSize = true;
			this.labelDIo9.Location = new Point(424, 26);
			this.labelDIo9.Name = "labelDIo9";
			this.labelDIo9.Text = "DI9";
			// 
			// ovalShape36
			// 
			this.ovalShape36.Location = new Point(428, 46);
			this.ovalShape36.Name = "ovalShape36";
			this.ovalShape36.Size = new Size(16, 16);
			// 
			// tabPageTest101
			// 
			this.tabPageTest101.Controls.Add(this.richTextBox1);
			this.tabPageTest101.Controls.Add(this.checkBoxEnIEC_101);
			this.tabPageTest101.Controls.Add(this.labelLink101);
			this.tabPageTest101.Controls.Add(this.UpDown101);
			this.tabPageTest101.Controls.Add(this.groupBox101cmd);
			this.tabPageTest101.Controls.Add(this.panel77);
			this.tabPageTest101.Controls.Add(this.checkBoxAutoNext_101);
			this.tabPageTest101.Controls.Add(this.checkBoxPair_101);
			this.tabPageTest101.Controls.Add(this.checkBox26);
			this.tabPageTest101.Controls.Add(this.button55);
			this.tabPageTest101.Controls.Add(this.button56);
			this.tabPageTest101.Location = new Point(4, 22);
			this.tabPageTest101.Name = "tabPageTest101";
			this.tabPageTest101.Size = new Size(1092, 612);
			this.tabPageTest101.TabIndex = 7;
			this.tabPageTest101.Text = "Тест 101";
			// 
			// richTextBox1
			// 
			this.richTextBox1.Location = new Point(6, 6);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new Size(640, 560);
			this.richTextBox1.TabIndex = 0;
			// 
			// checkBoxEnIEC_101
			// 
			this.checkBoxEnIEC_101.Location = new Point(656, 8);
			this.checkBoxEnIEC_101.Name = "checkBoxEnIEC_101";
			this.checkBoxEnIEC_101.Size = new Size(218, 17);
			this.checkBoxEnIEC_101.TabIndex = 1;
			this.checkBoxEnIEC_101.Text = "Обмен по МЭК 60870-5-101";
			// 
			// labelLink101
			// 
			this.labelLink101.AutoSize = true;
			this.labelLink101.Location = new Point(656, 37);
			this.labelLink101.Name = "labelLink101";
			this.labelLink101.Text = "Адрес канала:";
			// 
			// UpDown101
			// 
			this.UpDown101.Location = new Point(760, 34);
			this.UpDown101.Maximum = 255;
			this.UpDown101.Name = "UpDown101";
			this.UpDown101.Size = new Size(60, 20);
			this.UpDown101.TabIndex = 2;
			this.UpDown101.Value = 1;
			// 
			// groupBox101cmd
			// 
			this.groupBox101cmd.Controls.Add(this.radioButton51);
			this.groupBox101cmd.Controls.Add(this.radioButton52);
			this.groupBox101cmd.Controls.Add(this.radioButton53);
			this.groupBox101cmd.Controls.Add(this.radioButton54);
			this.groupBox101cmd.Controls.Add(this.radioButton55);
			this.groupBox101cmd.Controls.Add(this.radioButton56);
			this.groupBox101cmd.Location = new Point(656, 62);
			this.groupBox101cmd.Name = "groupBox101cmd";
			this.groupBox101cmd.Size = new Size(420, 180);
			this.groupBox101cmd.TabIndex = 3;
			this.groupBox101cmd.Text = "Команда";
			// 
			// radioButton51
			// 
			this.radioButton51.Checked = true;
			this.radioButton51.Location = new Point(8, 20);
			this.radioButton51.Name = "radioButton51";
			this.radioButton51.Size = new Size(210, 17);
			this.radioButton51.TabIndex = 0;
			this.radioButton51.Text = "Запрос состояния канала";
			// 
			// radioButton52
			// 
			this.radioButton52.Location = new Point(8, 44);
			this.radioButton52.Name = "radioButton52";
			this.radioButton52.Size = new Size(122, 17);
			this.radioButton52.TabIndex = 1;
			this.radioButton52.Text = "Сброс канала";
			// 
			// radioButton53
			// 
			this.radioButton53.Location = new Point(8, 68);
			this.radioButton53.Name = "radioButton53";
			this.radioButton53.Size = new Size(202, 17);
			this.radioButton53.TabIndex = 2;
			this.radioButton53.Text = "Запрос данных класса 2";
			// 
			// radioButton54
			// 
			this.radioButton54.Location = new Point(8, 92);
			this.radioButton54.Name = "radioButton54";
			this.radioButton54.Size = new Size(114, 17);
			this.radioButton54.TabIndex = 3;
			this.radioButton54.Text = "Общий опрос";
			// 
			// radioButton55
			// 
			this.radioButton55.Location = new Point(8, 116);
			this.radioButton55.Name = "radioButton55";
			this.radioButton55.Size = new Size(186, 17);
			this.radioButton55.TabIndex = 4;
			this.radioButton55.Text = "Одиночная команда ТУ";
			this.radioButton55.CheckedChanged += new EventHandler(this.radioButton55_CheckedChanged);
			// 
			// radioButton56
			// 
			this.radioButton56.Location = new Point(8, 140);
			this.radioButton56.Name = "radioButton56";
			this.radioButton56.Size = new Size(170, 17);
			this.radioButton56.TabIndex = 5;
			this.radioButton56.Text = "Двойная команда ТУ";
			this.radioButton56.CheckedChanged += new EventHandler(this.radioButton55_CheckedChanged);
			// 
			// panel77
			// 
			this.panel77.Controls.Add(this.labelTU101);
			this.panel77.Controls.Add(this.numericUpDown36);
			this.panel77.Controls.Add(this.label228);
			this.panel77.Controls.Add(this.labelQual101);
			this.panel77.Controls.Add(this.numericUpDown37);
			this.panel77.Controls.Add(this.checkBoxCoilState_101);
			this.panel77.Controls.Add(this.checkBoxSelExec_101);
			this.panel77.Location = new Point(656, 248);
			this.panel77.Name = "panel77";
			this.panel77.Size = new Size(420, 80);
			this.panel77.TabIndex = 4;
			this.panel77.Visible = false;
			// 
			// labelTU101
			// 
			this.labelTU101.AutoSize = true;
			this.labelTU101.Location = new Point(0, 3);
			this.labelTU101.Name = "labelTU101";
			this.labelTU101.Text = "Адрес объекта ТУ:";
			// 
			// numericUpDown36
			// 
			this.numericUpDown36.Location = new Point(130, 0);
			this.numericUpDown36.Maximum = 65535;
			this.numericUpDown36.Minimum = 336;
			this.numericUpDown36.Name = "numericUpDown36";
			this.numericUpDown36.Size = new Size(80, 20);
			this.numericUpDown36.TabIndex = 0;
			this.numericUpDown36.ValueChanged += new EventHandler(this.numericUpDown36_ValueChanged_1);
			// 
			// label228
			// 
			this.label228.AutoSize = true;
			this.label228.Location = new Point(220, 3);
			this.label228.Name = "label228";
			this.label228.Text = "TU № 1";
			// 
			// labelQual101
			// 
			this.labelQual101.AutoSize = true;
			this.labelQual101.Location = new Point(0, 29);
			this.labelQual101.Name = "labelQual101";
			this.labelQual101.Text = "Квалификатор:";
			// 
			// numericUpDown37
			// 
			this.numericUpDown37.Location = new Point(130, 26);
			this.numericUpDown37.Maximum = 31;
			this.numericUpDown37.Name = "numericUpDown37";
			this.numericUpDown37.Size = new Size(60, 20);
			this.numericUpDown37.TabIndex = 1;
			// 
			// checkBoxCoilState_101
			// 
			this.checkBoxCoilState_101.Location = new Point(0, 54);
			this.checkBoxCoilState_101.Name = "checkBoxCoilState_101";
			this.checkBoxCoilState_101.Size = new Size(90, 17);
			this.checkBoxCoilState_101.TabIndex = 2;
			this.checkBoxCoilState_101.Text = "Включить";
			// 
			// checkBoxSelExec_101
			// 
			this.checkBoxSelExec_101.Location = new Point(130, 54);
			this.checkBoxSelExec_101.Name = "checkBoxSelExec_101";
			this.checkBoxSelExec_101.Size = new Size(138, 17);
			this.checkBoxSelExec_101.TabIndex = 3;
			this.checkBoxSelExec_101.Text = "Выбор (select)";
			// 
			// checkBoxAutoNext_101
			// 
			this.checkBoxAutoNext_101.Location = new Point(656, 336);
			this.checkBoxAutoNext_101.Name = "checkBoxAutoNext_101";
			this.checkBoxAutoNext_101.Size = new Size(274, 17);
			this.checkBoxAutoNext_101.TabIndex = 5;
			this.checkBoxAutoNext_101.Text = "Автопереход к следующей команде";
			// 
			// checkBoxPair_101
			// 
			this.checkBoxPair_101.Location = new Point(656, 358);
			this.checkBoxPair_101.Name = "checkBoxPair_101";
			this.checkBoxPair_101.Size = new Size(82, 17);
			this.checkBoxPair_101.TabIndex = 6;
			this.checkBoxPair_101.Text = "Бит FCB";
			// 
			// checkBox26
			// 
			this.checkBox26.Location = new Point(656, 380);
			this.checkBox26.Name = "checkBox26";
			this.checkBox26.Size = new Size(154, 17);
			this.checkBox26.TabIndex = 7;
			this.checkBox26.Text = "Переоткрыть порт";
			this.checkBox26.CheckedChanged += new EventHandler(this.checkBox26_CheckedChanged);
			// 
			// button55
			// 
			this.button55.Location = new Point(656, 410);
			this.button55.Name = "button55";
			this.button55.Size = new Size(110, 23);
			this.button55.TabIndex = 8;
			this.button55.Text = "Отправить";
			this.button55.Click += new EventHandler(this.button55_Click_1);
			// 
			// button56
			// 
			this.button56.Location = new Point(772, 410);
			this.button56.Name = "button56";
			this.button56.Size = new Size(110, 23);
			this.button56.TabIndex = 9;
			this.button56.Text = "Очистить";
			this.button56.Click += new EventHandler(this.button56_Click_1);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
			this.вверхToolStripMenuItem,
			this.внизToolStripMenuItem,
			this.изменитьToolStripMenuItem1,
			this.удалитьToolStripMenuItem,
			this.начальныйЭкранToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(200, 26);
			// 
			// вверхToolStripMenuItem
			// 
			this.вверхToolStripMenuItem.Name = "вверхToolStripMenuItem";
			this.вверхToolStripMenuItem.Text = "Вверх";
			this.вверхToolStripMenuItem.Click += new EventHandler(this.btUp4_Click);
			// 
			// внизToolStripMenuItem
			// 
			this.внизToolStripMenuItem.Name = "внизToolStripMenuItem";
			this.внизToolStripMenuItem.Text = "Вниз";
			this.внизToolStripMenuItem.Click += new EventHandler(this.btDown4_Click);
			// 
			// изменитьToolStripMenuItem1
			// 
			this.изменитьToolStripMenuItem1.Name = "изменитьToolStripMenuItem1";
			this.изменитьToolStripMenuItem1.Text = "Изменить";
			this.изменитьToolStripMenuItem1.Click += new EventHandler(this.button15_Click);
			// 
			// удалитьToolStripMenuItem
			// 
			this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
			this.удалитьToolStripMenuItem.Text = "Удалить";
			this.удалитьToolStripMenuItem.Click += new EventHandler(this.button12_Click);
			// 
			// начальныйЭкранToolStripMenuItem
			// 
			this.начальныйЭкранToolStripMenuItem.Name = "начальныйЭкранToolStripMenuItem";
			this.начальныйЭкранToolStripMenuItem.Text = "Начальный экран";
			this.начальныйЭкранToolStripMenuItem.Click += new EventHandler(this.начальныйЭкранToolStripMenuItem_Click);
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
			this.вверхToolStripMenuItem1,
			this.внизToolStripMenuItem1,
			this.добавитьToolStripMenuItem,
			this.изменитьToolStripMenuItem,
			this.удалитьToolStripMenuItem1,
			this.начальныйЭкранToolStripMenuItem1});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new Size(200, 26);
			// 
			// вверхToolStripMenuItem1
			// 
			this.вверхToolStripMenuItem1.Name = "вверхToolStripMenuItem1";
			this.вверхToolStripMenuItem1.Text = "Вверх";
			this.вверхToolStripMenuItem1.Click += new EventHandler(this.вверхToolStripMenuItem1_Click);
			// 
			// внизToolStripMenuItem1
			// 
			this.внизToolStripMenuItem1.Name = "внизToolStripMenuItem1";
			this.внизToolStripMenuItem1.Text = "Вниз";
			this.внизToolStripMenuItem1.Click += new EventHandler(this.внизToolStripMenuItem1_Click);
			// 
			// добавитьToolStripMenuItem
			// 
			this.добавитьToolStripMenuItem.Name = "добавитьToolStripMenuItem";
			this.добавитьToolStripMenuItem.Text = "Добавить";
			this.добавитьToolStripMenuItem.Click += new EventHandler(this.добавитьToolStripMenuItem_Click);
			// 
			// изменитьToolStripMenuItem
			// 
			this.изменитьToolStripMenuItem.Name = "изменитьToolStripMenuItem";
			this.изменитьToolStripMenuItem.Text = "Изменить";
			this.изменитьToolStripMenuItem.Click += new EventHandler(this.изменитьToolStripMenuItem_Click);
			// 
			// удалитьToolStripMenuItem1
			// 
			this.удалитьToolStripMenuItem1.Name = "удалитьToolStripMenuItem1";
			this.удалитьToolStripMenuItem1.Text = "Удалить";
			this.удалитьToolStripMenuItem1.Click += new EventHandler(this.удалитьToolStripMenuItem1_Click);
			// 
			// начальныйЭкранToolStripMenuItem1
			// 
			this.начальныйЭкранToolStripMenuItem1.Name = "начальныйЭкранToolStripMenuItem1";
			this.начальныйЭкранToolStripMenuItem1.Text = "Начальный экран";
			this.начальныйЭкранToolStripMenuItem1.Click += new EventHandler(this.начальныйЭкранToolStripMenuItem1_Click);
			// 
			// contextMenuStrip3
			// 
			this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] {
			this.вверхToolStripMenuItem2,
			this.внизToolStripMenuItem2,
			this.добавитьToolStripMenuItem1,
			this.изменитьToolStripMenuItem2,
			this.удалитьToolStripMenuItem2,
			this.начальныйЭкранToolStripMenuItem2,
			this.очиститьСписокToolStripMenuItem,
			this.весьСписокПоУмолчаниюToolStripMenuItem});
			this.contextMenuStrip3.Name = "contextMenuStrip3";
			this.contextMenuStrip3.Size = new Size(200, 26);
			// 
			// вверхToolStripMenuItem2
			// 
			this.вверхToolStripMenuItem2.Name = "вверхToolStripMenuItem2";
			this.вверхToolStripMenuItem2.Text = "Вверх";
			this.вверхToolStripMenuItem2.Click += new EventHandler(this.вверхToolStripMenuItem2_Click);
			// 
			// внизToolStripMenuItem2
			// 
			this.внизToolStripMenuItem2.Name = "внизToolStripMenuItem2";
			this.внизToolStripMenuItem2.Text = "Вниз";
			this.внизToolStripMenuItem2.Click += new EventHandler(this.внизToolStripMenuItem2_Click);
			// 
			// добавитьToolStripMenuItem1
			// 
			this.добавитьToolStripMenuItem1.Name = "добавитьToolStripMenuItem1";
			this.добавитьToolStripMenuItem1.Text = "Добавить";
			this.добавитьToolStripMenuItem1.Click += new EventHandler(this.добавитьToolStripMenuItem1_Click);
			// 
			// изменитьToolStripMenuItem2
			// 
			this.изменитьToolStripMenuItem2.Name = "изменитьToolStripMenuItem2";
			this.изменитьToolStripMenuItem2.Text = "Изменить";
			this.изменитьToolStripMenuItem2.Click += new EventHandler(this.изменитьToolStripMenuItem2_Click);
			// 
			// удалитьToolStripMenuItem2
			// 
			this.удалитьToolStripMenuItem2.Name = "удалитьToolStripMenuItem2";
			this.удалитьToolStripMenuItem2.Text = "Удалить";
			this.удалитьToolStripMenuItem2.Click += new EventHandler(this.удалитьToolStripMenuItem2_Click);
			// 
			// начальныйЭкранToolStripMenuItem2
			// 
			this.начальныйЭкранToolStripMenuItem2.Name = "начальныйЭкранToolStripMenuItem2";
			this.начальныйЭкранToolStripMenuItem2.Text = "Начальный экран";
			this.начальныйЭкранToolStripMenuItem2.Click += new EventHandler(this.начальныйЭкранToolStripMenuItem2_Click);
			// 
			// очиститьСписокToolStripMenuItem
			// 
			this.очиститьСписокToolStripMenuItem.Name = "очиститьСписокToolStripMenuItem";
			this.очиститьСписокToolStripMenuItem.Text = "Очистить список";
			this.очиститьСписокToolStripMenuItem.Click += new EventHandler(this.очиститьСписокToolStripMenuItem_Click);
			// 
			// весьСписокПоУмолчаниюToolStripMenuItem
			// 
			this.весьСписокПоУмолчаниюToolStripMenuItem.Name = "весьСписокПоУмолчаниюToolStripMenuItem";
			this.весьСписокПоУмолчаниюToolStripMenuItem.Text = "Весь список по умолчанию";
			this.весьСписокПоУмолчаниюToolStripMenuItem.Click += new EventHandler(this.весьСписокПоУмолчаниюToolStripMenuItem_Click);
			// 
			// Form1
			// 
			this.ClientSize = new Size(1100, 740);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panelHeader);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "Настройка ЦП9010";
			this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
			this.Move += new EventHandler(this.Form1_Move);
			this.contextMenuStrip3.ResumeLayout(false);
			this.contextMenuStrip2.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel77.ResumeLayout(false);
			this.panel77.PerformLayout();
			this.groupBox101cmd.ResumeLayout(false);
			this.groupBox101cmd.PerformLayout();
			this.tabPageTest101.ResumeLayout(false);
			this.tabPageTest101.PerformLayout();
			this.panelDIold.ResumeLayout(false);
			this.panelDIold.PerformLayout();
			this.panelDOold.ResumeLayout(false);
			this.panelDOold.PerformLayout();
			this.panelMode.ResumeLayout(false);
			this.panelMode.PerformLayout();
			this.panelTrimDO.ResumeLayout(false);
			this.panelTrimDO.PerformLayout();
			this.panelDI_DOselect.ResumeLayout(false);
			this.panelDI_DOselect.PerformLayout();
			this.groupBoxParam4.ResumeLayout(false);
			this.groupBoxParam4.PerformLayout();
			this.groupBoxParam3.ResumeLayout(false);
			this.groupBoxParam3.PerformLayout();
			this.groupBoxParam2.ResumeLayout(false);
			this.groupBoxParam2.PerformLayout();
			this.groupBoxParam1.ResumeLayout(false);
			this.groupBoxParam1.PerformLayout();
			this.groupBoxConfig1.ResumeLayout(false);
			this.groupBoxConfig1.PerformLayout();
			this.groupBoxDOmode.ResumeLayout(false);
			this.groupBoxDOmode.PerformLayout();
			this.gB_DOsetting.ResumeLayout(false);
			this.gB_DOsetting.PerformLayout();
			this.gB_DIsetting.ResumeLayout(false);
			this.gB_DIsetting.PerformLayout();
			this.panelDI_DOmode.ResumeLayout(false);
			this.panelDI_DOmode.PerformLayout();
			this.tabPageDI_DO.ResumeLayout(false);
			this.tabPageDI_DO.PerformLayout();
			this.panelBright.ResumeLayout(false);
			this.panelBright.PerformLayout();
			this.panelColorDownLow.ResumeLayout(false);
			this.panelColorDownLow.PerformLayout();
			this.panelColorDownMid.ResumeLayout(false);
			this.panelColorDownMid.PerformLayout();
			this.panelColorDownHigh.ResumeLayout(false);
			this.panelColorDownHigh.PerformLayout();
			this.panelDown.ResumeLayout(false);
			this.panelDown.PerformLayout();
			this.panelColorMidLow.ResumeLayout(false);
			this.panelColorMidLow.PerformLayout();
			this.panelColorMidMid.ResumeLayout(false);
			this.panelColorMidMid.PerformLayout();
			this.panelColorMidHigh.ResumeLayout(false);
			this.panelColorMidHigh.PerformLayout();
			this.panelMid.ResumeLayout(false);
			this.panelMid.PerformLayout();
			this.panelColorUpLow.ResumeLayout(false);
			this.panelColorUpLow.PerformLayout();
			this.panelColorUpMid.ResumeLayout(false);
			this.panelColorUpMid.PerformLayout();
			this.panelColorUpHigh.ResumeLayout(false);
			this.panelColorUpHigh.PerformLayout();
			this.panelUp.ResumeLayout(false);
			this.panelUp.PerformLayout();
			this.panelCommonParamInd.ResumeLayout(false);
			this.panelCommonParamInd.PerformLayout();
			this.panelListColor.ResumeLayout(false);
			this.panelListColor.PerformLayout();
			this.tabPageSensInd.ResumeLayout(false);
			this.tabPageSensInd.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabControl4.ResumeLayout(false);
			this.tabPageInd.ResumeLayout(false);
			this.tabPageInd.PerformLayout();
			this.groupBoxTime.ResumeLayout(false);
			this.groupBoxTime.PerformLayout();
			this.groupBoxMeasure.ResumeLayout(false);
			this.groupBoxMeasure.PerformLayout();
			this.groupBoxScheme.ResumeLayout(false);
			this.groupBoxScheme.PerformLayout();
			this.panelFreq.ResumeLayout(false);
			this.panelFreq.PerformLayout();
			this.groupBoxSetting.ResumeLayout(false);
			this.groupBoxSetting.PerformLayout();
			this.panelNomU.ResumeLayout(false);
			this.panelNomU.PerformLayout();
			this.panelNomI.ResumeLayout(false);
			this.panelNomI.PerformLayout();
			this.groupBoxNominal.ResumeLayout(false);
			this.groupBoxNominal.PerformLayout();
			this.tabPageMeasure.ResumeLayout(false);
			this.tabPageMeasure.PerformLayout();
			this.tabPage13.ResumeLayout(false);
			this.tabPage13.PerformLayout();
			this.tabPage12.ResumeLayout(false);
			this.tabPage12.PerformLayout();
			this.tabPage11.ResumeLayout(false);
			this.tabPage11.PerformLayout();
			this.tabPage15.ResumeLayout(false);
			this.tabPage15.PerformLayout();
			this.tabControl3.ResumeLayout(false);
			this.panelAddrTU.ResumeLayout(false);
			this.panelAddrTU.PerformLayout();
			this.panelAddrTS.ResumeLayout(false);
			this.panelAddrTS.PerformLayout();
			this.groupBoxOffset101.ResumeLayout(false);
			this.groupBoxOffset101.PerformLayout();
			this.groupBoxRele101.ResumeLayout(false);
			this.groupBoxRele101.PerformLayout();
			this.panel101b.ResumeLayout(false);
			this.panel101b.PerformLayout();
			this.panel101a.ResumeLayout(false);
			this.panel101a.PerformLayout();
			this.tabPageIEC101.ResumeLayout(false);
			this.tabPageIEC101.PerformLayout();
			this.relayTrim3.ResumeLayout(false);
			this.relayTrim3.PerformLayout();
			this.panelTS7_9.ResumeLayout(false);
			this.panelTS7_9.PerformLayout();
			this.panelReleParam7_9.ResumeLayout(false);
			this.panelReleParam7_9.PerformLayout();
			this.panelSetting7_9.ResumeLayout(false);
			this.panelSetting7_9.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.relayTrim2.ResumeLayout(false);
			this.relayTrim2.PerformLayout();
			this.panelTS4_6.ResumeLayout(false);
			this.panelTS4_6.PerformLayout();
			this.panelReleParam4_6.ResumeLayout(false);
			this.panelReleParam4_6.PerformLayout();
			this.panelAnType4_6.ResumeLayout(false);
			this.panelAnType4_6.PerformLayout();
			this.panelSetting4_6.ResumeLayout(false);
			this.panelSetting4_6.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.relayTrim1.ResumeLayout(false);
			this.relayTrim1.PerformLayout();
			this.panelTS1_3.ResumeLayout(false);
			this.panelTS1_3.PerformLayout();
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			this.panelReleParam1_3.ResumeLayout(false);
			this.panelReleParam1_3.PerformLayout();
			this.panelAnType1_3.ResumeLayout(false);
			this.panelAnType1_3.PerformLayout();
			this.panelSetting1_3.ResumeLayout(false);
			this.panelSetting1_3.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPagePeriph.ResumeLayout(false);
			this.tabPagePeriph.PerformLayout();
			this.groupBoxNewPswd.ResumeLayout(false);
			this.groupBoxNewPswd.PerformLayout();
			this.panelPSWD.ResumeLayout(false);
			this.panelPSWD.PerformLayout();
			this.tabPagePSWD.ResumeLayout(false);
			this.tabPagePSWD.PerformLayout();
			this.groupBoxSearch.ResumeLayout(false);
			this.groupBoxSearch.PerformLayout();
			this.gbEthernet.ResumeLayout(false);
			this.gbEthernet.PerformLayout();
			this.groupBoxProtocol.ResumeLayout(false);
			this.groupBoxProtocol.PerformLayout();
			this.panelAddParam.ResumeLayout(false);
			this.panelAddParam.PerformLayout();
			this.panelDiCnt.ResumeLayout(false);
			this.panelDiCnt.PerformLayout();
			this.panelDoCnt.ResumeLayout(false);
			this.panelDoCnt.PerformLayout();
			this.groupBox4_6.ResumeLayout(false);
			this.groupBox4_6.PerformLayout();
			this.groupBox1_3.ResumeLayout(false);
			this.groupBox1_3.PerformLayout();
			this.panelAnCnt.ResumeLayout(false);
			this.panelAnCnt.PerformLayout();
			this.panelPowerSupply.ResumeLayout(false);
			this.panelPowerSupply.PerformLayout();
			this.panelInputUnom.ResumeLayout(false);
			this.panelInputUnom.PerformLayout();
			this.panelInputInom.ResumeLayout(false);
			this.panelInputInom.PerformLayout();
			this.tabPageDevParam.ResumeLayout(false);
			this.tabPageDevParam.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.panelHeader.ResumeLayout(false);
			this.panelHeader.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private MenuStrip menuStrip1;
		private ToolStripMenuItem файлToolStripMenuItem;
		private ToolStripMenuItem SaveConfigToolStripMenuItem;
		private ToolStripMenuItem загрузитьКонфигурациюToolStripMenuItem;
		private ToolStripMenuItem связьToolStripMenuItem;
		private ToolStripMenuItem StartToolStripMenuItem;
		private ToolStripMenuItem StopToolStripMenuItem;
		private ToolStripMenuItem найтиПриборToolStripMenuItem;
		private ToolStripMenuItem настройкиToolStripMenuItem;
		private ToolStripMenuItem пускToolStripMenuItem;
		private ToolStripMenuItem остановToolStripMenuItem;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private Timer timer1;
		private Panel panelHeader;
		private Label labelPort;
		private ComboBox port1ComboBox;
		private Button button57;
		private Label labelBaud;
		private ComboBox baud1ComboBox;
		private Label labelAddr;
		private NumericUpDown numericUpDownDevNum;
		private Label StatusPort1;
		private Label DemoStatus1;
		private ProgressBar RunProgresiveBar;
		private CheckBox checkBoxUSBConnected;
		private Label TestLabel_1;
		private Label labelDevice;
		private Label labelVersion;
		private Label labelNumH;
		private Label label_Num;
		private Label labelIH;
		private Label label_I;
		private Label labelUH2;
		private Label label_U;
		private ProgressBar progressBar5;
		private TabControl tabControl1;
		private TabPage tabPageDevParam;
		private Panel panelInputInom;
		private Label labelInom;
		private RadioButton I05_rB;
		private RadioButton I10_rB;
		private RadioButton I25_rB;
		private RadioButton I50_rB;
		private Panel panelInputUnom;
		private Label labelUnom;
		private RadioButton U100_rB;
		private RadioButton U125_rB;
		private RadioButton U220_rB;
		private RadioButton U380_rB;
		private RadioButton U400_rB;
		private Panel panelPowerSupply;
		private Label labelPower;
		private RadioButton P220_rB;
		private RadioButton Puni_rB;
		private RadioButton P24_rB;
		private RadioButton Pms_rB;
		private Panel panelAnCnt;
		private Label labelAnCnt;
		private RadioButton AnNone_rB;
		private RadioButton An3_rB;
		private RadioButton An6_rB;
		private GroupBox groupBox1_3;
		private RadioButton radioButtonAn1_3_5mA;
		private RadioButton radioButtonAn1_3_20mA;
		private RadioButton radioButtonAn1_3_Univ;
		private GroupBox groupBox4_6;
		private RadioButton radioButtonAn4_6_5mA;
		private RadioButton radioButtonAn4_6_20mA;
		private RadioButton radioButtonAn4_6_Univ;
		private Panel panelDoCnt;
		private Label labelDoCnt;
		private RadioButton ReleNone_rB;
		private RadioButton Rele3_rB;
		private RadioButton Rele6_rB;
		private RadioButton Rele9_rB;
		private Label labelDoError;
		private Panel panelDiCnt;
		private Label labelDiCnt;
		private RadioButton DINone_rB;
		private RadioButton DI3_rB;
		private RadioButton DI6_rB;
		private RadioButton DI9_rB;
		private Label labelDiError;
		private Panel panelAddParam;
		private Label labelAddParam;
		private CheckBox USB_cB;
		private CheckBox Ethernet_cB;
		private CheckBox bt_cB;
		private CheckBox RTC_cB;
		private CheckBox Sound_cB;
		private Label labelSN;
		private TextBox SerialNumber_tB;
		private NumericUpDown SerialNumber_UD;
		private Button buttonGetDevParam;
		private Button buttonPutDevParam;
		private GroupBox groupBoxProtocol;
		private Label labelPort1H;
		private Label labelPort2H;
		private Label labelProt0;
		private ComboBox comboBox21;
		private ComboBox comboBox26;
		private Label labelProt1;
		private ComboBox comboBox22;
		private ComboBox comboBox25;
		private Label labelProt2;
		private ComboBox comboBox23;
		private ComboBox comboBox24;
		private Label labelProt3;
		private NumericUpDown numericUpDown34;
		private NumericUpDown numericUpDown35;
		private Label label249;
		private Label label250;
		private Button GetProtocols;
		private CheckBox checkBox_EnProtocols;
		private Button button54;
		private GroupBox gbEthernet;
		private Label labelEth0;
		private TextBox tbIP;
		private Label labelEth1;
		private TextBox tbMask;
		private Label labelEth2;
		private TextBox tbGate;
		private Label labelEth3;
		private TextBox tbDNS1;
		private Label labelEth4;
		private TextBox tbDNS2;
		private Label labelEth5;
		private TextBox tbMAC;
		private Label labelEth6;
		private TextBox tbNameDevice;
		private CheckBox cbModbus;
		private CheckBox cbWeb;
		private CheckBox cb104;
		private GroupBox groupBoxSearch;
		private Label labelSpeeds;
		private CheckBox checkBox_1200;
		private CheckBox checkBox_2400;
		private CheckBox checkBox_4800;
		private CheckBox checkBox_9600;
		private CheckBox checkBox_19200;
		private CheckBox checkBox_28800;
		private CheckBox checkBox_38400;
		private CheckBox checkBox_57600;
		private CheckBox checkBox_115200;
		private CheckBox checkBoxSearchAll;
		private Label labelFrom;
		private NumericUpDown numericUpDown13;
		private Label labelTo;
		private NumericUpDown numericUpDown33;
		private Button button50;
		private Button button52;
		private Label label116;
		private Label label119;
		private Label label53;
		private ComboBox comboBox20;
		private TabPage tabPagePSWD;
		private Panel panelPSWD;
		private CheckBox checkBoxSetPSWD;
		private GroupBox groupBoxNewPswd;
		private Label labelNewPswd;
		private NumericUpDown numericUpDownNewPswd;
		private Button buttonNewPswd;
		private TabPage tabPagePeriph;
		private TabControl tabControl2;
		private TabPage tabPage1;
		private RadioButton rB_AN1_3;
		private RadioButton rB_Rele1_3;
		private RadioButton rB_DI1_3;
		private RadioButton rB_Nothing1_3;
		private Label labelNothing1_3;
		private CheckBox checkBox_EnableBl1;
		private Button Get1;
		private Button Send1;
		private Panel panelSetting1_3;
		private Label labelChH1_3;
		private Label labelUseH1_3;
		private Label label166;
		private Label labelCh1;
		private NumericUpDown numericUpDown1;
		private ComboBox comboBoxAn_1;
		private Label labelCh2;
		private NumericUpDown numericUpDown2;
		private ComboBox comboBoxAn_2;
		private Label labelCh3;
		private NumericUpDown numericUpDown3;
		private ComboBox comboBoxAn_3;
		private Panel panelAnType1_3;
		private Label labelAnType1_3;
		private RadioButton radioButtonAn5ma;
		private RadioButton radioButtonAn20ma;
		private RadioButton radioButtonAnUniv;
		private Panel panelReleParam1_3;
		private Label labelRelH1_3;
		private Label labelModeH1_3;
		private Label labelThrH1_3;
		private Label labelK1;
		private NumericUpDown numericUpDown15;
		private NumericUpDown numericUpDown14;
		private Label labelK2;
		private NumericUpDown numericUpDown16;
		private NumericUpDown numericUpDown17;
		private Label labelK3;
		private NumericUpDown numericUpDown18;
		private NumericUpDown numericUpDown19;
		private Label label175;
		private TableLayoutPanel tableLayoutPanel9;
		private Label label193;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape1;
		private Button button29;
		private Label label194;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape2;
		private Button button30;
		private Label label195;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape3;
		private Button button31;
		private Panel panelTS1_3;
		private Label label176;
		private Label label208;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape10;
		private Label label209;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape11;
		private Label label210;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape12;
		private Panel relayTrim1;
		private TabPage tabPage2;
		private RadioButton rB_AN4_6;
		private RadioButton rB_Rele4_6;
		private RadioButton rB_DI4_6;
		private RadioButton rB_Nothing4_6;
		private Label labelNothing4_6;
		private CheckBox checkBox_EnableBl2;
		private Button Get2;
		private Button Send2;
		private Panel panelSetting4_6;
		private Label labelChH4_6;
		private Label labelUseH4_6;
		private Label label5;
		private Label labelCh4;
		private NumericUpDown numericUpDown7;
		private ComboBox comboBoxAn_4;
		private Label labelCh5;
		private NumericUpDown numericUpDown6;
		private ComboBox comboBoxAn_5;
		private Label labelCh6;
		private NumericUpDown numericUpDown5;
		private ComboBox comboBoxAn_6;
		private Panel panelAnType4_6;
		private Label labelAnType4_6;
		private RadioButton radioButtonAn5ma_2panel;
		private RadioButton radioButtonAn20ma_2panel;
		private RadioButton radioButtonAnUniv_2panel;
		private Panel panelReleParam4_6;
		private Label labelRelH4_6;
		private Label labelModeH4_6;
		private Label labelThrH4_6;
		private Label labelK4;
		private NumericUpDown numericUpDown24;
		private NumericUpDown numericUpDown25;
		private Label labelK5;
		private NumericUpDown numericUpDown22;
		private NumericUpDown numericUpDown23;
		private Label labelK6;
		private NumericUpDown numericUpDown20;
		private NumericUpDown numericUpDown21;
		private Label labelRelSt4_6;
		private Label labelLamp4;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape4;
		private Button button32;
		private Label labelLamp5;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape5;
		private Button button33;
		private Label labelLamp6;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape6;
		private Button button34;
		private Panel panelTS4_6;
		private Label labelInSt4_6;
		private Label labelIn4;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape13;
		private Label labelIn5;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape14;
		private Label labelIn6;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape15;
		private Panel relayTrim2;
		private TabPage tabPage3;
		private RadioButton rB_AN7_9;
		private RadioButton rB_Rele7_9;
		private RadioButton rB_DI7_9;
		private RadioButton rB_Nothing7_9;
		private Label labelNothing7_9;
		private CheckBox checkBox_EnableBl3;
		private Button Get3;
		private Button Send3;
		private Panel panelSetting7_9;
		private Label labelChH7_9;
		private Label labelUseH7_9;
		private Label labelType7_9;
		private Label labelCh7;
		private NumericUpDown numericUpDown11;
		private ComboBox comboBox14;
		private Label labelCh8;
		private NumericUpDown numericUpDown10;
		private ComboBox comboBox15;
		private Label labelCh9;
		private NumericUpDown numericUpDown9;
		private ComboBox comboBox16;
		private Panel panelReleParam7_9;
		private Label labelRelH7_9;
		private Label labelModeH7_9;
		private Label labelThrH7_9;
		private Label labelK7;
		private NumericUpDown numericUpDown30;
		private NumericUpDown numericUpDown31;
		private Label labelK8;
		private NumericUpDown numericUpDown28;
		private NumericUpDown numericUpDown29;
		private Label labelK9;
		private NumericUpDown numericUpDown26;
		private NumericUpDown numericUpDown27;
		private Label labelRelSt7_9;
		private Label labelLamp7;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape7;
		private Button button35;
		private Label labelLamp8;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape8;
		private Button button36;
		private Label labelLamp9;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape9;
		private Button button37;
		private Panel panelTS7_9;
		private Label labelInSt7_9;
		private Label labelIn7;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape16;
		private Label labelIn8;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape17;
		private Label labelIn9;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape18;
		private Panel relayTrim3;
		private Label labelNoPeripheria;
		private TabPage tabPageIEC101;
		private Label labelTIh;
		private Label label227;
		private Label label101r0;
		private ComboBox comboBoxChannel;
		private Label label101r1;
		private ComboBox comboBoxInterrogatTI;
		private ComboBox comboBoxInterrogatTS;
		private Label label101r2;
		private ComboBox comboBoxInterrogat1;
		private Label label101r3;
		private ComboBox comboBoxInterrogat2;
		private Label label101r4;
		private ComboBox comboBoxInterrogat3TI;
		private ComboBox comboBoxInterrogat3TS;
		private Label label101r5;
		private ComboBox comboBoxRead;
		private Panel panel101a;
		private Label label101a;
		private RadioButton radioButton39;
		private RadioButton radioButton40;
		private Panel panel101b;
		private Label label101b;
		private RadioButton radioButton41;
		private RadioButton radioButton42;
		private GroupBox groupBoxRele101;
		private Label labelRel101a0;
		private Label labelRel101b0;
		private Label label233;
		private NumericUpDown numericUpDown38;
		private NumericUpDown numericUpDown55;
		private Label label234;
		private NumericUpDown numericUpDown39;
		private NumericUpDown numericUpDown54;
		private Label label235;
		private NumericUpDown numericUpDown40;
		private NumericUpDown numericUpDown53;
		private Label labelRel101a1;
		private Label labelRel101b1;
		private Label label238;
		private NumericUpDown numericUpDown41;
		private NumericUpDown numericUpDown52;
		private Label label237;
		private NumericUpDown numericUpDown42;
		private NumericUpDown numericUpDown51;
		private Label label236;
		private NumericUpDown numericUpDown43;
		private NumericUpDown numericUpDown50;
		private Label labelRel101a2;
		private Label labelRel101b2;
		private Label label241;
		private NumericUpDown numericUpDown46;
		private NumericUpDown numericUpDown49;
		private Label label240;
		private NumericUpDown numericUpDown45;
		private NumericUpDown numericUpDown48;
		private Label label239;
		private NumericUpDown numericUpDown44;
		private NumericUpDown numericUpDown47;
		private GroupBox groupBoxOffset101;
		private Label labelOffTI;
		private TextBox textBox4;
		private Label label254;
		private Panel panelAddrTS;
		private Label labelOffTS;
		private TextBox textBox8;
		private Label label255;
		private Panel panelAddrTU;
		private Label labelOffTU;
		private TextBox textBox12;
		private Label label256;
		private Button buttonGet101;
		private CheckBox checkBoxEnablePut101;
		private Button buttonPut101;
		private TabControl tabControl3;
		private TabPage tabPage15;
		private Label labelAct15;
		private ComboBox comboBox30;
		private Button button59;
		private TabPage tabPage11;
		private Label labelAct11;
		private ComboBox comboBox29;
		private Button button58;
		private TabPage tabPage12;
		private Label labelAct12;
		private ComboBox comboBox17;
		private Button button27;
		private TabPage tabPage13;
		private Label labelAct13;
		private ComboBox comboBox18;
		private Button button28;
		private TabPage tabPageMeasure;
		private Label label42;
		private TextBox textBoxValue1;
		private Label labelUnit1;
		private Label labelName2;
		private TextBox textBoxValue2;
		private Label labelUnit2;
		private Label labelName3;
		private TextBox textBoxValue3;
		private Label labelUnit3;
		private Label labelName4;
		private TextBox textBoxValue4;
		private Label labelUnit4;
		private Label labelName5;
		private TextBox textBoxValue5;
		private Label labelUnit5;
		private Label labelName6;
		private TextBox textBoxValue6;
		private Label labelUnit6;
		private Label labelName7;
		private TextBox textBoxValue7;
		private Label labelUnit7;
		private Label labelName8;
		private TextBox textBoxValue8;
		private Label labelUnit8;
		private Label labelName9;
		private TextBox textBoxValue9;
		private Label labelUnit9;
		private Label labelName10;
		private TextBox textBoxValue10;
		private Label labelUnit10;
		private Label labelName11;
		private TextBox textBoxValue11;
		private Label labelUnit11;
		private Label labelName12;
		private TextBox textBoxValue12;
		private Label labelUnit12;
		private Label labelName13;
		private TextBox textBoxValue13;
		private Label labelUnit13;
		private Label labelName14;
		private TextBox textBoxValue14;
		private Label labelUnit14;
		private Label labelName15;
		private TextBox textBoxValue15;
		private Label labelUnit15;
		private Label labelName16;
		private TextBox textBoxValue16;
		private Label labelUnit16;
		private Label labelName17;
		private TextBox textBoxValue17;
		private Label labelUnit17;
		private Label labelName18;
		private TextBox textBoxValue18;
		private Label labelUnit18;
		private Label labelName19;
		private TextBox textBoxValue19;
		private Label labelUnit19;
		private Label labelName20;
		private TextBox textBoxValue20;
		private Label labelUnit20;
		private Label labelName21;
		private TextBox textBoxValue21;
		private Label labelUnit21;
		private Label labelName22;
		private TextBox textBoxValue22;
		private Label labelUnit22;
		private Label labelName23;
		private TextBox textBoxValue23;
		private Label labelUnit23;
		private Label labelName24;
		private TextBox textBoxValue24;
		private Label labelUnit24;
		private Label labelName25;
		private TextBox textBoxValue25;
		private Label labelUnit25;
		private Label labelName26;
		private TextBox textBoxValue26;
		private Label labelUnit26;
		private Label labelName27;
		private TextBox textBoxValue27;
		private Label labelUnit27;
		private Label labelName28;
		private TextBox textBoxValue28;
		private Label labelUnit28;
		private Label labelName29;
		private TextBox textBoxValue29;
		private Label labelUnit29;
		private Label labelName30;
		private TextBox textBoxValue30;
		private Label labelUnit30;
		private Label labelName31;
		private TextBox textBoxValue31;
		private Label labelUnit31;
		private Label labelName32;
		private TextBox textBoxValue32;
		private Label labelUnit32;
		private Label labelName33;
		private TextBox textBoxValue33;
		private Label labelUnit33;
		private Label labelName34;
		private TextBox textBoxValue34;
		private Label labelUnit34;
		private GroupBox groupBoxNominal;
		private Panel panelNomI;
		private Label labelNomI;
		private RadioButton radioButton10;
		private RadioButton radioButton11;
		private RadioButton radioButton12;
		private RadioButton radioButton13;
		private RadioButton radioButton14;
		private TextBox textBox13;
		private Label label16;
		private CheckBox checkBox_kA;
		private Panel panelNomU;
		private Label labelNomU;
		private RadioButton radioButton18;
		private RadioButton radioButton60;
		private RadioButton radioButton17;
		private RadioButton radioButton16;
		private RadioButton radioButton57;
		private RadioButton radioButton15;
		private TextBox textBox14;
		private Label label17;
		private CheckBox checkBox_kV;
		private Label labelNom0;
		private Label NominalI;
		private Label label84;
		private Label labelNom1;
		private Label NominalU;
		private Label label83;
		private Label labelNom2;
		private Label NominalP;
		private Label label82;
		private GroupBox groupBoxSetting;
		private Label labelSpeedSet;
		private ComboBox comboBoxBaudRate;
		private Label labelAddrSet;
		private NumericUpDown DevNumUpDown1;
		private Panel panelFreq;
		private Label labelFreq;
		private RadioButton radioButtonFreqA;
		private RadioButton radioButtonFreqB;
		private RadioButton radioButtonFreqC;
		private RadioButton radioButtonAutoFreq;
		private Label label68;
		private CheckBox checkBox_EnsProtocol;
		private CheckBox cB_EnAll;
		private Button GetAll;
		private Button SendAll;
		private GroupBox groupBoxScheme;
		private Label ConnectType;
		private RadioButton wire3_rB;
		private RadioButton wire4_rB;
		private CheckBox checkBox_EnSch;
		private Button button18;
		private GroupBox groupBoxMeasure;
		private Label labelPh;
		private TextBox textBoxPh;
		private Label labelThermo;
		private TextBox Thermo;
		private CheckBox cB_ShowFisical;
		private CheckBox checkBox_EnChangeMask;
		private Button button21;
		private GroupBox groupBoxTime;
		private Label labelTime0;
		private Label label133;
		private Label labelTime1;
		private Label label132;
		private Label labelTime2;
		private Label label154;
		private Label labelTime3;
		private Label label155;
		private CheckBox checkBox41;
		private CheckBox checkBox_Synchro;
		private Button button9;
		private CheckBox checkBox_EnTestRTC;
		private Button button26;
		private CheckBox Wide_cB;
		private TabPage tabPageInd;
		private TabControl tabControl4;
		private TabPage tabPage4;
		private TreeView treeView4_x;
		private Button btUp4;
		private Button btDown4;
		private Button btAdd4;
		private Button btDel4;
		private Button btEdit4;
		private Button btRead4;
		private Button btWrite4;
		private TabPage tabPage5;
		private TreeView treeView3_x;
		private Button btUp3;
		private Button btDown3;
		private Button btAdd3;
		private Button btDel3;
		private Button btEdit3;
		private Button btRead3;
		private Button btWrite3;
		private TabPage tabPageSensInd;
		private Label labelSensAct;
		private ComboBox comboBox19;
		private Button button47;
		private Button button48;
		private Button button49;
		private Panel panelListColor;
		private TreeView treeView_C;
		private Button btUpC;
		private Button btDownC;
		private Button btAddC;
		private Button btDelC;
		private Button btEditC;
		private Button btReadC;
		private Button btWriteC;
		private CheckBox checkBoxSaveColorAll;
		private Panel panelCommonParamInd;
		private Label labelTimeIzm;
		private TrackBar trackB_MeasureTime;
		private CheckBox chB_Float;
		private Label labelStartScr;
		private RadioButton rB_List;
		private RadioButton rB_DO;
		private RadioButton rB_DI;
		private RadioButton rB_RTC;
		private Panel panelUp;
		private Label labelParamUp;
		private Label labelThrHighUp;
		private NumericUpDown nUD_UpHigh;
		private TextBox tB_UpHigh;
		private Label labelUH;
		private Label labelThrLowUp;
		private NumericUpDown nUD_UpLow;
		private TextBox tB_UpLow;
		private Label labelUL;
		private Label labelSensUp;
		private TextBox tB_UpSensitivity;
		private Label labelSU;
		private Label labelColorHUp;
		private Label labelBlinkHUp;
		private Label labelSoundHUp;
		private Label labelZoneUpHigh;
		private Panel panelColorUpHigh;
		private CheckBox chB_UpHigh;
		private ComboBox coB_UpHigh;
		private Label labelZoneUpMid;
		private Panel panelColorUpMid;
		private CheckBox chB_UpMid;
		private ComboBox coB_UpMid;
		private Label labelZoneUpLow;
		private Panel panelColorUpLow;
		private CheckBox chB_UpLow;
		private ComboBox coB_UpLow;
		private Panel panelMid;
		private Label labelParamMid;
		private Label labelThrHighMid;
		private NumericUpDown nUD_MidHigh;
		private TextBox tB_MidHigh;
		private Label labelMH;
		private Label labelThrLowMid;
		private NumericUpDown nUD_MidLow;
		private TextBox tB_MidLow;
		private Label labelML;
		private Label labelSensMid;
		private TextBox tB_MidSensitivity;
		private Label labelSM;
		private Label labelColorHMid;
		private Label labelBlinkHMid;
		private Label labelSoundHMid;
		private Label labelZoneMidHigh;
		private Panel panelColorMidHigh;
		private CheckBox chB_MidHigh;
		private ComboBox coB_MidHigh;
		private Label labelZoneMidMid;
		private Panel panelColorMidMid;
		private CheckBox chB_MidMid;
		private ComboBox coB_MidMid;
		private Label labelZoneMidLow;
		private Panel panelColorMidLow;
		private CheckBox chB_MidLow;
		private ComboBox coB_MidLow;
		private Panel panelDown;
		private Label labelParamDown;
		private Label labelThrHighDown;
		private NumericUpDown nUD_DownHigh;
		private TextBox tB_DownHigh;
		private Label labelDH;
		private Label labelThrLowDown;
		private NumericUpDown nUD_DownLow;
		private TextBox tB_DownLow;
		private Label labelDL;
		private Label labelSensDown;
		private TextBox tB_DownSensitivity;
		private Label labelSD;
		private Label labelColorHDown;
		private Label labelBlinkHDown;
		private Label labelSoundHDown;
		private Label labelZoneDownHigh;
		private Panel panelColorDownHigh;
		private CheckBox chB_DownHigh;
		private ComboBox coB_DownHigh;
		private Label labelZoneDownMid;
		private Panel panelColorDownMid;
		private CheckBox chB_DownMid;
		private ComboBox coB_DownMid;
		private Label labelZoneDownLow;
		private Panel panelColorDownLow;
		private CheckBox chB_DownLow;
		private ComboBox coB_DownLow;
		private Panel panelBright;
		private Label labelBright;
		private TrackBar Bright;
		private Label label131;
		private CheckBox BrightWide_cB;
		private TabPage tabPageDI_DO;
		private Panel panelDI_DOmode;
		private GroupBox gB_DIsetting;
		private Label labelDItime;
		private Label labelDIs1;
		private TextBox textBoxDI1;
		private NumericUpDown numericUpDownDI1;
		private Label labelDIs2;
		private TextBox textBoxDI2;
		private NumericUpDown numericUpDownDI2;
		private Label labelDIs3;
		private TextBox textBoxDI3;
		private NumericUpDown numericUpDownDI3;
		private Label labelDIs4;
		private TextBox textBoxDI4;
		private NumericUpDown numericUpDownDI4;
		private Label labelDIs5;
		private TextBox textBoxDI5;
		private NumericUpDown numericUpDownDI5;
		private Label labelDIs6;
		private TextBox textBoxDI6;
		private NumericUpDown numericUpDownDI6;
		private Label labelDIs7;
		private TextBox textBoxDI7;
		private NumericUpDown numericUpDownDI7;
		private Label labelDIs8;
		private TextBox textBoxDI8;
		private NumericUpDown numericUpDownDI8;
		private Label labelDIs9;
		private TextBox textBoxDI9;
		private NumericUpDown numericUpDownDI9;
		private GroupBox gB_DOsetting;
		private GroupBox groupBoxDOmode;
		private RadioButton radioButtonOff;
		private RadioButton radioButtonOn;
		private RadioButton radioButtonAnd;
		private RadioButton radioButtonAndNot;
		private RadioButton radioButtonOr;
		private RadioButton radioButtonOrNot;
		private RadioButton radioButtonTU;
		private GroupBox groupBoxConfig1;
		private CheckBox checkBoxDI1;
		private CheckBox checkBoxDI2;
		private CheckBox checkBoxDI3;
		private CheckBox checkBoxDI4;
		private CheckBox checkBoxDI5;
		private CheckBox checkBoxDI6;
		private CheckBox checkBoxDI7;
		private CheckBox checkBoxDI8;
		private CheckBox checkBoxDI9;
		private CheckBox checkBoxP1;
		private CheckBox checkBoxP2;
		private CheckBox checkBoxP3;
		private CheckBox checkBoxP4;
		private Label labelTimeCheck1;
		private TextBox textBoxTimeCheck;
		private NumericUpDown numericUpDownTimeCheck;
		private Label labelTimeCheck2;
		private GroupBox groupBoxParam1;
		private ComboBox domainUpDownParam1;
		private ComboBox comboBoxAlg1;
		private TextBox textBoxLevel1;
		private Label labelLevel1;
		private GroupBox groupBoxParam2;
		private ComboBox domainUpDownParam2;
		private ComboBox comboBoxAlg2;
		private TextBox textBoxLevel2;
		private Label labelLevel2;
		private GroupBox groupBoxParam3;
		private ComboBox domainUpDownParam3;
		private ComboBox comboBoxAlg3;
		private TextBox textBoxLevel3;
		private Label labelLevel3;
		private GroupBox groupBoxParam4;
		private ComboBox domainUpDownParam4;
		private ComboBox comboBoxAlg4;
		private TextBox textBoxLevel4;
		private Label labelLevel4;
		private Label labelPulseWudth1;
		private TextBox textBoxPulseWidth;
		private NumericUpDown numericUpDownPulseWidth;
		private Label labelPulseWudth2;
		private Label labelPulseWudth3;
		private Button buttonOn;
		private Button buttonOff;
		private Panel panelDI_DOselect;
		private RadioButton rB_DIselect;
		private TextBox textBoxDIst1;
		private TextBox textBoxDIst2;
		private TextBox textBoxDIst3;
		private TextBox textBoxDIst4;
		private TextBox textBoxDIst5;
		private TextBox textBoxDIst6;
		private TextBox textBoxDIst7;
		private TextBox textBoxDIst8;
		private TextBox textBoxDIst9;
		private RadioButton rB_DO1;
		private TextBox textBoxDO1;
		private RadioButton rB_DO2;
		private TextBox textBoxDO2;
		private RadioButton rB_DO3;
		private TextBox textBoxDO3;
		private RadioButton rB_DO4;
		private TextBox textBoxDO4;
		private RadioButton rB_DO5;
		private TextBox textBoxDO5;
		private RadioButton rB_DO6;
		private TextBox textBoxDO6;
		private RadioButton rB_DO7;
		private TextBox textBoxDO7;
		private RadioButton rB_DO8;
		private TextBox textBoxDO8;
		private RadioButton rB_DO9;
		private TextBox textBoxDO9;
		private Button buttonGetDIO;
		private CheckBox cB_EnableSaveDIO;
		private Button buttonPutDIO;
		private Panel panelTrimDO;
		private Button buttonAll2TU;
		private Button buttonAll2Off;
		private Panel panelMode;
		private Label labelMode;
		private Button buttonMode;
		private Panel panelDOold;
		private Label labelDOold;
		private Label labelDOo1;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape19;
		private Button button38;
		private CheckBox checkBox9;
		private Label labelDOo2;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape20;
		private Button button39;
		private CheckBox checkBox10;
		private Label labelDOo3;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape21;
		private Button button40;
		private CheckBox checkBox11;
		private Label labelDOo4;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape22;
		private Button button41;
		private CheckBox checkBox31;
		private Label labelDOo5;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape23;
		private Button button42;
		private CheckBox checkBox32;
		private Label labelDOo6;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape24;
		private Button button43;
		private CheckBox checkBox33;
		private Label labelDOo7;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape25;
		private Button button44;
		private CheckBox checkBox34;
		private Label labelDOo8;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape26;
		private Button button45;
		private CheckBox checkBox35;
		private Label labelDOo9;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape27;
		private Button button46;
		private CheckBox checkBox36;
		private CheckBox checkBox12;
		private Label labelAutoRel;
		private NumericUpDown numericUpDown4;
		private CheckBox checkBox37;
		private Panel panelDIold;
		private Label labelDIold;
		private Label labelDIo1;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape28;
		private Label labelDIo2;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape29;
		private Label labelDIo3;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape30;
		private Label labelDIo4;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape31;
		private Label labelDIo5;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape32;
		private Label labelDIo6;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape33;
		private Label labelDIo7;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape34;
		private Label labelDIo8;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape35;
		private Label labelDIo9;
		private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShape36;
		private TabPage tabPageTest101;
		private RichTextBox richTextBox1;
		private CheckBox checkBoxEnIEC_101;
		private Label labelLink101;
		private NumericUpDown UpDown101;
		private GroupBox groupBox101cmd;
		private RadioButton radioButton51;
		private RadioButton radioButton52;
		private RadioButton radioButton53;
		private RadioButton radioButton54;
		private RadioButton radioButton55;
		private RadioButton radioButton56;
		private Panel panel77;
		private Label labelTU101;
		private NumericUpDown numericUpDown36;
		private Label label228;
		private Label labelQual101;
		private NumericUpDown numericUpDown37;
		private CheckBox checkBoxCoilState_101;
		private CheckBox checkBoxSelExec_101;
		private CheckBox checkBoxAutoNext_101;
		private CheckBox checkBoxPair_101;
		private CheckBox checkBox26;
		private Button button55;
		private Button button56;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem вверхToolStripMenuItem;
		private ToolStripMenuItem внизToolStripMenuItem;
		private ToolStripMenuItem изменитьToolStripMenuItem1;
		private ToolStripMenuItem удалитьToolStripMenuItem;
		private ToolStripMenuItem начальныйЭкранToolStripMenuItem;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem вверхToolStripMenuItem1;
		private ToolStripMenuItem внизToolStripMenuItem1;
		private ToolStripMenuItem добавитьToolStripMenuItem;
		private ToolStripMenuItem изменитьToolStripMenuItem;
		private ToolStripMenuItem удалитьToolStripMenuItem1;
		private ToolStripMenuItem начальныйЭкранToolStripMenuItem1;
		private ContextMenuStrip contextMenuStrip3;
		private ToolStripMenuItem вверхToolStripMenuItem2;
		private ToolStripMenuItem внизToolStripMenuItem2;
		private ToolStripMenuItem добавитьToolStripMenuItem1;
		private ToolStripMenuItem изменитьToolStripMenuItem2;
		private ToolStripMenuItem удалитьToolStripMenuItem2;
		private ToolStripMenuItem начальныйЭкранToolStripMenuItem2;
		private ToolStripMenuItem очиститьСписокToolStripMenuItem;
		private ToolStripMenuItem весьСписокПоУмолчаниюToolStripMenuItem;
	}
}
