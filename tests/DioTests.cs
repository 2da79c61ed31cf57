using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using TuneCP9010_IND;
using Xunit;

namespace TuneCP9010.Tests
{
    /// <summary>The DI/DO page (firmware 15 and up): read, output page, input page, write, manual output.
    /// meter15.txt holds K1 TU, K2 "DI1 and DI3 and Uab below 90 %", K3 "DI2 or Ia above 110 % or F below 99 %",
    /// K4 on, and the input times 0.10 0.25 0.50 1.00 0.05 0 10.00 1.50 0.75 s.</summary>
    public class DioTests
    {
        /// <summary>Starts the exchange on the DI/DO tab and waits for the firmware; the autoload is off
        /// unless asked for, so that it does not read the page again in the middle of a test.</summary>
        static Rig Started(string data = "meter15.txt", bool autoload = false)
        {
            Rig rig = new Rig(data);
            rig.Do(f =>
            {
                // These two settings are made before Start, so the first exchange tick already
                // sees them.
                R.Get<CheckBox>(R.Get<FormConfig>(f, "ConfigWindow"), "AutoLoadUserCB").Checked = autoload;
                R.Get<TabControl>(f, "tabControl1").SelectedTab = R.Get<TabPage>(f, "tabPageDI_DO");
            });
            rig.Start();
            // majorVersion stays 0 until the version has been read. Until gives it at most 3000
            // timer ticks.
            Assert.True(rig.Until(f => R.Get<int>(f, "majorVersion") != 0), "no version");
            return rig;
        }

        /// <summary>Presses Прочитать and waits until the read is done.</summary>
        static void Read(Rig rig)
        {
            // Press does nothing on a disabled button, so the flag is checked in the same UI
            // action, before any tick can clear it. This shows that the click really began a read.
            rig.Do(f => { Press(f, "buttonGetDIO"); Assert.True(Get<bool>(f, "f_getDI_DO"), "Прочитать did nothing"); });
            // The flag is cleared by timer ticks once the page has been read back.
            Assert.True(rig.Until(f => !R.Get<bool>(f, "f_getDI_DO")), "the read never ended");
        }

        /// <summary>
        /// These helpers reach the window's controls and must run on the UI thread, so they are
        /// only called inside rig.Do or an Until condition.
        /// </summary>
        static T Get<T>(Form1 f, string name) { return R.Get<T>(f, name); }
        static string Text(Form1 f, string box) { return R.Get<TextBox>(f, box).Text; }
        static bool On(Form1 f, string box) { return R.Get<CheckBox>(f, box).Checked; }
        /// <summary>The mask boxes as ticks: DI1..DI9, a space, P1..P4, e.g. "101000000 1000".</summary>
        static string Mask(Form1 f)
        {
            string s = "";
            // For i from 1 to 9 this takes checkBoxDI1..9, and for 10 to 13 it takes
            // checkBoxP1..4, with a space before i = 10. For K2 ("DI1 and DI3 and Uab below 90 %")
            // it gives "101000000 1000".
            for (int i = 1; i <= 13; i++)
                s += (i == 10 ? " " : "") + (On(f, i <= 9 ? "checkBoxDI" + i : "checkBoxP" + (i - 9)) ? "1" : "0");
            return s;
        }
        static bool Enabled(Form1 f, string control) { return R.Get<Control>(f, control).Enabled; }
        /// <summary>
        /// In the tests, output n has a block of 16 words from (n-1)*16. Word 0 is the mode (TU 6,
        /// Or 4, Off 0), word 1 the mask, and words 6 and 15 the first and fourth levels. The input
        /// times start at 145.
        /// </summary>
        static ushort Word(Form1 f, int i) { return R.Get<ushort[]>(f, "outputBuffer")[i]; }
        /// <summary>A click as the user gives it: nothing happens while the button is hidden or disabled.</summary>
        static void Press(Form1 f, string button) { R.Get<Button>(f, button).PerformClick(); }
        /// <summary>
        /// Setting Checked raises CheckedChanged and unchecks the other radio buttons in the same
        /// container, as a user's choice would.
        /// </summary>
        static void Pick(Form1 f, string radio) { R.Get<RadioButton>(f, radio).Checked = true; }

        static void Click(Form1 f, string box)
        {
            // The protected OnMouseClick is called through reflection, so the box's MouseClick
            // handlers run as for a left click at (5, 5) without any real input.
            R.Call(R.Get<TextBox>(f, box), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>Types text into a box and presses Enter.</summary>
        static void Type(Form1 f, string box, string text)
        {
            TextBox t = R.Get<TextBox>(f, box);
            // The text is set before Enter is sent, so the KeyPress handler reads the new value.
            t.Text = text;
            R.Call(t, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        static void Key(Form1 f, string box, Keys key)
        {
            // This raises the box's KeyDown handlers, which the tests use with Up and Down to step
            // a time by 0.01 s.
            R.Call(R.Get<TextBox>(f, box), "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>
        /// The list is copied under the lock because the closer timer on the UI thread adds to it.
        /// </summary>
        static string[] Messages() { lock (Ui.Messages) return Ui.Messages.ToArray(); }

        [Fact]
        public void ReadFillsThePagesAndReopensTheOutputThatWasShown()
        {
            using (Rig rig = Started())
            {
                // DO2 is picked before the read, and the assertions check that the read shows its
                // block again rather than another one.
                rig.Do(f => Pick(f, "rB_DO2"));
                Read(rig);
                rig.Do(f =>
                {
                    Assert.True(Get<RadioButton>(f, "rB_DO2").Checked);
                    Assert.True(Get<GroupBox>(f, "gB_DOsetting").Visible);
                    Assert.Equal("Дискретный выход 2", Get<GroupBox>(f, "gB_DOsetting").Text);
                    Assert.True(Get<RadioButton>(f, "radioButtonAnd").Checked);
                    Assert.Equal("2,5", Text(f, "textBoxTimeCheck"));
                    Assert.Equal("Напряжение AB", Get<ComboBox>(f, "domainUpDownParam1").Text);
                    Assert.Equal("Меньше", Get<ComboBox>(f, "comboBoxAlg1").Text);
                    Assert.Equal("90,00", Text(f, "textBoxLevel1"));
                    Assert.Equal("0,25", Text(f, "textBoxDI2"));
                    Assert.Equal("10,00", Text(f, "textBoxDI7"));
                    // Word 47 is word 15 of the DO3 block and holds 19800. The levels are stored
                    // as percent × 200, so this is K3's "F below 99 %", since 99 × 200 = 19800.
                    Assert.Equal(19800, Word(f, 2 * 16 + 15));
                    Assert.True(Enabled(f, "buttonGetDIO"));
                });
            }
        }

        [Fact]
        public void OutputPageShowsEachBlockAndKeepsTheEditsOnSwitching()
        {
            using (Rig rig = Started())
            {
                Read(rig);
                rig.Do(f =>
                {
                    // Clicking DO2's state box selects its radio button and opens its block.
                    Click(f, "textBoxDO2");
                    Assert.True(Get<RadioButton>(f, "rB_DO2").Checked);
                    Assert.Equal("101000000 1000", Mask(f));
                    // These edits to DO2 must survive the switch to DO3 and back.
                    R.Get<CheckBox>(f, "checkBoxDI2").Checked = true;
                    Type(f, "textBoxLevel1", "80");

                    Pick(f, "rB_DO3");
                    Assert.True(Get<RadioButton>(f, "radioButtonOr").Checked);
                    Assert.Equal("010000000 0101", Mask(f));
                    Assert.Equal("0,5", Text(f, "textBoxTimeCheck"));
                    Assert.Equal("Ток фазы A", Get<ComboBox>(f, "domainUpDownParam2").Text);
                    Assert.Equal("110,00", Text(f, "textBoxLevel2"));
                    Assert.Equal("Частота", Get<ComboBox>(f, "domainUpDownParam4").Text);
                    Assert.Equal("Меньше", Get<ComboBox>(f, "comboBoxAlg4").Text);

                    Pick(f, "rB_DO2");
                    Assert.Equal("111000000 1000", Mask(f));
                    Assert.Equal("80,00", Text(f, "textBoxLevel1"));
                    // 0x207 is the mask "111000000 1000": bits 0–2 for DI1–DI3 and bit 9 for P1.
                    // Word 22 holds 80 % × 200 = 16000.
                    Assert.Equal(0x207, Word(f, 16 + 1));
                    Assert.Equal(16000, Word(f, 16 + 6));
                });
            }
        }

        [Fact]
        public void ModeButtonsEnableTheControlsTheyUse()
        {
            using (Rig rig = Started())
            {
                Read(rig);
                rig.Do(f =>
                {
                    Pick(f, "rB_DO2");
                    // K2 is in And mode, so the condition controls are on and the pulse and On/Off
                    // controls are off.
                    Assert.True(Enabled(f, "groupBoxConfig1") && Enabled(f, "textBoxTimeCheck") && Enabled(f, "groupBoxParam1"));
                    Assert.False(Enabled(f, "textBoxPulseWidth") || Enabled(f, "buttonOn") || Enabled(f, "groupBoxParam2"));
                    Pick(f, "radioButtonTU");
                    // Choosing TU writes mode 6 into DO2's word 0 at once, before any write to the
                    // device.
                    Assert.Equal(6, Word(f, 16));
                    Assert.False(Enabled(f, "groupBoxConfig1") || Enabled(f, "textBoxTimeCheck") || Enabled(f, "groupBoxParam1"));
                    Assert.True(Enabled(f, "textBoxPulseWidth") && Enabled(f, "buttonOn") && Enabled(f, "buttonOff"));
                    Pick(f, "radioButtonOff");
                    Assert.Equal(0, Word(f, 16));
                    Assert.False(Enabled(f, "groupBoxConfig1") || Enabled(f, "textBoxPulseWidth") || Enabled(f, "buttonOn"));
                });
            }
        }

        [Fact]
        public void TypedSecondsAndLevelsPastTheLimitsGiveTheirMessages()
        {
            using (Rig rig = Started())
            {
                Read(rig);
                rig.Do(f =>
                {
                    Pick(f, "rB_DO2");
                    // 12 s is above the 10,0 s limit, so it is held at 10,0 and a range message is
                    // shown. The spinner holds tenths, so it reads 100.
                    Type(f, "textBoxTimeCheck", "12");
                    Assert.Equal("10,0", Text(f, "textBoxTimeCheck"));
                    Assert.Equal(100, Get<NumericUpDown>(f, "numericUpDownTimeCheck").Value);
                    // A point is accepted as the decimal mark, so 1.2 becomes 12 tenths.
                    Type(f, "textBoxTimeCheck", "1.2");
                    Assert.Equal(12, Get<NumericUpDown>(f, "numericUpDownTimeCheck").Value);
                    Pick(f, "radioButtonTU");
                    Type(f, "textBoxPulseWidth", "7000");
                    // 7000 is above the limit, so the pulse width is held at 6553,5, and the same
                    // happens with the level below.
                    Assert.Equal("6553,5", Text(f, "textBoxPulseWidth"));
                    Type(f, "textBoxLevel1", "400");
                    Assert.Equal("327,67", Text(f, "textBoxLevel1"));
                });
                // Five ticks that never succeed let the UI loop run a little longer before the
                // message list is compared.
                rig.Until(f => false, 5);
                // The messages must appear in the order the limits were crossed.
                Assert.Equal(new[] { "Допустимый диапазон значений: 0 ... 10,0", "Допустимый диапазон значений: 0 ... 6553,5",
                    "Допустимый диапазон значений: 0 ... 327,67" }, Messages());
            }
        }

        [Fact]
        public void InputPageShowsTheTimesAndTypedOnesGoToTheBuffer()
        {
            using (Rig rig = Started())
            {
                rig.Do(f => Pick(f, "rB_DO1"));
                Read(rig);
                rig.Do(f =>
                {
                    // Clicking an input's state box switches the page from output setting to input
                    // setting.
                    Click(f, "textBoxDIst5");
                    Assert.True(Get<RadioButton>(f, "rB_DIselect").Checked);
                    Assert.True(Get<GroupBox>(f, "gB_DIsetting").Visible && !Get<GroupBox>(f, "gB_DOsetting").Visible);
                    Assert.Equal("0,05", Text(f, "textBoxDI5"));
                    Type(f, "textBoxDI4", "1.5");
                    Assert.Equal("1,50", Text(f, "textBoxDI4"));
                    // Input times are stored in hundredths: DI4 at index 145 + 3 takes 1,50 s as
                    // 150.
                    Assert.Equal(150, Word(f, 145 + 3));
                    Key(f, "textBoxDI4", Keys.Up);
                    // Up adds 0.01 s, so 1,50 becomes 1,51, and the buffer follows.
                    Assert.Equal("1,51", Text(f, "textBoxDI4"));
                    Key(f, "textBoxDI6", Keys.Down);
                    // Down on DI6, which is 0, leaves it at 0 and does not touch DI4's word.
                    Assert.Equal(0, Word(f, 145 + 5));
                    Assert.Equal(151, Word(f, 145 + 3));
                    Type(f, "textBoxDI5", "1.15");
                    Assert.Equal(115, Word(f, 145 + 4));
                });
                // None of these entries is out of range, so no message box may have been shown.
                Assert.Empty(Messages());
            }
        }

        [Fact]
        public void InputTimePastTheLimitIsHeldAtTenSecondsWithItsMessage()
        {
            using (Rig rig = Started())
            {
                Read(rig);
                rig.Do(f => Type(f, "textBoxDI1", "12"));
                rig.Until(f => false, 5);
                Assert.Equal(new[] { "Допустимый диапазон значений: 0 ... 10,00" }, Messages());
                rig.Do(f =>
                {
                    Assert.Equal("10,00", Text(f, "textBoxDI1"));
                    // 12 s is held at 10,00 s, which is 1000 hundredths at index 145 (DI1).
                    Assert.Equal(1000, Word(f, 145));
                });
            }
        }

        [Fact]
        public void WriteStoresTheBlocksAndTimesAndANewReadGivesThemBack()
        {
            using (Rig rig = Started())
            {
                Read(rig);
                rig.Do(f =>
                {
                    // With cB_EnableSaveDIO unticked, the press starts no write.
                    Press(f, "buttonPutDIO");
                    Assert.False(Get<bool>(f, "f_putDI_DO"));
                    Pick(f, "rB_DO2");
                    Pick(f, "radioButtonOr");
                    Type(f, "textBoxLevel1", "75");
                    // This opens the input page so that DI9 can be typed. The DO2 edits made
                    // before it must still be written.
                    Click(f, "textBoxDIst1");
                    Type(f, "textBoxDI9", "2");
                    Pick(f, "rB_DO9");
                    Type(f, "textBoxLevel4", "50");
                    R.Get<CheckBox>(f, "cB_EnableSaveDIO").Checked = true;
                    Press(f, "buttonPutDIO");
                    // The write button stays disabled while the write is running.
                    Assert.False(Enabled(f, "buttonPutDIO"));
                });
                Assert.True(rig.Until(f => !Get<bool>(f, "f_putDI_DO")), "the write never ended");
                // Register 537 is 521 + 16, DO2's mode word, and Or is mode 4. Register 543 holds
                // 75 × 200 = 15000.
                Assert.Equal(4, rig.Meter.Written(537));
                Assert.Equal(15000, rig.Meter.Written(537 + 6));
                // Register 664 is 649 + 15: DO9's fourth level, 50 × 200. Register 521 shows that
                // K1's TU mode (6) is written too.
                Assert.Equal(10000, rig.Meter.Written(649 + 15));
                Assert.Equal(6, rig.Meter.Written(521));
                // Register 674 is 666 + 8: DI9's 2 s as 200. Register 667 holds DI2's 0,25 s from
                // the file, written unchanged.
                Assert.Equal(200, rig.Meter.Written(666 + 8));
                Assert.Equal(25, rig.Meter.Written(666 + 1));

                // These edits are not written, so the next read must replace them with the stored
                // Or and 75.
                rig.Do(f =>
                {
                    Pick(f, "rB_DO2");
                    Pick(f, "radioButtonAnd");
                    Type(f, "textBoxLevel1", "10");
                });
                Read(rig);
                rig.Do(f =>
                {
                    Assert.True(Get<RadioButton>(f, "radioButtonOr").Checked);
                    Assert.Equal("75,00", Text(f, "textBoxLevel1"));
                    Assert.Equal("2,00", Text(f, "textBoxDI9"));
                    Assert.Equal(10000, Word(f, 8 * 16 + 15));
                });
            }
        }

        [Fact]
        public void OnAndOffSwitchTheShownOutputAndItsBoxAndLampFollow()
        {
            // Autoload is on here, because the relay count it loads decides which state boxes are
            // coloured.
            using (Rig rig = Started(autoload: true))
            {
                // The state boxes are coloured up to the relay count the device parameters give.
                Assert.True(rig.Until(f => Get<RadioButton>(f, "Rele9_rB").Checked), "no relay count");
                Read(rig);
                // Clicking the box first makes K1 the shown output that On and Off act on.
                rig.Do(f => { Click(f, "textBoxDO1"); Press(f, "buttonOff"); });
                Assert.True(rig.Until(f => Get<TextBox>(f, "textBoxDO1").BackColor == Color.GreenYellow
                    && Get<OvalShape>(f, "ovalShape1").FillColor == Color.Green), "K1 did not go off");
                Assert.Contains("C 0 0", rig.Meter.Lines);
                rig.Do(f => Press(f, "buttonOn"));
                Assert.True(rig.Until(f => Get<TextBox>(f, "textBoxDO1").BackColor == Color.Salmon
                    && Get<OvalShape>(f, "ovalShape1").FillColor == Color.Red), "K1 did not go on");
                Assert.Contains("C 0 1", rig.Meter.Lines);
            }
        }

        [Fact]
        public void FirmwareBelow15KeepsTheOldPanelsAndNeitherReadsNorWrites()
        {
            // meter14.txt reports firmware 14, below the 15 this page needs.
            using (Rig rig = Started("meter14.txt"))
            {
                rig.Do(f =>
                {
                    Assert.Equal(14, Get<int>(f, "majorVersion"));
                    Assert.True(Get<Panel>(f, "panelDOold").Visible && !Get<Panel>(f, "panelDI_DOselect").Visible);
                    // The handlers are called directly, bypassing the buttons' state, to show that
                    // the handlers themselves refuse to start a read or a write.
                    R.Click(f, "buttonGetDIO_Click");
                    R.Click(f, "buttonPutDIO_Click");
                    Assert.False(Get<bool>(f, "f_getDI_DO") || Get<bool>(f, "f_putDI_DO"));
                });
            }
        }
    }
}
