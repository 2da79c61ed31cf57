/*
 * Handles one part of the form's settings pages: Ethernet, serial protocols, IEC-101 test
 * commands, the TI/TS/TU offset boxes, and the colour list of screens. In the colour list, each
 * screen owns three consecutive ListTransmitColor entries (up, mid and down rows), found from the
 * 1-based Select_C as (Select_C - 1) * 3 + row. Add, delete and move steps keep those triples and
 * the start screen red_C in step with the tree. SaveAll then marks checkBufferColor and redraws
 * through UpDateC. The write and read buttons, and button54, do not talk to the device themselves.
 * They fill bufferColor, SetEthernet or SetProtocol, reset a counter and progressBar5, and raise
 * f_sendColor, f_getColor or setParamProtocol as their last step.
 */
namespace TuneCP9010_IND
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;
    
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Packs the Ethernet block only while gbEthernet is visible, then packs the two protocol
        /// channels. A bad address or MAC shows a message and returns before the protocol part.
        /// Addresses already handed to PutEthernetSetting before the failing one are not undone
        /// here.
        /// </summary>
        private void button54_Click(object sender, System.EventArgs e)
        {
            if (gbEthernet.Visible)
            {
                // ip is reused for each of the five addresses. The parse fills it through ref
                // before each PutEthernetSetting call.
                uint ip = 0;
                UInt64 mac = 0;
                if (!myfunc.StringToIPAddress(tbIP.Text, ref ip))
                {
                    System.Windows.Forms.MessageBox.Show("Проверьте правильность IP адреса");
                    return;
                }
                // The second argument steps by two per address, from 0 for the IP up to 8 for
                // DNS2. Word 10 of SetEthernet comes next.
                PutEthernetSetting(ip, 0);
                if (!myfunc.StringToIPAddress(tbMask.Text, ref ip))
                {
                    System.Windows.Forms.MessageBox.Show("Проверьте правильность маски");
                    return;
                }
                PutEthernetSetting(ip, 2);
                if (!myfunc.StringToIPAddress(tbGate.Text, ref ip))
                {
                    System.Windows.Forms.MessageBox.Show("Проверьте правильность адреса шлюза");
                    return;
                }
                PutEthernetSetting(ip, 4);
                if (!myfunc.StringToIPAddress(tbDNS1.Text, ref ip))
                {
                    System.Windows.Forms.MessageBox.Show("Проверьте правильность адреса DNS1");
                    return;
                }
                PutEthernetSetting(ip, 6);
                if (!myfunc.StringToIPAddress(tbDNS2.Text, ref ip))
                {
                    System.Windows.Forms.MessageBox.Show("Проверьте правильность адреса DNS2");
                    return;
                }
                PutEthernetSetting(ip, 8);
                // Word 10 is rebuilt from zero each time. A set bit marks an unchecked box: cbWeb
                // gives 0x10, cb104 gives 0x20 and cbModbus gives 0x8. With cbWeb and cbModbus
                // both unchecked, the word is 0x18.
                SetEthernet[10] = 0;
                if (cbWeb.Checked == false)
                {
                    SetEthernet[10] += (ushort)0x10;
                }
                if (cb104.Checked == false)
                {
                    SetEthernet[10] += (ushort)0x20;
                }
                if (cbModbus.Checked == false)
                {
                    SetEthernet[10] += (ushort)0x8;
                }
                // The MAC is parsed into a 64-bit value. Only its low 48 bits reach SetEthernet
                // below.
                if (!myfunc.StringToMACAddress(tbMAC.Text, ref mac))
                {
                    System.Windows.Forms.MessageBox.Show("Проверьте правильность MAC адреса");
                    return;
                }
                // Words 11 to 13 take bits 47–32, 31–16 and 15–0 through the ushort casts, each
                // passed through myfunc.Swap. For 0x001122334455 the words before Swap are 0x0011,
                // 0x2233 and 0x4455.
                SetEthernet[11] = myfunc.Swap((ushort)(mac >> 32));
                SetEthernet[12] = myfunc.Swap((ushort)(mac >> 16));
                SetEthernet[13] = myfunc.Swap((ushort)(mac));
                // i runs 0, 2, … 14, so eight words are written from 14 on. Each word
                // packs two name characters, the even one in the low byte.
                for (int i = 0; i < 15; i += 2)
                {
                    // If GetNameDevice(0) is 0x41 and GetNameDevice(1) is 0x42, word 14 becomes
                    // 0x4241.
                    uint ch = GetNameDevice(i) + GetNameDevice(i + 1) * 0x100;
                    SetEthernet[i / 2 + 14] = (ushort)ch;
                }
            }
            // Protocol reading and the enable box are turned off while this write is pending.
            // Because button54 follows checkBox_EnProtocols, another write needs the box checked
            // again.
            GetProtocols.Enabled = false;
            checkBox_EnProtocols.Checked = false;
            checkBox_EnProtocols.Enabled = false;
            // These are the same pairings as in the two SelectedIndexChanged handlers for indexes
            // 4 and 1, applied before packing. Index 0 is not forced here.
            if (comboBox21.SelectedIndex == 4)
            {
                comboBox23.SelectedIndex = 2;
            }
            if (comboBox26.SelectedIndex == 4)
            {
                comboBox24.SelectedIndex = 2;
            }
            if (comboBox21.SelectedIndex == 1)
            {
                comboBox23.SelectedIndex = 0;
            }
            if (comboBox26.SelectedIndex == 1)
            {
                comboBox24.SelectedIndex = 0;
            }
            // Word layout: the low byte holds numericUpDown34, bits 8–11 hold the comboBox22 index
            // and bits 12–15 hold the comboBox23 index. Example: 5, 3 and 2 give 5 + 0x100 * (3 +
            // 0x20) = 0x2305. The layout holds while the value stays below 256 and each index
            // below 16.
            SetProtocol[1] = (short)(numericUpDown34.Value + 0x100 * (comboBox22.SelectedIndex + comboBox23.SelectedIndex * 0x10));
            SetProtocol[0] = (short)(comboBox21.SelectedIndex);
            // The second channel uses the same layout: numericUpDown35, then comboBox25, then
            // comboBox24, with the comboBox26 index in word 2.
            SetProtocol[3] = (short)(numericUpDown35.Value + 0x100 * (comboBox25.SelectedIndex + comboBox24.SelectedIndex * 0x10));
            SetProtocol[2] = (short)(comboBox26.SelectedIndex);
            // The counter and progress bar (0 to 5) are reset before setParamProtocol is raised on
            // the last line.
            cnt_Protocol = 0;
            // The first channel's speed index and number are copied into the main port controls,
            // and reOpenPort is set.
            comboBoxBaudRate.SelectedIndex = comboBox22.SelectedIndex;
            DevNumUpDown1.Value = numericUpDown34.Value;
            reOpenPort = true;
            progressBar5.Value = 0;
            progressBar5.Maximum = 5;
            progressBar5.Visible = true;
            setParamProtocol = true;
        }

        /// <summary>
        /// Index 4 sets comboBox23 to 2. Indexes 1 and 0 set it to 0. Any other index leaves
        /// comboBox23 as it is.
        /// </summary>
        private void comboBox21_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox21.SelectedIndex == 4)
            {
                comboBox23.SelectedIndex = 2;
            }
            if (comboBox21.SelectedIndex == 1)
            {
                comboBox23.SelectedIndex = 0;
            }
            if (comboBox21.SelectedIndex == 0)
            {
                comboBox23.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same rule for the second channel: index 4 sets comboBox24 to 2, and indexes 1 and 0 set
        /// it to 0.
        /// </summary>
        private void comboBox26_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox26.SelectedIndex == 4)
            {
                comboBox24.SelectedIndex = 2;
            }
            if (comboBox26.SelectedIndex == 1)
            {
                comboBox24.SelectedIndex = 0;
            }
            if (comboBox26.SelectedIndex == 0)
            {
                comboBox24.SelectedIndex = 0;
            }
        }

        private void checkBox25_CheckedChanged(object sender, System.EventArgs e)
        {
            // button54 is enabled exactly while checkBox_EnProtocols is checked.
            button54.Enabled = checkBox_EnProtocols.Checked;
        }

        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // The IEC-101 box is checked only when Trim is true and page 6 is selected. Any other
            // page, or Trim false, unchecks it.
            checkBoxEnIEC_101.Checked = Trim ? e.TabPageIndex == 6 : false;
        }

        /// <summary>
        /// Command101 takes 1 to 6 from the first checked of radioButton51 to radioButton56, or 0
        /// if none is checked. send101 is raised only after the command is set.
        /// </summary>
        private void button55_Click_1(object sender, System.EventArgs e)
        {
            if (radioButton51.Checked)
            {
                Command101 = 1;
            }
            else if (radioButton52.Checked)
            {
                Command101 = 2;
            }
            else if (radioButton53.Checked)
            {
                Command101 = 3;
            }
            else if (radioButton54.Checked)
            {
                Command101 = 4;
            }
            else if (radioButton55.Checked)
            {
                Command101 = 5;
            }
            else if (radioButton56.Checked)
            {
                Command101 = 6;
            }
            else
            {
                Command101 = 0;
            }
            send101 = true;
        }

        private void button56_Click_1(object sender, System.EventArgs e)
        {
            richTextBox1.Clear();
        }

        private void numericUpDown36_ValueChanged_1(object sender, System.EventArgs e)
        {
            // Shows the TU number counted from 336. A value of 336 shows "TU № 1" and 340 shows
            // "TU № 5". The same 336 is the TU base in textBox12_TextChanged.
            label228.Text = "TU № " + (numericUpDown36.Value - 336 + 1).ToString();
        }

        private void checkBox26_CheckedChanged(object sender, System.EventArgs e)
        {
            string err = "";
            // Only an open port is closed and reopened through OpenPort1. If the port is closed,
            // err stays empty and SetStatusPort1 receives that.
            if (Port1.isOpenPort())
            {
                Port1.CloseComPort();
                err = OpenPort1();
            }
            SetStatusPort1(err);
        }

        private void radioButton55_CheckedChanged(object sender, System.EventArgs e)
        {
            // panel77 shows for the choices that button55_Click_1 maps to commands 5 and 6.
            panel77.Visible = (radioButton55.Checked || radioButton56.Checked);
        }

        private void groupBoxRele101_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The layout work runs only when repaint101 is set. The flag is cleared afterwards
            // either way, so one request updates the rows once. b1, b2 and b3 choose which of
            // three groups of three rows are visible.
            if (repaint101)
            {
                bool b1 = false;
                bool b2 = false;
                bool b3 = true;
                int n = 1;
                // Below version 15, AnNone_rB shows group 1 alone with Rele3_rB, groups 1–2 with
                // Rele6_rB, and all three otherwise. An3_rB shows group 2 alone with Rele3_rB, and
                // groups 2–3 otherwise. With neither checked, only group 3 stays (b3 starts true).
                if (majorVersion < 15)
                {
                    if (AnNone_rB.Checked)
                    {
                        b1 = true;
                        b2 = true;
                        if (Rele3_rB.Checked)
                        {
                            b2 = false;
                            b3 = false;
                        }
                        else if (Rele6_rB.Checked)
                        {
                            b3 = false;
                        }
                    }
                    else if (An3_rB.Checked)
                    {
                        b2 = true;
                        if (Rele3_rB.Checked)
                        {
                            b3 = false;
                        }
                    }
                }
                else
                {
                    // From version 15, only the relay choice counts: ReleNone_rB shows no group,
                    // Rele3_rB group 1, Rele6_rB groups 1–2, and any other choice all three.
                    b1 = true;
                    b2 = true;
                    b3 = true;
                    if (ReleNone_rB.Checked)
                    {
                        b1 = false;
                        b2 = false;
                        b3 = false;
                    }
                    else if (Rele3_rB.Checked)
                    {
                        b2 = false;
                        b3 = false;
                    }
                    else if (Rele6_rB.Checked)
                    {
                        b3 = false;
                    }
                }

                label233.Visible = b1;
                label234.Visible = b1;
                label235.Visible = b1;
                numericUpDown38.Visible = b1;
                numericUpDown39.Visible = b1;
                numericUpDown40.Visible = b1;
                numericUpDown55.Visible = b1;
                numericUpDown54.Visible = b1;
                numericUpDown53.Visible = b1;

                label238.Visible = b2;
                label237.Visible = b2;
                label236.Visible = b2;
                numericUpDown41.Visible = b2;
                numericUpDown42.Visible = b2;
                numericUpDown43.Visible = b2;
                numericUpDown52.Visible = b2;
                numericUpDown51.Visible = b2;
                numericUpDown50.Visible = b2;

                label241.Visible = b3;
                label240.Visible = b3;
                label239.Visible = b3;
                numericUpDown46.Visible = b3;
                numericUpDown45.Visible = b3;
                numericUpDown44.Visible = b3;
                numericUpDown49.Visible = b3;
                numericUpDown48.Visible = b3;
                numericUpDown47.Visible = b3;

                // Numbering runs on across the visible groups, starting at n = 1. For example,
                // with groups 2 and 3 visible they read №1–№3 and №4–№6.
                if (b1)
                {
                    label233.Text = "№" + n.ToString();
                    n++;
                    label234.Text = "№" + n.ToString();
                    n++;
                    label235.Text = "№" + n.ToString();
                    n++;
                }
                if (b2)
                {
                    label238.Text = "№" + n.ToString();
                    n++;
                    label237.Text = "№" + n.ToString();
                    n++;
                    label236.Text = "№" + n.ToString();
                    n++;
                }
                if (b3)
                {
                    label241.Text = "№" + n.ToString();
                    n++;
                    label240.Text = "№" + n.ToString();
                    n++;
                    label239.Text = "№" + n.ToString();
                }
                // The whole box is hidden whenever ReleNone_rB is checked, whatever the version.
                groupBoxRele101.Visible = !ReleNone_rB.Checked;
            }
            repaint101 = false;
        }

        private void button57_Click(object sender, System.EventArgs e)
        {
            portsname = Port1.GetPortsName();
        }

        private void button58_Click(object sender, System.EventArgs e)
        {
            myfunc.ChangeParam(ref myfunc.Sens, comboBox29.SelectedIndex);
        }

        private void button59_Click(object sender, System.EventArgs e)
        {
            myfunc.ChangeParam(ref myfunc.Apert, comboBox30.SelectedIndex);
        }

        private void checkBox12_CheckedChanged(object sender, System.EventArgs e)
        {
            // The countdown is reloaded from numericUpDown4 on every change of the box, whether it
            // is checked or unchecked.
            cnt_autoRelay = (int)numericUpDown4.Value;
        }

        private void ChangeStatusSend()
        {
            // Send1 to Send3 follow checkBox_EnableBl1 only while Get1 is enabled. Otherwise they
            // are left unchanged.
            if (Get1.Enabled)
            {
                Send1.Enabled = checkBox_EnableBl1.Checked;
                Send2.Enabled = checkBox_EnableBl1.Checked;
                Send3.Enabled = checkBox_EnableBl1.Checked;
            }
        }

        private void checkBox40_CheckedChanged(object sender, System.EventArgs e)
        {
            // The three enable boxes mirror each other. WinForms raises CheckedChanged only when a
            // value actually changes, so the copies settle after one pass.
            checkBox_EnableBl2.Checked = checkBox_EnableBl3.Checked;
            checkBox_EnableBl1.Checked = checkBox_EnableBl3.Checked;
            ChangeStatusSend();
        }

        private void checkBox39_CheckedChanged(object sender, System.EventArgs e)
        {
            checkBox_EnableBl3.Checked = checkBox_EnableBl2.Checked;
            checkBox_EnableBl1.Checked = checkBox_EnableBl2.Checked;
            ChangeStatusSend();
        }

        private void checkBox38_CheckedChanged(object sender, System.EventArgs e)
        {
            checkBox_EnableBl2.Checked = checkBox_EnableBl1.Checked;
            checkBox_EnableBl3.Checked = checkBox_EnableBl1.Checked;
            ChangeStatusSend();
        }
        
        private void TestLabel_1_Click(object sender, System.EventArgs e)
        {
            cnt_delay = 0;
            wait_delay = 1;
        }

        private void SerialNumber_UD_ValueChanged(object sender, System.EventArgs e)
        {
            // While changeSN is set, the text box is not overwritten from SerialNumber_UD.
            if (!changeSN) SerialNumber_tB.Text = SerialNumber_UD.Value.ToString();
        }

        /// <summary>
        /// Returns the value of one hex digit in either case: 'b' gives 11 and 'F' gives 15. 'x'
        /// and 'X' give 0, so a "0x" prefix adds nothing. Any other character throws
        /// ArgumentException, which StringToInt catches.
        /// </summary>
        private int ConvHexToInt(char c)
        {
            int i = 0;
            switch (c)
            {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    {
                        i = c - '0';
                        return i;
                    }

                case 'a':
                case 'b':
                case 'c':
                case 'd':
                case 'e':
                case 'f':
                    {
                        i = c - 'a' + 10;
                        return i;
                    }

                case 'A':
                case 'B':
                case 'C':
                case 'D':
                case 'E':
                case 'F':
                    {
                        i = c - 'A' + 10;
                        return i;
                    }

                case 'x':
                case 'X':
                    {
                        return i;
                    }

                default:
                    {
                        throw new System.ArgumentException("Веден недопустимый символ");
                    }
            }
        }

        // Переводит строку в число
        private int StringToInt(string str)
        {
            // n is multiplied by the current base before each digit is added, and the base
            // switches to 16 when 'x' is seen. Trace of "0x1F": '0' gives 0, 'x' gives 0 and sets
            // base 16, '1' gives 1, 'F' gives 1 * 16 + 15 = 31. "250" stays decimal and gives 250.
            // An empty string gives 0.
            int n = 0;
            int BASE = 10;
            
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    n *= BASE;
                    char s = str[i];
                    if (s == 'x' || s == 'X')
                    {
                        BASE = 16;
                    }
                    n += ConvHexToInt(str[i]);
                }
                // The accepted range is 0 to 0xEFFF. On either error the message is shown and n is
                // returned as it stood when the exception was thrown.
                if (n > 61439)
                {
                    throw new System.ArgumentException("Число вне допустимого диапазона: 0x0000...0xEFFF (0...61439)");
                }
                return n;
            }
            catch (System.ArgumentException err)
            {
                MessageBox.Show(err.Message);
            }
            return n;
        }

        private void textBox4_TextChanged(object sender, System.EventArgs e)
        {
            // Runs on every keystroke, so partial input such as "0x" gives 0 until digits follow.
            // The label shows the offset in hex and decimal.
            offsetTI = StringToInt(textBox4.Text);
            label254.Text = intToHex(offsetTI) + " (" + offsetTI.ToString() + ")";
        }

        private void textBox8_TextChanged(object sender, System.EventArgs e)
        {
            offsetTS = StringToInt(textBox8.Text);
            // TS addresses are shown relative to 256. For example, "0x10" gives 16 and shows
            // "0x0110 (272)".
            label255.Text = intToHex(256 + offsetTS) + " (" + (256 + offsetTS).ToString() + ")";
        }

        private void textBox12_TextChanged(object sender, System.EventArgs e)
        {
            offsetTU = StringToInt(textBox12.Text);
            // TU addresses are shown relative to 336. For example, "0x5" shows "0x0155 (341)".
            label256.Text = intToHex(336 + offsetTU) + " (" + (336 + offsetTU).ToString() + ")";
        }

        private void textBox4_Leave(object sender, System.EventArgs e)
        {
            // Leaving the box rewrites it in "0x" plus four-digit form, so "31" becomes "0x001F".
            // The rewrite raises TextChanged again, which parses back to the same value.
            textBox4.Text = intToHex(offsetTI);
        }

        private void textBox8_Leave(object sender, System.EventArgs e)
        {
            textBox8.Text = intToHex(offsetTS);
        }

        private void textBox12_Leave(object sender, System.EventArgs e)
        {
            textBox12.Text = intToHex(offsetTU);
        }


        // Перевод целого числа в hex-строку
        private string intToHex(int v)
        {
            // X4 pads to at least four uppercase digits, so 255 gives "0x00FF". Larger values keep
            // all their digits.
            return "0x" + v.ToString("X4");
        }

        private void SaveAll()
        {
            // Marks every index from 0 to 722 in checkBufferColor, then redraws the rows for the
            // current selection.
            for (int i = 0; i < 723; i++)
            {
                checkBufferColor[i] = true;
            }
            UpDateC();
        }

        private void btAddC_Click(object sender, System.EventArgs e)
        {
            // Adds a screen with the same 67 used by the other list helpers here, then marks
            // everything and redraws.
            AddNewScreen(67, 0, 0, 0);
            SaveAll();
        }

        private void ResetListOne(int i)
        {
            // Zeroes all thirteen fields of one entry. A ViewParam of 0 leaves that row's panel
            // disabled in ShowSelectedValue.
            ListTransmitColor[i].ThresholdLow = 0;
            ListTransmitColor[i].ColorLow = 0;
            ListTransmitColor[i].ViewParam = 0;
            ListTransmitColor[i].BlinkLow = 0;
            ListTransmitColor[i].SoundLow = 0;
            ListTransmitColor[i].ColorMid = 0;
            ListTransmitColor[i].BlinkMid = 0;
            ListTransmitColor[i].SoundMid = 0;
            ListTransmitColor[i].ThresholdHigh = 0;
            ListTransmitColor[i].ColorHigh = 0;
            ListTransmitColor[i].BlinkHigh = 0;
            ListTransmitColor[i].SoundHigh = 0;
            ListTransmitColor[i].Sensitivity = 0;
        }

        private void ResetListTransmitColor(int Select)
        {
            // A zero-based screen slot owns three entries from Select * 3. For example, slot 4
            // owns entries 12, 13 and 14.
            ResetListOne(Select * 3);
            ResetListOne(Select * 3 + 1);
            ResetListOne(Select * 3 + 2);
        }

        // Удаление выделенного экрана из списка
        private void btDelC_Click(object sender, System.EventArgs e)
        {
            // tmp is the zero-based slot of the screen to remove, taken before DeleteSelected moves
            // the selection. Its three entries are zeroed, then moved to the end by pairwise swaps,
            // so each later screen moves down one slot.
            BeforAction(67);
            int tmp = Select_C - 1;
            DeleteSelected(67);
                ResetListTransmitColor(tmp);
                // With tmp = 1 the swaps are (1,2), (2,3) and so on, so the zeroed triple travels
                // to slot Cnt_C. Entries up to Cnt_C * 3 + 2 must lie inside ListTransmitColor.
                for (int i = tmp; i < Cnt_C; i++)
                {
                    SwapIndParam(i, i + 1);                // смена индивидуальных параметров
                }
            SaveAll();
        }

        private void SwapIndParamOne(int i, int j)
        {
            // Each field is held in an int, which fits both the short thresholds and the ushort
            // fields. It is cast back to the field's own type on the way out.
            int tmp = ListTransmitColor[i].ThresholdLow;
            ListTransmitColor[i].ThresholdLow = ListTransmitColor[j].ThresholdLow;
            ListTransmitColor[j].ThresholdLow = (short)tmp;
            tmp = ListTransmitColor[i].ColorLow;
            ListTransmitColor[i].ColorLow = ListTransmitColor[j].ColorLow;
            ListTransmitColor[j].ColorLow = (ushort)tmp;
            tmp = ListTransmitColor[i].ViewParam;
            ListTransmitColor[i].ViewParam = ListTransmitColor[j].ViewParam;
            ListTransmitColor[j].ViewParam = (ushort)tmp;
            tmp = ListTransmitColor[i].BlinkLow;
            ListTransmitColor[i].BlinkLow = ListTransmitColor[j].BlinkLow;
            ListTransmitColor[j].BlinkLow = (ushort)tmp;
            tmp = ListTransmitColor[i].SoundLow;
            ListTransmitColor[i].SoundLow = ListTransmitColor[j].SoundLow;
            ListTransmitColor[j].SoundLow = (ushort)tmp;
            tmp = ListTransmitColor[i].ColorMid;
            ListTransmitColor[i].ColorMid = ListTransmitColor[j].ColorMid;
            ListTransmitColor[j].ColorMid = (ushort)tmp;
            tmp = ListTransmitColor[i].BlinkMid;
            ListTransmitColor[i].BlinkMid = ListTransmitColor[j].BlinkMid;
            ListTransmitColor[j].BlinkMid = (ushort)tmp;
            tmp = ListTransmitColor[i].SoundMid;
            ListTransmitColor[i].SoundMid = ListTransmitColor[j].SoundMid;
            ListTransmitColor[j].SoundMid = (ushort)tmp;
            tmp = ListTransmitColor[i].ThresholdHigh;
            ListTransmitColor[i].ThresholdHigh = ListTransmitColor[j].ThresholdHigh;
            ListTransmitColor[j].ThresholdHigh = (short)tmp;
            tmp = ListTransmitColor[i].ColorHigh;
            ListTransmitColor[i].ColorHigh = ListTransmitColor[j].ColorHigh;
            ListTransmitColor[j].ColorHigh = (ushort)tmp;
            tmp = ListTransmitColor[i].BlinkHigh;
            ListTransmitColor[i].BlinkHigh = ListTransmitColor[j].BlinkHigh;
            ListTransmitColor[j].BlinkHigh = (ushort)tmp;
            tmp = ListTransmitColor[i].SoundHigh;
            ListTransmitColor[i].SoundHigh = ListTransmitColor[j].SoundHigh;
            ListTransmitColor[j].SoundHigh = (ushort)tmp;
            tmp = ListTransmitColor[i].Sensitivity;
            ListTransmitColor[i].Sensitivity = ListTransmitColor[j].Sensitivity;
            ListTransmitColor[j].Sensitivity = (ushort)tmp;
        }

        // смена местами списков индивидуальных параметров i и j
        private void SwapIndParam(int i, int j)
        {
            // Swaps two screens' triples row by row, so up, mid and down keep their places.
            SwapIndParamOne(i * 3, j * 3);
            SwapIndParamOne(i * 3 + 1, j * 3 + 1);
            SwapIndParamOne(i * 3 + 2, j * 3 + 2);
        }


        private void DownC()
        {
            BeforAction(67);
            // Select_C is 1-based, so the selected screen sits in slot Select_C - 1 and is swapped
            // with slot Select_C below it. This only happens when the selection is not the last
            // screen.
            if (Select_C < Cnt_C)
            {
                SwapIndParam(Select_C, Select_C - 1);   // смена индивидуальных параметров
                mynames.SwapTree(ref treeView_C, Select_C, Select_C - 1);
                // red_C follows the move. If it was the selected screen it moves down one. If it
                // was the screen below, it moves up. Example: Select_C 2 and red_C 3 give red_C 2.
                if (red_C == Select_C)
                {
                    red_C++;
                }
                else
                {
                    if (red_C == Select_C + 1)
                    {
                        red_C--;
                    }
                }
                Select_C = myfunc.ShowSelectTree(treeView_C, Select_C, 1);
                Sort(67);
                change = true;
            }
            // SaveAll runs even when nothing moved.
            SaveAll();
        }
       
        private void UpC()
        {
            BeforAction(67);
            // The mirror of DownC. Only screens from the second onward move, and slots Select_C -
            // 1 and Select_C - 2 swap.
            if (Select_C > 1)
            {
                SwapIndParam(Select_C - 1, Select_C - 2);   // смена индивидуальных параметров
                mynames.SwapTree(ref treeView_C, Select_C - 1, Select_C - 2);
                // If the start screen was the selected one it moves up one. If it was the screen
                // above, it moves down.
                if (red_C == Select_C)
                {
                    red_C--;
                }
                else
                {
                    if (red_C == Select_C - 1)
                    {
                        red_C++;
                    }
                }
                Select_C = myfunc.ShowSelectTree(treeView_C, Select_C, -1);
                Sort(67);
                change = true;
            }
            SaveAll();
        }

        private void btDownC_Click(object sender, System.EventArgs e)
        {
            DownC();
        }

        private void btUpC_Click(object sender, System.EventArgs e)
        {
            UpC();
        }

        private void EditC()
        {
            // On an empty list, a screen is added and selected first, so Edit always has a target.
            if (Cnt_C == 0)
            {
                AddNewScreen(67, 0, 0, 0);
                Select_C = 1;
            }

            // F_change is cleared before Edit, so only a change made during this edit applies the
            // defaults below.
            SelectWindow.F_change = false;
            Edit(67);

            if (SelectWindow.F_change)
            {
                // The new defaults go to the selected screen's triple. For example, Select_C 2
                // gives entries 3, 4 and 5.
                SetDefaultParam((ushort)SelectWindow.Up, (Select_C - 1) * 3);
                SetDefaultParam((ushort)SelectWindow.Mid, (Select_C - 1) * 3 + 1);
                SetDefaultParam((ushort)SelectWindow.Down, (Select_C - 1) * 3 + 2);
                UpDateC();
            }
            // While red_C is below 21, the list becomes the start-screen source. Header word 2
            // gets red_C as a zero-based index and is marked.
            if (red_C < 21)
            {
                bufferColor[2] = (ushort)(red_C - 1);
                checkBufferColor[2] = true;
                rB_List.Checked = true;
                rB_List.Text = "Из списка отображения: Элемент " + red_C.ToString();
            }
            SelectRed(67);
        }

        private void btEditC_Click(object sender, System.EventArgs e)
        {
            EditC();
        }

        private void PrepareColorTransmit()
        {
            // Header words 0–2 are left alone. From index 3, each entry writes 12 words in this
            // order, so entry i starts at 3 + 12 * i. Entry 2, for example, starts at 27.
            int index = 3;
            int tmp;
            for (int i = 0; i < MAX_COLOR_PARAM; i++)
            {
                bufferColor[index++] = (ushort)ListTransmitColor[i].ThresholdLow;
                // ViewParam goes in the high byte and ColorLow in the low byte. ViewParam 9 with
                // ColorLow 3 gives 0x0903.
                tmp = ListTransmitColor[i].ViewParam;
                tmp *= 256;
                tmp += ListTransmitColor[i].ColorLow;
                bufferColor[index++] = (ushort)tmp;
                bufferColor[index++] = ListTransmitColor[i].BlinkLow;
                bufferColor[index++] = ListTransmitColor[i].SoundLow;
                bufferColor[index++] = ListTransmitColor[i].ColorMid;
                bufferColor[index++] = ListTransmitColor[i].BlinkMid;
                bufferColor[index++] = ListTransmitColor[i].SoundMid;
                // In the default unchecked context, a negative short threshold is sent as its
                // two's-complement word, so -1 becomes 0xFFFF.
                bufferColor[index++] = (ushort)ListTransmitColor[i].ThresholdHigh;
                bufferColor[index++] = ListTransmitColor[i].ColorHigh;
                bufferColor[index++] = ListTransmitColor[i].BlinkHigh;
                bufferColor[index++] = ListTransmitColor[i].SoundHigh;
                bufferColor[index++] = ListTransmitColor[i].Sensitivity;
            }
        }

        private void btWriteC_Click(object sender, System.EventArgs e)
        {
            // With checkBoxSaveColorAll checked, every entry is marked before the buffer is built.
            if (checkBoxSaveColorAll.Checked)
            {
                SaveAll();
            }
            cnt_sendColor = 0;
            progressBar5.Value = 0;
            progressBar5.Maximum = 720;
            // While the list is the source (header word 2 below 20), the start screen is red_C,
            // which follows its screen through up, down and delete.
            if (bufferColor[2] < 20 && red_C > 0) bufferColor[2] = (ushort)(red_C - 1);
            bufferColor[0] = (ushort)trackB_MeasureTime.Value;
            // Only bit 0 of word 1 is replaced by chB_Float. The other bits are kept, so 0x0006
            // with the box checked becomes 0x0007.
            bufferColor[1] = (ushort)((bufferColor[1] & 0xFFFE) | (chB_Float.Checked ? 1 : 0));
            // The header is set before the entries are packed. f_sendColor is raised last, after
            // both buttons are disabled.
            PrepareColorTransmit();
            btReadC.Enabled = false;
            btWriteC.Enabled = false;
            f_sendColor = true;
        }

        private void startGetColor()
        {
            // The read resets its counter and sets progressBar5 to a range of 0 to 11, then raises
            // f_getColor after disabling both buttons.
            cnt_getColor = 0;
            progressBar5.Value = cnt_getColor;
            progressBar5.Maximum = 11;
            btReadC.Enabled = false;
            btWriteC.Enabled = false;
            f_getColor = true;
        }

        private void btReadC_Click(object sender, System.EventArgs e)
        {
            startGetColor();
        }

        private string GetNameParam(int param)
        {
            // Values above 0xFE show "?". Values 0 to 254, including 251, 252 and 254 used in
            // ShowSelectedValue, index ShortdescribeParam.
            if (param > 0xFE)
            {
                return "?";
            }
            else
            {
                return mynames.ShortdescribeParam[param];
            }
        }

        private int GetSound(int sound)
        {
            // 0xFF or more selects the last item, counted on coB_UpHigh for every row. Other
            // values are used directly as the index. An index out of range makes SelectedIndex
            // throw, and ShowSelectedValue then falls back to 0.
            if (sound >= 0xFF)
            {
                return coB_UpHigh.Items.Count - 1;
            }
            else
            {
                return sound;
            }
        }

        private bool GetBlink(int blink)
        {
            // Any nonzero value counts as blinking.
            if (blink == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void ShowSelectedValue(int line)
        {
            NumericUpDown nUD_High;
            NumericUpDown nUD_Low;
            Panel panelColorHigh;
            Panel panelColorMid;
            Panel panelColorLow;
            CheckBox chB_High;
            CheckBox chB_Mid;
            CheckBox chB_Low;
            ComboBox coB_High;
            ComboBox coB_Mid;
            ComboBox coB_Low;
            TextBox tB_Sens;
            bool flag = false;
            Panel panel;
            Label labelH;
            Label labelL;
            Label labelS;

            switch (line)
            {
                case 1:
                    nUD_High = nUD_MidHigh;
                    nUD_Low = nUD_MidLow;
                    panelColorHigh = panelColorMidHigh;
                    panelColorMid = panelColorMidMid;
                    panelColorLow = panelColorMidLow;
                    chB_High = chB_MidHigh;
                    chB_Mid = chB_MidMid;
                    chB_Low = chB_MidLow;
                    coB_High = coB_MidHigh;
                    coB_Mid = coB_MidMid;
                    coB_Low = coB_MidLow;
                    tB_Sens = tB_MidSensitivity;
                    labelParamMid.Text = GetNameParam(ListTransmitColor[(Select_C - 1) * 3 + line].ViewParam);
                    panel = panelMid;
                    labelH = labelMH;
                    labelL = labelML;
                    labelS = labelSM;
                    break;
                case 2:
                    nUD_High = nUD_DownHigh;
                    nUD_Low = nUD_DownLow;
                    panelColorHigh = panelColorDownHigh;
                    panelColorMid = panelColorDownMid;
                    panelColorLow = panelColorDownLow;
                    chB_High = chB_DownHigh;
                    chB_Mid = chB_DownMid;
                    chB_Low = chB_DownLow;
                    coB_High = coB_DownHigh;
                    coB_Mid = coB_DownMid;
                    coB_Low = coB_DownLow;
                    tB_Sens = tB_DownSensitivity;
                    labelParamDown.Text = GetNameParam(ListTransmitColor[(Select_C - 1) * 3 + line].ViewParam);
                    panel = panelDown;
                    labelH = labelDH;
                    labelL = labelDL;
                    labelS = labelSD;
                    break;
                default:
                    nUD_High = nUD_UpHigh;
                    nUD_Low = nUD_UpLow;
                    panelColorHigh = panelColorUpHigh;
                    panelColorMid = panelColorUpMid;
                    panelColorLow = panelColorUpLow;
                    chB_High = chB_UpHigh;
                    chB_Mid = chB_UpMid;
                    chB_Low = chB_UpLow;
                    coB_High = coB_UpHigh;
                    coB_Mid = coB_UpMid;
                    coB_Low = coB_UpLow;
                    tB_Sens = tB_UpSensitivity;
                    labelParamUp.Text = GetNameParam(ListTransmitColor[(Select_C - 1) * 3 + line].ViewParam);
                    panel = panelUp;
                    labelH = labelUH;
                    labelL = labelUL;
                    labelS = labelSU;
                    break;
            }
            try
            {
                // NumericUpDown.Value throws outside its Minimum–Maximum range. The catch then
                // shows 0 instead.
                nUD_High.Value = ListTransmitColor[(Select_C - 1) * 3 + line].ThresholdHigh;     // порог верхний
            }
            catch
            {
                nUD_High.Value = 0;
            }

            try
            {
                nUD_Low.Value = ListTransmitColor[(Select_C - 1) * 3 + line].ThresholdLow;      // порог нижний
            }
            catch
            {
                nUD_Low.Value = 0;
            }

            SetColor(panelColorHigh, ListTransmitColor[(Select_C - 1) * 3 + line].ColorHigh);
            SetColor(panelColorMid, ListTransmitColor[(Select_C - 1) * 3 + line].ColorMid);
            SetColor(panelColorLow, ListTransmitColor[(Select_C - 1) * 3 + line].ColorLow);

            try
            {
                coB_High.SelectedIndex = GetSound(ListTransmitColor[(Select_C - 1) * 3 + line].SoundHigh);       // звук
            }
            catch
            {
                coB_High.SelectedIndex = 0;
            }
            try
            {
                coB_Mid.SelectedIndex = GetSound(ListTransmitColor[(Select_C - 1) * 3 + line].SoundMid); 
            }
            catch
            {
                coB_Mid.SelectedIndex = 0;
            }
            try
            {
                coB_Low.SelectedIndex = GetSound(ListTransmitColor[(Select_C - 1) * 3 + line].SoundLow);
            }
            catch
            {
                coB_Low.SelectedIndex = 0;
            }
            chB_High.Checked = GetBlink(ListTransmitColor[(Select_C - 1) * 3 + line].BlinkHigh);       // мигание
            chB_Mid.Checked = GetBlink(ListTransmitColor[(Select_C - 1) * 3 + line].BlinkMid);       //мигание
            chB_Low.Checked = GetBlink(ListTransmitColor[(Select_C - 1) * 3 + line].BlinkLow);       // мигание

            // Parameter 9 shows Hz and parameters 10 and 32–34 show no unit. These are shown in
            // tenths, and their sensitivity box is hidden. All other parameters show
            // sensitivity in hundredths. For example, 250 shows "2.50". Parameters 251, 252 and
            // 254 are in °C, and the rest in %.
            switch (ListTransmitColor[(Select_C - 1) * 3 + line].ViewParam)
            {
                case 9:
                    tB_Sens.Text = ((float)ListTransmitColor[(Select_C - 1) * 3 + line].Sensitivity / 10.0).ToString("F1");
                    labelH.Text = "Hz";
                    labelL.Text = "Hz";
                    flag = false;
                    break;
                case 10:
                case 32:
                case 33:
                case 34:
                    tB_Sens.Text = ((float)ListTransmitColor[(Select_C - 1) * 3 + line].Sensitivity / 10.0).ToString("F2");
                    labelH.Text = "";
                    labelL.Text = "";
                    flag = false;
                    break;
                case 251:
                case 252:
                case 254:
                    tB_Sens.Text = ((float)ListTransmitColor[(Select_C - 1) * 3 + line].Sensitivity / 100.0f).ToString("F2");
                    labelH.Text = "°C";
                    labelL.Text = "°C";
                    labelS.Text = "°C";
                    flag = true;
                    break;
                default:
                    tB_Sens.Text = ((float)ListTransmitColor[(Select_C - 1) * 3 + line].Sensitivity / 100.0f).ToString("F2");
                    labelH.Text = "%";
                    labelL.Text = "%";
                    labelS.Text = "%";
                    flag = true;
                    break;
            }
            // The unit label and sensitivity box are hidden for the Hz and unitless parameters.
            labelS.Visible = flag;
            tB_Sens.Visible = flag;
            // A row whose parameter is 0 stays visible but disabled.
            panel.Enabled = (ListTransmitColor[(Select_C - 1) * 3 + line].ViewParam != 0);
            panel.Visible = true;
        }

        private void UpDateC()
        {
            // With no screen selected, the three row panels are hidden.
            if (Select_C != 0)
            {
                ShowSelectedValue(0);
                ShowSelectedValue(1);
                ShowSelectedValue(2);
            }
            else
            {
                panelUp.Visible = false;
                panelMid.Visible = false;
                panelDown.Visible = false;
            }
            // ShowSelectedValue always makes its panel visible, so the common panel shows exactly
            // when no screen is selected.
            panelCommonParamInd.Visible = !panelUp.Visible;
            SelectRed(67);
        }

        private void treeView_C_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            rB_DO.Visible = !ReleNone_rB.Checked;
            rB_DI.Visible = !DINone_rB.Checked;
            AfterSelect(67);
            UpDateC();
            изменитьToolStripMenuItem2.Enabled = Select_C != 0;
            удалитьToolStripMenuItem2.Enabled = Select_C != 0;
            начальныйЭкранToolStripMenuItem2.Enabled = Select_C != 0;
            // With Cnt_C 3: Select_C 1 disables up, Select_C 3 disables down, and Select_C 0
            // disables both along with the other items.
            if (Select_C != 1)
            {
                вверхToolStripMenuItem2.Enabled = Select_C != 0;
            }
            else
            {
                вверхToolStripMenuItem2.Enabled = false;
            }
            if (Select_C != Cnt_C)
            {
                внизToolStripMenuItem2.Enabled = Select_C != 0;
            }
            else
            {
                внизToolStripMenuItem2.Enabled = false;
            }
        }

        private void очиститьСписокToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Clears the list, then marks every entry and redraws.
            ClearCListParamC();
            SaveAll();
        }

        private void изменитьToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            EditC();
        }

        private void удалитьToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            // Uses the same path as the delete button, including the triple reset and shifting.
            btDelC_Click(sender, e);
        }

        private void добавитьToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            AddNewScreen(67, 0, 0, 0);
        }

        private void вверхToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            UpC();
        }

        private void внизToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            DownC();
        }

        private void начальныйЭкранToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            // Makes the selected screen (1-based) the start screen; the list becomes its source.
            red_C = Select_C;
            rB_List.Checked = true;
            rB_List.Text = "Из списка отображения: Элемент " + red_C.ToString();
            // Redraws the start-screen mark after red_C changes.
            SelectRed(67);
        }


    }
}
