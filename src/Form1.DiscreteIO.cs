/*
 * Edits the settings of nine discrete outputs and the timings of nine discrete inputs, and keeps
 * them as ushort words in the shared outputBuffer. Output n owns a 16-word block starting at
 * 16*(n-1), and input n's timing sits at word 144+n. The radio buttons put the chosen output
 * (1–9), or 0 for the input page, into selectedDO, and each switch saves the previous output's
 * controls through RememberDO before PrepareShowDO or PrepareShowDI fill the page. Text boxes
 * mirror spin boxes that hold the value times 100 (inputs) or times 10 (time check). Reads, writes
 * and relay commands are only requested here, by setting flags with their counters or arguments.
 */
using System;
using System.Windows.Forms;

namespace TuneCP9010_IND
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies the output editor's controls into block idx of outputBuffer, so it must run while
        /// the controls still show output idx, before they are refilled for another output; idx 0
        /// (the input page) writes nothing.
        /// </summary>
        void RememberDO(int idx)
        {
            // Mode word: the radio buttons are tested in order and the last checked one wins, so
            // with On checked the word is 1 and with TU checked it is 6. If none of these is
            // checked the word stays 0.
            ushort tmp=0;
            if (idx == 0) return;
            if (radioButtonOn.Checked) tmp = 1;
            if (radioButtonAnd.Checked) tmp = 2;
            if (radioButtonAndNot.Checked) tmp = 3;
            if (radioButtonOr.Checked) tmp = 4;
            if (radioButtonOrNot.Checked) tmp = 5;
            if (radioButtonTU.Checked) tmp = 6;
            // Block base is 16*(idx-1), so output 3 writes its mode at word 32 and its mask at
            // word 33; output 9 ends at word 143.
            outputBuffer[16 * (idx - 1) + 0] = tmp;

            // Bit mask of selected inputs (bits 0–8) and enabled parameters P1–P4 (bits 9–12); for
            // example DI1, DI3 and P2 checked give 1|4|0x400 = 0x405.
            tmp = 0;
            if (checkBoxDI1.Checked) tmp |= 1;
            if (checkBoxDI2.Checked) tmp |= 2;
            if (checkBoxDI3.Checked) tmp |= 4;
            if (checkBoxDI4.Checked) tmp |= 8;
            if (checkBoxDI5.Checked) tmp |= 0x10;
            if (checkBoxDI6.Checked) tmp |= 0x20;
            if (checkBoxDI7.Checked) tmp |= 0x40;
            if (checkBoxDI8.Checked) tmp |= 0x80;
            if (checkBoxDI9.Checked) tmp |= 0x100;
            if (checkBoxP1.Checked) tmp |= 0x200;
            if (checkBoxP2.Checked) tmp |= 0x400;
            if (checkBoxP3.Checked) tmp |= 0x800;
            if (checkBoxP4.Checked) tmp |= 0x1000;
            outputBuffer[1 + 16 * (idx - 1)] = tmp;

            // Spin box values are cast from decimal, so they must fit a ushort (0–65535) or the
            // cast throws.
            outputBuffer[2 + 16 * (idx - 1)] = (ushort)numericUpDownTimeCheck.Value;
            outputBuffer[3 + 16 * (idx - 1)] = (ushort)numericUpDownPulseWidth.Value;
            // ReloadIndex takes the index by ref and may change it; when it does, the domain
            // up-down is moved to the returned index so the control matches the word stored in the
            // buffer.
            int t = domainUpDownParam1.SelectedIndex;
            outputBuffer[4 + 16 * (idx - 1)] = (ushort)SelectWindow.ReloadIndex(ref t);
            if (t != domainUpDownParam1.SelectedIndex)
                domainUpDownParam1.SelectedIndex = t;
            t = domainUpDownParam2.SelectedIndex;
            outputBuffer[7 + 16 * (idx - 1)] = (ushort)SelectWindow.ReloadIndex(ref t);
            if (t != domainUpDownParam2.SelectedIndex)
                domainUpDownParam2.SelectedIndex = t;
            t = domainUpDownParam3.SelectedIndex;
            outputBuffer[10 + 16 * (idx - 1)] = (ushort)SelectWindow.ReloadIndex(ref t);
            if (t != domainUpDownParam3.SelectedIndex)
                domainUpDownParam3.SelectedIndex = t;
            t = domainUpDownParam4.SelectedIndex;
            // Parameter 4 and the fourth algorithm and levels use named offsets inside the block,
            // unlike the literal offsets 4–11 used for the first three groups.
            outputBuffer[PARAM4_INDEX + 16 * (idx - 1)] = (ushort)SelectWindow.ReloadIndex(ref t);
            if (t != domainUpDownParam4.SelectedIndex)
                domainUpDownParam4.SelectedIndex = t;

            // SelectedIndex is -1 when a combo box has no selection, and casting that to ushort
            // stores 65535.
            outputBuffer[5 + 16 * (idx - 1)] = (ushort)comboBoxAlg1.SelectedIndex;
            outputBuffer[8 + 16 * (idx - 1)] = (ushort)comboBoxAlg2.SelectedIndex;
            outputBuffer[11 + 16 * (idx - 1)] = (ushort)comboBoxAlg3.SelectedIndex;
            outputBuffer[ALG4_INDEX + 16 * (idx - 1)] = (ushort)comboBoxAlg4.SelectedIndex;

            outputBuffer[6 + 16 * (idx - 1)] = ConvertToUnt16(textBoxLevel1.Text);
            outputBuffer[9 + 16 * (idx - 1)] = ConvertToUnt16(textBoxLevel2.Text);
            outputBuffer[LEVEL3_INDEX + 16 * (idx - 1)] = ConvertToUnt16(textBoxLevel3.Text);
            outputBuffer[LEVEL4_INDEX + 16 * (idx - 1)] = ConvertToUnt16(textBoxLevel4.Text);
        }
        /// <summary>
        /// Shared CheckedChanged handler for the output and input radio buttons. It tests them in
        /// order, so the last checked one sets selectedDO, and the input button maps to 0.
        /// </summary>
        private void rB_DO1_CheckedChanged(object sender, EventArgs e)
        {
            // Saved before selectedDO is overwritten, because the previous output's controls are
            // still on screen and must be stored under that output's number.
            int old_selectedDO = selectedDO;
            bool act = false;
            if (rB_DO1.Checked)
            {
                selectedDO = 1;
                act = true;
            }
            if (rB_DO2.Checked)
            {
                selectedDO = 2;
                act = true;
            }
            if (rB_DO3.Checked)
            {
                selectedDO = 3;
                act = true;
            }
            if (rB_DO4.Checked)
            {
                selectedDO = 4;
                act = true;
            }
            if (rB_DO5.Checked)
            {
                selectedDO = 5;
                act = true;
            }
            if (rB_DO6.Checked)
            {
                selectedDO = 6;
                act = true;
            }
            if (rB_DO7.Checked)
            {
                selectedDO = 7;
                act = true;
            }
            if (rB_DO8.Checked)
            {
                selectedDO = 8;
                act = true;
            }
            if (rB_DO9.Checked)
            {
                selectedDO = 9;
                act = true;
            }
            if (rB_DIselect.Checked)
            {
                selectedDO = 0;
                act = true;
            }
            // act is false only when no button is checked. selectedDO then keeps its old value and
            // both group boxes are hidden.
            if (act)
            {
                // RememberDO runs even when the same output is picked again, which rewrites that
                // output's block with identical values.
                if (old_selectedDO != 0)
                {
                    RememberDO(old_selectedDO);
                }
                // The caption shows the output number; the output and input boxes are shown one at
                // a time.
                gB_DOsetting.Text = "Дискретный выход " + selectedDO.ToString();
                gB_DOsetting.Visible = selectedDO != 0;
                gB_DIsetting.Visible = !gB_DOsetting.Visible;
            }
            else
            {
                gB_DOsetting.Visible = false;
                gB_DIsetting.Visible = false;
            }
            // Runs in both branches, so even with no button checked the page is refilled for the
            // selectedDO left over from before.
            if (selectedDO != 0)
                PrepareShowDO(selectedDO);
            else
                PrepareShowDI();
        }
        /// <summary>
        /// Parses an input timing typed as a decimal and returns it times 100, rounded. For example
        /// "1.25" gives 125. Text that does not parse leaves t at 0, and values outside
        /// 0…MAX_TIME_CHECK show a message and are clamped to the nearest limit.
        /// </summary>
        private int CheckTimeCheckDI(string s)
        {
            double t = 0;
            s = CheckString(s);
            try
            {
                t = Convert.ToDouble(s);
            }
            catch { }
            if (t > MAX_TIME_CHECK)
            {
                MessageBox.Show("Допустимый диапазон значений: 0 ... " + MAX_TIME_CHECK.ToString("F2"), "Не правильные данные.");
                t = MAX_TIME_CHECK;
            }
            if (t < 0)
            {
                MessageBox.Show("Допустимый диапазон значений: 0 ... " + MAX_TIME_CHECK.ToString("F2"), "Не правильные данные.");
                t = 0;
            }
            return (int)Math.Round(t * 100);
        }
        /// <summary>
        /// Pushes the text of input t (1–9) into its spin box; any other t does nothing. Setting
        /// Value raises that spin box's ValueChanged, which rewrites the text in canonical
        /// two-decimal form.
        /// </summary>
        private void Change_NUD_DI(int t)
        {
            switch (t)
            {
                case 1: numericUpDownDI1.Value = CheckTimeCheckDI(textBoxDI1.Text); break;
                case 2: numericUpDownDI2.Value = CheckTimeCheckDI(textBoxDI2.Text); break;
                case 3: numericUpDownDI3.Value = CheckTimeCheckDI(textBoxDI3.Text); break;
                case 4: numericUpDownDI4.Value = CheckTimeCheckDI(textBoxDI4.Text); break;
                case 5: numericUpDownDI5.Value = CheckTimeCheckDI(textBoxDI5.Text); break;
                case 6: numericUpDownDI6.Value = CheckTimeCheckDI(textBoxDI6.Text); break;
                case 7: numericUpDownDI7.Value = CheckTimeCheckDI(textBoxDI7.Text); break;
                case 8: numericUpDownDI8.Value = CheckTimeCheckDI(textBoxDI8.Text); break;
                case 9: numericUpDownDI9.Value = CheckTimeCheckDI(textBoxDI9.Text); break;

            }
        }
        /// <summary>
        /// Entering an input's text box re-reads its text into the spin box; the Tag holds the
        /// input number 1–9.
        /// </summary>
        private void textBoxDI1_Enter(object sender, EventArgs e)
        {
            int t = Convert.ToInt32((sender as TextBox).Tag);
            Change_NUD_DI(t);
        }

        /// <summary>
        /// Up and Down arrows step the matching spin box by one raw unit, which is 0.01 in the
        /// text. Any other key adds zero and leaves the value unchanged.
        /// </summary>
        private void textBoxDI1_KeyDown(object sender, KeyEventArgs e)
        {
            int t = Convert.ToInt32((sender as TextBox).Tag);
            int z = 0;
            if (e.KeyCode == Keys.Up) z = 1;
            if (e.KeyCode == Keys.Down) z = -1;
            // Stepping past the spin box's Minimum or Maximum throws, and the empty catch swallows
            // it, so the arrow key simply has no effect at the limit.
            try
            {
                switch (t)
                {

                    case 1: numericUpDownDI1.Value += z; break;
                    case 2: numericUpDownDI2.Value += z; break;
                    case 3: numericUpDownDI3.Value += z; break;
                    case 4: numericUpDownDI4.Value += z; break;
                    case 5: numericUpDownDI5.Value += z; break;
                    case 6: numericUpDownDI6.Value += z; break;
                    case 7: numericUpDownDI7.Value += z; break;
                    case 8: numericUpDownDI8.Value += z; break;
                    case 9: numericUpDownDI9.Value += z; break;
                }
            }
            catch { };

        }

        /// <summary>
        /// Enter (character 13) commits the typed text to the spin box without leaving the field.
        /// </summary>
        private void textBoxDI1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int t = Convert.ToInt32((sender as TextBox).Tag);
            if (e.KeyChar == 13)
            {
                Change_NUD_DI(t);
            }
        }
        /// <summary>
        /// The write button is enabled only while this check box is ticked, so each write needs a
        /// fresh tick.
        /// </summary>
        private void cB_EnableSaveDIO_CheckedChanged(object sender, EventArgs e)
        {
            buttonPutDIO.Enabled = cB_EnableSaveDIO.Checked;
        }

        /// <summary>
        /// Requests a write of all input and output settings. It does nothing when majorVersion is
        /// 0xE or lower.
        /// </summary>
        private void buttonPutDIO_Click(object sender, EventArgs e)
        {
            if (majorVersion <= 0xE) //DIDO
                return;
            // Stores the output currently shown, whose edits are otherwise held only in the
            // controls, before the buffer is flagged for writing.
            if (selectedDO != 0)
                RememberDO(selectedDO);
            // Unticking the check box disables buttonPutDIO again through its CheckedChanged
            // handler, and the read button is disabled too, so another request cannot start over
            // this one.
            cB_EnableSaveDIO.Checked = false;
            buttonGetDIO.Enabled = false;
            cnt_DI_DO = 0;
            f_putDI_DO = true;
        }
        /// <summary>
        /// Reformats input t's spin box value as text with two decimals; 125 becomes "1.25". Unlike
        /// numericUpDownDI1_ValueChanged_1, it does not touch outputBuffer.
        /// </summary>
        private void numericUpDownDI1_ValueChanged(object sender, EventArgs e)
        {
            int t = Convert.ToInt32((sender as NumericUpDown).Tag);
            switch (t)
            {
                case 1: textBoxDI1.Text = ((double)numericUpDownDI1.Value / 100).ToString("F2"); break;
                case 2: textBoxDI2.Text = ((double)numericUpDownDI2.Value / 100).ToString("F2"); break;
                case 3: textBoxDI3.Text = ((double)numericUpDownDI3.Value / 100).ToString("F2"); break;
                case 4: textBoxDI4.Text = ((double)numericUpDownDI4.Value / 100).ToString("F2"); break;
                case 5: textBoxDI5.Text = ((double)numericUpDownDI5.Value / 100).ToString("F2"); break;
                case 6: textBoxDI6.Text = ((double)numericUpDownDI6.Value / 100).ToString("F2"); break;
                case 7: textBoxDI7.Text = ((double)numericUpDownDI7.Value / 100).ToString("F2"); break;
                case 8: textBoxDI8.Text = ((double)numericUpDownDI8.Value / 100).ToString("F2"); break;
                case 9: textBoxDI9.Text = ((double)numericUpDownDI9.Value / 100).ToString("F2"); break;

            }
        }
        /// <summary>
        /// Requests a read of the input and output settings, with the same majorVersion gate as the
        /// write. old_DIO records which page was selected, or -1 for any other selectedDO, and that
        /// page's radio button is then unchecked.
        /// </summary>
        private void buttonGetDIO_Click(object sender, EventArgs e)
        {
            if (majorVersion <= 0xE) //DIDO
                return;
            switch (selectedDO)
            {
                default:
                    old_DIO = -1;
                    break;
                // Case labels with leading zeros are ordinary decimal values in C#, so 08 and 09
                // are 8 and 9.
                case 00:
                    old_DIO = 0;
                    rB_DIselect.Checked = false;
                    break;
                case 01:
                    old_DIO = 1;
                    rB_DO1.Checked = false;
                    break;
                case 02:
                    old_DIO = 2;
                    rB_DO2.Checked = false;
                    break;
                case 03:
                    old_DIO = 3;
                    rB_DO3.Checked = false;
                    break;
                case 04:
                    old_DIO = 4;
                    rB_DO4.Checked = false;
                    break;
                case 05:
                    old_DIO = 5;
                    rB_DO5.Checked = false;
                    break;
                case 06:
                    old_DIO = 6;
                    rB_DO6.Checked = false;
                    break;
                case 07:
                    old_DIO = 7;
                    rB_DO7.Checked = false;
                    break;
                case 08:
                    old_DIO = 8;
                    rB_DO8.Checked = false;
                    break;
                case 09:
                    old_DIO = 9;
                    rB_DO9.Checked = false;
                    break;
            }

            // Only the read button is disabled here; the flag f_getDI_DO and the zeroed cnt_DI_DO
            // are the whole request.
            buttonGetDIO.Enabled = false;
            cnt_DI_DO = 0;
            f_getDI_DO = true;
        }

        /// <summary>
        /// Enables the nine output text boxes in groups of three by relay count: none, 1–3, 1–6 or
        /// all nine. Boxes 1, 4 and 7 decide their groups. If none of the four radio buttons is
        /// checked, those three keep their previous state and the rest copy them.
        /// </summary>
        private void ChangeDO_Enable()
        {
            if (ReleNone_rB.Checked)
            {
                textBoxDO1.Enabled = false;
                textBoxDO4.Enabled = false;
                textBoxDO7.Enabled = false;
            }
            if (Rele3_rB.Checked)
            {
                textBoxDO1.Enabled = true;
                textBoxDO4.Enabled = false;
                textBoxDO7.Enabled = false;
            }
            if (Rele6_rB.Checked)
            {
                textBoxDO1.Enabled = true;
                textBoxDO4.Enabled = true;
                textBoxDO7.Enabled = false;
            }
            if (Rele9_rB.Checked)
            {
                textBoxDO1.Enabled = true;
                textBoxDO4.Enabled = true;
                textBoxDO7.Enabled = true;
            }
            textBoxDO2.Enabled = textBoxDO1.Enabled;
            textBoxDO3.Enabled = textBoxDO1.Enabled;
            textBoxDO5.Enabled = textBoxDO4.Enabled;
            textBoxDO6.Enabled = textBoxDO4.Enabled;
            textBoxDO8.Enabled = textBoxDO7.Enabled;
            textBoxDO9.Enabled = textBoxDO7.Enabled;
        }
        /// <summary>
        /// Does the same for the nine input status boxes, grouped by the selected input count.
        /// </summary>
        private void ChangeDI_Enable()
        {
            if (DINone_rB.Checked)
            {
                textBoxDIst1.Enabled = false;
                textBoxDIst4.Enabled = false;
                textBoxDIst7.Enabled = false;
            }
            if (DI3_rB.Checked)
            {
                textBoxDIst1.Enabled = true;
                textBoxDIst4.Enabled = false;
                textBoxDIst7.Enabled = false;
            }
            if (DI6_rB.Checked)
            {
                textBoxDIst1.Enabled = true;
                textBoxDIst4.Enabled = true;
                textBoxDIst7.Enabled = false;
            }
            if (DI9_rB.Checked)
            {
                textBoxDIst1.Enabled = true;
                textBoxDIst4.Enabled = true;
                textBoxDIst7.Enabled = true;
            }
            textBoxDIst2.Enabled = textBoxDIst1.Enabled;
            textBoxDIst3.Enabled = textBoxDIst1.Enabled;
            textBoxDIst5.Enabled = textBoxDIst4.Enabled;
            textBoxDIst6.Enabled = textBoxDIst4.Enabled;
            textBoxDIst8.Enabled = textBoxDIst7.Enabled;
            textBoxDIst9.Enabled = textBoxDIst7.Enabled;
        }
        /// <summary>
        /// Shared handler for the mode radio buttons, whose Tag is 1–7. It stores Tag-1 as the mode
        /// word of the output shown, so Tag 2 gives 1, the value RememberDO uses for On, and Tag 7
        /// gives 6, the TU value.
        /// </summary>
        private void radioButtonOff_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = sender as RadioButton;
            bool b1 = false, b2 = false, b3 = false, b4 = false;
            int t = Convert.ToInt32(r.Tag);
            // Tags 1–2 disable every setting. Tags 3–6 enable the input/parameter selection, the
            // parameter groups and the time check. Tag 7 enables only the pulse width and the
            // manual On/Off buttons. An unknown tag leaves everything disabled.
            switch (t)
            {
                case 1:
                    b1 = false; b2 = false; b3 = false; b4 = false;
                    break;
                case 2:
                    b1 = false; b2 = false; b3 = false; b4 = false;
                    break;
                case 3:
                    b1 = true; b2 = true; b3 = true; b4 = false;
                    break;
                case 4:
                    b1 = true; b2 = true; b3 = true; b4 = false;
                    break;
                case 5:
                    b1 = true; b2 = true; b3 = true; b4 = false;
                    break;
                case 6:
                    b1 = true; b2 = true; b3 = true; b4 = false;
                    break;
                case 7:
                    b1 = false; b2 = false; b3 = false; b4 = true;
                    break;
            }
            outputBuffer[16 * (selectedDO - 1) + 0] = (ushort)(t - 1);
            groupBoxConfig1.Enabled = b1;
            // A parameter group is enabled only if the mode allows parameters and that parameter's
            // check box is ticked in the mask.
            groupBoxParam1.Enabled = b2 && checkBoxP1.Checked;
            groupBoxParam2.Enabled = b2 && checkBoxP2.Checked;
            groupBoxParam3.Enabled = b2 && checkBoxP3.Checked;
            groupBoxParam4.Enabled = b2 && checkBoxP4.Checked;
            textBoxTimeCheck.Enabled = b3;
            numericUpDownTimeCheck.Enabled = b3;
            labelTimeCheck1.Enabled = b3;
            labelTimeCheck2.Enabled = b3;
            textBoxPulseWidth.Enabled = b4;
            numericUpDownPulseWidth.Enabled = b4;
            buttonOn.Enabled = b4;
            buttonOff.Enabled = b4;
            labelPulseWudth1.Enabled = b4;
            labelPulseWudth2.Enabled = b4;
            labelPulseWudth3.Enabled = b4;
            // The mode change also refreshes the text box enabling from the relay and input
            // counts.
            ChangeDO_Enable();
            ChangeDI_Enable();
        }
        private void numericUpDownTimeCheck_ValueChanged(object sender, EventArgs e)
        {
            double t = (double)numericUpDownTimeCheck.Value;
            // The spin box holds the raw device value and the text shows it divided by
            // 10; CheckTimeCheck multiplies by 10 on the way back.
            textBoxTimeCheck.Text = (t / 10.0).ToString("F1");
        }
        /// <summary>
        /// Same parse-and-clamp as CheckTimeCheckDI, but the result is scaled by 10
        /// instead of 100, matching the division in numericUpDownTimeCheck_ValueChanged, so the
        /// spin box and the text round-trip only while both use the same factor.
        /// </summary>
        private int CheckTimeCheck(string s)
        {
            double t = 0;
            s = CheckString(s);
            try
            {
                t = Convert.ToDouble(s);
            }
            catch { }
            if (t > MAX_TIME_CHECK)
            {
                MessageBox.Show("Допустимый диапазон значений: 0 ... " + MAX_TIME_CHECK.ToString("F1"), "Не правильные данные.");
                t = MAX_TIME_CHECK;
            }
            if (t < 0)
            {
                MessageBox.Show("Допустимый диапазон значений: 0 ... " + MAX_TIME_CHECK.ToString("F1"), "Не правильные данные.");
                t = 0;
            }
            // Unlike CheckTimeCheckDI, this truncates instead of rounding: "2.37" gives 23.7,
            // stored as 23.
            return (int)(t * 10.0);
        }
        /// <summary>
        /// Leaving the time-check text box commits its text, with the same clamping, to the spin
        /// box.
        /// </summary>
        private void textBoxTimeCheck_Leave(object sender, EventArgs e)
        {
            numericUpDownTimeCheck.Value = CheckTimeCheck(textBoxTimeCheck.Text);
        }

        private void textBoxTimeCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                numericUpDownTimeCheck.Value = CheckTimeCheck(textBoxTimeCheck.Text);
        }

        /// <summary>
        /// Arrow keys step the time check by one raw unit, 0.1 in the text; stepping past a spin
        /// box limit throws and is ignored.
        /// </summary>
        private void textBoxTimeCheck_KeyDown(object sender, KeyEventArgs e)
        {
            int z = 0;
            if (e.KeyCode == Keys.Up) z = 1;
            if (e.KeyCode == Keys.Down) z = -1;
            try
            {
                numericUpDownTimeCheck.Value += z;
            }
            catch { };
        }


        /// <summary>
        /// Mirrors an input spin box into its text box and also stores the raw value at word 144+k,
        /// so inputs 1–9 use words 145–153, just past the nine 16-word output blocks (0–143).
        /// </summary>
        private void numericUpDownDI1_ValueChanged_1(object sender, EventArgs e)
        {
            NumericUpDown n = sender as NumericUpDown;
            TextBox t = new TextBox();
            int k = Convert.ToInt32(n.Tag);
            decimal val = 0;
            switch (k)
            {
                // A Tag outside 1–9 falls into case 1, so DI1's box and value are used, but the
                // write still goes to word 144+k for that Tag.
                default:
                case 1: t = textBoxDI1; val = numericUpDownDI1.Value; break;
                case 2: t = textBoxDI2; val = numericUpDownDI2.Value; break;
                case 3: t = textBoxDI3; val = numericUpDownDI3.Value; break;
                case 4: t = textBoxDI4; val = numericUpDownDI4.Value; break;
                case 5: t = textBoxDI5; val = numericUpDownDI5.Value; break;
                case 6: t = textBoxDI6; val = numericUpDownDI6.Value; break;
                case 7: t = textBoxDI7; val = numericUpDownDI7.Value; break;
                case 8: t = textBoxDI8; val = numericUpDownDI8.Value; break;
                case 9: t = textBoxDI9; val = numericUpDownDI9.Value; break;
            }
            t.Text = ((double)val / 100).ToString("F2");
            outputBuffer[128 + 16 + k] = (ushort)val;
        }

        /// <summary>
        /// Same Enter behaviour as textBoxDI1_Enter: the typed text is pushed into the spin box.
        /// </summary>
        private void textBoxDI1_Enter_1(object sender, EventArgs e)
        {
            int t = Convert.ToInt32((sender as TextBox).Tag);
            Change_NUD_DI(t);
        }

        /// <summary>
        /// Same arrow-key stepping as textBoxDI1_KeyDown, with out-of-range steps swallowed.
        /// </summary>
        private void textBoxDI1_KeyDown_1(object sender, KeyEventArgs e)
        {
            int t = Convert.ToInt32((sender as TextBox).Tag);
            int z = 0;
            if (e.KeyCode == Keys.Up) z = 1;
            if (e.KeyCode == Keys.Down) z = -1;
            try
            {
                switch (t)
                {
                    case 1: numericUpDownDI1.Value += z; break;
                    case 2: numericUpDownDI2.Value += z; break;
                    case 3: numericUpDownDI3.Value += z; break;
                    case 4: numericUpDownDI4.Value += z; break;
                    case 5: numericUpDownDI5.Value += z; break;
                    case 6: numericUpDownDI6.Value += z; break;
                    case 7: numericUpDownDI7.Value += z; break;
                    case 8: numericUpDownDI8.Value += z; break;
                    case 9: numericUpDownDI9.Value += z; break;
                }
            }
            catch { };
        }

        private void textBoxDI1_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            int t = Convert.ToInt32((sender as TextBox).Tag);
            if (e.KeyChar == 13)
            {
                Change_NUD_DI(t);
            }
        }
        /// <summary>
        /// Queues a manual relay command: stores the zero-based relay number and state, then sets
        /// f_sendTU. A second call before the flag is handled overwrites the first.
        /// </summary>
        private void PutRelay(int number, int state)
        {
            TU_num = number;
            TU_state = state;
            f_sendTU = true;
        }
        /// <summary>
        /// The relay index is selectedDO-1, so output 1 is relay 0. 0xFF00 is the state used for on
        /// and 0x0000 the state used for off.
        /// </summary>
        private void buttonOn_Click(object sender, EventArgs e)
        {
            PutRelay(selectedDO - 1, 0xff00);
        }

        private void buttonOff_Click(object sender, EventArgs e)
        {
            PutRelay(selectedDO - 1, 0x0000);
        }

        /// <summary>
        /// Clicking an output text box checks the matching radio button, and the radio button's
        /// CheckedChanged handler then switches the editor to that output.
        /// </summary>
        private void textBoxDO1_MouseClick(object sender, MouseEventArgs e)
        {
            int t = Convert.ToInt32((sender as TextBox).Tag);
            switch (t)
            {
                case 1: rB_DO1.Checked = true; break;
                case 2: rB_DO2.Checked = true; break;
                case 3: rB_DO3.Checked = true; break;
                case 4: rB_DO4.Checked = true; break;
                case 5: rB_DO5.Checked = true; break;
                case 6: rB_DO6.Checked = true; break;
                case 7: rB_DO7.Checked = true; break;
                case 8: rB_DO8.Checked = true; break;
                case 9: rB_DO9.Checked = true; break;

            }
        }

        /// <summary>
        /// Clicking any input status box switches to the input page.
        /// </summary>
        private void textBoxDIst1_MouseClick(object sender, MouseEventArgs e)
        {
            rB_DIselect.Checked = true;
        }

        /// <summary>
        /// Marks the settings as changed and copies the device number into CurrentNumber. The spin
        /// box value must fit a byte (0–255), or the decimal cast throws.
        /// </summary>
        private void numericUpDownDevNum_ValueChanged(object sender, EventArgs e)
        {
            change = true;
            // changeNum2 guards the assignment so that a nested ValueChanged, raised while
            // CurrentNumber is being set, does not assign again. It is cleared unconditionally
            // afterwards.
            if (!changeNum2)
            {
                changeNum2 = true;
                CurrentNumber = (byte)numericUpDownDevNum.Value;
            }
            changeNum2 = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit Dispose, and not
            // when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
