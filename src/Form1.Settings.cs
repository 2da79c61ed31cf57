/*
 * Covers the settings side of the main form. A timer tick drives device polling and keeps menus
 * and buttons in step with it. Form handlers turn user choices into word arrays for the device:
 * setKoef for measurement settings and Param3000 for the hardware description. They then raise
 * request flags such as setDevice, setPeripheria, setParamDevice, setTime and putBright for the
 * port code to act on. When polling stops, the tick clears those flags. The peripheral radio
 * handlers rewrite each other's choices and increment checkPanels, which the tick uses to run
 * CheckRelayPanels.
 */
using System;
using System.Windows.Forms;

namespace TuneCP9010_IND {
    public partial class Form1:Form
    {
        /// <summary>
        /// Runs once per tick while polling is on. The progress bar counts 1 to 10 and snaps back
        /// to 0 at 10, so it loops through 0..9. Port 1 is serviced only if it is open or BLE is in
        /// use, and the brightness flag is raised on a fixed tick count.
        /// </summary>
        private void WorkPorts() {
            RunProgresiveBar.Value++;
            if (RunProgresiveBar.Value == 10)
                RunProgresiveBar.Value = 0;
            // Resets the idle counter that the stopped branch of timer1_Tick uses, so the bar
            // reset there starts from zero after each stop.
            stop = 0;
            if (Port1.isOpenPort() || Port1.F_useBle)
                WorkPort1();
            cnt_Bright++;
            // cnt_Bright must pass DELAY_4_BRIGHT, not just reach it, so putBright is set once
            // every DELAY_4_BRIGHT + 1 ticks. With a delay of 5, the counter runs 1..6, fires on 6
            // and restarts.
            if (cnt_Bright > DELAY_4_BRIGHT) {
                cnt_Bright = 0;
                putBright = true;
            }
        }

        /// <summary>
        /// Main periodic handler. It does nothing while the device search window is shown.
        /// Otherwise it updates diagnostics, handles start and restart requests, runs or idles the
        /// polling, syncs the menus and buttons, and always ends with the watchdog.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (findDev.Visible)
                return;
            checkBoxUSBConnected.Checked = usb_connected;
            // Debug line built from the delay, break and timeout counters, separated by slashes.
            // In trim mode it is also copied to the status bar.
            TestLabel_1.Text = cnt_delay + "/" + wait_delay + "/" + cnt_break + "/" + holder_delay + "/" + ConfigWindow.TimeOut1;
            // verySlow is only ever set here, never cleared, so it stays set after the first tick
            // in which cnt_delay exceeds 30.
            if (cnt_delay > 30)
                verySlow = true;
            if (Trim)
                toolStripStatusLabel1.Text = "Trimm " + TestLabel_1.Text;
            // Countdown before automatic start. Communication starts only on the tick where
            // cnt_Autostart reaches exactly zero, so the count must be positive when autoStart is
            // raised.
            if (autoStart) {
                cnt_Autostart--;
                if (cnt_Autostart == 0) {
                    autoStart = false;
                    StartCommunication();
                }
            }
            // On devices with major version 15 or higher, UpDateC is called on every tick for as
            // long as Select_C stays 0.
            if (majorVersion >= 15 && Select_C == 0)
                UpDateC();

            // f_needStart is a one-tick request. If polling is stopped, it turns polling on and is
            // cleared either way. While polling runs, a closed BLE window restarts communication
            // once and clears its own flag.
            if (!myfunc.Start) {
                if (f_needStart)
                    myfunc.Start = true;
                f_needStart = false;
            } else {
                if (bleForm.F_isClose) {
                    bleForm.F_isClose = false;
                    StartCommunication();
                }
            }

            // A combo index below 1 (the first entry or no selection) counts as no serial port.
            // Unless BLE is used, this stops polling even if another branch just started it on
            // this tick.
            if ((port1ComboBox.SelectedIndex < 1) && !Port1.F_useBle)
                myfunc.Start = false;

            if (myfunc.Start)
                WorkPorts();
            else {
                // With polling stopped, every pending write request is dropped, so a queued
                // settings, peripheral, list, trim or brightness send cannot fire after a restart.
                setList = false;
                myfunc.TrimmCommand = false;
                setPeripheria  = false;
                setDevice  = false;
                putBright  = false;
                stop++;
                // Idle ticks are counted, and the bar goes back to 0 after 16 stopped ticks.
                // WorkPorts zeroes stop again as soon as polling resumes.
                if (stop > 15) {
                    stop = 0;
                    RunProgresiveBar.Value = 0;
                }
                timeoutPort1 = 0;
            }
            // The Start and Stop menu pairs are exact opposites, so only one action is offered at
            // a time.
            StartToolStripMenuItem.Visible = !(myfunc.Start);
            пускToolStripMenuItem.Visible = !(myfunc.Start);
            StopToolStripMenuItem.Visible = myfunc.Start;
            остановToolStripMenuItem.Visible = myfunc.Start;

            // Any non-zero error code from port 1 closes the port on the same tick, before the
            // open-port check below.
            if (Port1.LastError != 0)
                closePort();
            // The read/write buttons stay disabled while a list transfer (setList) is pending. A
            // requested restart resumes polling only once the port reports open, and the request
            // is cleared then.
            if (Port1.isOpenPort()) {
                btRead4.Enabled = !setList;
                btRead3.Enabled = !setList;
                btWrite4.Enabled = !setList;
                btWrite3.Enabled = !setList;
                if (F_needRestart) {
                    myfunc.Start = true;
                    F_needRestart = false;
                }
            }
 
            if (F_checkPswd)
                groupBoxNewPswd.Enabled = checkBoxSetPSWD.Checked;

            // checkPanels is incremented by every peripheral radio handler. The panel check runs
            // on each tick while it is above zero.
            if (checkPanels > 0)
                CheckRelayPanels();

            WatchDogTimer();
        }
        /// <summary>
        /// Leaving either nominal text box normalises its text through myfunc.Prepare. The
        /// TextChanged handlers below copy the boxes into NominalI and NominalU.
        /// </summary>
        private void textBox13_Leave(object sender, EventArgs e) {
            textBox13.Text = myfunc.Prepare(textBox13.Text);
        }
        private void textBox14_Leave(object sender, EventArgs e) {
            textBox14.Text = myfunc.Prepare(textBox14.Text);
        }
        private void textBox14_TextChanged(object sender, EventArgs e) {
            NominalU.Text = textBox14.Text;
        }
        private void textBox13_TextChanged(object sender, EventArgs e) {
            NominalI.Text = textBox13.Text;
        }
        /// <summary>
        /// Recomputes the nominal power display. The kV and kA flags set the unit labels: both give
        /// MW, one gives kW, neither gives W. Current and voltage are parsed, and their product
        /// times myfunc.Sqrt3 is shown with seven decimals.
        /// </summary>
        private void NominalI_TextChanged(object sender, EventArgs e) {
            if (kV && kA)
                label82.Text = "MW";
            else {
                if ((kV && !kA) || (!kV && kA))
                    label82.Text = "kW";
                else
                    label82.Text = "W";
            }
            if (kV)
                label83.Text = "kV";
            else
                label83.Text = "V";
            if (kA)
                label84.Text = "kA";
            else
                label84.Text = "A";
            // Nothing is computed while the current field is empty. The power field is updated
            // only when the voltage field also has text.
            if (NominalI.Text.Length > 0) {
                try {
                    string st = myfunc.ReplaceSymb(NominalI.Text, '.', ',');
                    nominalI = Convert.ToDouble(st);
                    if (NominalU.Text.Length > 0) {
                        st = myfunc.ReplaceSymb(NominalU.Text, '.', ',');
                        nominalU = Convert.ToDouble(st);
                        nominalP = nominalI * nominalU * myfunc.Sqrt3;
                        // Results from 10000 up move the unit one step (W to kW, kW to MW) and are
                        // divided by 1000. For example, 100 A and 380 V give 38000 × Sqrt3, which
                        // is shown in kW after dividing. The scaling happens only once, so a value
                        // still large after division keeps the new unit.
                        if (nominalP >= 10000) {
                            bool setNumber = false;
                            if (label82.Text == "W")
                                label82.Text = "kW";
                            else {
                                if (label82.Text == "kW")
                                    label82.Text = "MW";
                                else {
                                    // If the unit is already MW, there is no larger unit, so "??"
                                    // is shown with an overflow text instead of a number.
                                    if (label82.Text == "MW") {
                                        label82.Text = "??";
                                        st = "Переполнение";
                                        setNumber = true;
                                    }
                                }
                            }
                            if (!setNumber) {
                                nominalP = nominalP / 1000;
                                st = nominalP.ToString("F7");
                                st = myfunc.Prepare(st);
                            }
                        } else {
                            st = nominalP.ToString("F7");
                            st = myfunc.Prepare(st);
                        }
                        NominalP.Text = st;
                    }
                } catch (Exception) {
                    MessageBox.Show("Ведено недопустимое значение");
                }
            }
        }
  
        private void DemoStatus1_TextChanged(object sender, EventArgs e) {
            // When the status shows the no-answer text, the connection scheme caption is reset.
            // All 35 value slots and special slot 254 are blanked so no stale readings remain.
            if (DemoStatus1.Text == "Нет ответа") {
                ConnectType.Text = "Схема подключения";
                label68.Text = "";
                for (int i = 0; i < 35; i++)
                    ShowValue(i, "", "");
                ShowValue(254, "", "");
            }
        }

        /// <summary>
        /// Encodes the nominal current and voltage into setKoef[3..5] and returns true only if both
        /// boxes have text and CalcNominal returns non-zero for each. Word 5 packs the voltage out
        /// value in the high byte and the current out value in the low byte. For example, vv = 2
        /// and ii = 1 give 513. On failure, the three words keep their previous contents.
        /// </summary>
        private bool SetNominal() {
            short ii=0, vv=0, nI=0, nU=0;
            bool setBit52 = true;
            
            if (textBox13.Text.Length == 0)
                setBit52 = false;
            else
                nI = myfunc.CalcNominal(textBox13.Text, checkBox_kA.Checked, out ii);
            if (textBox14.Text.Length == 0)
                setBit52 = false;
            else
                nU = myfunc.CalcNominal(textBox14.Text, checkBox_kV.Checked, out vv);
            if (nI == 0 || nU == 0)
                setBit52 = false;
            if (setBit52) {
                setKoef[3] = nU;
                setKoef[4] = nI;
                setKoef[5] = myfunc.ToInt16(vv * 256 + ii);
            }
            return setBit52;
        }
        /// <summary>
        /// Counts the three expansion blocks by kind from mode1..mode3 and returns the counts
        /// packed into 2-bit fields: mode 1 at bit 10, mode 2 at bit 12, mode 3 at bit 14. For
        /// example, modes 1, 2 and 3 (with block 1 filled in) give 1024 + 4096 + 16384 = 21504. Any
        /// other mode value adds nothing.
        /// </summary>
        private int GetPeripherial() {
            int GetBin=0, GetBin4=0, GetR4R6=0;

            switch (mode1) {
                case 1:
                    // A mode-1 block counts only if at least one of its three combos is off index
                    // 0 and at least one of its three numeric values is non-zero. Otherwise it
                    // adds nothing.
                    if ((comboBoxAn_1.SelectedIndex != 0) ||
                        (comboBoxAn_2.SelectedIndex != 0) ||
                        (comboBoxAn_3.SelectedIndex != 0)) {
                        if (numericUpDown1.Value != 0 ||
                            numericUpDown2.Value != 0 ||
                            numericUpDown3.Value != 0)
                            GetBin = 1;
                    }
                    break;
                case 2:
                    GetR4R6 = 1;
                    break;
                case 3:
                    GetBin4 = 1;
                    break;
            }
            switch (mode2) {
                case 1:
                    if ((comboBoxAn_4.SelectedIndex != 0) ||
                        (comboBoxAn_5.SelectedIndex != 0) ||
                        (comboBoxAn_6.SelectedIndex != 0)) {
                        if (numericUpDown7.Value != 0 ||
                            numericUpDown6.Value != 0 ||
                            numericUpDown5.Value != 0)
                            GetBin++;
                    }
                    break;
                case 2:
                    GetR4R6++;
                    break;
                case 3:
                    GetBin4++;
                    break;
            }
            switch (mode3) {
                case 1:
                    if ((comboBox14.SelectedIndex  != 0) ||
                        (comboBox15.SelectedIndex != 0) ||
                        (comboBox16.SelectedIndex != 0)) {
                        if (numericUpDown11.Value != 0 ||
                            numericUpDown10.Value != 0 ||
                            numericUpDown9.Value != 0)
                            GetBin++;
                    }
                    break;
                case 2:
                    GetR4R6++;
                    break;
                case 3:
                    GetBin4++;
                    break;
            }
            // Each count is at most 3, so it fits its 2-bit field. The shifted fields never
            // overlap, and the final sum acts as a bitwise OR.
            GetBin <<= 10;
            GetR4R6 <<= 12;
            GetBin4 <<= 14;
            return GetBin + GetBin4 + GetR4R6;
        }
        /// <summary>
        /// Fills the 14 setKoef words for a settings write and arms setDevice only if the nominal
        /// values are valid. The buttons are disabled first in either case.
        /// </summary>
        private void PrepareSetting() {
            EnableButton(false);
            bool setBit52;
            int setPeripherial = GetPeripherial();

            // Word 0 starts at 0xFF00, or 0xFF80 when any peripheral is counted. 1, 2 or 3 is
            // added for frequency source B, C or auto, and 16 for the protocol option.
            if (setPeripherial == 0)
                setKoef[0] = myfunc.ToInt16(0xFF00);
            else
                setKoef[0] = myfunc.ToInt16(0xFF80);
            if (radioButtonFreqB.Checked)
                setKoef[0]++;
            if (radioButtonFreqC.Checked)
                setKoef[0]+= 2;
            if (radioButtonAutoFreq.Checked)
                setKoef[0] += 3;
            if (checkBox_EnsProtocol.Checked)
                setKoef[0] += 16;
            setKoef[1] = myfunc.ToInt16(0xFFFF);
            // Word 2 adds the peripheral bits to 897. Since 897 is below 1024, the addition never
            // carries into the count fields that start at bit 10.
            setKoef[2] = myfunc.ToInt16(897 + setPeripherial);
            setBit52 = SetNominal();
            // Words 6..8 and 9..11 repeat the nominal triple from words 3..5, so all three copies
            // hold the same values. After a failed SetNominal they repeat stale values, but
            // setDevice stays false.
            setKoef[6] = setKoef[3];
            setKoef[7] = setKoef[4];
            setKoef[8] = setKoef[5];
            setKoef[9] = setKoef[3];
            setKoef[10] = setKoef[4];
            setKoef[11] = setKoef[5];
            // Word 12 packs the baud-rate index into the high byte and the device number into the
            // low byte. For example, index 2 and address 5 give 517.
            short init = (short)(comboBoxBaudRate.SelectedIndex * 256);
            init += (short)DevNumUpDown1.Value;
            setKoef[12] = init;
            setKoef[13] = (short)Bright.Value;
            // cnt_Set is zeroed before setDevice is raised, so the send sequence starts from its
            // first step.
            cnt_Set = 0;
            setDevice = setBit52;
            if (!setBit52)
                MessageBox.Show("Не определены номинальные значения\nпервичных измерительных цепей\nили они находятся вне допустимых границ");
        }
        /// <summary>
        /// Settings are prepared only while polling runs. Otherwise the request flag would be
        /// cleared on the next tick anyway.
        /// </summary>
        private void SendAll_Click(object sender, EventArgs e) {
            if (myfunc.Start)
                PrepareSetting();
            else
                MessageBox.Show("Опрос прибора не запущен!");            
        }
        /// <summary>
        /// Saves the new window position on every move, but writes the configuration only if
        /// auto-save is enabled.
        /// </summary>
        private void Form1_Move(object sender, EventArgs e) {
            ConfigWindow.MainPos = Location;
            if (ConfigWindow.AutoSaveConfCB.Checked)
                ConfigWindow.SaveParameters();
        }
        /// <summary>
        /// Shows the slider value and raises putBright, the same flag WorkPorts raises
        /// periodically, so the new brightness goes out on the next send.
        /// </summary>
        private void Bright_Scroll(object sender, EventArgs e) {
            label131.Text = Bright.Value.ToString();
            putBright = true;
        }
        /// <summary>
        /// Starts a peripheral send: block 1's enable box is cleared, a 23-step progress bar is
        /// prepared, and cnt_Peripheria is reset before setPeripheria is raised.
        /// </summary>
        private void Send1_Click(object sender, EventArgs e) {
            checkBox_EnableBl1.Checked = false;
            progressBar5.Value = 0;
            progressBar5.Maximum = 23;
            progressBar5.Visible = true;
            cnt_Peripheria = 0;
            setPeripheria = true;
            EnableButton(false);
        }
        /// <summary>
        /// Requests a clock write and unticks synchronisation. checkBox4_CheckedChanged makes
        /// button9 follow checkBox_Synchro.
        /// </summary>
        private void button9_Click(object sender, EventArgs e) {
            setTime = true; 
            checkBox_Synchro.Checked = false;
        }
        /// <summary>
        /// If the address field is left empty, its text is refilled from the stored Value so the
        /// box never shows blank.
        /// </summary>
        private void DevNumUpDown1_Leave(object sender, EventArgs e) {
            if (DevNumUpDown1.Text == "")
                DevNumUpDown1.Text = DevNumUpDown1.Value.ToString();
        }
        /// <summary>
        /// Every key except Enter is followed by an Enter sent with SendKeys, which commits the
        /// typed digit at once.
        /// </summary>
        private void DevNumUpDown1_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar != '\r')
                SendKeys.Send("\r");
        }
        private void checkBox4_CheckedChanged(object sender, EventArgs e) {
            button9.Enabled = checkBox_Synchro.Checked;
        }
        private void StarGetParamDevice() {
            getParamDevice = true;
            showConnectType = true;
        }
        private void buttonGetDevParam_Click(object sender, EventArgs e) {
            StarGetParamDevice();
        }

        /// <summary>
        /// The Send, Get and enable controls of each block are shown only when that block's
        /// "nothing fitted" label is hidden.
        /// </summary>
        private void SendButton() {
            Send1.Visible = !(labelNothing1_3.Visible);
            Send2.Visible = !(labelNothing4_6.Visible);
            Send3.Visible = !(labelNothing7_9.Visible);
            checkBox_EnableBl1.Visible = Send1.Visible;
            checkBox_EnableBl2.Visible = Send2.Visible;
            checkBox_EnableBl3.Visible = Send3.Visible;
            
            Get1.Visible = Send1.Visible;
            Get2.Visible = Send2.Visible;
            Get3.Visible = Send3.Visible;
        }
        /// <summary>
        /// Updates the "nothing fitted" labels from Param3000[5..7]. The three low fields are
        /// summed, and masking with 255 drops the analog output type held in the high byte of word
        /// 5. For example, 0x0103 + 3 + 0 gives 6. Before version 15, only sums of 0, 3, 6 and 9
        /// change the labels.
        /// </summary>
        private void TestAddPeripherial() {
            bool setPosition =false;
            short st = Param3000[5];
            st+= Param3000[6];
            st+= Param3000[7];
            st &= 255;
            labelNoPeripheria.Visible = false;

            if (majorVersion < 15) {
                switch (st) {
                    case 0:
                        // 0+0+0
                        labelNoPeripheria.Visible = true;
                        labelNothing1_3.Visible = true;
                        labelNothing4_6.Visible = true;
                        labelNothing7_9.Visible = true;
                        break;
                    case 3:
                        // 0+0+3
                        labelNothing1_3.Visible = false;
                        labelNothing4_6.Visible = true;
                        labelNothing7_9.Visible = true;
                        break;
                    case 6:
                        // 0+0+6
                        labelNothing1_3.Visible = false;
                        labelNothing4_6.Visible = false;
                        labelNothing7_9.Visible = true;
                        break;
                    case 9:
                        // 0+0+9
                        labelNothing1_3.Visible = false;
                        labelNothing4_6.Visible = false;
                        labelNothing7_9.Visible = false;
                        break;
                }
            } else {
                // From version 15, only the analog count (low byte of word 5) picks the labels.
                // The "no peripheria" note is shown only for certain tabs: any of the first three
                // for count 0, tabs 1 and 2 for count 3, tab 2 for count 6, and never for 9.
                short anPar = (short)(Param3000[5] & 255);
                switch (anPar) {
                    case 0:
                        // pan1_3 - Выбрано: Не использовать
                        setPosition = (tabControl2.SelectedIndex < 3) ; 
                        labelNothing1_3.Visible = true;
                        labelNothing4_6.Visible = true;
                        labelNothing7_9.Visible = true;
                        break;
                    case 3:
                        // pan1_3 - Выбрано: Аналоговый выход 1...3
                        if (tabControl2.SelectedIndex > 0)
                            setPosition = (tabControl2.SelectedIndex < 3) ;
                        labelNothing1_3.Visible = false;
                        labelNothing4_6.Visible = true;
                        labelNothing7_9.Visible = true;
                        break;
                    case 6:
                        // pan1_3 - Выбрано: Аналоговый выход 4...6
                        setPosition = (tabControl2.SelectedIndex == 2) ; 
                        labelNothing1_3.Visible = false;
                        labelNothing4_6.Visible = false;
                        labelNothing7_9.Visible = true;
                        break;
                    case 9:
                        // pan1_3 - Выбрано: Аналоговый выход 1...6
                        labelNothing1_3.Visible = false;
                        labelNothing4_6.Visible = false;
                        labelNothing7_9.Visible = false;
                        break;
                }
                labelNoPeripheria.Visible = setPosition ;

                // What remains after removing the analog count is the relay plus input total. If
                // it is non-zero, the note points to the discrete I/O tab, and the label is moved
                // to X = 100 to fit the longer text, otherwise X = 140.
                st -= anPar;
                labelNoPeripheria.Text = ((st != 0) ? "Смотрите закладку: Дискретные входы/выходы" : "Дополнительной периферии нет");
                var pp = labelNoPeripheria.Location;
                pp.X = ((st != 0) ? 100 : 140);
                labelNoPeripheria.Location = pp;
            }
            SendButton();
        }

        /// <summary>
        /// Enables all six relay and input choices. Version 15 and later do not restrict them by
        /// count.
        /// </summary>
        private void EnableDI_DO() {
            Rele3_rB.Enabled = true;
            Rele6_rB.Enabled = true;
            Rele9_rB.Enabled = true;
            DI3_rB.Enabled = true;
            DI6_rB.Enabled = true;
            DI9_rB.Enabled = true;
        }

        /// <summary>
        /// Handles both the check and uncheck of "no analog output", and first stores
        /// getAnParamForSave into word 5. Before version 15, the slots are shared: analog + relays
        /// + inputs must not exceed 9, so the input choices that would pass 9 are disabled for the
        /// chosen relay count. For example, with 6 relays only 3 inputs remain.
        /// </summary>
        private void AnNone_rB_CheckedChanged(object sender, EventArgs e) {
            Param3000[5] = getAnParamForSave();
            repaint101 = true;
            if (majorVersion < 15) {
                if (AnNone_rB.Checked) {
                    groupBox1_3.Enabled = false;
                    groupBox4_6.Enabled = false;
                    Param3000[5] = 0;
                    Rele3_rB.Enabled = true;
                    Rele6_rB.Enabled = true;
                    Rele9_rB.Enabled = true;
                    if (ReleNone_rB.Checked) {
                        DI3_rB.Enabled = true;
                        DI6_rB.Enabled = true;
                        DI9_rB.Enabled = true;
                    }
                    if (Rele3_rB.Checked) {
                        DI3_rB.Enabled = true;
                        DI6_rB.Enabled = true;
                        DI9_rB.Enabled = false;
                    }
                    if (Rele6_rB.Checked) {
                        DI3_rB.Enabled = true;
                        DI6_rB.Enabled = false;
                        DI9_rB.Enabled = false;
                    }
                    if (Rele9_rB.Checked) {
                        DI3_rB.Enabled = false;
                        DI6_rB.Enabled = false;
                        DI9_rB.Enabled = false;
                    }
                }
            } else {
                // In version 15 and later, choosing no analog output zeroes word 5 and sets all
                // three blocks to "nothing". SetBlocks then re-syncs the other choices.
                if (AnNone_rB.Checked) {
                    Param3000[5] = 0;
                    rB_Nothing1_3.Checked = true;
                    rB_Nothing4_6.Checked = true;
                    rB_Nothing7_9.Checked = true;
                }
                if (An3_rB.Checked || An6_rB.Checked) {
                    groupBox1_3.Enabled = false;
                    groupBox4_6.Enabled = false;
                }
                else {
                    groupBox1_3.Enabled = false;
                    groupBox4_6.Enabled = false;
                }
                SetBlocks();
            }
            // Each peripheral handler increments checkPanels, so the next ticks run
            // CheckRelayPanels.
            checkPanels++;
        }

        /// <summary>
        /// Three analog outputs: word 5 keeps its high byte (output type) and takes 3 as the count.
        /// For example, 0x0206 becomes 0x0203. Before version 15 this leaves 6 slots, so 9 relays
        /// or 9 inputs are disabled and moved down, 3 relays allow only 3 inputs, and 6 relays
        /// allow none.
        /// </summary>
        private void An3_rB_CheckedChanged(object sender, EventArgs e) {
            Param3000[5] = getAnParamForSave();
            repaint101 = true;
            if (majorVersion < 15) {
                if (An3_rB.Checked) {
                    groupBox1_3.Enabled = true;
                    groupBox4_6.Enabled = false;
                    uint st = (uint)(Param3000[5] & 0xFF00);
                    st += 3;
                    Param3000[5] = (short)st;
                    Rele3_rB.Enabled = true;
                    Rele6_rB.Enabled = true;
                    Rele9_rB.Enabled = false;
                    // Setting Checked on another radio raises that radio's own CheckedChanged
                    // handler, so these fallbacks cascade and rewrite Param3000 words 6 and 7 as
                    // well.
                    if (Rele9_rB.Checked)
                        Rele6_rB.Checked = true;
                    DI3_rB.Enabled = true;
                    DI6_rB.Enabled = true;
                    DI9_rB.Enabled = false;
                    if (ReleNone_rB.Checked && DI9_rB.Checked)
                        DI6_rB.Checked = true;
                    if (Rele3_rB.Checked) {
                        if ((DI9_rB.Checked) || DI6_rB.Checked)
                            DI3_rB.Checked = true;
                        DI6_rB.Enabled = false;
                    }
                    if (Rele6_rB.Checked)
                        DINone_rB.Checked = true;
                }
            } else { 
                if (An3_rB.Checked) {
                    uint st = (uint)(Param3000[5] & 0xFF00);
                    st += 3;
                    Param3000[5] = (short)st;
                    groupBox1_3.Enabled = true;
                    groupBox4_6.Enabled = false;
                    rB_AN1_3.Checked = true;
                }
                SetBlocks();
            }
            checkPanels++;
        }
        /// <summary>
        /// Six analog outputs leave 3 slots before version 15. Only 3 relays or 3 inputs remain,
        /// and choosing 3 relays clears the inputs. From version 15, both analog blocks are enabled
        /// and marked as analog.
        /// </summary>
        private void An6_rB_CheckedChanged(object sender, EventArgs e) {
            Param3000[5] = getAnParamForSave();
            repaint101 = true;
            if (majorVersion < 15) {
                if (An6_rB.Checked) {
                    groupBox1_3.Enabled = true;
                    groupBox4_6.Enabled = true;
                    uint st = (uint)(Param3000[5] & 0xFF00);
                    st += 6;
                    Param3000[5] = (short)st;
                    Rele3_rB.Enabled = true;
                    Rele6_rB.Enabled = false;
                    Rele9_rB.Enabled = false;
                    if (Rele6_rB.Checked || Rele9_rB.Checked)
                        Rele3_rB.Checked = true;
                    DI3_rB.Enabled = true;
                    DI6_rB.Enabled = false;
                    DI9_rB.Enabled = false;
                    if (Rele3_rB.Checked)
                        DINone_rB.Checked = true;
                    if (DI6_rB.Checked || DI9_rB.Checked)
                        DI3_rB.Checked = true;
                }
            } else { 
                if (An6_rB.Checked) {
                    uint st = (uint)(Param3000[5] & 0xFF00);
                    st += 6;
                    Param3000[5] = (short)st;
                    groupBox1_3.Enabled = true;
                    groupBox4_6.Enabled = true;
                    rB_AN1_3.Checked = true;
                    rB_AN4_6.Checked = true;
                }
                SetBlocks();
            }
            checkPanels++;
        }
        /// <summary>
        /// Re-derives the block selectors for version 15 and later. Block 7..9 is always reset to
        /// nothing. Three analog outputs free block 4..6, no analog output frees blocks 1..3 and
        /// 4..6, and six analog outputs leave them as they are. The DO and DI choices are shown
        /// only when any relay or input count is selected.
        /// </summary>
        private void SetBlocks() {
            rB_Nothing7_9.Checked = true;
            if (An3_rB.Checked) {
                rB_Nothing4_6.Checked = true;
            } else {
                if (!An6_rB.Checked) {
                    rB_Nothing1_3.Checked = true;
                    rB_Nothing4_6.Checked = true;
                }
            }
            EnableDI_DO();
            if (Rele3_rB.Checked || Rele6_rB.Checked || Rele9_rB.Checked) {
                rB_DO.Visible = true;
            } else {
                rB_DO.Visible = false;
            }
            if (DI3_rB.Checked || DI6_rB.Checked || DI9_rB.Checked) {
                rB_DI.Visible = true;
            } else {
                rB_DI.Visible = false;
            }
        }

        /// <summary>
        /// No relays zeroes word 6 and hides the relay panel. Before version 15, the input choices
        /// reopen up to 9 minus the analog count.
        /// </summary>
        private void ReleNone_rB_CheckedChanged(object sender, EventArgs e) {
            repaint101 = true;
            if (majorVersion < 15) {
                if (ReleNone_rB.Checked) {
                    Param3000[6] = 0;
                    if (AnNone_rB.Checked) {
                        DI3_rB.Enabled = true;
                        DI6_rB.Enabled = true;
                        DI9_rB.Enabled = true;
                    }
                    if (An3_rB.Checked) {
                        DI3_rB.Enabled = true;
                        DI6_rB.Enabled = true;
                        DI9_rB.Enabled = false;
                        if (DI9_rB.Checked)
                            DI6_rB.Checked = true;
                    }
                    if (An6_rB.Checked) {
                        DI3_rB.Enabled = true;
                        DI6_rB.Enabled = false;
                        DI9_rB.Enabled = false;
                        if (DI6_rB.Checked || DI9_rB.Checked)
                            DI3_rB.Checked = true;
                    }
                }
            } else { 
                if (ReleNone_rB.Checked)
                    Param3000[6] = 0;
                SetBlocks();
            }
            groupBoxRele101.Visible = !(ReleNone_rB.Checked);
            checkPanels++;
        }

        /// <summary>
        /// Three relays store 3 in word 6. Before version 15, this allows up to 6 inputs with no
        /// analog output, 3 with three analog outputs, and none with six.
        /// </summary>
        private void Rele3_rB_CheckedChanged(object sender, EventArgs e) {
            repaint101 = true;
            if (majorVersion < 15) {
                if (Rele3_rB.Checked) {
                    Param3000[6] = 3;
                    if (AnNone_rB.Checked) {
                        DI3_rB.Enabled = true;
                        DI6_rB.Enabled = true;
                        DI9_rB.Enabled = false;
                        if (DI9_rB.Checked)
                            DI6_rB.Checked = true;
                    }
                    if (An3_rB.Checked) {
                        DI3_rB.Enabled = true;
                        DI6_rB.Enabled = false;
                        DI9_rB.Enabled = false;
                        if (DI6_rB.Checked || DI9_rB.Checked)
                            DI3_rB.Checked = true;
                    }
                    if (An6_rB.Checked) {
                        DI3_rB.Enabled = false;
                        DI6_rB.Enabled = false;
                        DI9_rB.Enabled = false;
                        DINone_rB.Checked = true;
                    }
                }
            } else { 
                if (Rele3_rB.Checked)
                    Param3000[6] = 3;
                SetBlocks();
            }
            groupBoxRele101.Visible = !(ReleNone_rB.Checked);
            checkPanels++;
        }

        /// <summary>
        /// Six relays store 6. Before version 15, this fits 3 inputs only without analog output.
        /// With six analog outputs it falls back to 3 relays, whose handler then overwrites word 6
        /// with 3.
        /// </summary>
        private void Rele6_rB_CheckedChanged(object sender, EventArgs e) {
            repaint101 = true;
            if (majorVersion < 15) {
                if (Rele6_rB.Checked) {
                    Param3000[6] = 6;
                    if (AnNone_rB.Checked) {
                        DI3_rB.Enabled = true;
                        DI6_rB.Enabled = false;
                        DI9_rB.Enabled = false;
                        if (DI6_rB.Checked || DI9_rB.Checked)
                            DI3_rB.Checked = true;
                    } else {
                        DI3_rB.Enabled = false;
                        DI6_rB.Enabled = false;
                        DI9_rB.Enabled = false;
                        if (An6_rB.Checked)
                            Rele3_rB.Checked = true;
                        if (DI3_rB.Checked || DI6_rB.Checked || DI9_rB.Checked)
                            DINone_rB.Checked = true;
                    }
                }
            } else { 
                if (Rele6_rB.Checked)
                    Param3000[6] = 6;
                SetBlocks();
            }
            groupBoxRele101.Visible = !(ReleNone_rB.Checked);
            checkPanels++;
        }
        /// <summary>
        /// Nine relays use all slots before version 15, so all inputs are disabled and cleared.
        /// With analog outputs the relay count is lowered to 6 or 3 to keep the total at 9.
        /// </summary>
        private void Rele9_rB_CheckedChanged(object sender, EventArgs e) {
            repaint101 = true;
            if (majorVersion < 15) {
                if (Rele9_rB.Checked) {
                    Param3000[6] = 9;
                    DI3_rB.Enabled = false;
                    DI6_rB.Enabled = false;
                    DI9_rB.Enabled = false;
                    if (An3_rB.Checked)
                        Rele6_rB.Checked = true;
                    if (An6_rB.Checked)
                        Rele3_rB.Checked = true;
                    if (DI3_rB.Checked || DI6_rB.Checked || DI9_rB.Checked)
                        DINone_rB.Checked = true;
                }
            } else { 
                if (Rele9_rB.Checked)
                    Param3000[6] = 9;
                SetBlocks();
            }
            groupBoxRele101.Visible = !(ReleNone_rB.Checked);
            checkPanels++;
        }
        /// <summary>
        /// majorVersion &gt; 14 is the same test as &gt;= 15 used elsewhere, so only newer devices
        /// re-run SetBlocks here.
        /// </summary>
        private void DINone_rB_CheckedChanged(object sender, EventArgs e) {
            if (DINone_rB.Checked)
                Param3000[7] = 0;
            if (majorVersion > 14)
                SetBlocks();
            checkPanels++;
        }
        /// <summary>
        /// Each input handler stores its count in word 7. Before version 15, it steps back to a
        /// smaller count when analog + relays + inputs would pass 9. For example, 6 + 3 + 3 = 12
        /// falls back to no inputs.
        /// </summary>
        private void DI3_rB_CheckedChanged(object sender, EventArgs e) {
            if (DI3_rB.Checked) {
                Param3000[7] = 3;
                if (majorVersion < 15) {
                    if (An6_rB.Checked && Rele3_rB.Checked)
                        DINone_rB.Checked = true;
                } else { 
                    SetBlocks();
                }
            }
            checkPanels++;
        }
        private void DI6_rB_CheckedChanged(object sender, EventArgs e) {
            if (DI6_rB.Checked) {
                Param3000[7] = 6;
                if (majorVersion < 15) {
                    if (An3_rB.Checked && Rele3_rB.Checked)
                        DINone_rB.Checked = true;
                    if (An6_rB.Checked && ReleNone_rB.Checked)
                        DI3_rB.Checked = true;
                    if (An6_rB.Checked && Rele3_rB.Checked)
                        DINone_rB.Checked = true;
                } else { 
                    SetBlocks();
                }
            }
            checkPanels++;
        }
        /// <summary>
        /// Nine inputs are reduced according to the free slots. With three analog outputs: no
        /// relays gives 6, 3 relays give 3, 6 relays give none. With six analog outputs: no relays
        /// gives 3, 3 relays give none.
        /// </summary>
        private void DI9_rB_CheckedChanged(object sender, EventArgs e) {
            if (DI9_rB.Checked) {
                Param3000[7] = 9;
                if (majorVersion < 15) {
                    if (An3_rB.Checked && ReleNone_rB.Checked)
                        DI6_rB.Checked = true;
                    if (An3_rB.Checked && Rele3_rB.Checked)
                        DI3_rB.Checked = true;
                    if (An3_rB.Checked && Rele6_rB.Checked)
                        DINone_rB.Checked = true;
                    if (An6_rB.Checked && ReleNone_rB.Checked)
                        DI3_rB.Checked = true;
                    if (An6_rB.Checked && Rele3_rB.Checked)
                        DINone_rB.Checked = true;
                } else {
                    SetBlocks();  
                }
            }
            checkPanels++;
        }

        /// <summary>
        /// Validates the device description and stops at the first missing item: current, voltage,
        /// supply, serial number, then peripherals. Words 0..2 are refreshed from the radios first.
        /// Only when all checks pass are the option flags stored and setParamDevice raised.
        /// </summary>
        private void buttonPutDevParamClick(object sender, EventArgs e) {
            bool setOk = true;
            GetParamCurrent();
            GetParamVoltage();
            GetParamPower();
            if (Param3000[0] == 0) {
                MessageBox.Show("Определите номинальный входной ток");
                setOk = false;
            } else {
                if (Param3000[1] == 0) {
                    MessageBox.Show("Определите номинальное линейное входное напряжение");
                    setOk = false;
                } else {
                    if (Param3000[2] == 0) {
                        MessageBox.Show("Определите вариант питания");
                        setOk = false;
                    } else {
                        // A serial number counts as missing only when both of its 16-bit halves
                        // are zero.
                        if (Param3000[3] == 0 && Param3000[4] == 0) {
                            MessageBox.Show("Определите серийный номер прибора");
                            setOk = false;
                        } else {
                            if (majorVersion < 15) {
                                // Before version 15, the analog, relay and input counts must add
                                // up to 9 or less, the same limit the radio handlers enforce.
                                if ((Param3000[5] & 0xFF) + Param3000[6] + Param3000[7] > 9) {
                                    MessageBox.Show("Не правильно определена периферия");
                                    setOk = false;
                                }
                            } else {
                                // From version 15, three analog outputs need a non-zero type byte
                                // (0xFF00). Six need both nibbles 0xF000 and 0x0F00 non-zero, one
                                // per block. For example, 0x1206 passes and 0x0206 fails.
                                if ((((Param3000[5] & 255) == 3) && ((Param3000[5] & 0xFF00) == 0)) ||
                                    (((Param3000[5] & 255) == 6) && ((Param3000[5] & 0xF000) == 0 || (Param3000[5] & 0xF00) == 0))) {
                                    MessageBox.Show("Не определен тип аналогового выхода");
                                    setOk = false;
                                }
                            }
                        }
                    }
                }
            }
            if (setOk) {
                 // Words 8..12 store the USB, Ethernet, Bluetooth, RTC and sound options as 0 or
                 // 1.
                 if (USB_cB.Checked)
                    Param3000[8] = 1;
                 else
                    Param3000[8] = 0;
                 if (Ethernet_cB.Checked)
                    Param3000[9] = 1;
                 else
                    Param3000[9] = 0;
                 if (bt_cB.Checked)
                    Param3000[10] = 1;
                 else
                    Param3000[10] = 0;
                 if (RTC_cB.Checked)
                    Param3000[11] = 1;
                 else
                    Param3000[11] = 0;
                 if (Sound_cB.Checked)
                     Param3000[12] = 1;
                 else
                     Param3000[12] = 0;
                // Word 15 receives a fixed constant. cnt_ParamDevice and an 18-step progress bar
                // are reset before the send flag is raised.
                Param3000[15] = 21930;
                cnt_ParamDevice = 0;
                progressBar5.Value = 0;
                progressBar5.Maximum = 18;
                progressBar5.Visible = true;
                setParamDevice = true;
            }

        }

        /// <summary>
        /// Codes current ratings 1..4, voltages 5..9 and supply variants 11..14. If no radio is
        /// checked the word keeps its old value. The handlers below zero it first, so validation
        /// then sees 0.
        /// </summary>
        private void GetParamCurrent() {
            if (I05_rB.Checked)
                Param3000[0] = 1;
            if (I10_rB.Checked)
                Param3000[0] = 2;
            if (I25_rB.Checked)
                Param3000[0] = 3;
            if (I50_rB.Checked)
                Param3000[0] = 4;
        }
        private void GetParamVoltage() {
            if (U100_rB.Checked)
                Param3000[1] = 5;
            if (U220_rB.Checked)
                Param3000[1] = 6;
            if (U380_rB.Checked)
                Param3000[1] = 7;
            if (U400_rB.Checked)
                Param3000[1] = 8;
            if (U125_rB.Checked)
                Param3000[1] = 9;
        }
        private void GetParamPower() {
            if (P220_rB.Checked)
                Param3000[2] = 11;
            if (Puni_rB.Checked)
                Param3000[2] = 12;
            if (P24_rB.Checked)
                Param3000[2] = 13;
            if (Pms_rB.Checked)
                Param3000[2] = 14;
        }

        private void I50_rB_CheckedChanged(object sender, EventArgs e) {
            Param3000[0] = 0;
            GetParamCurrent();
        }
        private void U100_rB_CheckedChanged(object sender, EventArgs e) {
            Param3000[1] = 0;
            GetParamVoltage();
        }
        private void P220_rB_CheckedChanged(object sender, EventArgs e) {
            Param3000[2] = 0;
            GetParamPower();
        }
        /// <summary>
        /// Splits the typed serial number into low and high 16-bit halves in words 3 and 4. For
        /// example, 12345678 gives 24910 and 188. Halves of 32768 or more are stored as negative
        /// shorts with the same bits.
        /// </summary>
        private void PrepareSerialNumber() {
            int st=0;
            // Empty text, non-digits, overflow, or a value the up-down control rejects all land in
            // the catch block. There both halves are zeroed, and the put-parameters check reports
            // a missing serial.
            try {
                st = Convert.ToInt32(SerialNumber_tB.Text);
                Param3000[3] = (short)(st & 65535);
                Param3000[4] = (short)((st/65536) & 65535);
                // changeSN is true only while SerialNumber_UD is being updated from this text.
                changeSN = true;
                SerialNumber_UD.Value = (decimal)st;
                changeSN = false;
            }
            catch{
                Param3000[3] = Param3000[4] = 0;
                return;
            }
            return;
        }
        private void SerialNumber_tB_TextChanged(object sender, EventArgs e) {
            PrepareSerialNumber();
        }
        private void SerialNumber_tB_Leave(object sender, EventArgs e) {
            PrepareSerialNumber();
        }
        /// <summary>
        /// Backspace (8) returns early so deletion is never blocked. Other non-digits, and any key
        /// once 8 characters are typed, are replaced with '\r', which keeps the number within
        /// 99999999.
        /// </summary>
        private void SerialNumber_tB_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == 8)
                return;
            if (e.KeyChar < '0' || e.KeyChar > '9') // наложение фильтра
                e.KeyChar = '\r';
            if (SerialNumber_tB.Text.Length >= 8) // допустимая длина строки
                e.KeyChar = '\r';
        }
        private void button18_Click(object sender, EventArgs e) {
            setConnectType = true;
        }

        /// <summary>
        /// Shared click handler: the clicked label's Tag string is converted by myfunc.TagToLong
        /// and passed to myfunc.SetTask.
        /// </summary>
        private void label42_Click(object sender, EventArgs e) {
            var labelClicked = sender as Label;
            myfunc.SetTask(myfunc.TagToLong((string)labelClicked.Tag));
        }
    }
}
