/*
 * Decodes device replies from the shared rc1 receive buffer into the form's controls and state
 * fields. Func3 chooses a handler from the request that was sent, read back through
 * Port1.GetSendData, rather than from the reply alone. Its third byte, and for some requests the
 * fourth, selects the handler: version text, device parameters, protocol and Ethernet settings,
 * the 101 tables, colour table blocks, relay and digital-input blocks, or the default nominal
 * display. Multi-reply transfers advance counters such as last101, cnt_getColor and cnt_DI_DO once
 * per reply, so replies must arrive in request order. Exception handles error replies, including
 * the password prompt and the busy code.
 */
using System;
using System.Windows.Forms;

namespace TuneCP9010_IND
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Acts only when rc1[2] is 0x20; any other value leaves every control and getParamDevice
        /// unchanged. Configuration codes are read at odd offsets 3 to 27, two bytes apart. Each
        /// recognised code checks one radio button. An unrecognised code unchecks the whole group,
        /// so a stale choice from an earlier device does not stay on screen.
        /// </summary>
        private void DeterminetParamDevice()
        {
            if (rc1[2] == 0x20)
            {
                // Cleared only after the 0x20 check passes, so a reply with another value leaves
                // getParamDevice set.
                getParamDevice = false;

                // Codes 1 to 4 each select one button of this group. Zero or any other value falls
                // to default and unchecks all four.
                switch (GetIntRC1(3))
                {
                    case 1:
                        I05_rB.Checked = true;
                        break;
                    case 2:
                        I10_rB.Checked = true;
                        break;
                    case 3:
                        I25_rB.Checked = true;
                        break;
                    case 4:
                        I50_rB.Checked = true;
                        break;
                    default:
                        I05_rB.Checked = false;
                        I10_rB.Checked = false;
                        I25_rB.Checked = false;
                        I50_rB.Checked = false;
                        break;
                }

                // Accepted codes are 5 to 9; anything outside that range unchecks all five
                // buttons.
                switch (GetIntRC1(5))
                {
                    case 5:
                        U100_rB.Checked = true;
                        break;
                    case 6:
                        U220_rB.Checked = true;
                        break;
                    case 7:
                        U380_rB.Checked = true;
                        break;
                    case 8:
                        U400_rB.Checked = true;
                        break;
                    case 9:
                        U125_rB.Checked = true;
                        break;
                    default:
                        U100_rB.Checked = false;
                        U220_rB.Checked = false;
                        U380_rB.Checked = false;
                        U400_rB.Checked = false;
                        U125_rB.Checked = false;
                        break;
                }

                // Accepted codes are 11 to 14, so 10 lands in default like any other unknown
                // value.
                switch (GetIntRC1(7))
                {
                    case 11:
                        P220_rB.Checked = true;
                        break;
                    case 12:
                        Puni_rB.Checked = true;
                        break;
                    case 13:
                        P24_rB.Checked = true;
                        break;
                    case 14:
                        Pms_rB.Checked = true;
                        break;
                    default:
                        P220_rB.Checked = false;
                        Puni_rB.Checked = false;
                        P24_rB.Checked = false;
                        Pms_rB.Checked = false;
                        break;
                }

                // The serial number is split over two values: the one at offset 9 is the low part
                // and the one at offset 11 is multiplied by 0x10000. For example, 0x1234 and 2
                // give 2 * 65536 + 4660 = 135732.
                int tmp2 = GetIntRC1(9) + GetIntRC1(11) * 0x10000;
                SerialNumber_tB.Text = tmp2.ToString();

                // The high byte of the value at offset 13 encodes two groups at once. Its low
                // nibble (9, A or C) picks the 1-3 button, and its high nibble (0, 9, A or C)
                // picks the 4-6 button or none. The high byte itself is stored in typeConfAn. For
                // example, 0xA903 gives 0xA9: 1-3 on the first button, 4-6 on 20mA, and typeConfAn
                // = 0xA9. The low byte, 3, is decoded below.
                switch (GetIntRC1(13) & 0xFF00)
                {
                    case 0x900: // 2304
                        radioButtonAn1_3_5mA.Checked = true;
                        mynames.typeConfAn = 9;
                        radioButtonAn4_6_5mA.Checked = false;
                        radioButtonAn4_6_20mA.Checked = false;
                        radioButtonAn4_6_Univ.Checked = false;
                        break;
                    case 0x9900:
                        radioButtonAn1_3_5mA.Checked = true;
                        mynames.typeConfAn = 0x99;
                        radioButtonAn4_6_5mA.Checked = true;
                        break;
                    case 0xA900:
                        radioButtonAn1_3_5mA.Checked = true;
                        mynames.typeConfAn = 0xA9;
                        radioButtonAn4_6_20mA.Checked = true;
                        break;
                    case 0xC900:
                        radioButtonAn1_3_5mA.Checked = true;
                        mynames.typeConfAn = 0xC9;
                        radioButtonAn4_6_Univ.Checked = true;
                        break;
                    case 0xA00: // 2560
                        radioButtonAn1_3_20mA.Checked = true;
                        mynames.typeConfAn = 0xA;
                        radioButtonAn4_6_5mA.Checked = false;
                        radioButtonAn4_6_20mA.Checked = false;
                        radioButtonAn4_6_Univ.Checked = false;
                        break;
                    case 0x9A00:
                        radioButtonAn1_3_20mA.Checked = true;
                        mynames.typeConfAn = 0x9A;
                        radioButtonAn4_6_5mA.Checked = true;
                        break;
                    case 0xAA00:
                        radioButtonAn1_3_20mA.Checked = true;
                        mynames.typeConfAn = 0xAA;
                        radioButtonAn4_6_20mA.Checked = true;
                        break;
                    case 0xCA00:
                        radioButtonAn1_3_20mA.Checked = true;
                        mynames.typeConfAn = 0xCA;
                        radioButtonAn4_6_Univ.Checked = true;
                        break;
                    case 0xC00: // 3072
                        radioButtonAn1_3_Univ.Checked = true;
                        mynames.typeConfAn = 12;
                        radioButtonAn4_6_5mA.Checked = false;
                        radioButtonAn4_6_20mA.Checked = false;
                        radioButtonAn4_6_Univ.Checked = false;
                        break;
                    case 0x9C00:
                        radioButtonAn1_3_Univ.Checked = true;
                        mynames.typeConfAn = 0x9C;
                        radioButtonAn4_6_5mA.Checked = true;
                        break;
                    case 0xAC00:
                        radioButtonAn1_3_Univ.Checked = true;
                        mynames.typeConfAn = 0xAC;
                        radioButtonAn4_6_20mA.Checked = true;
                        break;
                    case 0xCC00:
                        radioButtonAn1_3_Univ.Checked = true;
                        mynames.typeConfAn = 0xCC;
                        radioButtonAn4_6_Univ.Checked = true;
                        break;
                    // Any other combination, such as a high byte of 0x9B, zeroes typeConfAn and
                    // unchecks all six buttons.
                    default:
                        mynames.typeConfAn = 0;
                        radioButtonAn1_3_5mA.Checked = false;
                        radioButtonAn1_3_20mA.Checked = false;
                        radioButtonAn1_3_Univ.Checked = false;
                        radioButtonAn4_6_5mA.Checked = false;
                        radioButtonAn4_6_20mA.Checked = false;
                        radioButtonAn4_6_Univ.Checked = false;
                        break;
                }
                // tmp totals the channel counts selected below: analog 3 or 6, then relays and
                // digital inputs 3, 6 or 9. Both error labels are driven by this running sum.
                int tmp;
                // The low byte of the same value at offset 13 gives the analog count. Anything but
                // 3 or 6 selects AnNone_rB and counts as zero.
                switch (GetIntRC1(13) & 0xFF)
                {
                    case 3:
                        An3_rB.Checked = true;
                        tmp = 3;
                        break;
                    case 6:
                        An6_rB.Checked = true;
                        tmp = 6;
                        break;
                    default:
                        AnNone_rB.Checked = true;
                        tmp = 0;
                        break;
                }

                switch (GetIntRC1(15))
                {
                    case 3:
                        Rele3_rB.Checked = true;
                        tmp += 3;
                        break;
                    case 6:
                        Rele6_rB.Checked = true;
                        tmp += 6;
                        break;
                    case 9:
                        Rele9_rB.Checked = true;
                        tmp += 9;
                        break;
                    default:
                        ReleNone_rB.Checked = true;
                        break;
                }
                // For versions below 15, analog plus relay channels above 9 shows labelDoError.
                // For example, An3 with Rele9 gives 12. From version 15 on, the label is always
                // hidden.
                if (majorVersion < 15)
                {
                    if (tmp > 9) labelDoError.Visible = true;                   
                    else labelDoError.Visible = false;
                }
                else labelDoError.Visible = false;

                switch (GetIntRC1(17))
                {
                    case 3:
                        DI3_rB.Checked = true;
                        tmp += 3;
                        break;
                    case 6:
                        DI6_rB.Checked = true;
                        tmp += 6;
                        break;
                    case 9:
                        DI9_rB.Checked = true;
                        tmp += 9;
                        break;
                    default:
                        DINone_rB.Checked = true;
                        break;
                }
                // This check uses the running total that already includes analog and relay
                // channels, so labelDiError is shown whenever labelDoError is. For example, An 0,
                // relays 6 and DI 6 give 6 and then 12, so only labelDiError appears.
                if (majorVersion < 15)
                {
                    if (tmp > 9) labelDiError.Visible = true;
                    else labelDiError.Visible = false;
                }
                else labelDiError.Visible = false;

                // Any nonzero value counts as present, not only 1.
                USB_cB.Checked = (GetIntRC1(19) != 0);
                Ethernet_cB.Checked = (GetIntRC1(21) != 0);

                bt_cB.Checked = (GetIntRC1(23) != 0);
                RTC_cB.Checked = (GetIntRC1(25) != 0);
                Sound_cB.Checked = (GetIntRC1(27) != 0);


                // These two updates happen only after a full decode. A reply that fails the 0x20
                // check neither advances cnt_Autoload nor clears inUse.
                cnt_Autoload++;
                inUse = false;
            }
        }
        /// <summary>
        /// Decodes two settings blocks, one from bytes 3 to 8 and one from bytes 21 to 24.
        /// getParamProtocol is cleared before the check on rc1[2], so a reply with a value other
        /// than 22 clears the flag and changes nothing else.
        /// </summary>
        private void DetermineParamProtocol()
        {
            getParamProtocol = false;
            if (rc1[2] != 22)
                return;

            // Clears the "Default" marks left by an earlier reply that fell back to defaults.
            label249.Text = "";
            label250.Text = "";

            // NumericUpDown.Value and ComboBox.SelectedIndex throw ArgumentOutOfRangeException for
            // values outside their range. If any of the four is rejected, the catch overwrites the
            // whole block with defaults and marks it.
            try
            {
                numericUpDown34.Value = rc1[4];
                // Byte 3 packs two fields: the low nibble is one combo index and bits 4-5 are
                // another. For example, 0x23 gives comboBox22 index 3 and comboBox23 index 2.
                comboBox22.SelectedIndex = rc1[3] & 0x0F;
                comboBox23.SelectedIndex = (rc1[3] & 0x30) >> 4;
                comboBox21.SelectedIndex = rc1[8];
            }
            catch
            {
                numericUpDown34.Value = 253;
                comboBox22.SelectedIndex = 3;
                comboBox23.SelectedIndex = 0;
                comboBox21.SelectedIndex = 0;
                label249.Text = "Default";
            }


            try
            {
                // The second block repeats the same layout 18 bytes later for the value and the
                // packed byte, and reads its last combo from byte 24. Here the low nibble goes to
                // comboBox25 and bits 4-5 go to comboBox24.
                numericUpDown35.Value = rc1[22];
                comboBox25.SelectedIndex = rc1[21] & 0x0F;
                comboBox24.SelectedIndex = (rc1[21] & 0x30) >> 4;
                comboBox26.SelectedIndex = rc1[24];
            }
            catch
            {
                numericUpDown35.Value = 254;
                comboBox25.SelectedIndex = 3;
                comboBox24.SelectedIndex = 0;
                comboBox26.SelectedIndex = 0;
                label250.Text = "Default";
            }
            // Sets getParamEthernet, which GetParamEthernet clears when it decodes its reply and
            // Exception clears when that request fails.
            GetProtocols.Enabled = true;
            checkBox_EnProtocols.Enabled = true;
            getParamEthernet = true;
        }
        /// <summary>
        /// Reads the value at index i and moves i forward by 2 through ref, so consecutive calls
        /// walk consecutive values. With testLimit set, the result is clamped to 1..200: 0 becomes
        /// 1 and 350 becomes 200. Without it, the value is returned unchanged.
        /// </summary>
        private int GetDelayRelay(ref int i, bool testLimit)
        {
            int res = GetIntRC1(i);
            i += 2;
            if (testLimit)
            {
                if (res < 1)
                    res = 1;

                if (res > 200)
                    res = 200;
            }
            return res;
        }
        private string GetIP_Addr(int pos)
        {
            return rc1[pos + 1].ToString() + "." + rc1[pos].ToString() + "." + rc1[pos + 3].ToString() + "." + rc1[pos + 2].ToString();
        }
        /// <summary>
        /// Fills the Ethernet group from one reply, then makes the group visible. The layout is
        /// five four-byte addresses from offset 3, a flag word at 23, six MAC bytes at 25 to 30,
        /// and the device name after them.
        /// </summary>
        private void GetParamEthernet()
        {
            getParamEthernet = false;
            tbIP.Text = GetIP_Addr(3);
            tbMask.Text = GetIP_Addr(7);
            tbGate.Text = GetIP_Addr(11);
            tbDNS1.Text = GetIP_Addr(15);
            tbDNS2.Text = GetIP_Addr(19);
            // These three bits are inverted: a clear bit checks the box. For example, 0x10 checks
            // cbModbus and cb104 and leaves cbWeb unchecked.
            uint param = GetUIntRC1(23);
            cbModbus.Checked = (param & 0x08) == 0;
            cbWeb.Checked = (param & 0x10) == 0;
            cb104.Checked = (param & 0x20) == 0;
            // The MAC bytes use the same swap inside each pair as the addresses: 26, 25, 28, 27,
            // 30, 29.
            tbMAC.Text = Port1.Hex(rc1[26]) + ":" + Port1.Hex(rc1[25]) + ":" + Port1.Hex(rc1[28]) + ":" + Port1.Hex(rc1[27]) + ":" + Port1.Hex(rc1[30]) + ":" + Port1.Hex(rc1[29]);
            string s = "";
            int l = 1;

            // l alternates +1 and -1, so the indices run 32, 31, 34, 33 and so on. This undoes the
            // byte swap inside each register. The name has 15 characters, and it starts
            // at byte 31.
            for (int i = 0; i < 15; i++)
            {
                // Because 15 is odd, the last step (i = 14) reads byte 46, and byte 45 is never
                // read. Each byte is cast straight to char, so values above 127 become code points
                // U+0080 to U+00FF rather than decoded text.
                s += ((char)rc1[31 + i + l]).ToString();
                if (l == 1) l = -1;
                else l = 1;
            }
            tbNameDevice.Text = s;
            gbEthernet.Visible = true;
        }
        /// <summary>
        /// A staged reader driven by last101. The first call fills Gr1 and Gr2, the second fills
        /// Apert and Sens plus the interrogation settings, and every later call reads relay delays
        /// when relay101 is set. Any exception clears inUse and decrements cnt_Autoload.
        /// </summary>
        private void GetParam101()
        {
            short t;
            // b and s latch to false. Once a table holds a value of 255 or more, every later entry
            // of that table is stored as 255. For example, 4, 7, 300, 5 are stored as 4, 7, 255,
            // 255.
            bool b = true;
            bool s = true;
            try
            {
                // last101 advances before decoding, so a failed stage is not repeated on the next
                // call. This stage returns without clearing inUse or touching cnt_Autoload.
                if (last101 == 0)
                {
                    last101++;

                    for (int i = 0; i < myfunc.Num_Aperture; i++)
                    {
                        t = (short)GetIntRC1(3 + i * 2);
                        if (t >= 255)
                            b = false;

                        if (b == true)
                            myfunc.Gr1[i].data = t;
                        else myfunc.Gr1[i].data = 255;

                        // The second table starts 64 bytes after the first, at offset 67, with the
                        // same two-byte step.
                        t = (short)GetIntRC1(67 + i * 2);
                        if (t >= 255)
                            s = false;

                        if (s == true)
                            myfunc.Gr2[i].data = t;
                        else myfunc.Gr2[i].data = 255;
                    }
                    return;
                }

                // Only this stage ends the autoload step by incrementing cnt_Autoload and clearing
                // inUse.
                if (last101 == 1)
                {
                    last101++;

                    for (int i = 0; i < myfunc.Num_Aperture; i++)
                    {
                        myfunc.Apert[i].data = (short)GetIntRC1(3 + i * 2);
                        myfunc.Sens[i].data = (short)GetIntRC1(67 + i * 2);
                    }

                    // The settings follow the two tables, at offsets 131 to 143. Only the low byte
                    // is used as the channel index.
                    t = (short)GetIntRC1(131);
                    comboBoxChannel.SelectedIndex = t & 0xff;
                    // One value feeds two combos: its low byte is the TI index, and
                    // mynames.CheckTypeTS maps the whole value for the TS combo.
                    t = (short)GetIntRC1(133);
                    comboBoxInterrogatTI.SelectedIndex = t & 0xff;
                    comboBoxInterrogatTS.SelectedIndex = mynames.CheckTypeTS(t);
                    t = (short)GetIntRC1(135);
                    comboBoxInterrogat1.SelectedIndex = mynames.CheckType1in(t);
                    t = (short)GetIntRC1(137);
                    comboBoxInterrogat2.SelectedIndex = mynames.CheckType1in(t);
                    t = (short)GetIntRC1(139);
                    comboBoxInterrogat3TI.SelectedIndex = mynames.CheckType1in(t);
                    comboBoxInterrogat3TS.SelectedIndex = mynames.CheckTypeTS(t);
                    t = (short)GetIntRC1(141);
                    comboBoxRead.SelectedIndex = t & 0xff;
                    t = (short)GetIntRC1(143);

                    // The low and high bytes of the value at offset 143 each choose one of a pair
                    // of radio buttons. For example, 0x0100 checks radioButton39 and
                    // radioButton42.
                    if ((t & 0x00ff) != 0)
                        radioButton40.Checked = true;
                    else radioButton39.Checked = true;

                    if ((t & 0xff00) != 0)
                        radioButton42.Checked = true;
                    else
                        radioButton41.Checked = true;

                    cnt_Autoload++;
                    inUse = false;
                    return;
                }

                // The eighteen delays are read in order from offset 3, clamped to 1..200, which
                // leaves j at 39. When offsetAddr is set, the three following values at 39, 41 and
                // 43 are shown in hex without clamping.
                if (relay101)
                {
                    int j = 3;
                    numericUpDown38.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown55.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown39.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown54.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown40.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown53.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown41.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown52.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown42.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown51.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown43.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown50.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown46.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown49.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown45.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown48.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown44.Value = (decimal)GetDelayRelay(ref j, true);
                    numericUpDown47.Value = (decimal)GetDelayRelay(ref j, true);
                    if (offsetAddr)
                    {
                        textBox4.Text = intToHex(GetDelayRelay(ref j, false));
                        textBox8.Text = intToHex(GetDelayRelay(ref j, false));
                        textBox12.Text = intToHex(GetDelayRelay(ref j, false));

                    }
                }

                // These run on every call past the second stage, whether or not relay101 was set.
                inUse = false;
                cnt_break = 0;
                buttonGet101.Enabled = true;
            }
            catch
            {
                // cnt_Autoload is decremented even when the failure happened in the first stage,
                // which never incremented it.
                inUse = false;
                cnt_Autoload--;
                return;
            }
        }
        /// <summary>
        /// Fills 34 entries from offset 3 onward, two bytes apart, with each value halved by
        /// integer division. For example, 7 is stored as 3.
        /// </summary>
        private void GetSensingInd()
        {
            int j = 3;
            for (int i = 0; i < 34; i++)
            {
                myfunc.SensInd[i].data = (short)(GetIntRC1(j)/2);
                j+=2;               
            }
        }
        /// <summary>
        /// Sets all four TS-related controls to the same visibility in one chained assignment.
        /// </summary>
        private void SetVisibiliti(bool visibiliti)
        {
            label227.Visible = comboBoxInterrogatTS.Visible = comboBoxInterrogat3TS.Visible = panelAddrTS.Visible = visibiliti;
        }
        /// <summary>
        /// The TS controls are shown when relays are configured, or failing that when digital
        /// inputs are. The TU panel follows relays only. For example, no relays with DI6 shows the
        /// TS controls and hides panelAddrTU.
        /// </summary>
        private void ShowAddressPanel()
        {
            groupBoxOffset101.Visible = true;
            SetVisibiliti((ReleNone_rB.Checked == false));
            if (panelAddrTS.Visible == false)
            SetVisibiliti((DINone_rB.Checked == false));
            panelAddrTU.Visible = (ReleNone_rB.Checked == false);
        }
        /// <summary>
        /// With f_show true, the list colour panel and the DI/DO select and mode panels are shown,
        /// and tabControl4 and the old DO/DI panels are hidden; false does the opposite. The Dock
        /// settings are applied either way.
        /// </summary>
        private void PrepareListColorPanel(bool f_show)
        {
            panelListColor.Visible = f_show;
            panelListColor.Dock = DockStyle.Fill;
            tabControl4.Visible = !f_show;
            tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            panelDOold.Visible = !f_show;
            panelDIold.Visible = !f_show;
            panelDI_DOselect.Visible = f_show;
            panelDI_DOmode.Visible = f_show;
            panelDI_DOselect.Dock = DockStyle.Left;
            panelDI_DOmode.Dock = DockStyle.Right;
            gB_DIsetting.Dock = DockStyle.Fill;
        }
        private void PrepareListTransmitColor(int idxList, int idxBuff, int line)
        {
            // The color table holds records of 12 words each, starting after 3 header
            // words. Record n for this line starts at 3 + (idxBuff + line) * 12.
            ListTransmitColor[idxList * 3 + line].ThresholdLow = (short)bufferColor[3 + (idxBuff + line) * 12];
            // Word 1 of each record carries two bytes: the low byte is ColorLow and the high byte,
            // from the division by 256, is ViewParam.
            ListTransmitColor[idxList * 3 + line].ColorLow = (byte)(bufferColor[3 + (idxBuff + line) * 12 + 1] & 0xFF);
            ListTransmitColor[idxList * 3 + line].ViewParam = (byte)(bufferColor[3 + (idxBuff + line) * 12 + 1] / 256);
            ListTransmitColor[idxList * 3 + line].BlinkLow = bufferColor[3 + (idxBuff + line) * 12 + 2];
            ListTransmitColor[idxList * 3 + line].SoundLow = bufferColor[3 + (idxBuff + line) * 12 + 3];
            ListTransmitColor[idxList * 3 + line].ColorMid = bufferColor[3 + (idxBuff + line) * 12 + 4];
            ListTransmitColor[idxList * 3 + line].BlinkMid = bufferColor[3 + (idxBuff + line) * 12 + 5];
            ListTransmitColor[idxList * 3 + line].SoundMid = bufferColor[3 + (idxBuff + line) * 12 + 6];
            ListTransmitColor[idxList * 3 + line].ThresholdHigh = (short)bufferColor[3 + (idxBuff + line) * 12 + 7];
            ListTransmitColor[idxList * 3 + line].ColorHigh = bufferColor[3 + (idxBuff + line) * 12 + 8];
            ListTransmitColor[idxList * 3 + line].BlinkHigh = bufferColor[3 + (idxBuff + line) * 12 + 9];
            ListTransmitColor[idxList * 3 + line].SoundHigh = bufferColor[3 + (idxBuff + line) * 12 + 10];
            ListTransmitColor[idxList * 3 + line].Sensitivity = bufferColor[3 + (idxBuff + line) * 12 + 11];
        }
        /// <summary>
        /// Rebuilds the screen list from bufferColor, taking records in groups of three. A group is
        /// added as a screen only when at least one of its three ViewParam bytes is nonzero. Its
        /// records are then copied into the slot at Cnt_C - 1.
        /// </summary>
        private void MakeShowColor()
        {
            ClearCListParamC();
            for (int i = 0; i < MAX_COLOR_PARAM; i += 3)
            {
                // These are the ViewParam bytes of the group's three records. For example, 0, 2, 0
                // for records 3 to 5 still adds a screen.
                int tmp1 = bufferColor[3 + i * 12 + 1] / 256;
                int tmp2 = bufferColor[3 + (i + 1) * 12 + 1] / 256;
                int tmp3 = bufferColor[3 + (i + 2) * 12 + 1] / 256;

                if ((tmp1 != 0) | (tmp2 != 0) | (tmp3 != 0))
                {
                    AddNewScreen(67, tmp1, tmp2, tmp3);
                    PrepareListTransmitColor(Cnt_C - 1, i, 0);
                    PrepareListTransmitColor(Cnt_C - 1, i, 1);
                    PrepareListTransmitColor(Cnt_C - 1, i, 2);
                }
            }
        }
        /// <summary>
        /// Handles one colour-table reply per call, with cnt_getColor counting replies. Call 0
        /// stores three header words. Calls 1 to 10 each store 72 words, so bufferColor ends with 3
        /// + 720 = 723 words. The eleventh increment finishes the read and rebuilds the display.
        /// </summary>
        private void PrepareColor()
        {
            try
            {
                // ProgressBar.Value throws when outside the bar's range; this is swallowed so that
                // the data is still stored.
                progressBar5.Value = cnt_getColor;
            }
            catch
            {
            }

            ushort tmp;
            if (cnt_getColor == 0)
            {
                for (int i = 0; i < 6; i += 2)
                {
                    // Words are assembled high byte first, unlike the pair-swapped layout in
                    // GetParamEthernet. For example, bytes 0x01 and 0x2C give 300.
                    tmp = rc1[3 + i];
                    tmp = (ushort)(256 * tmp);
                    tmp = (ushort)(tmp + rc1[4 + i]);
                    bufferColor[i / 2] = tmp;
                }
                trackB_MeasureTime.Value = bufferColor[0];
                chB_Float.Checked = ((bufferColor[1] & 0x1) == 0x1);
                cnt_getColor++;
                return;
            }
            for (int i = 0; i < 144; i += 2)
            {

                tmp = rc1[3 + i];
                tmp = (ushort)(256 * tmp);
                tmp = (ushort)(tmp + rc1[4 + i]);
                // Block n goes to words 3 + 72 * (n - 1) onward. For example, with cnt_getColor 4
                // it fills words 219 to 290.
                bufferColor[3 + (72 * (cnt_getColor - 1) + i / 2)] = tmp;
            }

            cnt_getColor++;
            // After the tenth data block the counter reaches 11, and the finishing steps run once.
            if (cnt_getColor > 10)
            {
                btReadC.Enabled = true;
                btWriteC.Enabled = true;
                f_getColor = false;
                progressBar5.Value = 0;                
                MakeShowColor();
                chB_Float.Checked = ((bufferColor[1] & 0x1) != 0x0);
                // bufferColor[2] selects the display source. red_C is its one-based element
                // number, so 4 is shown as 5.
                red_C = bufferColor[2] + 1;
                rB_List.Text = "Из списка отображения";
                // 20, 21 and 22 pick the DO, DI or RTC button instead of a list element. If the
                // wanted button is hidden, the next visible one in that order is used, with RTC as
                // the last resort.
                switch(bufferColor[2])
                {
                    default:
                        rB_List.Text += ": Элемент " + red_C;
                        break;
                    case 20:
                        if (rB_DO.Visible)
                            rB_DO.Checked = true;
                        else if (rB_DI.Visible)
                            rB_DI.Checked = true;
                        else
                            rB_RTC.Checked = true;
                        break;
                    case 21:
                        if (rB_DI.Visible)
                            rB_DI.Checked = true;
                        else
                            rB_RTC.Checked = true;
                        break;
                    case 22:
                        rB_RTC.Checked = true;
                        break;

                }
                SelectRed(67);

                // The read ends by setting cnt_Autoload to 0xff rather than incrementing it.
                cnt_Autoload = 0xff;
                inUse = false;

                // Clears one change flag per buffer word: 3 header words plus 720 data words.
                for (int i = 0; i < 723; i++)
                    checkBufferColor[i] = false;
            }
        }
        /// <summary>
        /// Accepts only ASCII '0'..'9', unlike char.IsDigit, which also accepts other Unicode
        /// decimal digits.
        /// </summary>
        private bool isDigit(char c)
        {
            bool isDig = false;

            if (c >= '0' && c <= '9')
                isDig = true;

            return isDig;
        }
        /// <summary>
        /// Nine values at offsets 3 to 19 go to the nine DI controls in order. A value outside a
        /// control's range makes NumericUpDown throw.
        /// </summary>
        private void GetTSparam()
        {
            numericUpDownDI1.Value = GetIntRC1(3);
            numericUpDownDI2.Value = GetIntRC1(5);
            numericUpDownDI3.Value = GetIntRC1(7);
            numericUpDownDI4.Value = GetIntRC1(9);
            numericUpDownDI5.Value = GetIntRC1(11);
            numericUpDownDI6.Value = GetIntRC1(13);
            numericUpDownDI7.Value = GetIntRC1(15);
            numericUpDownDI8.Value = GetIntRC1(17);
            numericUpDownDI9.Value = GetIntRC1(19);
        }
        /// <summary>
        /// Block cnt_DI_DO (one-based) stores 16 words at (cnt_DI_DO - 1) * 16, and a counter of 0
        /// stores nothing. For example, 3 fills outputBuffer[32..47].
        /// </summary>
        private void GetRelayParam()
        {
            if (cnt_DI_DO != 0)
                for (int i = 0; i < 16; i++)
                {
                    outputBuffer[i + (cnt_DI_DO - 1) * 16] = (ushort)GetIntRC1((i * 2 + 3));
                }
        }
        /// <summary>
        /// Any nonzero rc1[5] selects the first mode text; only zero selects the second.
        /// </summary>
        private void FuncE8()
        {
            if (rc1[5] != 0) // регистровая КК - Настройка
            {
                labelMode.Text = "Настройка";
            }
            else // КК Работа
            {
                labelMode.Text = "Работа";
            }

        }
        /// <summary>
        /// Clears seven send flags at once and resets the progress bar. Exception calls this for
        /// every error reply that is neither the busy code nor a failed Ethernet request.
        /// </summary>
        private void StopExchange()
        {
            set101 = false;
            SetParamEthernet = false;
            f_sendColor = false;
            f_putDI_DO = false;
            setParamProtocol = false;
            setRelay = false;
            setPeripheria = false;            
            progressBar5.Value = 0;
        }
        /// <summary>
        /// FE is a copy of the last request sent, so replies are routed by what was asked. Branches
        /// are tried in order, and the first match returns. A request matching none of them is
        /// treated as a measurement reply and drives the nominal display.
        /// </summary>
        private void Func3()
        {
            byte[] FE = new byte[50];
            Port1.GetSendData(ref FE);
            // For versions below 15, FE[3] picks list rebuilding or sensing data. From version 15
            // it drives the DI/DO block sequence.
            if (FE[2] == 2)
            {
                if (majorVersion < 15)
                {
                    if (FE[3] == 28)
                        RebuildList(4);

                    if (FE[3] == 0x46)
                        RebuildList(3);

                    if (FE[3] == 0x80)
                        GetSensingInd();
                }
                else
                {
                    // A relay-block reply that arrives once cnt_DI_DO exceeds 9 ends the transfer
                    // and is not stored. Otherwise GetRelayParam stores it and the counter
                    // advances, so slots 1 to 9 fill outputBuffer offsets 0 to 143.
                    if ((FE[3] >= 9) && (FE[3] < 154))
                    {
                        if (cnt_DI_DO > 9)
                        {
                            f_getDI_DO = false;
                            cnt_Autoload++;
                            inUse = false;
                            selectedDO = 0;
                            buttonGetDIO.Enabled = true;
                            // Restores the selection held in old_DIO: 0 is the DI button and 1 to
                            // 9 are the matching DO buttons. Other values leave the selection as
                            // it is.
                            switch (old_DIO)
                            {
                                case 0:
                            rB_DIselect.Checked = true;                            
                                break;
                                    case 1:
                                    rB_DO1.Checked = true;
                                break;
                                case 2:
                                    rB_DO2.Checked = true;
                                    break;
                                case 3:
                                    rB_DO3.Checked = true;
                                    break;
                                case 4:
                                    rB_DO4.Checked = true;
                                    break;
                                case 5:
                                    rB_DO5.Checked = true;
                                    break;
                                case 6:
                                    rB_DO6.Checked = true;
                                    break;
                                case 7:
                                    rB_DO7.Checked = true;
                                    break;
                                case 8:
                                    rB_DO8.Checked = true;
                                    break;
                                case 9:
                                    rB_DO9.Checked = true;
                                    break;
                                default:
                                    break;
                            }
                            
                            return;
                        }
                        GetRelayParam();
                        cnt_DI_DO++;
                    }
                    else if (FE[3] == (154))
                    {
                        GetTSparam();
                        cnt_DI_DO++;
                    }
                }
                // Checked on both version paths whenever the request used FE[3] = 0 and
                // getPeripheria is set.
                if ((FE[3] == 0) && getPeripheria)
                    GetPeripheria();

                return;
            }
            // Requests with FE[2] from 7 to 9 all feed the same colour-table reader.
            if ((FE[2] >= 7) && (FE[2] <= 9))
            {
                PrepareColor();
                return;
            }

            if ((FE[2] == 0x01) && (FE[3] == 0x5C))
            {
                DetermineParamProtocol();
                return;
            }

            if (FE[2] == 0x30)
            {
                DeterminetParamDevice();
                return;
            }

            // Only a reply with rc1[2] equal to 16 is parsed. Its 16 bytes from offset 3 are
            // converted with ConvCharKOI8 into the version text.
            if (FE[2] == 0x50)
            {
                if (rc1[2] == 16)
                {
                    getVersionDevice = false;
                    labelVersion.Text = "";
                    for (int i = 0; i < 16; i++)
                        labelVersion.Text += myfunc.ConvCharKOI8((char)rc1[3 + i]);

                    int indT = 0;

                    // CompareTo is culture-sensitive and returns 1 when the text sorts after the
                    // literal, for example when it starts with the literal and is longer. indT
                    // then indexes the character right after the six- or five-character literal.
                    if (labelVersion.Text.CompareTo("ЦП9010") == 1)
                        indT = 6;

                    else if (labelVersion.Text.CompareTo("Ц9010") == 1)
                        indT = 5;

                    if (indT != 0)
                    {
                        char ch = labelVersion.Text[indT];

                        // Only when that character is one of the two code points checked are the
                        // version numbers parsed; otherwise the offset group is hidden.
                        if ((ch == 0x423) || (ch == 0x41C))
                        {
                            // The scan starts at index 8, skips non-digits, and reads the first
                            // digit run as the major version. For example, text ending in "15.3"
                            // gives 15 here and 3 for the minor version.
                            int j = 8;

                            while (isDigit(labelVersion.Text[j]) == false)
                                j++;

                            majorVersion = 0;
                            while (isDigit(labelVersion.Text[j]))
                            {
                                majorVersion *= 10;
                                // Subtracting 48 turns an ASCII digit into its value: '7' - 48 =
                                // 7.
                                majorVersion += labelVersion.Text[j] - 48;
                                j++;
                            }

                            SelectWindow.Version = majorVersion;
                            groupBox4_6.Visible = panelPSWD.Visible = Sound_cB.Visible = bt_cB.Visible = (majorVersion >= 15);

                            // Trim gates whether version 15 and later also shows the trimming and
                            // mode controls.
                            if (Trim)                            
                                panelTrimDO.Visible = panelMode.Visible = labelMode.Visible = buttonMode.Visible = buttonAll2TU.Visible = buttonAll2Off.Visible = (majorVersion >= 15);

                            if (majorVersion >= 15)
                                groupBox1_3.Text = "Ан. 1...3";
                            else
                                groupBox1_3.Text = "Ан.вых.";

                            ChangeDO_Enable();
                            ChangeDI_Enable();

                            // Exactly one separator character is skipped. If another non-digit
                            // follows it, minorVersion stays 0.
                            j++;

                            minorVersion = 0;
                            while (isDigit(labelVersion.Text[j]))
                            {
                                minorVersion *= 10;
                                minorVersion += labelVersion.Text[j] - 48;
                                j++;
                            }

                            if (majorVersion >= 14)
                                ShowAddressPanel();
                            else
                                groupBoxOffset101.Visible = false;

                            // F_checkPswdFirst lets only the first parsed version reply set
                            // F_checkPswd; later replies cannot override it.
                            if (F_checkPswdFirst == false)
                            {
                                F_checkPswd = (majorVersion < 15);
                                F_checkPswdFirst = true;
                            }

                            PrepareListColorPanel((majorVersion >= 15));

                            bt_cB.Visible = (majorVersion >= 15);
                        }
                        else
                            groupBoxOffset101.Visible = false;
                    }
                    else
                        groupBoxOffset101.Visible = false;

                    // This runs for every version reply that left the offset group shown, so the
                    // address panel reflects the current relay and digital-input selections.
                    if (groupBoxOffset101.Visible) ShowAddressPanel();

                    return;
                }
                return;
            }
            else if (FE[2] == 0x03)
            {
                // FE[2] 3, 4 and 5 are handled before the USB check, so those replies never count
                // toward its timeout.
                GetParam101();
                return;
            }
            else if (FE[2] == 0x04)
            {
                F_checkPswd = true;
                // The checkbox is checked only when the value is exactly 1.
                checkBoxSetPSWD.Checked = (GetIntRC1(3) == 1);
                panelPSWD.Enabled = true;
                return;
            }
            else if (FE[2] == 0x5)
            {
                // A successful Ethernet reply confirms the USB link and resets the failure count.
                check_usb = false;
                cnt_check_usb = 0;
                usb_connected = true;
                GetParamEthernet();
                return;
            }

            // While check_usb is set, every other reply counts as a miss. On the 21st miss
            // usb_connected is cleared and checking stops.
            if (check_usb)
            {
                cnt_check_usb++;
                if (cnt_check_usb > 20)
                {
                    usb_connected = false;
                    check_usb = false;
                    cnt_check_usb = 0;
                }
            }

            myfunc.CalcMask(rc1);
            label_Num.Text = rc1[0].ToString();
            // The upper nibble of bytes 13 and 14 chooses kV and kA. For example, rc1[14] = 0x12
            // sets kA.
            kV = ((rc1[13] & 0xF0) != 0);
            kA = ((rc1[14] & 0xF0) != 0);
            NominalU.Text = myfunc.GetNominal(rc1[9], rc1[10], rc1[13]);
            NominalI.Text = myfunc.GetNominal(rc1[11], rc1[12], rc1[14]);
            if (kA == true)
                label_I.Text = NominalI.Text + " kA";
            else
                label_I.Text = NominalI.Text + " A";
            if (kV == true)
                label_U.Text = NominalU.Text + " kV";
            else
                label_U.Text = NominalU.Text + " V";
            myfunc.Nominal = true;
            // replaceNominal is a one-shot: the units and nominal values are pushed into the
            // editing controls once, getPhase is set, and the flag is cleared.
            if (replaceNominal == true)
            {
                checkBox_kA.Checked = kA;
                checkBox_kV.Checked = kV;
                TestCurrentNominal(NominalI.Text);
                TestVoltageNominal(NominalU.Text);
                getPhase = true;
                replaceNominal = false;
            }

            // Raised after every nominal reply. The version branch and Exception are what clear
            // it.
            getVersionDevice = true;            
        }
        /// <summary>
        /// Acts only when the reply address matches: the numericUpDownDevNum value over a serial
        /// link, or 254 over BLE. Codes 246 and 249 also fall through to the later branches. So
        /// unless the failed request was an Ethernet read, the generic exception path and
        /// StopExchange still run after the password dialog.
        /// </summary>
        private void Exception()
        {
            if ((!Port1.F_useBle && (rc1[0] == (byte)numericUpDownDevNum.Value)) || (Port1.F_useBle && (rc1[0] == 254)))
            {

                if (rc1[2] == 246)
                {
                    E104bt52.MyLog.d("PSWD", $"----------------------------------------------------- request the password");
                    // ShowDialog blocks until the dialog closes, and f_skip_allCMD and F_waitPSWD
                    // stay raised for that whole time. Only an OK result sets F_putPSWD and resets
                    // the port and password timers.
                    if (pswdForm.Visible == false)
                    {
                        f_skip_allCMD = true;

                        F_waitPSWD = true;
                        pswdForm.ShowDialog();
                        F_waitPSWD = false;
                        
                        if (pswdForm.DialogResult == DialogResult.OK)
                        {
                            F_putPSWD = true;
                            timeoutPort1 = 0;
                            wdtPswd = 0;
                        }

                        f_skip_allCMD = false;
                    }
                    
                }

                if (rc1[2] == 249)
                {
                    E104bt52.MyLog.d("PSWD", $"----------------------------------------------------- There were 3 attempts to enter the password incorrectly");
                }

                byte[] sd = new byte[50];
                Port1.GetSendData(ref sd);

                // A failed Ethernet request counts toward the USB timeout: after more than 20
                // failures usb_connected is cleared. Unlike in Func3, the counter and check_usb
                // are not reset here.
                if (sd[2] == 5)
                {
                    cnt_check_usb++;
                    if (cnt_check_usb > 20)
                    {
                        usb_connected = false;
                    }
                    getParamEthernet = false;
                    gbEthernet.Visible = false;
                    
                }
                else if (rc1[2] == 6)
                {
                    // The busy code sets f_wait and the answer code but leaves the other send
                    // flags untouched.
                    DemoStatus1.Text = "Занят.";
                    f_wait = true;
                    myfunc.Answer = 4;
                }
                else
                {
                    // Every other matching exception clears dataPresent and getParamDevice and
                    // stops all pending writes through StopExchange.
                    DemoStatus1.Text = "Исключение.";
                    dataPresent = false;
                    myfunc.Answer = 4;
                    StopExchange();
                    getParamDevice = false;
                }
            }
            // Cleared on every call, whether or not the reply address matched.
            if (getVersionDevice)
                getVersionDevice = false;
        }
    }
}
