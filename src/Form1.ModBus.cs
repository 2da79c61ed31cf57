/*
 * Handles the Modbus side of the form's serial or Bluetooth exchange: ReceivePort1 passes each
 * incoming frame either to the IEC 101 logger or to ModBusRC, which checks the frame's address and
 * dispatches on its function code to handlers that repaint relay and input indicators or count
 * write echoes. Those echo counters (cnt_Set, cnt_Mask, cnt_101, cnt_Ind, cnt_ParamDevice and
 * others) are the shared state that the write sequencers SetDevice, SetMask, Set101, Func_SetInd
 * and SetParamDevice read to pick the next register, so a sequence normally moves on only after
 * its previous write has been echoed. GetAllData steps the normal polling cycle through pairTime,
 * while NoReplay, WaitChange and CheckBle track silence, poll pacing and the Bluetooth link.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using E104bt52;

namespace TuneCP9010_IND
{
    public partial class Form1 :Form
    {
        /// <summary>
        /// Repaints the relay output indicators from a function 1 reply. Each of the nine low bits
        /// drives two oval shapes, red when set and green when clear. It then colours the DO text
        /// boxes up to the relay count chosen by the radio buttons, and finally re-enables the
        /// relay controls and allows the next automatic relay request.
        /// </summary>
        private void Func1()
        {
            // The 16-bit bit field is assembled with rc1[4] as the high byte and rc1[3] as the low
            // byte. For example, rc1[3]=0x05 and rc1[4]=0x01 give 0x0105, so bits 0, 2 and 8 are
            // set, and ovalShape1/19, ovalShape3/21 and ovalShape9/27 turn red.
            short bits = rc1[4];
            bits = (short)(bits * 256);
            bits = (short)(bits + rc1[3]);
            if ((bits & 1) != 0)
            {
                ovalShape1.FillColor = Color.Red;
                ovalShape19.FillColor = Color.Red;
            }
            else
            {
                ovalShape1.FillColor = Color.Green;
                ovalShape19.FillColor = Color.Green;
            }
            if ((bits & 2) != 0)
            {
                ovalShape2.FillColor = Color.Red;
                ovalShape20.FillColor = Color.Red;
            }
            else
            {
                ovalShape2.FillColor = Color.Green;
                ovalShape20.FillColor = Color.Green;
            }
            if ((bits & 4) != 0)
            {
                ovalShape3.FillColor = Color.Red;
                ovalShape21.FillColor = Color.Red;
            }
            else
            {
                ovalShape3.FillColor = Color.Green;
                ovalShape21.FillColor = Color.Green;
            }

            if ((bits & 8) != 0)
            {
                ovalShape4.FillColor = Color.Red;
                ovalShape22.FillColor = Color.Red;
            }
            else
            {
                ovalShape4.FillColor = Color.Green;
                ovalShape22.FillColor = Color.Green;
            }

            if ((bits & 16) != 0)
            {
                ovalShape5.FillColor = Color.Red;
                ovalShape23.FillColor = Color.Red;
            }
            else
            {
                ovalShape5.FillColor = Color.Green;
                ovalShape23.FillColor = Color.Green;
            }

            if ((bits & 32) != 0)
            {
                ovalShape6.FillColor = Color.Red;
                ovalShape24.FillColor = Color.Red;
            }
            else
            {
                ovalShape6.FillColor = Color.Green;
                ovalShape24.FillColor = Color.Green;
            }

            if ((bits & 64) != 0)
            {
                ovalShape7.FillColor = Color.Red;
                ovalShape25.FillColor = Color.Red;
            }
            else
            {
                ovalShape7.FillColor = Color.Green;
                ovalShape25.FillColor = Color.Green;
            }
            if ((bits & 128) != 0)
            {
                ovalShape8.FillColor = Color.Red;
                ovalShape26.FillColor = Color.Red;
            }
            else
            {
                ovalShape8.FillColor = Color.Green;
                ovalShape26.FillColor = Color.Green;
            }
            if ((bits & 256) != 0)
            {
                ovalShape9.FillColor = Color.Red;
                ovalShape27.FillColor = Color.Red;
            }
            else
            {
                ovalShape9.FillColor = Color.Green;
                ovalShape27.FillColor = Color.Green;
            }

            // If no relay-count radio button is checked, maxRelay stays 0 and all nine boxes are
            // painted DarkGray.
            int maxRelay = 0;
            if (Rele3_rB.Checked) { maxRelay = 3; }
            if (Rele6_rB.Checked) { maxRelay = 6; }
            if (Rele9_rB.Checked) { maxRelay = 9; }

            // The loop always tests bit 0 and then shifts bits right by one, so on pass cnt it is
            // looking at original bit cnt. Boxes at or beyond maxRelay are still painted, in gray,
            // and the shift still happens so later boxes stay aligned.
            for (int cnt = 0; cnt < 9; cnt++)
            {
                Color clr = Color.DarkGray;     // not using i/o
                if (cnt < maxRelay)
                {
                    if ((bits & 1) != 0)
                    {
                        clr = Color.Salmon;     // off
                    }
                    else
                    {
                        clr = Color.GreenYellow; // on
                    }
                }
                switch (cnt)
                {
                    case 0: { textBoxDO1.BackColor = clr; break; }
                    case 1: { textBoxDO2.BackColor = clr; break; }
                    case 2: { textBoxDO3.BackColor = clr; break; }
                    case 3: { textBoxDO4.BackColor = clr; break; }
                    case 4: { textBoxDO5.BackColor = clr; break; }
                    case 5: { textBoxDO6.BackColor = clr; break; }
                    case 6: { textBoxDO7.BackColor = clr; break; }
                    case 7: { textBoxDO8.BackColor = clr; break; }
                    case 8: { textBoxDO9.BackColor = clr; break; }
                }
                bits >>= 1;
            }
            // These calls run after every function 1 reply, so the DO controls and relay buttons
            // come back enabled each time a relay state is read.
            ChangeDO_Enable();
            EnableAllRelay(true);
            autoRelayNextData = true;
        }

        /// <summary>
        /// Same layout as Func1, but for the discrete-input reply of function 2. It uses bits 0..8
        /// of rc1[4]:rc1[3] for ovalShape10..18 paired with ovalShape28..36, and the DI radio
        /// buttons set how many DIst boxes get a live colour. A set bit gives Orange, a clear bit
        /// LightGreen, and unused channels get DarkGray.
        /// </summary>
        private void Func2()
        {
            short bits = rc1[4];
            bits = (short)(bits * 256);
            bits = (short)(bits + rc1[3]);

            if ((bits & 1) != 0) ovalShape10.FillColor = Color.Red;
            else ovalShape10.FillColor = Color.Green;
            if ((bits & 1) != 0) ovalShape28.FillColor = Color.Red;
            else ovalShape28.FillColor = Color.Green;


            if ((bits & 2) != 0) ovalShape11.FillColor = Color.Red;
            else ovalShape11.FillColor = Color.Green;
            if ((bits & 2) != 0) ovalShape29.FillColor = Color.Red;
            else ovalShape29.FillColor = Color.Green;


            if ((bits & 4) != 0) ovalShape12.FillColor = Color.Red;
            else ovalShape12.FillColor = Color.Green;
            if ((bits & 4) != 0) ovalShape30.FillColor = Color.Red;
            else ovalShape30.FillColor = Color.Green;


            if ((bits & 8) != 0) ovalShape13.FillColor = Color.Red;
            else ovalShape13.FillColor = Color.Green;
            if ((bits & 8) != 0) ovalShape31.FillColor = Color.Red;
            else ovalShape31.FillColor = Color.Green;

            if ((bits & 16) != 0) ovalShape14.FillColor = Color.Red;
            else ovalShape14.FillColor = Color.Green;
            if ((bits & 16) != 0) ovalShape32.FillColor = Color.Red;
            else ovalShape32.FillColor = Color.Green;

            if ((bits & 32) != 0) ovalShape15.FillColor = Color.Red;
            else ovalShape15.FillColor = Color.Green;
            if ((bits & 32) != 0) ovalShape33.FillColor = Color.Red;
            else ovalShape33.FillColor = Color.Green;

            if ((bits & 64) != 0) ovalShape16.FillColor = Color.Red;
            else ovalShape16.FillColor = Color.Green;
            if ((bits & 64) != 0) ovalShape34.FillColor = Color.Red;
            else ovalShape34.FillColor = Color.Green;

            if ((bits & 128) != 0) ovalShape17.FillColor = Color.Red;
            else ovalShape17.FillColor = Color.Green;
            if ((bits & 128) != 0) ovalShape35.FillColor = Color.Red;
            else ovalShape35.FillColor = Color.Green;

            if ((bits & 256) != 0) ovalShape18.FillColor = Color.Red;
            else ovalShape18.FillColor = Color.Green;
            if ((bits & 256) != 0) ovalShape36.FillColor = Color.Red;
            else ovalShape36.FillColor = Color.Green;

            int maxRelay = 0;
            // Later checks win, so if more than one button were checked the largest count would be
            // used; with none checked, all boxes stay gray.
            if (DI3_rB.Checked) maxRelay = 3;
            if (DI6_rB.Checked) maxRelay = 6;
            if (DI9_rB.Checked) maxRelay = 9;

            for (int cnt = 0; cnt < 9; cnt++)
            {
                Color clr = Color.DarkGray; // not using i/o
                if (cnt < maxRelay)
                {
                    if ((bits & 1) != 0)
                    {
                        clr = Color.Orange; // on
                    }
                    else
                    {
                        clr = Color.LightGreen; // off
                    }
                }
                switch (cnt)
                {
                    case 0: { textBoxDIst1.BackColor = clr; break; }
                    case 1: { textBoxDIst2.BackColor = clr; break; }
                    case 2: { textBoxDIst3.BackColor = clr; break; }
                    case 3: { textBoxDIst4.BackColor = clr; break; }
                    case 4: { textBoxDIst5.BackColor = clr; break; }
                    case 5: { textBoxDIst6.BackColor = clr; break; }
                    case 6: { textBoxDIst7.BackColor = clr; break; }
                    case 7: { textBoxDIst8.BackColor = clr; break; }
                    case 8: { textBoxDIst9.BackColor = clr; break; }
                }
                bits >>= 1;
            }
            ChangeDI_Enable();
        }

        /// <summary>
        /// Handles the echo of a single-register write (function 6). It reads the echoed register
        /// address from the last sent or received buffer and advances whichever write sequence owns
        /// that address range. The sequencers below only re-send the same register until its
        /// counter moves here.
        /// </summary>
        private void Func6()  // write
        {
            int answer;
            byte[] rc = new byte[50];
            // ---------------------------
            Port1.GetSendData(ref rc);
            // The register address is big-endian in bytes 2 and 3. For example, rc[2]=0x01 and
            // rc[3]=0x03 give 0x0103.
            answer = (rc[2]) * 256 + rc[3];
            // An echo at 0xFFFD ends the new-password send; an echo at 0x0400 ends both the
            // password-state send and the password check.
            if (answer == 0xFFFD)
            { F_sendNewPSWD = false; }
            if (answer == 0x0400)
            {
                F_sendStatePSWD = false;
                F_checkPswd = false;
            }
            // Device writes, mask writes and the brightness write share the 0x0100..0x010D address
            // range. Only the echo of the register the batch in progress sent advances it.
            if (answer >= 0x0100 && answer <= 0x010D)// set device // read param from cp9010
            {
                // Device writes go to 0x0100+cnt_Set, so the counter matches the echo directly.
                // For example, with cnt_Set=3 an echo at 0x0103 moves it to 4. Mask writes go to
                // 0x0100+cnt_Mask-1, hence the extra -1 when matching.
                if (setDevice && answer == 0x0100 + cnt_Set) { cnt_Set++; }
                if (setMask && answer == 0x0100 + cnt_Mask - 1) { cnt_Mask++; }
            }
            // These counters advance on any echo inside their ranges, without checking which
            // register was expected.
            if (answer >= 0x0300 && answer <= 0x03A0) { cnt_101++; }           // set 101
            if (answer >= 0x0280 && answer <= 0x02B0) { cnt_Ind++; }           // set300
            if (answer >= 0x3000 && answer <= 0x3011) { cnt_ParamDevice++; }


            // The two ranges join into 0x021C..0x026F. Each echo there moves cntList on by two and
            // addrList by one.
            if (answer >= 0x021C && answer <= 0x0245 || answer >= 0x0246 && answer <= 0x026F) // write comparison
            {// remote,limit,range and devider for all channels
                cntList += 2;
                addrList += 1;
            }

            // The echo of the key at 0x167 does not count: SetParamProtocol has already started the
            // Ethernet steps from 0 when it arrives.
            if (answer >= 0x0500 && answer <= 0x0520 || answer >= 0x015C && answer <= 0x0166) // write protocol & telemechanica
            {
                cnt_Protocol++;
            }

        }// func6 -------------------------------------------------

        /// <summary>
        /// Paces the reply-delay values after each good reply. Every time wait_delay counts down to
        /// zero, cnt_delay drops by 2 (clamped at 0) and holder_delay is halved with a floor of 5,
        /// then it becomes the next countdown. For example, holder_delay 40 gives waits of 20, 10,
        /// 5, 5 and so on, and cnt_delay 5 goes 3, 1, 0.
        /// </summary>
        private void WaitChange()
        {
            if ((--wait_delay <= 0))
            {
                if (cnt_delay > 0) { cnt_delay -= 2; }
                if (cnt_delay < 0) { cnt_delay = 0; }
                holder_delay /= 2;
                if (holder_delay < 5)
                {
                    holder_delay = 5;
                }
                wait_delay = holder_delay;
            }
        }

        // слово 16 функция  ///////////////////////////////
        private void CheckF16()
        {
            // GetIntRC1(2) supplies the echoed start address from the reply.
            int addr = GetIntRC1(2);
            if ((addr & 0xFF00) == 0x0200)
            {//dio
                // cnt_DI_DO runs up the bar to 9. Once an echo arrives with the counter already at
                // 9, the DI/DO send ends and the read button is enabled again; before that, each
                // echo advances the counter by one.
                progressBar5.Maximum = 9;
                progressBar5.Value = cnt_DI_DO;
                if (cnt_DI_DO >= 9)
                {
                    progressBar5.Value = 0;
                    f_putDI_DO = false;
                    buttonGetDIO.Enabled = true;
                    return;
                }
                cnt_DI_DO++;
            }
            else // color param
            {
                // An echo at BEGIN_COLOR_PARAM ends the colour send and re-enables its buttons. In
                // that case the address is compared below unchanged, while other addresses are
                // first turned into an offset from 0x0703.
                if (addr == BEGIN_COLOR_PARAM)
                {
                    f_sendColor = false;
                    btReadC.Enabled = true;
                    btWriteC.Enabled = true;
                }
                else
                {
                    addr -= 0x0703;
                }
                // A block counts only when its offset equals cnt_sendColor. It then clears 24
                // pending flags from checkBufferColor[3+cnt_sendColor] and moves cnt_sendColor on
                // by 24. For example, an echo at 0x0703+24 with cnt_sendColor=24 clears indices
                // 27..50 and leaves the counter at 48.
                if (cnt_sendColor == addr)
                {
                    for (int i = 0; i < 24; i++)
                    { checkBufferColor[3 + cnt_sendColor++] = false; }
                }
            }
        }//F16------------------------------------------

        // //////  Ble //////////////////////////////////////////
        private void CheckBle(bool F_isAnswer)
        {
            if (Port1.F_useBle)
            {
                if (bleExchange != null)
                {
                    if (!F_BleChangeDev)
                    {
                        if (bleExchange.isConnected())
                        {
                            // On an answer, the miss counter and the watchdog reset. The first
                            // answer after a (re)connect also triggers SelCheckConnectedDevice.
                            if (F_isAnswer)
                            {
                                cntrNoAnswBleDev = 0;
                                if (F_waitFirstAnsewBle && !F_BleChangeDev)
                                {
                                    SelCheckConnectedDevice();
                                }
                                F_waitFirstAnsewBle = false;
                                ClearWatchDogTimer();
                            }
                            else // device not exchange
                            {
                                if (!F_waitPSWD)
                                {
                                    // The eleventh consecutive miss reports the device as
                                    // disconnected, unless the first answer is still awaited, in
                                    // which case the counter keeps growing.
                                    if ((++cntrNoAnswBleDev) > 10)
                                    {
                                        if (!F_waitFirstAnsewBle)
                                        {
                                            cntrNoAnswBleDev = 0;
                                            ShowBleIsDisconnected();
                                        }
                                    }
                                    // While a new password is being put, each miss resets the
                                    // disconnect counter for up to 99 misses. After that wdtPswd
                                    // is pinned at 101, the timeout is logged on every later miss,
                                    // and the disconnect counter is no longer held down.
                                    if (F_putPSWD)                  // send new password and no answer
                                    {
                                        if ((++wdtPswd) < 100)
                                        {
                                            cntrNoAnswBleDev = 0;
                                        }
                                        else
                                        {
                                            wdtPswd = 101;
                                            MyLog.d("PSWD", "Timeout PSWD is Off.");
                                        }
                                    }
                                }
                                else// F_waitPSWD = true
                                {
                                    // While a password is awaited, silence is expected: the state
                                    // returns to waiting for a first answer and both counters are
                                    // cleared.
                                    F_waitFirstAnsewBle = true;
                                    cntrNoAnswBleDev = 0;
                                    ClearWatchDogTimer();
                                }
                            }//------ device not exchange
                        }
                        else
                        {
                            ShowBleIsDisconnected();
                        }
                    }
                }
            }
        }//Ble------------------------------------------

        /// <summary>
        /// Processes one receive pass for Modbus. It reads a frame from Port1 and either records a
        /// search hit or dispatches the reply by function code. It then updates the Bluetooth link
        /// state, the answer and no-answer status, and the enabled state of every panel that needs
        /// live data.
        /// </summary>
        private void ModBusRC()
        {
            bool recognise;

            recognise = Port1.GetReceivedData(ref rc1, out len1, out exept1);
            if (recognise)
            {
                if (Port1.F_useBle)
                {
                    // In Bluetooth mode the watchdog is left running, because CheckBle clears it
                    // only when the reply also fits its link state.
                    StatusPort1.Text = "BlueTooth: " + selectedDBni.Name;
                }
                else
                {
                    StopWatchDogTimer();
                }
                WaitChange();
                // Every recognised frame, including exception replies and search hits, restores
                // the full receive timeout.
                timeoutPort1 = ConfigWindow.TimeOut1;
                // During an address and baud search, each reply is listed as "address; baud;
                // sign". The sign is "-" when the function code has its high bit set, which is the
                // Modbus exception flag. Unless "search all" is checked, the first hit ends the
                // search.
                if (search)
                {
                    noreplay = 6;
                    cnt_find++;
                    label53.Text = "Найдено: " + cnt_find.ToString();
                    string result = rc1[0].ToString() + "; " + search_baud.ToString() + "; " + ((rc1[1] & 0x80) != 0 ? "-" : "+");

                    comboBox20.Items.Add(result);
                    if (!checkBoxSearchAll.Checked)
                        BreakSearch();
                }
                else  // !search
                {
                    if (exept1)
                    {
                        Exception();// excep
                    }
                    else
                    {
                        //------------------------------------------
                        f_wait = false;
                        noreplay = 6;
                        // Over a serial port the reply must come from the selected device number;
                        // over Bluetooth it must carry address 0xFE. Frames from any other address
                        // are ignored, and Answer is then not refreshed.
                        if ((!Port1.F_useBle && rc1[0] == (byte)numericUpDownDevNum.Value) || (Port1.F_useBle && rc1[0] == 0xFE))
                        {
                            // Answer is set to 4 on each accepted reply. The no-answer branch
                            // below runs only once it is no longer positive, and then it is held
                            // at 0.
                            myfunc.Answer = 4;          // set right answer
                            if (rc1[1] == 0xE8) { FuncE8(); }                       // identify
                            if (rc1[1] == 4) { Func4(); }                           // ach, level etc
                            if (rc1[1] == 3) { Func3(); }                           // status [3]
                            if (rc1[1] == 2) { Func2(); }                           // 16 DI
                            if (rc1[1] == 1) { Func1(); }                           // 16 DOst
                            if (rc1[1] == 6) { Func6(); }                           // write byte
                            if (rc1[1] == 0x14) { Func14(); }                       // Light
                            if (rc1[1] == 0x10) { CheckF16(); }                       // write word
                        }
                        //-------------------------------------------
                    }//execption
                }//else
            }//recognize
            else  // port has not received data
            {
                // Bytes arrived but no valid frame was recognised, so a delay change is requested.
                // This is skipped while a peripheral or device write is running.
                if (!setPeripheria && !setDevice && len1 != 0)
                {
                    need_delay_change = true;
                }
            }
            //------- wait answer from unknow device with Ble ----------------
            CheckBle(recognise);
            //---------------------------------------------
            if (port1ComboBox.SelectedIndex > 0 || Port1.F_useBle)
            {
                if (myfunc.Answer > 0)
                {
                    DemoStatus1.Text = "Есть ответ";
                    dataPresent = true;
                    // After a very slow period, the first answer resets cnt_delay to 2.
                    if (verySlow)
                    {
                        verySlow = false;
                        cnt_delay = 2;
                    }
                }
                else // no data
                {
                    // Once waitCommand has passed 2, losing the answer cancels first load and
                    // autoload and leaves waitCommand at 3.
                    if(waitCommand > 2)
                    {
                        waitCommand = 3;
                        firstLoad = false;
                        inUse = false;
                        cnt_Autoload = 0;
                    }
                    DemoStatus1.Text = "Нет ответа";
                    myfunc.Nominal = false;
                    dataPresent = false;
                    myfunc.Getnominal = 0;
                    myfunc.Answer = 0;
                    // reOpenPort is set by SetDevice after the commit write. The first silent pass
                    // afterwards copies the new baud rate (serial only) and the new device number
                    // into the connection fields, then closes and restarts communication.
                    if (reOpenPort)
                    {
                        reOpenPort = false;
                        if (!usb_connected)
                        {
                            baud1ComboBox.SelectedIndex = comboBoxBaudRate.SelectedIndex;
                        }
                        numericUpDownDevNum.Value = DevNumUpDown1.Value;
                        CloseAllPort();
                        StartCommunication();
                    }
                }
            }
            panelInputInom.Enabled = dataPresent;
            panelInputUnom.Enabled = dataPresent;
            panelPowerSupply.Enabled = dataPresent;
            panelAnCnt.Enabled = dataPresent;
            panelDoCnt.Enabled = dataPresent;
            panelDiCnt.Enabled = dataPresent;
            panelAddParam.Enabled = dataPresent;
            buttonGetDevParam.Enabled = dataPresent;
            buttonPutDevParam.Enabled = dataPresent;
            // These option boxes follow the data state only while the device-parameter write
            // button is visible.
            if (buttonPutDevParam.Visible)
            {
                Sound_cB.Enabled = Ethernet_cB.Enabled = USB_cB.Enabled = 
                bt_cB.Enabled = RTC_cB.Enabled = dataPresent;
            }
            // During a 101 write or read, buttonGet101 stays as those sequences left it.
            if (!set101 && !get101) { buttonGet101.Enabled = dataPresent; }
        }// mod bus RC

        //------------------------
        private string ToHex(byte[] rc1, int len1, string s)
        {
            for (int i = 0; i < len1; i++)
            {
                s = s + " " + Port1.Hex(rc1[i]);
            }
            s += "\n";
            return s;
        }//tohex()

        //------------------------
        private void AddColoredText(string text, Color color)
        {
            // Clearing the selection first keeps the append from replacing any text that is still
            // selected.
            richTextBox1.Select(0, 0);
            int start = richTextBox1.Text.Length;
            richTextBox1.AppendText(text);
            // Выделяем добавленный текст и устанавливаем его цвет. 
            richTextBox1.Select(start, text.Length);
            richTextBox1.SelectionColor = color;
        }

        /// <summary>
        /// Receive pass for IEC 101 mode. A recognised frame counts as a reply for NoReplay and
        /// WaitChange and is logged in red as hex; unrecognised bytes request a delay change.
        /// </summary>
        private void IEC_101_RC()
        {
            if (Port1.GetReceivedData101(ref rc1, out len1, out exept1))
            {
                noreplay = 6;
                WaitChange();
                        AddColoredText("<--- ", Color.Red);
                        AddColoredText(ToHex(rc1, len1, " Rc: "), Color.Red);
                        richTextBox1.ScrollToCaret();
            }
            else
            {
                if (len1 != 0)
                {
                    need_delay_change = true;
                }
            }
        }//iec101

        private void ReceivePort1()
        {
            // The checkbox alone decides how each pass reads Port1, as IEC 101 frames or as
            // Modbus.
            if (checkBoxEnIEC_101.Checked)
            {
                IEC_101_RC();
            }
            else
            {
                ModBusRC();
            }
        }// receive

        private void NoReplay()
        {
            // noreplay counts down once per call and is set back to 6 by each good reply. When it
            // reaches 0, the time is shown, and if auto-stop is on, polling stops and the port
            // closes; not while searching, where silence is the usual answer.
            if (noreplay == 0)
            {
                // The counter is reloaded right away, so the report repeats after six more silent
                // calls if no reply arrives.
                noreplay = 6;
                ShowTimeNow();
                label155.Text = "";
                if (ConfigWindow.AutoStopCB.Checked && !searching)
                {
                    myfunc.Start = false;
                    GetAll.Enabled = true;
                    CloseAllPort();
                    MessageBox.Show("Проверьте правильность подключения,\nскорость обмена, номер устройства.");
                }
            }
            else
            {
                noreplay--;
            }
        }

        private void TrimmCommand()
        {
            myfunc.TrimmCommand = false;
            Port1.Send((byte)numericUpDownDevNum.Value,
                        myfunc.CMD,
                        myfunc.START,
                        myfunc.LENGTH);
            if (Port1.LastError != 0)
            {
                closePort();
            }
        }

        private void GetAllData()
        {        // стереть данные
            // Until nominals are known, only nominal data is requested: 27 registers from 0x0200
            // on the first pass, otherwise 14 registers from 0x0100. cntRequest is then
            // set to 3 for the polling cycle.
            if (!myfunc.Nominal)
            {
                if (cntNominal == 0)
                { 
                    Port1.Send((byte)numericUpDownDevNum.Value,
                                    (byte)0x03,
                                                (short)0x0200, (short)27);
                }
                else
                {
                    Port1.Send((byte)numericUpDownDevNum.Value,
                                    (byte)0x03,
                                                (short)0x0100, (short)14);
                }
                cntRequest = 3;
                return;
            }
            // Once nominals are known, buttons are enabled on each call unless peripheral data is
            // being read.
            if(!getPeripheria){ EnableButton(true); }
                
            // pairTime selects one request per call and is incremented after being read. The cycle
            // is identify (0xE8), input registers, function 0x14, input registers, coils, discrete
            // inputs, input registers again, and then the password step. So the measurement block
            // at 0x0100 is read three times per cycle, with cntRequest as its length.
            int cnt = pairTime++;

            switch (cnt)
            {
                case 0: { Port1.Send((byte)numericUpDownDevNum.Value,
                                        (byte)0xE8,
                                            (short)0x5000,
                                            (short)0x1717); break; }
                case 1: { Port1.Send((byte)numericUpDownDevNum.Value,
                                        (byte)0x04,
                                            (short)0x0100, cntRequest); break; }

                case 2: { Port1.Send((byte)numericUpDownDevNum.Value,
                                        (byte)0x14,
                                            (short)0, 5); break; }

                case 3: { Port1.Send((byte)numericUpDownDevNum.Value, 
                                        (byte)0x04, 
                                           (short)0x0100, cntRequest); break; }

                case 4: { Port1.Send((byte)numericUpDownDevNum.Value,
                                        (byte)0x01,
                                            (short)0,
                                            (short)9); break; }

                case 5: { Port1.Send((byte)numericUpDownDevNum.Value,
                                        (byte)0x02,
                                            (short)0,
                                            (short)9); break; }

                case 6: { Port1.Send((byte)numericUpDownDevNum.Value,
                                        (byte)0x04,
                                            (short)0x0100, cntRequest); break; }

                case 7: {
                        // Without a password check, step 7 reads the single register 0x0400, and
                        // step 8 then sends function 100 and wraps. With a check pending, step 7
                        // sends function 100 itself and wraps, so step 8 is skipped. Values of
                        // pairTime above 8 send nothing.
                        if (!F_checkPswd)
                        {
                            Port1.Send((byte)numericUpDownDevNum.Value,
                               (byte)0x03,
                                        (short)0x0400,
                                        (short)1); 
                        }
                        else
                        {
                            Port1.Send((byte)numericUpDownDevNum.Value,
                                (byte)100,
                                   (short)0,
                                   (short)4);
                            pairTime = 0;
                        }
                        break;
                    }
                case 8: {
                    Port1.Send((byte)numericUpDownDevNum.Value,
                               (byte)100,
                                  (short)0,
                                  (short)4);
                    pairTime = 0;
                    break;
                }
                default: { break; }
            }
           
        }//



        ////// set values from setKoef to CP9010 
        private void SetDevice()
        {
            progressBar5.Maximum = 14;
            progressBar5.Value = cnt_Set;
            // With cB_EnAll checked, the writes go to address 0, the Modbus broadcast address, so
            // every device on the line receives them.
            byte allDev = cB_EnAll.Checked ? (byte)0 : (byte)numericUpDownDevNum.Value;
            // Registers 0x0100+cnt_Set are written one per echo up to 13. Then 0x55AA is
            // written to 0xFFFF, and the port is reopened on the next silent poll.
            if (cnt_Set <= 13)
            {
                // For example, cnt_Set=5 writes setKoef[5] to 0x0105, and its echo moves cnt_Set
                // to 6.
                Port1.Send(allDev,
                                (byte)0x06,
                                    myfunc.ToInt16(0x0100 + cnt_Set),
                                    setKoef[cnt_Set]);
                // Address 0 is not answered, so the step moves on right after sending.
                if (allDev == 0) { cnt_Set++; }
            }
            else
            {
                Port1.Send(allDev,
                                 (byte)0x06,
                                                myfunc.ToInt16(0xFFFF),
                                                myfunc.ToInt16(0x55AA));
                // The commit ends the sequence without waiting for an echo. reOpenPort makes
                // ModBusRC restart the link with the new settings once replies stop.
                setDevice = false;
                reOpenPort = true;
                progressBar5.Value = 0;
            }
        }//set device

        ////// set mask to CP9010
        private void SetMask()
        {
            byte allDev = (byte)(numericUpDownDevNum.Value);
            if (Wide_cB.Checked)
            {
                allDev = 0;
            }
            if (cnt_Mask < 4)
            {
                Port1.Send(allDev,
                            (byte)0x06,
                                myfunc.ToInt16(0x0100 + cnt_Mask - 1),
                                Mask[cnt_Mask - 1]);
                if (allDev == 0) { cnt_Mask++; }
            }
            else
            {
                Port1.Send(allDev,
                             (byte)0x06,
                                            myfunc.ToInt16(0xFFFF),
                                            myfunc.ToInt16(0x55AA));
                if (Wide_cB.Checked) { Wide_cB.Checked = false; }
                setMask = false;
                getMask = true;
            }
        }//mask

        ////// set 101 to CP9010
        private void Set101()
        {
            progressBar5.Value = cnt_101;

            // This is how many 0x0300-range registers are written, as Prepare101 fills them: 135
            // normally, 153 with relay channels, and 156 when offsetAddr is set.
            int constPar = 135;
                                     // добавляем 3 канала токовых для реле
            if (relay101) { constPar = 153; }// 135 + 18 ( 15 threshold + 3 current)=153  
            if (offsetAddr) { constPar = 156; }
            // With constPar 153 the last register written is 0x0300+152 = 0x0398; with 156 it is
            // 0x039B.
            if (cnt_101 < constPar)
            {
                 Port1.Send((byte)numericUpDownDevNum.Value,
                            (byte)0x06,
                                myfunc.ToInt16(0x0300 + cnt_101),
                                Param300[cnt_101]);
            }
            else
            {
                // сбросить индикатор
                progressBar5.Value = 0;
                set101 = false;
                get101 = true;
                cnt_break = MAX_BREAK;
                last101 = 0;
            }
        }//101

        ////////////////// set ind board
        private void Func_SetInd()
        {
            progressBar5.Value = cnt_Ind;
            if (cnt_Ind < 35)
            {
                Port1.Send((byte)numericUpDownDevNum.Value,
                    (byte)0x06,
                        myfunc.ToInt16(0x0280 + cnt_Ind),
                        SetInd[cnt_Ind]);
            }
            else
            {
                progressBar5.Value = 0;
                setInd = false;
                getInd = true;
                Wait = 12;
                button49.Enabled = true;
                button48.Enabled = true;     // clock
                button47.Enabled = comboBox19.SelectedIndex > 0;
            }
        }//set100

        ////////////////// drop bright
        private void PutBright()
        {
            byte allDev = CurrentNumber;
            putBright = false;
            if (BrightWide_cB.Checked)
            {
                allDev = 0;
            }

            Port1.Send(allDev,
                            (byte)0x06,
                                myfunc.ToInt16(0x010D),
                                myfunc.ToInt16(Bright.Value));
        }

        // определяем сколько выходных реле используется каждым линейным датчиком
        private int GetUseRelay(int number)
        {
            int sum = 0;
            {
                if ((number > 0) && (number < 4))
                {
                    if (mode1 == 2)
                    {
                        if (number == 1) { sum = (int)(numericUpDown15.Value * 256 + numericUpDown1.Value); }
                        else if (number == 2) { sum = (int)(numericUpDown16.Value * 256 + numericUpDown2.Value); }
                        else { sum = (int)(numericUpDown18.Value * 256 + numericUpDown3.Value); }
                    }
                }
                else if ((number > 3) && (number < 7))
                {
                    if (mode2 == 2)
                    {
                        if (number == 4) { sum = (int)(numericUpDown24.Value * 256 + numericUpDown7.Value); }
                        else if (number == 5) { sum = (int)(numericUpDown22.Value * 256 + numericUpDown6.Value); }
                        else { sum = (int)(numericUpDown20.Value * 256 + numericUpDown5.Value); }
                    }
                }
                else
                {
                    if (mode3 == 2)
                    {
                        if (number == 7) { sum = (int)(numericUpDown30.Value * 256 + numericUpDown11.Value); }
                        else if (number == 8) { sum = (int)(numericUpDown28.Value * 256 + numericUpDown10.Value); }
                        else { sum = (int)(numericUpDown26.Value * 256 + numericUpDown9.Value); }
                    }
                }
            }
            return sum;
        }//getUseRelay

        ////// set device param
        private void SetParamDevice()
        {

            if (cnt_ParamDevice < 16)
            {
                Port1.Send((byte)numericUpDownDevNum.Value,
                                (byte)0x06,
                                    myfunc.ToInt16(0x3000 + cnt_ParamDevice),
                                    Param3000[cnt_ParamDevice]);
            }
            progressBar5.Value = cnt_ParamDevice;
            if (cnt_ParamDevice == 16)
            {
                setParamDevice = false;
                progressBar5.Value = 0;
            }


        }//set device parameters


    }// class
}//namespace
