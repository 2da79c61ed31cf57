/*
 * Drives the request side of serial port 1. WorkPort1 is ticked repeatedly: it polls ReceivePort1
 * once its tick count passes cnt_delay, and it calls TransmitPort1 once the count passes
 * ConfigWindow.TimeOut1. TransmitPort1 resets that count and adapts the delay. It then sends
 * either one hand-built IEC 101 frame or one request chosen by SendCommand, whose if/else chain of
 * flags picks the first pending job and falls back to GetAllData. Multi-register reads and writes
 * (peripheral setup, lists, protocol and Ethernet settings, colours, discrete channels) are spread
 * over ticks, each call sending the one request named by a counter field, and several write
 * sequences close by writing 0x55AA to a final register. TransmitPort1 also walks an automatic
 * first-load sequence, and Searching probes device addresses over a list of baud rates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TuneCP9010_IND
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the six analog setup words in AnSet from the form. Row 0 of paramAn holds each
        /// input's range value and row 1 the upper byte of its input-type code. Then adjacent
        /// inputs are packed two per word, the higher-numbered input in the high byte.
        /// </summary>
        private void PrepareAn()
        {
            // SetPeripheria advances its counter and then switches on cnt_Peripheria - 1, so 23
            // here makes its next advanced call run step 23, the first AnSet register write (512).
            cnt_Peripheria = 23;

        //Записываем попеременно границы диапазонов и типы входов с аналоговой частью. 
        //Первый столбец - границы диапазонов, второй - типы входов!!!!!
        byte[,] paramAn = new byte[6, 2];

        for (int k = 0; k < 6; k++)
            {
                paramAn[k, 0] = 0; paramAn[k, 1] = 0;
            }

            // A checked button replaces the whole value, which also clears any upper flags left
            // from an earlier call; with none of the three checked, the previous value is kept.
            if (radioButtonAn1_3_5mA.Checked) mynames.typeConfAn = 9;
            if (radioButtonAn1_3_20mA.Checked) mynames.typeConfAn = 10;
            if (radioButtonAn1_3_Univ.Checked) mynames.typeConfAn = 12;
            // The upper nibble flags for inputs 4..6 are OR'd in only on firmware 15
            // or above. Older devices get just the low code for inputs 1..3.
            if (majorVersion >= 15)
            {
                if (radioButtonAn4_6_5mA.Checked) mynames.typeConfAn |= 144;
                if (radioButtonAn4_6_20mA.Checked) mynames.typeConfAn |= 160;
                if (radioButtonAn4_6_Univ.Checked) mynames.typeConfAn |= 192;
            }
            // With the three-input option only inputs 1..3 are filled; the entries for inputs 4..6
            // stay 0, so AnSet[2] and AnSet[5] come out as 0 and the high bytes of AnSet[1] and
            // AnSet[4] are 0.
            if (An3_rB.Checked) 
            { 

                // Converting the decimal Value to byte drops any fraction; a value outside 0..255
                // throws OverflowException rather than wrapping.
                paramAn[0, 0] = (byte)numericUpDown1.Value;
                paramAn[1, 0] = (byte)numericUpDown2.Value;
                paramAn[2, 0] = (byte)numericUpDown3.Value;
                // Integer division by 256 drops the low byte of the code SearchAnType returns,
                // e.g. 0x0305 / 256 = 3; only that upper part goes into the type row.
                paramAn[0, 1] = (byte)(mynames.SearchAnType(comboBoxAn_1.SelectedIndex) / 256);
                paramAn[1, 1] = (byte)(mynames.SearchAnType(comboBoxAn_2.SelectedIndex) / 256);
                paramAn[2, 1] = (byte)(mynames.SearchAnType(comboBoxAn_3.SelectedIndex) / 256);

            }
            if (An6_rB.Checked) 
            { 

                paramAn[0,0] = (byte)numericUpDown1.Value;
                paramAn[1,0] = (byte)numericUpDown2.Value;
                paramAn[2,0] = (byte)numericUpDown3.Value;
                // Inputs 4, 5 and 6 read numericUpDown7, 6 and 5 in that order; the trim steps in
                // SetPeripheria use the same pairing.
                paramAn[3,0] = (byte)numericUpDown7.Value;
                paramAn[4,0] = (byte)numericUpDown6.Value;
                paramAn[5,0] = (byte)numericUpDown5.Value;
                paramAn[0,1] = (byte)(mynames.SearchAnType(this.comboBoxAn_1.SelectedIndex) / 256);
                paramAn[1,1] = (byte)(mynames.SearchAnType(this.comboBoxAn_2.SelectedIndex) / 256);
                paramAn[2,1] = (byte)(mynames.SearchAnType(this.comboBoxAn_3.SelectedIndex) / 256);
                if (majorVersion >= 15)
                { 
                    // From firmware 15 the type codes for inputs 4..6 come from SearchAnType2;
                    // older firmware uses SearchAnType for all six inputs.
                    paramAn[3,1] = (byte)(mynames.SearchAnType2(this.comboBoxAn_4.SelectedIndex) / 256);
                    paramAn[4,1] = (byte)(mynames.SearchAnType2(this.comboBoxAn_5.SelectedIndex) / 256);
                    paramAn[5,1] = (byte)(mynames.SearchAnType2(this.comboBoxAn_6.SelectedIndex) / 256);
                }
                else
                {
                    paramAn[3,1] = (byte)(mynames.SearchAnType(this.comboBoxAn_4.SelectedIndex) / 256);
                    paramAn[4,1] = (byte)(mynames.SearchAnType(this.comboBoxAn_5.SelectedIndex) / 256);
                    paramAn[5,1] = (byte)(mynames.SearchAnType(this.comboBoxAn_6.SelectedIndex) / 256);
                }
            }

            // Example: range 5 for input 1 and 3 for input 2 give 3 * 256 + 5 = 773. The (short)
            // cast keeps the 16-bit pattern in the default unchecked context, so a high byte of
            // 128 or more yields a negative short.
            AnSet[0] = (short)(paramAn[1, 0] * 256 + paramAn[0, 0]);
            AnSet[1] = (short)(paramAn[3, 0] * 256 + paramAn[2, 0]);
            AnSet[2] = (short)(paramAn[5, 0] * 256 + paramAn[4, 0]);
            AnSet[3] = (short)(paramAn[1, 1] * 256 + paramAn[0, 1]);
            AnSet[4] = (short)(paramAn[3, 1] * 256 + paramAn[2, 1]);
            AnSet[5] = (short)(paramAn[5, 1] * 256 + paramAn[4, 1]);
        }
        /// <summary>
        /// Sends one step of the peripheral write sequence per call. Starting from 0 without Trim,
        /// step 0 calls PrepareAn, which jumps to step 23. Steps 23..28 write AnSet to registers
        /// 512..517, and step 29 writes the key to 518 and jumps back to step 3. Steps 3..20 write
        /// relay settings to 521..538, step 21 writes the key to 539, and step 22 ends the
        /// sequence. With Trim set, steps 0..2 send trim commands 71..73 instead.
        /// </summary>
        private void SetPeripheria()
        {
            // While f_wait is set the counter is not advanced, so the same step is sent again on
            // the next call.
            if (!f_wait) cnt_Peripheria++;
            // Past the bar's Maximum the bar shows the excess instead, e.g. with Maximum 20, step
            // 24 shows 4.
            if (cnt_Peripheria >= progressBar5.Maximum) progressBar5.Value = (cnt_Peripheria - progressBar5.Maximum); 
            else progressBar5.Value = cnt_Peripheria;

            if (radioButtonAn1_3_5mA.Checked) mynames.typeConfAn = 9;
            if (radioButtonAn1_3_20mA.Checked) mynames.typeConfAn = 10;
            if (radioButtonAn1_3_Univ.Checked) mynames.typeConfAn = 12;
            if (majorVersion >= 15)
            {
                // The low four bits are saved before the OR and kept afterwards.
                // The flags here are chosen by the inputs 4..6 buttons, as in PrepareAn.
                int old_alltyp = mynames.typeConfAn & 0x0F;
                if (radioButtonAn4_6_5mA.Checked) mynames.typeConfAn |= 144;
                if (radioButtonAn4_6_20mA.Checked) mynames.typeConfAn |= 160;
                if (radioButtonAn4_6_Univ.Checked) mynames.typeConfAn |= 192;
                mynames.typeConfAn |= old_alltyp;
            }

            switch (cnt_Peripheria - 1)
            {
                case (0):
                    {
                        // Without Trim this step only fills AnSet and redirects to step 23. With
                        // Trim, mode1 decides whether inputs 1 and 2 get their type code plus
                        // range value or zeros.
                        if (!Trim)
                            PrepareAn();
                        else if (mode1 == 1)
                            myfunc.SetTrimmCommand(71, (int)(mynames.SearchAnType(this.comboBoxAn_1.SelectedIndex) + this.numericUpDown1.Value), (int)(mynames.SearchAnType(this.comboBoxAn_2.SelectedIndex) + this.numericUpDown2.Value));
                        else myfunc.SetTrimmCommand(71, 0, 0);

                    }break;
                case (1):
                    {
                        // mode1 governs inputs 1..3 and mode2 inputs 4..6, so this step mixes the
                        // two groups: input 3 follows mode1 and input 4 follows mode2.
                        int mode1_val, mode2_val = 0;
                        if (mode1 == 1)
                            mode1_val = (int)(mynames.SearchAnType(this.comboBoxAn_3.SelectedIndex) + this.numericUpDown3.Value);
                        else mode1_val = 0;

                        if (mode2 == 1)
                            mode2_val = (int)(mynames.SearchAnType(this.comboBoxAn_4.SelectedIndex) + this.numericUpDown7.Value);
                        else mode2_val = 0;
                        
                        myfunc.SetTrimmCommand(72, mode1_val, mode2_val);
                    }
                    break;
                case (2):
                    {
                        if (mode2 == 1)
                            myfunc.SetTrimmCommand(73, (int)(mynames.SearchAnType(this.comboBoxAn_5.SelectedIndex) + this.numericUpDown6.Value), (int)(mynames.SearchAnType(this.comboBoxAn_6.SelectedIndex) + this.numericUpDown5.Value));
                        else myfunc.SetTrimmCommand(73, 0, 0);

                        // On firmware 15 or above the trim path continues into the AnSet writes
                        // (steps 23..29) before the relays. Below 15 it goes straight on to step
                        // 3, and no AnSet register is written in that run.
                        if (majorVersion >= 15)
                            PrepareAn();
                    }break;
                case (3):
                    {
                        // Relay n takes two steps: step 2n+1 writes GetUseRelay(n) to register
                        // 519+2n, and step 2n+2 writes its numeric setting to 520+2n. For example,
                        // relay 1 uses steps 3 and 4 and registers 521 and 522.
                        myfunc.SetTrimmCommand(6, 521, GetUseRelay(1));
                        break;
                    
                    }
                case (4):
                    {
                            myfunc.SetTrimmCommand(6, 522, (int)numericUpDown14.Value);
                            break;
                    }
                case (5):
                    {
                        
                            myfunc.SetTrimmCommand(6, 523, GetUseRelay(2));
                            break;
                        
                    }
                case (6):
                    {
                           
                            myfunc.SetTrimmCommand(6, 524, (int)numericUpDown17.Value);
                          break;
                        
                    }
                case (7):
                    {
                            myfunc.SetTrimmCommand(6, 525, GetUseRelay(3));
                         break;
                        
                    }
                case (8):
                    {
                          
                            myfunc.SetTrimmCommand(6, 526, (int)numericUpDown19.Value);
                        break;
                    
                    }
                case (9):
                    {
                         
                            myfunc.SetTrimmCommand(6, 527, GetUseRelay(4));
                        break;
                        
                    }
                case (10):
                    {
                           
                            myfunc.SetTrimmCommand(6, 528, (int)numericUpDown25.Value);
                         break;
                        
                    }
                case (11):
                    {
                           
                            myfunc.SetTrimmCommand(6, 529, GetUseRelay(5));
                         break;
                        
                    }
                case (12):
                    {
                          
                            myfunc.SetTrimmCommand(6, 530, (int)numericUpDown23.Value);
                         break;
                        
                    }
                case (13):
                    {
                          
                            myfunc.SetTrimmCommand(6, 531, GetUseRelay(6));
                         break;
                        
                    }
                case (14):
                    {
                            myfunc.SetTrimmCommand(6, 532, (int)numericUpDown21.Value);
                        break;
                        
                    }
                case (15):
                    {
                         
                            myfunc.SetTrimmCommand(6, 533, GetUseRelay(7));
                         break;
                        
                    }
                case (16):
                    {
                          
                            myfunc.SetTrimmCommand(6, 534, (int)numericUpDown31.Value);
                        break;
                        
                    }
                case (17):
                    {
                        
                            myfunc.SetTrimmCommand(6, 535, GetUseRelay(8));
                        break;
                        
                    }
                case (18):
                    {
                          
                            myfunc.SetTrimmCommand(6, 536, (int)numericUpDown29.Value);
                        break;
                       
                    }
                case (19):
                    {
                          
                            myfunc.SetTrimmCommand(6, 537, GetUseRelay(9));
                        break;
                       
                    }
                case (20):
                    {
                            myfunc.SetTrimmCommand(6, 538, (int)numericUpDown27.Value);
                        break;
                       
                    }
                case (21)://Запись ключа сохранения
                    {
                        // Follows the last relay register (538); the file's own comment marks
                        // 0x55AA as the save key.
                        myfunc.SetTrimmCommand(6, 539, 0x55AA);
                        break;
                    }
                case (22)://Проверка записи
                    {
                        // Clearing setPeripheria stops SendCommand from calling this method again
                        // before PrepareSetting runs.
                        setPeripheria = false;
                        PrepareSetting();
                        progressBar5.Value = 0;
                        break;
                    }
                case (23):
                    {
                        // Steps 23..28 are reached only through PrepareAn setting the counter to
                        // 23, so AnSet has been filled by the time these writes go out.
                        myfunc.SetTrimmCommand(6, 512, AnSet[0]);
                     break;
                    }
                case (24):
                    {
 
                        myfunc.SetTrimmCommand(6, 513, AnSet[1]);
                        break;
                       
                    }
                case (25):
                    {
                        myfunc.SetTrimmCommand(6, 514, AnSet[2]);
                        break;
                       
                    }
                case (26):
                    {
                       
                        myfunc.SetTrimmCommand(6, 515, AnSet[3]);
                       break;
                        
                    }
                case (27):
                    {
                        myfunc.SetTrimmCommand(6, 516, AnSet[4]);
                        break;
                        
                    }
                case (28):
                    {
                        myfunc.SetTrimmCommand(6, 517, AnSet[5]);
                        break;
                        
                    }
                case (29)://Запись ключа сохранения
                    {
                        myfunc.SetTrimmCommand(6, 518, 0x55AA);
                        // After the analog key the counter jumps to 3, so the next advanced call
                        // runs step 3, the first relay write; the trim steps 1 and 2 are not
                        // revisited.
                        cnt_Peripheria = 3;
                        break;
                    }
            }

            // Setting the timeout to its limit makes WorkPort1 transmit on the very next tick, so
            // the steps follow one another without waiting a full timeout.
            timeoutPort1 = ConfigWindow.TimeOut1;
        }
        /// <summary>
        /// Writes one 16-bit word per call to addrList, built from ListTransmit[cntList] as the low
        /// byte and ListTransmit[cntList + 1] as the high byte; entries 0x34 and 0x12 give 0x1234.
        /// Because of the + 1, the largest index read is 82.
        /// </summary>
        private void SetList()
        {

            progressBar5.Value = cntList;
            if (cntList < 82)//Если счётчик не дошёл до конца,
                {
                    short tmp;
                    tmp = ListTransmit[cntList];
                    tmp += (short)(ListTransmit[cntList + 1] * 256);
                    Port1.Send((byte)numericUpDownDevNum.Value, 6, myfunc.ToInt16(addrList), tmp);

                }
                else//Если дошёл, то записываем ключ и выходим
                {
                    // Once cntList reaches 82, the key 0x55AA is written to addrList, setList is
                    // cleared and the bar is reset, which ends the sequence.
                    Port1.Send((byte)numericUpDownDevNum.Value, 6, myfunc.ToInt16(addrList), 0x55AA);
                    setList = false;
                    progressBar5.Value = 0;
                }
        }
        /// <summary>
        /// Writes the Ethernet settings one register per call. For cnt_Protocol 0..21,
        /// SetEthernet[cnt_Protocol] goes to 0x500 + cnt_Protocol (5 writes 0x505). Count 22 writes
        /// the key to 0x516, the address right after them, and 23 ends the sequence.
        /// </summary>
        private void SetEthernetProtocol()//Функция последовательной записи настроек Ethernet проткола
        {
             switch(cnt_Protocol)
                {
                 case(22):
                    {
                        Port1.Send(CurrentNumber, 6, 0x516, 0x55AA);
                        break;
                    }
                case(23):
                    {
                        // Ending the write reloads the device: the port is closed, an automatic
                        // restart is armed with cnt_Autostart = 30, and the protocol parameters
                        // are read back through GetParamProtocols.
                        SetParamEthernet = false;
                        
                        progressBar5.Value = 0;

                        //Automaticaly Reload Device
                        GetProtocols.Enabled = true;
                        checkBox_EnProtocols.Enabled = true;
                        closePort();
                        cnt_Autostart = 30;
                        autoStart = true;
                        GetParamProtocols(); //Считываем параметры протоколов
                        break;
                    }
                default:
                     {
                         progressBar5.Value = cnt_Protocol;
                        Port1.Send(CurrentNumber, 6, (short)(0x500+cnt_Protocol), (short)SetEthernet[cnt_Protocol]);
                         break;
                     }
                }
		}
        /// <summary>
        /// Writes the four protocol registers one per call in a fixed order: cnt_Protocol 0, 1, 2
        /// and 3 map to 0x15E, 0x15C, 0x166 and 0x165, with the value taken from SetProtocol at the
        /// same index. Any larger count writes the key 0x55AA to 0x167 and then either hands over
        /// to SetEthernetProtocol or re-enables the protocol controls.
        /// </summary>
        private void SetParamProtocol()//Функция последовательной записи настроек протокола
        {
            progressBar5.Value = cnt_Protocol;

            if(cnt_Protocol>3)
                {
                 Port1.Send(CurrentNumber, 6, 0x167, 0x55AA);
                 setParamProtocol = false;
                 progressBar5.Value = 0;
                 // When the Ethernet group is visible, the Ethernet write starts at count 0 with a
                 // 22-step bar, so protocol and Ethernet settings are written in one run.
                 if (gbEthernet.Visible)
                 {
                     SetParamEthernet = true;
                     cnt_Protocol = 0;
                     progressBar5.Maximum = 22;
                     progressBar5.Visible = true;
                 }
                 else
                 {
                     GetProtocols.Enabled = true;
                     checkBox_EnProtocols.Enabled = true;
                 }
                }
            else
            {
                short addrPortocol = 0;
                switch (cnt_Protocol)
                {
                    case 0:
                        {
                            addrPortocol = 0x15E;
                            break;
                        }
                    case 1:
                        {
                            addrPortocol = 0x15C;
                            break;
                        }
                    case 2:
                        {
                            addrPortocol = 0x166;
                            break;
                        }
                    case 3:
                        {
                            addrPortocol = 0x165;
                            break;
                        }
                }
                 Port1.Send(CurrentNumber, 6, addrPortocol, SetProtocol[cnt_Protocol]);

                }
        }
        /// <summary>
        /// Reads 22 registers from 0x500, the block 0x500..0x515 that SetEthernetProtocol writes.
        /// check_usb is set and cnt_check_usb cleared before the request goes out.
        /// </summary>
        private void GetParam_Ethernet()//Получение параметров Ethernet
        {
            check_usb = true;
            cnt_check_usb = 0;
            Port1.Send(CurrentNumber, 3, (short)0x500, 22);
        }
        private void GetParamProtocol()//Функция начала считывания Напряжения и настроек протокола
        {
            // The 11 registers from 0x15C span 0x15C..0x166. That covers all four protocol
            // registers SetParamProtocol writes, but not its key register 0x167.
            Port1.Send(CurrentNumber, 3, (short)0x15C,11);
        }
        private void GetParamDevice()//Функция начала считывания Напряжения, тока, версий прибора  и настроек
        {
            Port1.Send(CurrentNumber, 3, (short)0x3000,16);

        }
        private void GetVersionDevice()//Функция начала считывания Напряжения, тока, версий прибора  и настроек
        {
            // Reads 8 registers from 0x5000, the register the mode-change steps in SendCommand
            // address with function 232.
            Port1.Send(CurrentNumber, 3, (short)0x5000, 8);
        }
        /// <summary>
        /// Clears testRTC first, so the request (0x55AB written to register 0x55AA) is sent only
        /// once per setting of the flag.
        /// </summary>
        private void TestRTC()
        {
            testRTC = false;
            // Address 0 is the broadcast target. The broadcast box is unchecked straight after, so
            // later requests go to CurrentNumber again.
            if (Wide_cB.Checked)//Если установлен широковещательный вывод, отправить команду по всем адресам
            {
                Port1.Send(0,6,0x55AA,0x55AB);
                Wide_cB.Checked = false;
            }
            else Port1.Send(CurrentNumber, 6, 0x55AA, 0x55AB);
            
        }
        /// <summary>
        /// Runs one step of the device search per call. cnt_searching indexes the baud slots, and
        /// cnt_search walks SearchOrder from numericUpDown13's value up to numericUpDown33's, one
        /// probe per call. When the position passes the upper bound, the next checked baud rate is
        /// opened and the walk restarts. After the last slot, the port is opened at the rate
        /// selected in baud1ComboBox with an empty status. The following call then reaches the
        /// final branch, which closes the port and restores the controls.
        /// </summary>
        private void Searching()
        {
            //Если количество попыток всё не достигает своего максимума,
            if (cnt_searching < 9)
            {
                //......и если не вышло время ожидания,
                if (cnt_search > numericUpDown33.Value)
                {
                    // Passing the upper position ends the pass at this baud rate and moves on to
                    // the next slot.
                    search = false;//....ищем дальше
                    cnt_searching++;
                }
                //Если количество итераций попыток поиска по адресам не превышено,
                if (!search)
                {
                    //Проверяем, отмечены ли скорости поиска?
                    string str;
                    bool check = false;
                    {
                        CloseAllPort();
                        if (port1ComboBox.SelectedIndex > 0)
                        {
                            label119.Visible = true;
                            int bod = 0;
                            // Unchecked rates are skipped by advancing cnt_searching until a
                            // checked one is found. If none is left, the loop exits with check
                            // false. Leaving after slot 8 leaves bod at 1200, while entering at
                            // slot 9 runs the default branch, which takes the rate selected in
                            // baud1ComboBox.
                            do
                            {
                                switch (cnt_searching)
                            {    
                                // delta_tick grows at slower rates (2 at 4800, 3 at 2400, 5 at
                                // 1200) and sets how many extra ticks each probe waits before the
                                // next one.
                                case (0): {if (checkBox_9600.Checked) check = true; bod = 9600; delta_tick = 1;}  break;
                                case (1): {if (checkBox_19200.Checked) check = true; bod = 19200; delta_tick = 1;}  break;
                                case (2): {if (checkBox_28800.Checked) check = true; bod = 28800; delta_tick = 1;} break;
                                case (3): {if (checkBox_38400.Checked) check = true; bod = 38400; delta_tick = 1;} break;
                                case (4): {if (checkBox_57600.Checked) check = true; bod = 57600; delta_tick = 1;} break;
                                case (5): {if (checkBox_115200.Checked) check = true; bod = 115200; delta_tick = 1;} break;
                                case (6): {if (checkBox_4800.Checked) check = true; bod = 4800; delta_tick = 2;}  break;
                                case (7): {if (checkBox_2400.Checked) check = true; bod = 2400; delta_tick = 3;}  break;
                                case (8): {if (checkBox_1200.Checked) check = true; bod = 1200; delta_tick = 5;}   break;
                                default: bod = Convert.ToInt32(baud1ComboBox.Items[baud1ComboBox.SelectedIndex]);check = false; break;
                            
                            }
                                if (!check) cnt_searching++;
                            } while (cnt_searching <= 8 && !check);
                            // A failed open clears myfunc.Start; the status text is still updated.
                            if (!Port1.OpenComPort((string)listStrComPorts[port1ComboBox.SelectedIndex], bod,false)) myfunc.Start = false;
                            str = (string)(port1ComboBox.Items[port1ComboBox.SelectedIndex]) + ":" + bod.ToString();
                            
                            label116.Text = "Скорость обмена: "+bod.ToString();
                            // No checked rate was found, so the status is emptied and search stays
                            // false; cnt_searching is now past 8, so the next call goes to the
                            // final branch.
                            if (!check) str = "";
                            search_baud = bod;//Сохраняем текущую скорость обмена
                        }
                        else str = "ПОРТ1 не задействован";

                        

                        EnableButton(true);
                        SetStatusPort1(str);
                    }
                    // The address walk restarts at the lower bound for every new baud rate.
                    cnt_search = (int)this.numericUpDown13.Value;
                    if (check)
                    {
                        search = true;
                    }
                }
                else
                {
                //Получаем текущий адрес из последовательности
                int currentAddr = SearchOrder[cnt_search];
                label119.Text = "Текущий номер: "+(currentAddr).ToString();     
                // Each probe is a function 4 read of one register at 0x100, sent to the next
                // address in SearchOrder.
                Port1.Send((byte)currentAddr, 4, 0x100, 1);
                cnt_search++;
                // Setting the timeout to TimeOut1 - delta_tick makes WorkPort1 transmit after
                // delta_tick + 1 ticks, e.g. 2 ticks at 9600 and above and 6 at 1200.
                timeoutPort1 = ConfigWindow.TimeOut1 - delta_tick;//Меняем таймаут на задержку завершения обмена
                }

            }
            else
            {
                //Не нашли ничего
                label116.Text = "Скорость обмена";
                // Reached once cnt_searching is 9 or more: every slot has been tried, so the
                // search stops, the port is closed and the search controls are enabled again.
                label119.Visible = false;
                closePort();
                search = false;
                searching = false;
                button50.Enabled = true;
                button52.Visible = false;
                searching = false;
                numericUpDown13.Enabled = true;
                numericUpDown33.Enabled = true;
            }
        }
        /// <summary>
        /// Abandons a pending 101-configuration read by clearing get101, and tells the user the
        /// last task was not completed; SendCommand calls it when the cnt_break countdown reaches
        /// zero.
        /// </summary>
        private void ClearAllJobs()
        {
            get101 = false;
            MessageBox.Show("Последнее задание не выполнено");
        }
        /// <summary>
        /// Returns true when repeat is set and at least one of the nine auto-relay boxes is
        /// checked. With repeat false it always returns false, which is how AutoRelayProcess leaves
        /// its loop.
        /// </summary>
        private bool CheckEnableRelay(bool repeat)
        {
            if (repeat)
            {
                if (checkBox9.Checked) return true;
                if (checkBox10.Checked) return true;
                if (checkBox11.Checked) return true;
                if (checkBox31.Checked) return true;
                if (checkBox32.Checked) return true;
                if (checkBox33.Checked) return true;
                if (checkBox34.Checked) return true;
                if (checkBox35.Checked) return true;
                if (checkBox36.Checked) return true;
            }
            return false;
        }
        /// <summary>
        /// Switches one relay each time cnt_autoRelay reaches zero, then reloads the count from
        /// numericUpDown4. The relay is picked at random or in turn, skipping relays whose box is
        /// unchecked. In sequence mode with only relays 2 and 5 checked and currentAutoRelay at 3,
        /// numbers 3 and 4 are skipped, relay 5 is switched, and currentAutoRelay is left at 6.
        /// </summary>
        private void AutoRelayProcess()
        {
            System.Random rnd = new Random();
            bool repeat = true;
            
            if (autoRelayNextData)
            {
                // The flag is consumed here, so the count drops once per setting of
                // autoRelayNextData, not once per call.
                autoRelayNextData = false;
                cnt_autoRelay--;
                if (cnt_autoRelay <= 0)
                {
                    cnt_autoRelay = (int)numericUpDown4.Value;
                    while (CheckEnableRelay(repeat))
                    {
                        int number = -1;
                        if (checkBox37.Checked)
                        {
                            // Random.Next(1, 10) excludes its upper bound, so numbers run 1..9 and
                            // the default branch is never reached; drawing repeats until a checked
                            // relay comes up.
                            number = rnd.Next(1, 10);
                        }
                        else
                        {
                            // Post-increment: the current number is used now and the next draw
                            // continues from the one after it.
                            number = currentAutoRelay++;
                        }
                        switch (number)
                        {
                            // 0 also maps to relay 1, so a counter starting at 0 still selects the
                            // first relay.
                            case (0): case (1):
                                {
                                    if (checkBox9.Checked)
                                    {
                                        ChangeRelay(1);
                                        return;
                                    }
                                    break;
                                }
                            case (2):
                                {
                                    if (checkBox10.Checked)
                                    {
                                        ChangeRelay(2);
                                        return;
                                    }
                                    break;
                                }
                            case (3):
                                {
                                    if (checkBox11.Checked)
                                    {
                                        ChangeRelay(3);
                                        return;
                                    }
                                    break;
                                }
                            case (4):
                                {
                                    if (checkBox31.Checked)
                                    {
                                        ChangeRelay(4);
                                        return;
                                    }
                                    break;
                                }
                            case (5):
                                {
                                    if (checkBox32.Checked)
                                    {
                                        ChangeRelay(5);
                                        return;
                                    }
                                    break;
                                }
                            case (6):
                                {
                                    if (checkBox33.Checked)
                                    {
                                        ChangeRelay(6);
                                        return;
                                    }
                                    break;
                                }
                            case (7):
                                {
                                    if (checkBox34.Checked)
                                    {
                                        ChangeRelay(7);
                                        return;
                                    }
                                    break;
                                }
                            case (8):
                                {
                                    if (checkBox35.Checked)
                                    {
                                        ChangeRelay(8);
                                        return;
                                    }
                                    break;
                                }
                            case (9):
                                {
                                    if (checkBox36.Checked)
                                    {
                                        ChangeRelay(9);
                                        return;
                                    }
                                    break;
                                }
                            default:
                                {
                                    // Past relay 9 in sequence mode the counter wraps to 1 and
                                    // repeat is cleared. This pass then ends without switching
                                    // anything, and the next due cycle starts again at relay 1.
                                    currentAutoRelay = 1;
                                    repeat = false;
                                    break;
                                }
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Reads the colour table in chunks. Count 0 reads the 3 header registers at
        /// BEGIN_COLOR_PARAM, and count n from 1 on reads 72 registers from 1795 + (n - 1) * 72 (n
        /// = 3 starts at 1939). Ten chunks cover the 720 registers SendColor writes from 1795.
        /// </summary>
        private void GetColor()
        {
            if (cnt_getColor == 0)
                Port1.Send(CurrentNumber, 3, myfunc.ToInt16(BEGIN_COLOR_PARAM), myfunc.ToInt16(3));
            else
                Port1.Send(CurrentNumber, 3, myfunc.ToInt16(1795 + (cnt_getColor - 1) * 12 * 6), myfunc.ToInt16(72));
        }
        
        /// <summary>
        /// Writes only the changed parts of the 720-register colour table. Starting at
        /// cnt_sendColor, it scans 24-entry blocks of checkBufferColor and sends the first block
        /// with any flag set by function 16, taking data from bufferColor at that position plus 3.
        /// Unflagged blocks are skipped within the same call. After the last block, or when the
        /// count is already 720 or more, the 3 header values bufferColor[0..2] go to
        /// BEGIN_COLOR_PARAM.
        /// </summary>
        private void SendColor()
        {
            progressBar5.Maximum = 720;
            progressBar5.Value = cnt_sendColor;
            if (cnt_sendColor < 720)
            {
                bool find_cnt_for = false;
                // j is not reset between blocks, so after a skipped block it already points at the
                // next block's first flag, in step with cnt_sendColor + 24.
                int j = cnt_sendColor;
                while (!find_cnt_for)
                {
                    // All 24 flags are checked even after one is found; only whether any is set
                    // matters.
                    for (int i = 0; i < 24; i++)
                    {
                        if (checkBufferColor[3 + j++])
                        {
                            find_cnt_for = true;
                        }
                    }
                    if (find_cnt_for)
                        Port1.Send(CurrentNumber, 16, myfunc.ToInt16(1795 + cnt_sendColor), 24, bufferColor, 3 + cnt_sendColor);
                    else
                    {
                        cnt_sendColor += 24;
                        progressBar5.Value = cnt_sendColor;
                        // Running past 720 also sets find_cnt_for, so the while loop stops after
                        // the header write.
                        if (cnt_sendColor >= 720)
                        {
                            Port1.Send(CurrentNumber, 16, myfunc.ToInt16(BEGIN_COLOR_PARAM), 3, bufferColor, 0);
                            progressBar5.Value = 0;
                            find_cnt_for = true;
                        }
                    }
                }
            }
            else
            {
                Port1.Send(CurrentNumber, 16, myfunc.ToInt16(BEGIN_COLOR_PARAM), 3, bufferColor, 0);
                progressBar5.Value = 0;
            }
        }
        /// <summary>
        /// Picks the single request to send on this transmit tick. The if/else chain is the
        /// priority order: the first flag that is set wins, and every other job waits for a later
        /// tick. GetAllData, with the optional auto relay, serves as the idle poll. CurrentNumber2
        /// starts as the device address and is set to 0 for broadcasts; only the branches that pass
        /// it are affected.
        /// </summary>
        private void SendCommand()//Функция посылки запросов
        {
           byte CurrentNumber2=CurrentNumber;
            // waitCommand counts every call, including ones that send nothing.
            waitCommand++;

            // Wait counts down once per call and holds back the individual-parameter read until it
            // reaches 0.
            if (Wait != 0) Wait--;
            // cnt_break is a countdown that ChangeDelay raises during 101 reads. It only acts on
            // the step from 1 to 0, where the pending 101 job is dropped.
            if (cnt_break != 0)
            {
                if (--cnt_break == 0)
                {

                    ClearAllJobs();
                }
            }

            // Returning here also skips the broadcast-box reset at the end of the method.
            if (f_skip_allCMD)
            {
              return;
            }
            else if (F_putPSWD)//Отправка пароля
            {
                // 65534 is passed through myfunc.ToInt16, since C# rejects a (short) cast of a
                // constant outside the short range.
                Port1.Send(CurrentNumber, 6, myfunc.ToInt16(65534), pswdForm.PSWD);
                F_putPSWD = false;
            }
            // Every reply is taken as a find while searching, so nothing else is sent then.
            else if (searching) 
                { Searching();     }
            else if (f_changeMode)//Если пришел новый режим
            {
                // Steps 0..2 each send one function 232 request to 0x5000 with a different value.
                // Step 3 sends nothing, clears the flag and sets pairTime to 7. While f_wait is
                // set, the same step is repeated.
                switch (cnt_changeMode)
                {
                    case (0): { Port1.Send(CurrentNumber, 232, (short)0x5000, (short)0x7878); }break;
                    case (1): { Port1.Send(CurrentNumber, 232, (short)0x5000, myfunc.ToInt16(0x8787)); } break;
                    case (2): { Port1.Send(CurrentNumber, 232, (short)0x5000, (short)0x1818); } break;
                    case (3): {f_changeMode = false; pairTime = 7; } break;
                }
                if (!f_wait) cnt_changeMode++;
            }
            else if (setConnectType)//Если нужно записать параметры связи
            {
                if (Wide_cB.Checked)//Если установлен широковещательный вывод, отправить команду по всем адресам
                {
                    CurrentNumber2 = 0;
                }
                // Writes 4 to register 65535 when the four-wire option is chosen and 3 otherwise;
                // the flag and checkBox_EnSch are cleared so this goes out once.
                Port1.Send(CurrentNumber2, 6, myfunc.ToInt16(65535), (wire4_rB.Checked) ? (short)4 : (short)3);
                setConnectType = false;
                checkBox_EnSch.Checked = false;
            }
            else if (f_sendColor)
            {
                SendColor();
            }
            else if (getList4)//Если получили команду создания 4-ой Md
            {
                getList4 = false;
                // One-shot: the flag is cleared before the 41-register read at 540 is sent;
                // getList3 below works the same way at 582.
                Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(540), myfunc.ToInt16(41));//Считываем одним пакетом
            }
            else if (getList3)//Если получили команду создания 3-ий Md
            {
                getList3 = false;
                Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(582),myfunc.ToInt16(41));//Считываем одним пакетом
            }
            else if (getInd && Wait==0)//Считывавание индивидуальных параметров
            {
                // Runs only once Wait has counted down to 0; until then the chain falls through to
                // the later jobs.
                getInd = false;
                Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(640), myfunc.ToInt16(34));
            }
            else if (f_getDI_DO)//Если считываем состояние и конфигурацию дискретных каналов
            {

                // cnt_DI_DO selects the block. 0 reads 9 registers at 666, and 1..9 read 16
                // registers at 521 + 16 * (n - 1), so 3 reads from 553. Any value above 9 reads 16
                // registers from 649, block 9's address, and advances the counter itself.
                if (cnt_DI_DO != 0)
                {
                    if (cnt_DI_DO <= 9)
                        Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(521+16*(cnt_DI_DO-1)), 16);
                    else
                        {
                        Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(649),16);
                         cnt_DI_DO++;
                         }
                }
                else
                    Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(666), 9);
            }
            else if (f_putDI_DO)//Если записываем параметры и конфигурацию дискретных каналов
            {
                // Writes mirror the reads: block n of 1..9 sends 16 values from outputBuffer
                // offset 16 * (n - 1), and 0 sends 9 values from offset 145 to 666. A count above
                // 9 sends nothing.
                if (cnt_DI_DO != 0)
                {
                    if (cnt_DI_DO <= 9)
                        Port1.Send(CurrentNumber2, 16, myfunc.ToInt16(521 + 16 * (cnt_DI_DO - 1)), 16,outputBuffer, 16* (cnt_DI_DO - 1));
                 
                }
                else
                    Port1.Send(CurrentNumber2, 16, myfunc.ToInt16(666), 9, outputBuffer, 16 * 9 +1);
            }
            else if (get101)//Если получили команду создания 101-го протокола
            {
                // last101 picks the 101-configuration read. 0 reads 65 registers at 768, and 1
                // reads 71 at 832. Any other value reads the relay block at 903 (18 registers, or
                // 21 with offsetAddr) and finishes the job.
                if (last101 == 0)
                    Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(768), myfunc.ToInt16(65));//Считываем одним пакетом
                else if (last101 == 1)
                    Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(832), myfunc.ToInt16(71));//Считываем одним пакетом
                else
                {
                    if (relay101)
                    {
                        if (!offsetAddr)//Если нет сдвига
                            Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(903), myfunc.ToInt16(18));
                        else
                            Port1.Send(CurrentNumber2, 3, myfunc.ToInt16(903), myfunc.ToInt16(21));
                    }
                    else
                        cnt_break = 0;
                    // The job ends after the relay block. Without relay101 nothing is read, and
                    // cnt_break is zeroed so the countdown cannot report a failure.
                    get101 = false;
                }
            }
            else if (f_sendTU)//Если отправилась команда инициализации
            {
                f_sendTU = false;
                // Function 5 with TU_num as the address and TU_state as the value; the flag is
                // cleared first, so it is sent once.
                Port1.Send(CurrentNumber2, 5, (short)TU_num, (short)TU_state);
            }
            else if (putBright)
            {
                PutBright();
            }
            else if (getParamProtocol)//Если получили команду обновления конфигурации протокола
            {
                GetParamProtocol();
            }
            else if(getParamEthernet)//Если получили команду обновления конфигурации протокола
            {
                GetParam_Ethernet();
            }
            else if (setParamProtocol)//Если получили команду обновления конфигурации протокола
            {
                SetParamProtocol();
            }
            else if (SetParamEthernet)//Если получили команду обновления конфигурации протокола
            {
                SetEthernetProtocol();
            }
            else if (testRTC)//Если нажали кнопку сброса часов RTC
            {
                TestRTC();
            }
            else if (setRelay)//Если отправилась команда обновления конфигурации
            {
                SetRelay();
            }
            else if (setMask)
            {
              SetMask();
            }
            else if (set101)//Если отправилась команда обновления конфигурации
            {
                Set101();
            }
            else if (setInd)
            {
                Func_SetInd();
            }
            else if (setList)//Если отправилась команда обновления конфигурации
            {
                SetList();
            }
            else if (getParamDevice)//Если получили команду обновления конфигурации устройства
            {
                GetParamDevice();
            }
            else if (getVersionDevice)//Если получили команду обновления версии устройства
            {
                GetVersionDevice();
            }
            else if (setParamDevice)//Если получили команду обновления конфигурации устройства  
            {
                SetParamDevice();
            }
            else if (f_getColor)
                { GetColor(); }
            else if (myfunc.TrimmCommand)
                { TrimmCommand();  }
            else if (setPeripheria)
                { SetPeripheria(); }
            else if (setDevice)
                { SetDevice();     }
            else if (F_sendStatePSWD) 
                { Port1.Send(CurrentNumber, 6, myfunc.ToInt16(1024), myfunc.ToInt16(checkBoxSetPSWD.Checked ? 1 : 0));     }
            else if (F_sendNewPSWD)
            { Port1.Send(CurrentNumber, 6, myfunc.ToInt16(65533), newPswd); }
            else if(setTime)
            { 
                setTime = false; 
                if (Wide_cB.Checked)//Если установлен широковещательный вывод, отправить команду по всем адресам
                {
                    CurrentNumber2 = 0;
                }
                // Function 21 with arguments 0 and 5, addressed to 0 when broadcasting.
                Port1.Send(CurrentNumber2, 21, 0, 5);
            }
            else
            {
                //Включаем автоматическое реле,
                    if(checkBox12.Checked)
                    AutoRelayProcess();
                //Если не было других команд, то запрашиваем все данные
                GetAllData();
            }
            // Any request to address 0 clears the broadcast box, including one to a device whose
            // CurrentNumber is itself 0, so a broadcast covers a single request.
            if (CurrentNumber2 == 0)//Если был широковещательный вывод, снять галку
            {
                this.Wide_cB.Checked = false;
            }


        }
        /// <summary>
        /// Sets bit 0x20 of the control byte while checkBoxPair_101 is checked. SendIEC_101 flips
        /// that box after each frame, so the bit alternates between consecutive frames.
        /// </summary>
        private byte CmdToPair(byte cmd)
        {
            if (this.checkBoxPair_101.Checked)
                return (byte)(cmd|0x20);
            else return cmd;
        }
        /// <summary>
        /// Builds a 3-byte fixed-length frame at the start of tx1: start byte 16 (0x10), the
        /// control byte, and the link address from UpDown101. Returns its length.
        /// </summary>
        private int Fixed(byte cmd)
        {
            tx1[0] = 16;
            tx1[1] = CmdToPair(cmd);
            tx1[2] = (byte)UpDown101.Value;
            return 3;
        }
        /// <summary>
        /// Builds a variable-length frame in tx1 and returns its byte count. The frame is 0x68,
        /// length, length, 0x68, then the control byte, link address, asdu, a fixed 0x01, reason,
        /// the UpDown101 address again, addr low byte first, and len bytes of UserDat. With len 1
        /// it is 4 + 8 + 1 = 13 bytes and both length bytes hold 9.
        /// </summary>
        private int Flexed(byte cmd, byte asdu,int addr,byte reason,int len,byte[] UserDat)
        {
            int cnt = 4;

            tx1[0] = 0x68;
           
            tx1[3] = 0x68;
            tx1[cnt++] = CmdToPair(cmd); 
            tx1[cnt++] = (byte)UpDown101.Value;     
            tx1[cnt++] = asdu;
            tx1[cnt++] = 0x01;
            tx1[cnt++] = reason;
            tx1[cnt++] = (byte)UpDown101.Value;     
            tx1[cnt++] = (byte)(addr & 0xFF);
            tx1[cnt++] = (byte)((addr / 256) & 0xFF);
            for (int i = 0; i < len; i++)
            tx1[cnt++] = (byte)UserDat[i];
            // Written last because it depends on how much data was appended; it counts only the
            // bytes after the four header bytes.
            tx1[1] = (byte)(cnt - 4);
            tx1[2] = tx1[1];
            return cnt;
        }


        /// <summary>
        /// Sends one IEC 101 frame when send101 is set, chosen by Command101, then logs it in blue
        /// as hex. Commands 1 and 2 clear the pair box first, so their frames carry bit 0x20 clear
        /// and the bit alternates from there. With checkBoxAutoNext_101 checked, several commands
        /// also select the next command in the UI.
        /// </summary>
        private void SendIEC_101()
        {
            if (send101)
            {
                send101 = false;
                int len = 0;
                
                switch (Command101)
                {
                   
                    case (1): { this.checkBoxPair_101.Checked = false;  len = Fixed(0x49);  if (checkBoxAutoNext_101.Checked)  radioButton52.Checked = true; break; }
                    case (2): { this.checkBoxPair_101.Checked = false;  len = Fixed(0x40);  if (checkBoxAutoNext_101.Checked)  radioButton53.Checked = true; break; }
                    case (3): {  len = Fixed(0x5B);  break; }
                    // One byte of user data, 20, sent with asdu 100, address 0 and reason 6.
                    case(4): {tx2[0] = 20; len = Flexed(0x53, 100, 0, 0x06, 1, tx2); if (checkBoxAutoNext_101.Checked) radioButton53.Checked = true; break; }
                    case(5):
                    case(6): 
                        {
                            // numericUpDown37 is multiplied by 4, which leaves bits 0 and 1 for
                            // the coil state. Command 5 sets bit 0 when the box is checked;
                            // command 6 sets 2 when checked and 1 when not.
                            tx2[0] = (byte)(numericUpDown37.Value * 4);
                            byte asdu;
                            if (Command101 == 5)
                            {
                                asdu = 0x2D;
                                if (this.checkBoxCoilState_101.Checked)
                                    tx2[0] |= 1;
                            }
                            else
                            {
                                asdu = 0x2E;
                                if (this.checkBoxCoilState_101.Checked)
                                    tx2[0] |= 2;
                                else
                                    tx2[0] |= 1;
                            }

                            // Bit 0x80 is set while checkBoxSelExec_101 is checked. With auto-next
                            // the box is flipped after each such frame, so frames alternate
                            // between with and without that bit.
                            if(this.checkBoxSelExec_101.Checked)
                                tx2[0] |= 0x80;
                            len = Flexed(0x53, asdu, (int)this.numericUpDown36.Value, 0x06, 1, tx2);
                            if (checkBoxAutoNext_101.Checked)  checkBoxSelExec_101.Checked = !checkBoxSelExec_101.Checked;
                            break; 
                        }
                    default: { len = Fixed(0x5b);  break; }
                }
                // Flipping after every frame, whatever the command, makes the next frame carry the
                // opposite bit 0x20.
                checkBoxPair_101.Checked = !checkBoxPair_101.Checked;

                Port1.Send101(tx1, len);
                // OutText returns a length and replaces tx1 through its out parameter; the array
                // it hands back is what gets logged.
                len = Port1.OutText(out tx1);

                AddColoredText("---> ", Color.Blue);
                AddColoredText(ToHex(tx1, len," Tx: "), Color.Blue);
                this.richTextBox1.ScrollToCaret();
            }
        }

        /// <summary>
        /// Lengthens the receive delay on request: cnt_delay grows by one up to TimeOut1 - 1, after
        /// which TimeOut1 itself grows. With TimeOut1 at 10, cnt_delay climbs to 9 and the next
        /// request raises TimeOut1 to 11. holder_delay is set to 20 on each increase of cnt_delay.
        /// </summary>
        private void ChangeDelay()
        {
            if (need_delay_change)
            {
                need_delay_change = false;
                if (cnt_delay < ConfigWindow.TimeOut1-1)
                {
                    cnt_delay++;
                    holder_delay = 20;//Время удержания

                    // During a 101-configuration read, this also gives the cnt_break countdown one
                    // more tick before ClearAllJobs runs.
                    if (get101) cnt_break++;//Если считываем конф. 101 протокола, увеличиваем таймаут.
                }
                else ConfigWindow.TimeOut1++;
            }
        }
        /// <summary>
        /// Runs once per transmit slot. The timeout count is reset, and reply checking and delay
        /// adaptation run. Then one request is sent: an IEC 101 frame when that mode is checked, or
        /// whatever SendCommand picks. Afterwards it advances the first-load sequence when
        /// auto-load is on.
        /// </summary>
        private void TransmitPort1()
        {
            timeoutPort1 = 0;
            NoReplay(); //Проверяем, отвечают ли устройства
            ChangeDelay();
            {
                if (checkBoxEnIEC_101.Checked)
                    SendIEC_101();
                else
                {
                    SendCommand();
                    cntNominal = myfunc.GetNominal();
                }
            }
            //Если включена автозагрузка, выставляемся на 1
            if (ConfigWindow.AutoLoadUserCB.Checked || F_AutoLoadUser)
            {
                {
                    // firstLoad becomes true at stage 0xFF; from then on this block is skipped and
                    // the label keeps the text that stage left.
                    if (!firstLoad)
                    {
                        toolStripStatusLabel2.Text = "АвтоЗагрузка";
                        // inUse marks a stage in progress. Stages 0..3 and the DI/DO and colour
                        // stages leave it set, so no new stage starts until it is cleared.
                        if (!inUse)
                        {
                            // The pause counter must exceed 4, so a stage starts on every fifth
                            // free pass, and the counter returns to 0 then.
                            if (++cnt_AutoloadPause > 4) //Каждое 4ое считывание не считываем
                            {
                                // The selected tab name is saved only on the first stage, since
                                // begin is cleared right after.
                                if (begin) currentTab = tabControl1.SelectedTab.Name;
                                begin = false;
                                cnt_AutoloadPause = 0;
                                inUse = true;
                                if (cnt_Autoload < 7)
                                {
                                    progressBar5.Maximum = 6;
                                    progressBar5.Value = cnt_Autoload;
                                }
                                // Stages: 0 device parameters, 1 peripheral setup, 2 all data, 3
                                // the 101 configuration. Below firmware 15, stages 4 and 5 read
                                // the two lists and stage 6 ends the run. From 15 on, 4 and 5 are
                                // skipped in place (counter advanced, inUse cleared), 6 reads the
                                // discrete channels starting at block 0, and 7 reads colours.
                                switch (cnt_Autoload)
                                {
                                    case (0): StarGetParamDevice(); break;
                                    case (1): StartLoadPeripheria(); break;
                                    case (2): StartGetAll(); break;
                                    case (3): StartGet101(); break;
                                    case (4): if (majorVersion < 15) { getList3 = true; } else { cnt_Autoload++; inUse = false; };
                                        break;
                                    case (5): if (majorVersion < 15) { getList4 = true; } else { cnt_Autoload++; inUse = false; }; break;
                                    case (6): if (majorVersion < 15) { cnt_Autoload = 0xFF; inUse = false; } else { cnt_DI_DO = 0; f_getDI_DO = true; }; break;
                                    case (7): if (majorVersion < 15) { cnt_Autoload = 0xFF; inUse = false; } else startGetColor(); break;
                                    // Final stage: marks the first load done and clears
                                    // getPeripheria; inUse stays set.
                                    case (0xFF): { firstLoad = true; getPeripheria = false; toolStripStatusLabel2.Text = ""; inUse = true; break; }
                                }
                            }
                        }
                    }
                }


            }
            else
            {
                toolStripStatusLabel2.Text = "";
            }
        
        }
        /// <summary>
        /// Called repeatedly as the port's tick. Once timeoutPort1 exceeds cnt_delay, ReceivePort1
        /// is polled on each tick. Once the incremented count exceeds TimeOut1, TransmitPort1 sends
        /// the next request and resets the count. With cnt_delay 2 and TimeOut1 5, after a send,
        /// ticks 4, 5 and 6 poll the receiver and tick 6 transmits again.
        /// </summary>
        private void WorkPort1()//Функция вывода строк, ожидающих в очереди
        {
            if (timeoutPort1 > cnt_delay) ReceivePort1();//Если время отсутствия ответа больше задержки, то ищем ответ в приёмнике.
                if (++timeoutPort1 > ConfigWindow.TimeOut1) TransmitPort1();
        }
        
    }
}
