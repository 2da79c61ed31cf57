/*
 * Form1 keeps the state of a tool that configures a device through the Modbus RTU port object
 * Port1, which can also run over Bluetooth. The constructor binds the designer controls into
 * arrays, fills the port list, restores the saved port, speed and window position from
 * ConfigWindow, and starts timer1 only after all of that. Most handlers do no exchange themselves:
 * they set a request flag such as setInd, getInd or getParamProtocol and reset its counter,
 * leaving the work to code that polls these flags. The watchdog counter watchDog is stepped by
 * WatchDogTimer and reset by ClearWatchDogTimer, so a silent link is reopened after about five
 * seconds. The screen-list helpers keep the counters Cnt4_x, Cnt3_x and Cnt_C in step with the
 * tree nodes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using E104bt52;

namespace TuneCP9010_IND
{
    public partial class Form1 : Form
    {
        #region Константы
        const int LEVEL3_INDEX = 12;
        const int PARAM4_INDEX = 13;
        const int ALG4_INDEX = 14;
        /// <summary>
        /// Besides being an index, 15 is the firmware threshold here: when majorVersion &gt;= 15,
        /// getAnParamForSave fills the upper nibble and the outputs 4–6 use the second analog type
        /// table.
        /// </summary>
        const int LEVEL4_INDEX = 15;
        const int MAX_BREAK = 17;
        /// <summary>
        /// Sizes ListTransmitColor, one ColorParam per colour list entry.
        /// </summary>
        const int MAX_COLOR_PARAM = 60;
        const int BEGIN_COLOR_PARAM = 0x0700;
        const double MAX_TIME_CHECK = 10.0;
        const double MAX_PULSE_WIDTH = 6553.5;
        const double MAX_LEVEL = 327.67;
        const int DELAY_4_BRIGHT = 100;
        const string USB = "USB";
        #endregion

        /// <summary>
        /// Запись цветового списка: пороги, цвета, мигание и звук трёх зон
        /// </summary>
        struct ColorParam
        {
            public short ThresholdLow, ThresholdHigh;
            public ushort ColorLow, ViewParam, BlinkLow, SoundLow, ColorMid, BlinkMid, SoundMid, ColorHigh, BlinkHigh, SoundHigh, Sensitivity;
        }

        #region Поля
        bool F_AutoLoadUser = false, F_BleChangeDev = false, F_checkPswd = false, F_checkPswdFirst = false;
        bool F_dTime = false, F_needConnectBleDev = false, F_needDisconnect = false, F_needRestart = false;
        bool F_putPSWD = false, F_sendNewPSWD = false, F_sendStatePSWD = false, F_waitPSWD = false;
        bool F_waitFirstAnsewBle = false, SetParamEthernet = false, autoRelayNextData = false, autoStart = false;
        bool changeNum2 = false, changeSN = false, check_usb = false, dataPresent = false, errorOpenPort = false;
        bool exept1 = false, f_beginShowDI = false, f_changeMode = false, f_getColor = false, f_getDI_DO = false;
        bool f_needStart = false, f_putDI_DO = false, f_sendColor = false, f_sendTU = false, f_skip_allCMD = false;
        bool f_wait = false, firstLoad = false, get101 = false, getInd = false, getList3 = false;
        bool getList4 = false, getMask = false, getParamDevice = false, getParamEthernet = false;
        bool getParamProtocol = false, getPeripheria = false, getPhase = false, getVersionDevice = false;
        bool inUse = false, kA = false, kV = false, make101 = false, need_delay_change = false;
        bool offsetAddr = false, putBright = false, reOpenPort = false, relay101 = false, repaint101 = false;
        bool replaceNominal = false, search = false, searching = false, send101 = false, set101 = false;
        bool setConnectType = false, setDevice = false, setInd = false, setList = false, setMask = false;
        bool setParamDevice = false, setParamProtocol = false, setPeripheria = false, setRelay = false;
        bool setTime = false, showConnectType = false, testRTC = false, usb_connected = false, verySlow = false;
        bool Trim = false;
        bool begin = true;
        int Command101 = 0, TU_num = 0, TU_state = 0, addrList = 0, checkPanels = 0, cntList = 0;
        int cntNominal = 0, cnt_101 = 0, cnt_Autoload = 0, cnt_AutoloadPause = 0, cnt_Autostart = 0;
        int cnt_Bright = 0, cnt_DI_DO = 0, cnt_Ind = 0, cnt_Mask = 0, cnt_ParamDevice = 0, cnt_Peripheria = 0;
        int cnt_Protocol = 0, cnt_Set = 0, cnt_autoRelay = 0, cnt_break = 0, cnt_changeMode = 0;
        int cnt_check_usb = 0, cnt_delay = 0, cnt_find = 0, cnt_getColor = 0, cnt_search = 0, cnt_searching = 0;
        int cnt_sendColor = 0, cntrNoAnswBleDev = 0, delta_tick = 0, index_dTime = 0, last101 = 0;
        int len1 = 0, majorVersion = 0, minorVersion = 0, numRelay = 0, offsetTI = 0, offsetTS = 0;
        int offsetTU = 0, old_DIO = 0, pairTime = 0, search_baud = 0, selectedDO = 0, stop = 0;
        int timeoutPort1 = 0, waitCommand = 0, wdtPswd = 0, Wait = 0, Select3_x = 0, Select4_x = 0;
        int Select_C = 0, Cnt3_x = 0, Cnt4_x = 0, Cnt_C = 0, red3_x = 0, red4_x = 0, red_C = 0;
        /// <summary>
        /// Block modes as set by the radio handlers: 1 analog, 2 relay, 3 DI, 4 none of these;
        /// GetPeripheria reads only blocks in mode 1 or 2.
        /// </summary>
        int mode1 = 4, mode2 = 4, mode3 = 4;
        int noreplay = 6;
        int holder_delay = 20, wait_delay = 20;
        int currentAutoRelay = 1;
        /// <summary>
        /// -1 means stopped, 0 and up counts timer ticks since the last answer.
        /// </summary>
        int watchDog = -1;
        short cntRequest = 3;
        short newPswd = 0;
        byte CurrentNumber = 1;
        double nominalI = 0, nominalU = 0, nominalP = 0;
        string currentTab = "";
        string[] portsname;
        /// <summary>
        /// GetPeripheria reads the peripheral settings from this buffer starting at offset 3.
        /// </summary>
        byte[] rc1 = new byte[4096];
        byte[] tx1 = new byte[256];
        byte[] tx2 = new byte[16];
        int[] dTime = new int[20];
        short[] Param300 = new short[157];
        short[] Param3000 = new short[16];
        short[] setKoef = new short[14];
        short[] Mask = new short[3];
        short[] AnSet = new short[6];
        short[] SetInd = new short[35];
        short[] SetProtocol = new short[4];
        ushort[] SetEthernet = new ushort[22];
        ushort[] bufferColor = new ushort[723];
        bool[] checkBufferColor = new bool[723];
        ushort[] outputBuffer = new ushort[154];
        byte[] ListTransmit = new byte[84];
        ColorParam[] ListTransmitColor = new ColorParam[MAX_COLOR_PARAM];
        /// <summary>
        /// Holds 0 to 247 in ascending order.
        /// </summary>
        int[] SearchOrder = Enumerable.Range(0, 248).ToArray();
        List<string> listStrComPorts = new List<string>();
        /// <summary>
        /// These three arrays are replaced in the constructor by arrays of the designer controls,
        /// so the entry at index i of each belongs to parameter i + 1.
        /// </summary>
        Label[] listNameLabel = new Label[34];
        Label[] listValueLabel = new Label[34];
        TextBox[] listValueTextBox = new TextBox[34];

        MyFunc myfunc = new MyFunc();
        MyNames mynames = new MyNames();
        ClassModBusRTU_ble Port1 = new ClassModBusRTU_ble();
        FormConfig ConfigWindow = new FormConfig();
        FormSelect SelectWindow = new FormSelect();
        FormPswd pswdForm = new FormPswd();
        FormDebug DebugWindow = new FormDebug();
        FindDev findDev = new FindDev();
        BleForm bleForm = new BleForm();
        BleExchange bleExchange = null;
        DBni selectedDBni = new DBni();
        #endregion

        /// <summary>
        /// trim selects the tab set: without it the test101 tab is removed, with it the password
        /// tab is moved to the end.
        /// </summary>
        public Form1(bool trim = false)
        {
            Trim = trim;
            InitializeComponent();

            // FindDev shares Port1 with the form, and its connect event lets it switch the form to
            // a found device.
            findDev.setModbusFindDev(Port1);
            findDev.Event_Find_NeedConnect += FindDev_NeedConnect;

            listNameLabel = new Label[] { label42, labelName2, labelName3, labelName4, labelName5, labelName6, labelName7, labelName8, labelName9, labelName10, labelName11, labelName12, labelName13, labelName14, labelName15, labelName16, labelName17, labelName18, labelName19, labelName20, labelName21, labelName22, labelName23, labelName24, labelName25, labelName26, labelName27, labelName28, labelName29, labelName30, labelName31, labelName32, labelName33, labelName34 };
            listValueLabel = new Label[] { labelUnit1, labelUnit2, labelUnit3, labelUnit4, labelUnit5, labelUnit6, labelUnit7, labelUnit8, labelUnit9, labelUnit10, labelUnit11, labelUnit12, labelUnit13, labelUnit14, labelUnit15, labelUnit16, labelUnit17, labelUnit18, labelUnit19, labelUnit20, labelUnit21, labelUnit22, labelUnit23, labelUnit24, labelUnit25, labelUnit26, labelUnit27, labelUnit28, labelUnit29, labelUnit30, labelUnit31, labelUnit32, labelUnit33, labelUnit34 };
            listValueTextBox = new TextBox[] { textBoxValue1, textBoxValue2, textBoxValue3, textBoxValue4, textBoxValue5, textBoxValue6, textBoxValue7, textBoxValue8, textBoxValue9, textBoxValue10, textBoxValue11, textBoxValue12, textBoxValue13, textBoxValue14, textBoxValue15, textBoxValue16, textBoxValue17, textBoxValue18, textBoxValue19, textBoxValue20, textBoxValue21, textBoxValue22, textBoxValue23, textBoxValue24, textBoxValue25, textBoxValue26, textBoxValue27, textBoxValue28, textBoxValue29, textBoxValue30, textBoxValue31, textBoxValue32, textBoxValue33, textBoxValue34 };
            // describeParam index 0 is skipped: label i shows the name of parameter i + 1.
            for (int i = 0; i < 34; i++)
                listNameLabel[i].Text = mynames.describeParam[i + 1];

            for (int i = 0; i < 34; i++)
                myfunc.InitParam(ref myfunc.SensInd[i], i, tabPageSensInd, 0, 'I');

            // The empty entry keeps listStrComPorts aligned with port1ComboBox, whose index 0 is
            // the "not used" item.
            listStrComPorts.Add("");
            port1ComboBox.Items.Add("не задействован");
            portsname = Port1.GetPortsName();
            foreach (string s in portsname)
            {
                listStrComPorts.Add(s);
                port1ComboBox.Items.Add(s);
            }

            // The saved speed is read as text before the combos are set to the default index 3;
            // the loop below then selects a matching item, and if none matches index 3 stays.
            string baud = ConfigWindow.Baud1.ToString();
            baud1ComboBox.SelectedIndex = comboBoxBaudRate.SelectedIndex = comboBox22.SelectedIndex = comboBox25.SelectedIndex = 3;
            comboBox14.SelectedIndex = comboBox15.SelectedIndex = comboBox16.SelectedIndex = 0;
            treeView4_x.Nodes.Add("Список 4");
            treeView3_x.Nodes.Add("Список 3");
            treeView_C.Nodes.Add("Список");

            // oldSelectedPort is 1 only while the saved port is selected in code and goes back to
            // 0 right after.
            ConfigWindow.oldSelectedPort = 1;
            // IndexOf gives -1 when the saved port is no longer present, and Math.Max turns that
            // into index 0, the "not used" item.
            port1ComboBox.SelectedIndex = Math.Max(0, port1ComboBox.Items.IndexOf(ConfigWindow.Port1Name));
            ConfigWindow.oldSelectedPort = 0;
            for (int i = 0; i < baud1ComboBox.Items.Count; i++)
                if (baud1ComboBox.Items[i].ToString() == baud)
                    baud1ComboBox.SelectedIndex = i;
            // A saved position of (0, 0) or negative coordinates leaves the default start
            // position.
            if (ConfigWindow.MainPos.X > 0 || ConfigWindow.MainPos.Y > 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = ConfigWindow.MainPos;
            }

            if (!Trim)
                tabControl1.TabPages.Remove(tabPageTest101);
            else
            {
                // Removing and adding the page again moves the password tab to the last place.
                tabControl1.TabPages.Remove(tabPagePSWD);
                tabControl1.TabPages.Add(tabPagePSWD);
            }
            ShortNameTabs();
            // Enabled last, so no tick runs before the controls and port list are set up.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Device number 0 is ignored; otherwise the found number and speed are shown and
        /// communication is restarted with them.
        /// </summary>
        private void FindDev_NeedConnect(byte dev, int baud)
        {
            if (dev == 0) return;
            numericUpDownDevNum.Value = dev;
            // The speed is matched as text; a speed not in the list leaves the current selection.
            for (int i = 0; i < baud1ComboBox.Items.Count; i++)
                if (baud1ComboBox.Items[i].ToString() == baud.ToString())
                    baud1ComboBox.SelectedIndex = i;
            CloseAllPort();
            StartCommunication();
        }

        #region Списки экранов
        /// <summary>
        /// 4 and 3 select their trees; any other number selects the colour list tree.
        /// </summary>
        TreeView ListTree(int list)
        {
            return list == 4 ? treeView4_x : (list == 3 ? treeView3_x : treeView_C);
        }

        /// <summary>
        /// Добавить экран с тремя параметрами в список 4, 3 или цветовой (67)
        /// </summary>
        private void AddNewScreen(int list, int up, int mid, int down)
        {
            // Each list holds at most 20 screens; further adds are ignored.
            int cnt = list == 4 ? Cnt4_x : (list == 3 ? Cnt3_x : Cnt_C);
            if (cnt >= 20)
                return;
            // The new node is numbered cnt + 1 and gets three children with the names of the up,
            // middle and down parameters.
            TreeNode node = ListTree(list).Nodes[0].Nodes.Add("Элемент отображения " + (cnt + 1));
            node.Nodes.Add(mynames.describeParam[up]);
            node.Nodes.Add(mynames.describeParam[mid]);
            node.Nodes.Add(mynames.describeParam[down]);
            ListTree(list).Nodes[0].Expand();
            if (list == 4) Cnt4_x++;
            else if (list == 3) Cnt3_x++;
            else Cnt_C++;
            // Marks the settings as changed; the list is then sorted with the new screen in it.
            change = true;
            Sort(list);
        }

        private void ClearTree(int list)
        {
            // The count and the selection are both reset, so the next added screen is numbered 1
            // again.
            if (list == 4) Cnt4_x = Select4_x = 0;
            else if (list == 3) Cnt3_x = Select3_x = 0;
            else Cnt_C = Select_C = 0;
            ListTree(list).Nodes[0].Nodes.Clear();
        }

        /// <summary>
        /// Отметить красным начальный экран списка
        /// </summary>
        private void SelectRed(int list)
        {
            // red is 1-based and 0 means no start screen: red = 2 marks nodes[1]; a value above
            // the node count marks nothing.
            int red = list == 4 ? red4_x : (list == 3 ? red3_x : red_C);
            TreeView tree = ListTree(list);
            TreeNodeCollection nodes = tree.Nodes[0].Nodes;
            // All nodes get their colours reset first, so only one node stays red.
            for (int i = 0; i < nodes.Count; i++) myfunc.SetColorList(ref tree, i);
            if (red > 0 && red <= nodes.Count)
                nodes[red - 1].ForeColor = Color.Red;
        }

        private void btAdd4_Click(object sender, EventArgs e)
        {
            // New screens start with parameter 0 in all three positions.
            AddNewScreen(4, 0, 0, 0);
        }
        #endregion

        /// <summary>
        /// Слово 0x3005: число аналоговых выходов и типы плат (тетрады старшего байта)
        /// </summary>
        private short getAnParamForSave()
        {
            // Low bits hold the output count, 3 or 6 (0 when neither is chosen); the board type of
            // outputs 1–3 goes into bits 8–11 and that of outputs 4–6 into bits 12–15, the latter
            // only from firmware 15. Example: 6 outputs, 20 mA and universal gives 6 | 0xA00 |
            // 0xC000 = 0xCA06, returned as short -13818.
            int w = An3_rB.Checked ? 3 : (An6_rB.Checked ? 6 : 0);
            if (radioButtonAn1_3_5mA.Checked) w |= 0x900;
            if (radioButtonAn1_3_20mA.Checked) w |= 0xA00;
            if (radioButtonAn1_3_Univ.Checked) w |= 0xC00;
            if (majorVersion >= LEVEL4_INDEX)
            {
                if (radioButtonAn4_6_5mA.Checked) w |= 0x9000;
                if (radioButtonAn4_6_20mA.Checked) w |= 0xA000;
                if (radioButtonAn4_6_Univ.Checked) w |= 0xC000;
            }
            return (short)w;
        }

        /// <summary>
        /// Разбор 27 регистров периферии, прочитанных с 0x0200
        /// </summary>
        private void GetPeripheria()
        {
            // Below firmware 15 the page modes are set only on a tab change: the autoload reads
            // before any, so they are set here as a tab change sets them.
            ChangeRadioBottons();
            // Calling the handlers with a null sender recomputes mode1, mode2 and mode3 from the
            // radio buttons before they are tested below; they also set change.
            rB_AN1_3_CheckedChanged(null, EventArgs.Empty);
            rB_AN4_6_CheckedChanged(null, EventArgs.Empty);
            rB_AN7_9_CheckedChanged(null, EventArgs.Empty);
            if (mode1 == 1)
            {
                // NumericUpDown.Value throws when a byte lies outside the control's
                // Minimum..Maximum.
                numericUpDown1.Value = rc1[4];
                numericUpDown2.Value = rc1[3];
                numericUpDown3.Value = rc1[6];
                SetAnType(comboBoxAn_1, rc1[10], false);
                SetAnType(comboBoxAn_2, rc1[9], false);
                SetAnType(comboBoxAn_3, rc1[12], false);
            }
            if (mode2 == 1)
            {
                numericUpDown7.Value = rc1[5];
                numericUpDown6.Value = rc1[8];
                numericUpDown5.Value = rc1[7];
                // From firmware 15 the outputs 4–6 are matched against the second type table.
                SetAnType(comboBoxAn_4, rc1[11], majorVersion >= LEVEL4_INDEX);
                SetAnType(comboBoxAn_5, rc1[14], majorVersion >= LEVEL4_INDEX);
                SetAnType(comboBoxAn_6, rc1[13], majorVersion >= LEVEL4_INDEX);
            }
            if (mode1 == 2) GetRelay1();
            if (mode2 == 2) GetRelay2();
            if (mode3 == 2) GetRelay3();
            // Clearing the flag ends this read request, and the buttons are enabled again.
            getPeripheria = false;
            EnableButton(true);
        }

        void SetAnType(ComboBox combo, int type, bool second)
        {
            // An item matches when the high byte of its table value equals type, e.g. 0x0A05 / 256
            // = 10 matches type 10; the first match is selected, and with no match the selection
            // is left as it was.
            for (int i = 0; i < combo.Items.Count; i++)
                if ((second ? mynames.SearchAnType2(i) : mynames.SearchAnType(i)) / 256 == type)
                {
                    combo.SelectedIndex = i;
                    return;
                }
        }

        private void rB_AN4_6_CheckedChanged(object sender, EventArgs e)
        {
            labelNothing4_6.Visible = rB_Nothing4_6.Checked;
            // The checks go in order analog, relay, DI, so mode2 is 4 only when none of the three
            // is checked.
            mode2 = rB_AN4_6.Checked ? 1 : (rB_Rele4_6.Checked ? 2 : (rB_DI4_6.Checked ? 3 : 4));
            SetAn2(mode2 == 1);
            // The type panel shows only for analog mode in trim mode on firmware below 15.
            panelAnType4_6.Visible = mode2 == 1 && Trim && majorVersion < LEVEL4_INDEX;
            // Settings are shown for analog and relay (modes 1 and 2), relay parameters only for
            // relay, DI panel only for DI.
            panelSetting4_6.Visible = mode2 < 3;
            panelReleParam4_6.Visible = mode2 == 2;
            panelTS4_6.Visible = mode2 == 3;
            change = true;
        }

        private void rB_AN7_9_CheckedChanged(object sender, EventArgs e)
        {
            labelNothing7_9.Visible = rB_Nothing7_9.Checked;
            mode3 = rB_AN7_9.Checked ? 1 : (rB_Rele7_9.Checked ? 2 : (rB_DI7_9.Checked ? 3 : 4));
            // The three type combos and their label show only when block 7–9 is analog.
            labelType7_9.Visible = comboBox14.Visible = comboBox15.Visible = comboBox16.Visible = mode3 == 1;
            panelSetting7_9.Visible = mode3 < 3;
            panelReleParam7_9.Visible = mode3 == 2;
            panelTS7_9.Visible = mode3 == 3;
            change = true;
        }

        #region Протоколы и Ethernet
        /// <summary>
        /// Splits a 32-bit value into two words, high word first: 0x12345678 gives 0x1234 at offset
        /// and 0x5678 at offset + 1.
        /// </summary>
        private void PutEthernetSetting(uint ip, int offset)
        {
            SetEthernet[offset] = (ushort)(ip >> 16);
            SetEthernet[offset + 1] = (ushort)ip;
        }

        private uint GetNameDevice(int i)
        {
            // Gives the character code at position i, or 0 past the end of the name.
            return i < tbNameDevice.Text.Length ? tbNameDevice.Text[i] : 0u;
        }

        private void GetParamProtocols()
        {
            getParamProtocol = true;
        }

        private void GetProtocols_Click(object sender, EventArgs e)
        {
            GetParamProtocols();
        }
        #endregion

        #region Порт и сторожевой таймер
        void RefreshStatusPort(bool run)
        {
            // With run set, communication starts; otherwise the status bar only shows the chosen
            // port and speed, or that the port is not used.
            if (run)
                StartCommunication();
            else if (port1ComboBox.SelectedIndex > 0)
                StatusPort1.Text = port1ComboBox.Items[port1ComboBox.SelectedIndex] + ": " + baud1ComboBox.Text;
            else
                StatusPort1.Text = "ПОРТ1 не задействован";
        }

        void StartWatchDogTimer()
        {
            watchDog = 0;
        }

        void StopWatchDogTimer()
        {
            watchDog = -1;
        }

        void ClearWatchDogTimer()
        {
            // A stopped watchdog (-1) is left stopped, so an answer never arms it.
            if (watchDog >= 0)
                watchDog = 0;
        }

        /// <summary>
        /// Без ответа около 5 с (кроме поиска): связь открывается заново
        /// </summary>
        void WatchDogTimer()
        {
            // Called once per timer tick; the limit is 5000 / Interval ticks, e.g. 500 with a 10
            // ms interval. Searching or a stopped watchdog skips the count.
            if (searching || watchDog < 0 || ++watchDog < 5000 / timer1.Interval)
                return;
            // Stopping first makes the recovery run once until the watchdog is started again.
            StopWatchDogTimer();
            // Over Bluetooth the loss is only shown and the port closed; a serial port is closed
            // and opened again.
            if (Port1.F_useBle)
                ShowBleIsDisconnected();
            else
            {
                CloseAllPort();
                StartCommunication();
            }
        }

        void ShowBleIsDisconnected()
        {
            StatusPort1.Text = "BlueTooth: нет связи";
            closePort();
        }

        void SelCheckConnectedDevice()
        {
            getVersionDevice = true;
        }
        #endregion

        #region Поиск приборов
        private void button50_Click(object sender, EventArgs e)
        {
            searching = true;
            search = false;
            cnt_searching = 0;
            // The search start value comes from numericUpDown13, and the found list and counters
            // start from zero.
            cnt_search = (int)numericUpDown13.Value;
            comboBox20.Items.Clear();
            cnt_find = 0;
            label53.Text = "Найдено: 0";
            button50.Enabled = false;
            button52.Visible = true;
            numericUpDown13.Enabled = numericUpDown33.Enabled = false;
            // Searching runs only from the exchange, so the search starts it when it is stopped.
            if (!myfunc.Start) StartToolStripMenuItem_Click(sender, e);
        }

        private void button52_Click(object sender, EventArgs e)
        {
            BreakSearch();
        }

        void BreakSearch()
        {
            // Puts the controls back as they were before the search and closes the port.
            label116.Text = "Скорость обмена";
            label119.Visible = false;
            closePort();
            search = false;
            searching = false;
            button50.Enabled = true;
            button52.Visible = false;
            numericUpDown13.Enabled = true;
            numericUpDown33.Enabled = true;
        }
        #endregion

        private void buttonMode_Click(object sender, EventArgs e)
        {
            // The counter is reset so the mode change request starts from its first step.
            cnt_changeMode = 0;
            f_changeMode = true;
        }

        #region Индивидуальные чувствительности
        private void button49_Click(object sender, EventArgs e)
        {
            // Each sensitivity is sent as twice its value, e.g. data 7 is sent as 14.
            for (int i = 0; i < 34; i++)
                SetInd[i] = (short)(myfunc.SensInd[i].data * 2);
            // The marker word makes 35 words in all, which is why the progress bar maximum is 35.
            SetInd[34] = 0x55AA;
            cnt_Ind = 0;
            progressBar5.Maximum = 35;
            setInd = true;
            // The three buttons stay disabled while the write runs.
            button47.Enabled = button48.Enabled = button49.Enabled = false;
        }

        private void button48_Click(object sender, EventArgs e)
        {
            getInd = true;
        }

        private void button47_Click(object sender, EventArgs e)
        {
            myfunc.ChangeParam(ref myfunc.SensInd, comboBox19.SelectedIndex);
        }
        #endregion

        #region Пароль
        private void checkBoxSetPSWD_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change the user makes on the focused checkbox sends the state; setting
            // Checked in code sends nothing.
            if (checkBoxSetPSWD.Focused)
                F_sendStatePSWD = true;
        }

        private void buttonNewPswd_Click(object sender, EventArgs e)
        {
            // The new password is taken as a 16-bit value and sent when the flag is picked up.
            newPswd = (short)numericUpDownNewPswd.Value;
            F_sendNewPSWD = true;
        }
        #endregion

        #region Меню
        private void загрузитьКонфигурациюToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadConfig();
        }

        private void настройкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigWindow.Show();
        }

        private void найтиПриборToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FindDev returns the port to the speed it takes here (at start up it would be 0).
            findDev.setModbusFindDev(Port1);
            findDev.Show();
        }
        #endregion
    }
}
