/*
 * Edits two groups of device settings that live in shared arrays: colour records in
 * ListTransmitColor, whose change flags are in checkBufferColor, and 16-word blocks per output in
 * outputBuffer. For colour editing, the selected element Select_C owns three consecutive records
 * at (Select_C-1)*3 + 0, 1 and 2, which are the Up, Mid and Down rows of controls. Each handler
 * changes one field and then marks the slot that GetAddrColorParam returns. The defaults menu
 * clears every record, rebuilds tree 67 and the records from mynames.default4, then marks all 723
 * flags. For outputs, PrepareShowDO copies one block into the controls, and the check-box handlers
 * write the bits of word 1 back; typed pulse widths and levels pass through CheckString and a
 * range check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TuneCP9010_IND
{
    public partial class Form1
    {
        /// <summary>
        /// Chooses defaults by the ViewParam already stored in record i, so ViewParam must be set
        /// first. Colour codes follow SetColor: 1 lime, 2 red, 3 gold. Blink, sound and sensitivity
        /// always start at 0.
        /// </summary>
        void SetDefaultParam(ushort param,int i)
        {
            switch (ListTransmitColor[i].ViewParam)
            {
                // 495..505 with gold below, lime between and red above. Shown with the F1 scale
                // these thresholds read 49.5 and 50.5.
                case 9:
                    ListTransmitColor[i].ThresholdLow = 495;
                    ListTransmitColor[i].ColorLow= 3 ;
                    ListTransmitColor[i].BlinkLow = 0;
                    ListTransmitColor[i].SoundLow = 0;
                    ListTransmitColor[i].ColorMid = 1;
                    ListTransmitColor[i].BlinkMid = 0;
                    ListTransmitColor[i].SoundMid = 0;
                    ListTransmitColor[i].ThresholdHigh = 505;
                    ListTransmitColor[i].ColorHigh = 2;
                    ListTransmitColor[i].BlinkHigh = 0;
                    ListTransmitColor[i].SoundHigh = 0;
                    ListTransmitColor[i].Sensitivity = 0;
                    break;

                // A low threshold of -100 and a high of 500, using the same colour order as case
                // 9.
                case 251:case 252:case 254:
                    ListTransmitColor[i].ThresholdLow = (-100);
                    ListTransmitColor[i].ColorLow = 3;
                    ListTransmitColor[i].BlinkLow = 0;
                    ListTransmitColor[i].SoundLow = 0;
                    ListTransmitColor[i].ColorMid = 1;
                    ListTransmitColor[i].BlinkMid = 0;
                    ListTransmitColor[i].SoundMid = 0;
                    ListTransmitColor[i].ThresholdHigh = 500;
                    ListTransmitColor[i].ColorHigh = 2;
                    ListTransmitColor[i].BlinkHigh = 0;
                    ListTransmitColor[i].SoundHigh = 0;
                    ListTransmitColor[i].Sensitivity = 0;
                    break;

                // This group is shown with the F3 scale, so 500 and 800 read 0.500 and 0.800. Here
                // the order is inverted: red below, gold between, lime above.
                case 10:case 32:case 33:case 34:
                    ListTransmitColor[i].ThresholdLow = 500;
                    ListTransmitColor[i].ColorLow = 2;
                    ListTransmitColor[i].BlinkLow = 0;
                    ListTransmitColor[i].SoundLow = 0;
                    ListTransmitColor[i].ColorMid = 3;
                    ListTransmitColor[i].BlinkMid = 0;
                    ListTransmitColor[i].SoundMid = 0;
                    ListTransmitColor[i].ThresholdHigh = 800;
                    ListTransmitColor[i].ColorHigh = 1;
                    ListTransmitColor[i].BlinkHigh = 0;
                    ListTransmitColor[i].SoundHigh = 0;
                    ListTransmitColor[i].Sensitivity = 0;
                    break;

                // Any other ViewParam is shown unscaled, so the thresholds read 20 and 80. Lime is
                // below, gold between and red above.
                default:
                    ListTransmitColor[i].ThresholdLow = 20;
                    ListTransmitColor[i].ColorLow = 1;
                    ListTransmitColor[i].BlinkLow = 0;
                    ListTransmitColor[i].SoundLow = 0;
                    ListTransmitColor[i].ColorMid = 3;
                    ListTransmitColor[i].BlinkMid = 0;
                    ListTransmitColor[i].SoundMid = 0;
                    ListTransmitColor[i].ThresholdHigh = 80;
                    ListTransmitColor[i].ColorHigh = 2;
                    ListTransmitColor[i].BlinkHigh = 0;
                    ListTransmitColor[i].SoundHigh = 0;
                    ListTransmitColor[i].Sensitivity = 0;
                    break;

            }
        }

        /// <summary>
        /// Empties tree 67 and then zeroes every field of every record, ViewParam included.
        /// SetColor shows colour 0 as black. All 723 change flags are also cleared, so nothing is
        /// left pending after a reset.
        /// </summary>
        void ClearCListParamC()
        {
            ClearTree(67);
            for (int i = 0; i < MAX_COLOR_PARAM; i++)
            {
                ListTransmitColor[i].ThresholdLow = 0;
                ListTransmitColor[i].ColorLow = 0; 
                ListTransmitColor[i].ViewParam = 0;
                ListTransmitColor[i].BlinkLow = 0;
                ListTransmitColor[i].SoundLow = 0;
                ListTransmitColor[i].ColorMid =0;
                ListTransmitColor[i].BlinkMid = 0;
                ListTransmitColor[i].SoundMid = 0;
                ListTransmitColor[i].ThresholdHigh = 0;
                ListTransmitColor[i].ColorHigh = 0;
                ListTransmitColor[i].BlinkHigh = 0;
                ListTransmitColor[i].SoundHigh = 0;
                ListTransmitColor[i].Sensitivity = 0;               
            }
            for (int i = 0; i < 723; i++)
            {
                checkBufferColor[i] = false;
            }
        }




        /// <summary>
        /// Rebuilds the colour list from mynames.default4, whose element 0 holds a count. Entries
        /// from index 1 onwards are read in groups of three and passed to AddNewScreen.
        /// </summary>
        private void весьСписокПоУмолчаниюToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool f = false;
            // Everything is cleared first, so records that the loops below leave untouched stay
            // all zero.
            ClearCListParamC();
  
            for (int i = 1; i < mynames.default4[0]+1; i += 3)
            {
                // A triple whose first value is 255 is skipped and adds no screen.
                if (mynames.default4[i] != 255)
                    AddNewScreen(67, (byte)mynames.default4[i], (byte)mynames.default4[i + 1], (byte)mynames.default4[i + 2]);
            }
            // Selects the first element before the tree is sorted.
            red_C = 1;
            Sort(67);

            // Record i takes its ViewParam from default4[i+1] and then gets the matching defaults.
            // The first 255 sets f, and from then on no later record is filled.
            for (int i = 0; i < MAX_COLOR_PARAM; i++)
            {
                if (!f)
                {
                    if (mynames.default4[i + 1] == 255) f = true;
                    else
                    {
                        ListTransmitColor[i].ViewParam = (ushort)mynames.default4[i + 1];
                        SetDefaultParam(ListTransmitColor[i].ViewParam , i);
                    }
                }
                                  
            }
            // Every flag is set, so the whole default list counts as changed before UpDateC runs.
            for (int i = 0; i < 723; i++)
            {
                checkBufferColor[i] = true;
            }

            UpDateC();
        }

        /// <summary>
        /// Maps a colour code to a panel colour. Any value outside 1..3, including the 0 of a
        /// cleared record, shows black.
        /// </summary>
        void SetColor(Panel p, int color)
        {
            switch (color)
            {
                case 1:
                    p.BackColor = Color.Lime;
                    break;
                case 2:
                    p.BackColor = Color.Red;
                    break;
                case 3:
                    p.BackColor = Color.Gold;
                    break;
                default:
                    p.BackColor= Color.Black ;
                        break;

            }
        }

        /// <summary>
        /// Cycles this colour 1→2→3→1 on each click. The pre-increment stores the new value, and
        /// any value above 3 wraps to 1, so a cleared 0 becomes 1. The record is (Select_C-1)*3;
        /// for example, Select_C 2 gives record 3. The last argument of GetAddrColorParam picks the
        /// field. The offsets used in this file are: thresholds 0 and 7, colours 1, 4 and 8, blink
        /// 2, 5 and 9, and sound 3, 6 and 10.
        /// </summary>
        private void panelColorUpHigh_Click(object sender, EventArgs e)
        {
            ushort c =++ ListTransmitColor[(Select_C-1)*3].ColorHigh;
            if (c > 3) ListTransmitColor[(Select_C-1)*3].ColorHigh = 1;
            SetColor(panelColorUpHigh, ListTransmitColor[(Select_C-1)*3].ColorHigh);
            // Clicks always mark the flag, unlike the other editors, which first check Focused.
            checkBufferColor[GetAddrColorParam(Select_C, 0, 8)] = true;
        }

        private void panelColorUpMid_Click(object sender, EventArgs e)
        {
            ushort c =++ ListTransmitColor[(Select_C-1)*3].ColorMid;
            if (c > 3) ListTransmitColor[(Select_C-1)*3].ColorMid = 1;           
            SetColor(panelColorUpMid, ListTransmitColor[(Select_C-1)*3].ColorMid);
            checkBufferColor[GetAddrColorParam(Select_C, 0, 4)] = true;
        }

        private void panelColorUpLow_Click(object sender, EventArgs e)
        {
            ushort c=++ ListTransmitColor[(Select_C - 1) * 3].ColorLow;
            if (c > 3) ListTransmitColor[(Select_C - 1) * 3].ColorLow = 1;       
            SetColor(panelColorUpLow, ListTransmitColor[(Select_C - 1) * 3].ColorLow);
            checkBufferColor[GetAddrColorParam(Select_C, 0, 1)] = true;
        }

        /// <summary>
        /// The Mid row uses record (Select_C-1)*3+1 and row index 1 for the flag address.
        /// </summary>
        private void panelColorMidHigh_Click(object sender, EventArgs e)
        {
            ushort c = ++ListTransmitColor[(Select_C - 1) * 3+1].ColorHigh;
            if (c > 3) ListTransmitColor[(Select_C - 1) * 3 + 1].ColorHigh = 1;       
            SetColor(panelColorMidHigh, ListTransmitColor[(Select_C - 1) * 3 + 1].ColorHigh);
            checkBufferColor[GetAddrColorParam(Select_C, 1, 8)] = true;
        }

        private void panelColorMidMid_Click(object sender, EventArgs e)
        {
            ushort c =++ ListTransmitColor[(Select_C - 1) * 3+1].ColorMid;
            if (c > 3) ListTransmitColor[(Select_C - 1) * 3 + 1].ColorMid = 1;       
            SetColor(panelColorMidMid, ListTransmitColor[(Select_C - 1) * 3 + 1].ColorMid);
            checkBufferColor[GetAddrColorParam(Select_C, 1, 4)] = true;
        }

        private void panelColorMidLow_Click(object sender, EventArgs e)
        {
            ushort c =++ ListTransmitColor[(Select_C - 1) * 3+1].ColorLow;
            if (c > 3) ListTransmitColor[(Select_C - 1) * 3 + 1].ColorLow = 1;       
            SetColor(panelColorMidLow, ListTransmitColor[(Select_C - 1) * 3 + 1].ColorLow);
            checkBufferColor[GetAddrColorParam(Select_C, 1, 1)] = true;
        }

        /// <summary>
        /// The Down row uses record (Select_C-1)*3+2 and row index 2.
        /// </summary>
        private void panelColorDownHigh_Click(object sender, EventArgs e)
        {
            ushort c =++ ListTransmitColor[(Select_C - 1) * 3+2].ColorHigh;
            if (c > 3) ListTransmitColor[(Select_C - 1) * 3 + 2].ColorHigh = 1;       
            SetColor(panelColorDownHigh, ListTransmitColor[(Select_C - 1) * 3+2].ColorHigh);
            checkBufferColor[GetAddrColorParam(Select_C, 2, 8)] = true;
        }

        private void panelColorDownMid_Click(object sender, EventArgs e)
        {
            ushort c =++ ListTransmitColor[(Select_C - 1) * 3+2].ColorMid;
            if (c > 3) ListTransmitColor[(Select_C - 1) * 3 + 2].ColorMid = 1;       
            SetColor(panelColorDownMid, ListTransmitColor[(Select_C - 1) * 3+2].ColorMid);
            checkBufferColor[GetAddrColorParam(Select_C, 2, 4)] = true;
        }

        private void panelColorDownLow_Click(object sender, EventArgs e)
        {
            ushort c =++ ListTransmitColor[(Select_C - 1) * 3+2].ColorLow;
            if (c > 3) ListTransmitColor[(Select_C - 1) * 3 + 2].ColorLow = 1;       
            SetColor(panelColorDownLow, ListTransmitColor[(Select_C - 1) * 3+2].ColorLow);
            checkBufferColor[GetAddrColorParam(Select_C, 2, 1)] = true;
        }

        /// <summary>
        /// One handler serves nine combo boxes. Tag 1..9 selects the row (Up, Mid, Down in groups
        /// of three) and the field (High, Mid, Low) of the sound setting.
        /// </summary>
        private void coB_UpHigh_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            int t = Convert.ToInt32(c.Tag);
            int v = c.SelectedIndex;
            int param=0;
            int ofset=0;
            // The last item in the list is stored as 255. Any other item is stored as its index.
            if (v == c.Items.Count - 1) v = 255;
            switch (t)
            {
                case 1:
                    ListTransmitColor[(Select_C - 1) * 3].SoundHigh = (ushort)v;
                    param = 0;
                    ofset=10;
                    break;
                case 2:
                    ListTransmitColor[(Select_C - 1) * 3].SoundMid = (ushort)v;
                    param = 0;
                    ofset=6;
                    break;
                case 3:
                    ListTransmitColor[(Select_C - 1) * 3].SoundLow = (ushort)v;
                    param = 0;
                    ofset=3;
                    break;

                case 4:
                    ListTransmitColor[(Select_C - 1) * 3 + 1].SoundHigh = (ushort)v;
                    param = 1;
                    ofset=10;
                    break;
                case 5:
                    ListTransmitColor[(Select_C - 1) * 3 + 1].SoundMid = (ushort)v;
                    param = 1;
                    ofset=6;
                    break;
                case 6:
                    ListTransmitColor[(Select_C - 1) * 3 + 1].SoundLow = (ushort)v;
                    param = 1;
                    ofset=3;
                    break;

                
                case 7:
                    ListTransmitColor[(Select_C - 1) * 3 + 2].SoundHigh = (ushort)v;
                    param = 2;
                    ofset=10;
                    break;
                case 8:
                    ListTransmitColor[(Select_C - 1) * 3 + 2].SoundMid = (ushort)v;
                    param = 2;
                    ofset=6;
                    break;
                case 9:
                    ListTransmitColor[(Select_C - 1) * 3 + 2].SoundLow = (ushort)v;
                    param = 2;
                    ofset=3;
                    break;

            }
            // The flag is set only when the box has focus, so values set from code while loading
            // the screen are not marked as changed.
            if (c.Focused) checkBufferColor[GetAddrColorParam(Select_C, param, ofset)] = true;
        }

        /// <summary>
        /// One handler serves nine blink check boxes, with the same tag layout as the sound combos.
        /// Checked stores 1 and unchecked stores 0.
        /// </summary>
        private void chB_UpHigh_CheckedChanged_1(object sender, EventArgs e)
        {
            CheckBox c = sender as CheckBox;
            int t = Convert.ToInt32(c.Tag);
            ushort cb;

            int param = 0;
            int ofset = 0;

            if (c.Checked) cb = 1;
            else cb = 0;
            switch (t)
            {

                case 1:
                    ListTransmitColor[(Select_C - 1) * 3].BlinkHigh = cb;
                    param = 0; ofset = 9;
                    break;
                case 2:
                    ListTransmitColor[(Select_C - 1) * 3].BlinkMid = cb;
                    param = 0; ofset = 5;
                    break;
                case 3:
                    ListTransmitColor[(Select_C - 1) * 3].BlinkLow = cb;
                    param = 0; ofset = 2;
                    break;

                case 4:
                    ListTransmitColor[(Select_C - 1) * 3 + 1].BlinkHigh = cb;
                    param = 1; ofset = 9;
                    break;
                case 5:
                    ListTransmitColor[(Select_C - 1) * 3 + 1].BlinkMid = cb;
                    param = 1; ofset = 5;
                    break;
                case 6:
                    ListTransmitColor[(Select_C - 1) * 3 + 1].BlinkLow = cb;
                    param = 1; ofset = 2;
                    break;

                case 7:
                    ListTransmitColor[(Select_C - 1) * 3 + 2].BlinkHigh = cb;
                    param = 2; ofset = 9;
                    break;
                case 8:
                    ListTransmitColor[(Select_C - 1) * 3 + 2].BlinkMid = cb;
                    param = 2; ofset = 5;
                    break;
                case 9:
                    ListTransmitColor[(Select_C - 1) * 3 + 2].BlinkLow = cb;
                    param = 2; ofset = 2; 
                    break;
            }
            // As with the sound combos, only a change made while the box has focus marks the flag.
            if (c.Focused) checkBufferColor[GetAddrColorParam(Select_C, param, ofset)] = true;
        }

        /// <summary>
        /// One handler serves the threshold spinners, using only tags 1, 3, 4, 6, 7 and 9 (High and
        /// Low of each row). The decimal value is cast to short and stored raw, then mirrored into
        /// the paired text box in display units.
        /// </summary>
        private void nUD_UpHigh_ValueChanged_1(object sender, EventArgs e)
        {
            NumericUpDown c = sender as NumericUpDown;
            TextBox tb = new TextBox(); 
            int t = Convert.ToInt32(c.Tag);
            
            int param = 0;
            int ofset = 0;
            int k = -1;
            
            short tc = (short)c.Value;

            switch (t)
            {
                case 1:
                    ListTransmitColor[(Select_C - 1) * 3].ThresholdHigh = tc;
                    param = 0; ofset = 7;
                    tb = tB_UpHigh;
                    k = 0;
                    break;
                case 3:
                    ListTransmitColor[(Select_C - 1) * 3].ThresholdLow = tc;
                    param = 0; ofset = 0;
                    tb = tB_UpLow;
                    k = 0;
                    break;

                case 4:
                    ListTransmitColor[(Select_C - 1) * 3 + 1].ThresholdHigh = tc;
                    k = 1;
                    param = 1; ofset = 7;
                    tb = tB_MidHigh;
                    break;
                case 6:
                    ListTransmitColor[(Select_C - 1) * 3 + 1].ThresholdLow = tc;
                    k = 1;
                    param = 1; ofset = 0;
                    tb = tB_MidLow;
                    break;

                case 7:
                    ListTransmitColor[(Select_C - 1) * 3 + 2].ThresholdHigh = tc;
                    k = 2;
                    param = 2; ofset = 7;
                    tb = tB_DownHigh;
                    break;
                case 9:
                    ListTransmitColor[(Select_C - 1) * 3 + 2].ThresholdLow = tc;
                    k = 2;
                    param = 2; ofset = 0;
                    tb = tB_DownLow;
                    break;
            }
            // Focused stops values loaded from code from counting as edits.
            if(c.Focused) checkBufferColor[GetAddrColorParam(Select_C, param, ofset)] = true;        
            if(tb!=null)
            {
             string format;
              double div;
                // k is the row (0, 1 or 2), so the scale comes from the same record that was just
                // written.
                ushort par = ListTransmitColor[(Select_C - 1)*3+k].ViewParam;
                // The display scale depends on the record's ViewParam. For the 10/32/33/34 group,
                // raw 500 shows as "0.500". For the 9/25x group the value is divided by
                // 10 with one decimal. All other values are shown as whole numbers.
                switch (par)
                {
                    case 9:
                    case 251:
                    case 252:
                    case 254:
                                 format = "F1" ;
                                 div = 10.0 ;
                                 break;
                    case 10:
                    case 32:
                    case 33:
                    case 34:
                                 format = "F3";
                                 div = 1000.0;
                                 break;
                    default:
                                format = "F0" ;
                                div = 1.0;
                                 break;
                }
                // A text box that has focus is not rewritten, so text the user is typing is not
                // replaced. Example: tc 505 with ViewParam 9 gives 50.5 as text.
                if(!tb.Focused)  tb.Text = (tc/ div).ToString(format);
            }
        }

        /// <summary>
        /// Builds the label from slider positions 0..4. Position 0 has its own wording, and
        /// position 1 and any unlisted value share the "1 c" text.
        /// </summary>
        private void trackB_MeasureTime_ValueChanged(object sender, EventArgs e)
        {
            string s="Время измерения: ";
            switch(trackB_MeasureTime.Value)
            {
                case 0:
                     s+="моментально";
                     break;
                case 1:
                default: s+="1 c";
                     break;
                case 2: s+="2 c";
                     break;
                case 3: s+="3 c";
                     break;
                case 4: s+="4 c";
                     break;
            }
            labelTimeIzm.Text =s;
        }

        /// <summary>
        /// Several radio buttons share this handler, and the one being unchecked returns at once.
        /// Tag 1 keeps the current element if red_C is in 1..20, otherwise element 0. Tags 2..4
        /// store the fixed codes 20..22 instead.
        /// </summary>
        private void rB_List_CheckedChanged_1(object sender, EventArgs e)
        {          
            RadioButton rb = sender as RadioButton;
            if (!rb.Checked) return;
            int t = Convert.ToInt32(rb.Tag);
            rB_List.Text = "Из списка отображения"; 
            // red_C is 1-based and bufferColor[2] is 0-based; for example, red_C 5 gives s = 4,
            // and the label shows "Элемент 5".
            ushort s= red_C!=0 && red_C<= 20 ? (ushort)(red_C - 1): (ushort)(0);
            switch(t)
            {
                case 1:
                    bufferColor[2] = s;
                    rB_List.Text += ": Элемент " + (s + 1);
                    break;
                case 2:
                    bufferColor[2] = 20;
                    break;
                case 3:
                    bufferColor[2] = 21;
                    break;
                case 4:
                    bufferColor[2] = 22;
                    break;
            }

            checkBufferColor[2] = true;

            // The selection follows the stored choice; for example, tag 3 stores 21, so red_C
            // becomes 22.
            red_C = bufferColor[2] + 1;
            SelectRed(67);
        }

        /// <summary>
        /// Raw 0 stands for an unlimited pulse. Other values are shown in seconds, raw /
        /// 10 with one decimal.
        /// </summary>
        private string GetPulseWidth(decimal v)
        {
            // Example: raw 25 returns "2.5".
            double v2 = (double)v;
            if ( v2==0) return "Бесконечно";
            return (v2 / 10.0).ToString("F1");
        }

        private void numericUpDownPulseWidth_ValueChanged(object sender, EventArgs e)
        {
            textBoxPulseWidth.Text=GetPulseWidth (numericUpDownPulseWidth .Value );

        }

        /// <summary>
        /// The Up and Down arrows step the spinner by one raw unit, which is 0.1 s. Other keys add
        /// 0.
        /// </summary>
        private void textBoxPulseWidth_KeyDown(object sender, KeyEventArgs e)
        {
            int sign=0;
            if (e.KeyCode == Keys.Up) sign=1;
            if (e.KeyCode == Keys.Down )  sign =-1;
            try
            {
                // NumericUpDown throws when the value would pass Minimum or Maximum. The empty
                // catch leaves the value at its limit. A successful change raises ValueChanged,
                // which rewrites the text box.
                numericUpDownPulseWidth .Value +=sign;
            }
            catch
            { }
        }

        /// <summary>
        /// Enter commits the typed text through the same check that Leave uses.
        /// </summary>
        private void textBoxPulseWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')  numericUpDownPulseWidth.Value = CheckPulseWidth (textBoxPulseWidth.Text);
        }

        /// <summary>
        /// Lets either '.' or ',' be typed as the decimal point. The current culture's separator is
        /// found by formatting 0 with F1, which gives "0.0" or "0,0".
        /// </summary>
        private string CheckString(string s)
        {
            double  v=0;
            string t = v.ToString("F1");

            char sep='.';

            for (int i = 0; i < t.Length; i++)
            {
                if(t[i]=='.' || t[i]==',') sep=t[i];
            }
            // A leading separator gets a "0" prefix, so ".5" becomes "0.5". t is reused here as
            // the output string.
            t = s.Length > 0 && (s[0] == '.' ||  s[0] ==',') ? "0":"";

            for (int i = 0; i < s.Length; i++)
            { 
                if(s[i]=='.' ||  s[i]==',') t +=sep;
                else t+=  s[i];
                
            }

            return t;
        }

        /// <summary>
        /// Turns typed seconds into raw pulse-width units, truncated toward zero. For example 1.25
        /// becomes (int)(1.25 * 10). Text that does not parse is taken as 0 with no
        /// message. Out-of-range input shows a message and is clamped to 0 or MAX_PULSE_WIDTH.
        /// </summary>
        private int CheckPulseWidth(string s)
        {
            double v=0 ;
            s = CheckString(s);
            try
            {
                // A failed parse leaves v at 0.
                v = Convert.ToDouble(s);
            }
            catch
            { }
            if (v > MAX_PULSE_WIDTH)
            {
                System.Windows.Forms.MessageBox.Show("Допустимый диапазон значений: 0 ... " + MAX_PULSE_WIDTH.ToString("F1"), "Не правильные данные.");
                v = (MAX_PULSE_WIDTH);
            }
            if (v < 0)
            {
                System.Windows.Forms.MessageBox.Show("Допустимый диапазон значений: 0 ... " + MAX_PULSE_WIDTH.ToString("F1"), "Не правильные данные.");
                v = 0;
            }
            // Example: 2.5 s returns 25, which is then assigned to the spinner's Value.
            return  (int)(v * 10.0);

        }

        /// <summary>
        /// Leaving the box commits the text. The spinner's ValueChanged then rewrites the text in
        /// canonical form.
        /// </summary>
        private void textBoxPulseWidth_Leave(object sender, EventArgs e)
        {
            numericUpDownPulseWidth.Value = CheckPulseWidth(textBoxPulseWidth.Text);
        }

        /// <summary>
        /// Rebuilds bits 0..8 of word 1 in the selected output's 16-word block from the nine input
        /// boxes. selectedDO is 1-based, so output 2 uses index 17.
        /// </summary>
        private void checkBoxDI1_CheckedChanged(object sender, EventArgs e)
        {
          ushort t= outputBuffer[1+16*(selectedDO-1)];
          // Clearing uses 0x1fff ^ bit, which also clears bits 13..15, so if any box is unchecked
          // only bits 0..12 remain.
          if(checkBoxDI1.Checked)   t |= 1;     else t &= (0x1fff^1);
          if(checkBoxDI2.Checked)   t |= 2;     else t &= (0x1fff^2);
          if(checkBoxDI3.Checked)   t |= 4;     else t &= (0x1fff^4);
          if(checkBoxDI4.Checked)   t |= 8;     else t &= (0x1fff^8);
          if(checkBoxDI5.Checked)   t |= 16;    else t &= (0x1fff^16);
          if(checkBoxDI6.Checked)   t |= 32;    else t &= (0x1fff^32);
          if(checkBoxDI7.Checked)   t |= 64;    else t &= (0x1fff^64);
          if(checkBoxDI8.Checked)   t |= 128;   else t &= (0x1fff^128);
          if(checkBoxDI9.Checked)   t |= 256;   else t &= (0x1fff^256);
          outputBuffer[1+16*(selectedDO-1)] = t;
        }

        /// <summary>
        /// Normalises typed level text to two decimals. Unparseable text becomes "0.00". A value
        /// above MAX_LEVEL triggers a warning and is held at MAX_LEVEL.
        /// </summary>
        private string CheckLevel(string s)
        {
            double v=0;
            s = CheckString(s);
            try
            {
                v = Convert.ToDouble(s);
            }
            catch
            { }
            if (v > MAX_LEVEL)
            {
                System.Windows.Forms.MessageBox.Show("Допустимый диапазон значений: 0 ... " + MAX_LEVEL.ToString("F2"), "Не правильные данные.");
                v = MAX_LEVEL;
            }
            return v.ToString("F2");

        }

        /// <summary>
        /// Shared by the level text boxes through sender. The text is rewritten in two-decimal form
        /// when focus leaves.
        /// </summary>
        private void textBoxLevel1_Leave(object sender, EventArgs e)
        {
            TextBox c = sender as TextBox;
            c.Text = CheckLevel(c.Text);
        }

        /// <summary>
        /// Enter applies the same normalisation without leaving the box.
        /// </summary>
        private void textBoxLevel1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox c = sender as TextBox;
            if (e.KeyChar == '\r') c.Text= CheckLevel(c.Text);
        }

        /// <summary>
        /// Shared by the four parameter boxes, so each change refreshes all four group-box states.
        /// The boxes own bits 9..12 (512..4096) of word 1, next to the input bits written by
        /// checkBoxDI1_CheckedChanged.
        /// </summary>
        private void checkBoxP1_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxParam1.Enabled = checkBoxP1.Checked;
            groupBoxParam2.Enabled = checkBoxP2.Checked;
            groupBoxParam3.Enabled = checkBoxP3.Checked;
            groupBoxParam4.Enabled = checkBoxP4.Checked;

            ushort t = outputBuffer[1 + 16 * (selectedDO - 1)];
            if (checkBoxP1.Checked) t |= 512; else t &= (0x1fff ^ 512);
            if (checkBoxP2.Checked) t |= 1024; else t &= (0x1fff ^ 1024);
            if (checkBoxP3.Checked) t |= 2048; else t &= (0x1fff ^ 2048);
            if (checkBoxP4.Checked) t |= 4096; else t &= (0x1fff ^ 4096);
            outputBuffer[1 + 16 * (selectedDO - 1)] = t;
        }

        /// <summary>
        /// Fills the four parameter lists with the same strings in the same order, so one stored
        /// index selects the same entry in any of them. BeginUpdate and EndUpdate hold back
        /// repainting while the items are added.
        /// </summary>
        void PrepareDomain()
        {
            domainUpDownParam1.BeginUpdate();
            domainUpDownParam2.BeginUpdate();
            domainUpDownParam3.BeginUpdate();
            domainUpDownParam4.BeginUpdate();

            SelectWindow.Version = majorVersion;
            for (int i = 0; i < 255; i++)
            {
                // The loop index can be moved by SquizeCombo and, through ref, by DescribeParam.
                // The number of items therefore need not equal the loop range.
                i = SelectWindow.SquizeCombo(i);
                string s = mynames.DescribeParam(ref i);
                domainUpDownParam1.Items.Add(s );
                domainUpDownParam2.Items.Add(s);
                domainUpDownParam3.Items.Add(s);
                domainUpDownParam4.Items.Add(s);
            }
            domainUpDownParam1.EndUpdate();
            domainUpDownParam2.EndUpdate();
            domainUpDownParam3.EndUpdate();
            domainUpDownParam4.EndUpdate();
        }

        /// <summary>
        /// Converts raw units to a percent string, where 20000 is 100.00; for example, 5000 gives
        /// "25.00".
        /// </summary>
        string ConvToPS(ushort level)
        {
            return  (level/20000.0*100.0).ToString("F2");
        }

        /// <summary>
        /// idx is 1-based and is turned into the block number; output 1 reads words 0..15. Word 0
        /// holds the mode 0..6, and an unknown mode shows as off.
        /// </summary>
        void PrepareShowDO(int idx)
        {
            idx -= 1;
            switch (outputBuffer[0 + 16 * idx])
            {
                case 0:
                default:
                    radioButtonOff.Checked = true;
                    break;
                case 1:
                    radioButtonOn.Checked = true;
                    break;
                case 2:
                    radioButtonAnd.Checked = true;
                    break;
                case 3:
                    radioButtonAndNot.Checked = true;
                    break;
                case 4:
                    radioButtonOr.Checked = true;
                    break;
                case 5:
                    radioButtonOrNot.Checked = true;
                    break;
                case 6:
                    radioButtonTU.Checked = true;
                    break;
            }

            // The check boxes' handlers rewrite word 1 from every box as each one changes, so the
            // word is taken once before they are set.
            ushort mask = outputBuffer[1 + 16 * idx];
            checkBoxDI1.Checked = (mask & 1) != 0;
            checkBoxDI2.Checked = (mask & 2) != 0;
            checkBoxDI3.Checked = (mask & 4) != 0;
            checkBoxDI4.Checked = (mask & 8) != 0;
            checkBoxDI5.Checked = (mask & 16) != 0;
            checkBoxDI6.Checked = (mask & 32) != 0;
            checkBoxDI7.Checked = (mask & 64) != 0;
            checkBoxDI8.Checked = (mask & 128) != 0;
            checkBoxDI9.Checked = (mask & 256) != 0;
            checkBoxP1.Checked = (mask & 512) != 0;
            checkBoxP2.Checked = (mask & 1024) != 0;
            checkBoxP3.Checked = (mask & 2048) != 0;
            checkBoxP4.Checked = (mask & 4096) != 0;

            
            // Word 2 and word 3 go to the spinners. Setting the pulse width raises its
            // ValueChanged, which also fills textBoxPulseWidth.
            numericUpDownTimeCheck.Value = outputBuffer[2 + 16 * idx];
            numericUpDownPulseWidth.Value = outputBuffer[3 + 16 * idx];

            // The parameter lists are filled lazily on the first show, before any SelectedIndex is
            // set.
            if (domainUpDownParam1.Items.Count == 0) PrepareDomain();

            // Each of the four conditions keeps a parameter index, an algorithm index and a level.
            // Words 4..6, 7..9 and 10..11 are addressed directly, and the rest through the named
            // index constants.
            domainUpDownParam1.SelectedIndex = outputBuffer[4 + 16 * idx];
            domainUpDownParam2.SelectedIndex = outputBuffer[7 + 16 * idx];
            domainUpDownParam3.SelectedIndex = outputBuffer[10 + 16 * idx];
            domainUpDownParam4.SelectedIndex = outputBuffer[PARAM4_INDEX + 16 * idx];

            comboBoxAlg1.SelectedIndex = outputBuffer[5+16 * idx];
            comboBoxAlg2.SelectedIndex = outputBuffer[8 + 16 * idx];
            comboBoxAlg3.SelectedIndex = outputBuffer[11+16 * idx];
            comboBoxAlg4.SelectedIndex = outputBuffer[ALG4_INDEX+16*idx];

            // Levels are stored raw and shown as percent through ConvToPS.
            textBoxLevel1.Text = ConvToPS(outputBuffer[6+16*idx]);
            textBoxLevel2.Text = ConvToPS(outputBuffer[9+16*idx]);
            textBoxLevel3.Text = ConvToPS(outputBuffer[LEVEL3_INDEX + 16 * idx]);
            textBoxLevel4.Text = ConvToPS(outputBuffer[LEVEL4_INDEX + 16 * idx]);

        }

        /// <summary>
        /// Loads words 145..153 into the nine input spinners, but only while f_beginShowDI is set.
        /// </summary>
        void PrepareShowDI()
        {            
            if (f_beginShowDI)
            {
                int d = outputBuffer[145];
                // Values up to 1000 go to the NumericUpDown. Anything larger is shown as the text
                // ">10.00" instead.
                if (d <= 1000)
                    numericUpDownDI1.Value = d;
                else
                    textBoxDI1.Text = ">10.00";
                d = outputBuffer[146];
                if (d <= 1000)
                    numericUpDownDI2.Value = d;
                else
                    textBoxDI2.Text = ">10.00";
                d = outputBuffer[147];
                if (d <= 1000)
                    numericUpDownDI3.Value = d;
                else
                    textBoxDI3.Text = ">10.00";
                d = outputBuffer[148];
                if (d <= 1000)
                    numericUpDownDI4.Value = d;
                else
                    textBoxDI4.Text = ">10.00";
                d = outputBuffer[149];
                if (d <= 1000)
                    numericUpDownDI5.Value = d;
                else
                    textBoxDI5.Text = ">10.00";
                d = outputBuffer[150];
                if (d <= 1000)
                    numericUpDownDI6.Value = d;
                else
                    textBoxDI6.Text = ">10.00";
                d = outputBuffer[151];
                if (d <= 1000)
                    numericUpDownDI7.Value = d;
                else
                    textBoxDI7.Text = ">10.00";
                d = outputBuffer[152];
                if (d <= 1000)
                    numericUpDownDI8.Value = d;
                else
                    textBoxDI8.Text = ">10.00";
                d = outputBuffer[153];
                if (d <= 1000)
                    numericUpDownDI9.Value = d;
                else
                    textBoxDI9.Text = ">10.00";
            }
            // The flag is cleared unconditionally, so later calls change nothing until it is set
            // again.
            f_beginShowDI = false;
        }

        /// <summary>
        /// Inverse of ConvToPS, with +0.5 rounding to the nearest unit; for example, "25.00" gives
        /// 25/100*20000+0.5 = 5000.5, which becomes 5000.
        /// </summary>
        ushort ConvertToUnt16(string s)
        {
            return (ushort)(Convert.ToDouble(s) / 100.0 * 20000.0 + 0.5);    
        }        


    }






}
