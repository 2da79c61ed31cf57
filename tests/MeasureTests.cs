/*
 * Exercises the measurement page of Form1: the name labels that build the requested mask, the
 * wiring choice, the clock offset and its sync, brightness writes and the autoload order. Most
 * tests start a rig through Loaded, act on controls inside rig.Do, and check both the controls and
 * the registers the simulated meter records. Several writes are gated by a permission check box,
 * and the tests check that they happen with it and that nothing is written without it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using TuneCP9010_IND;
using Xunit;

namespace TuneCP9010.Tests
{
    /// <summary>Measurement mask, wiring, clock, brightness and the autoload sequence.</summary>
    public class MeasureTests
    {
        static void ClickName(Form1 f, int position)
        {
            // label42_Click serves every name label and tells them apart by sender, so positions
            // count from 1 and map to index position − 1.
            R.Call(f, "label42_Click", R.Get<Label[]>(f, "listNameLabel")[position - 1], EventArgs.Empty);
        }

        /// <summary>Пуск, then waits out the autoload (on by default), which resets the requested mask.</summary>
        static void Loaded(Rig rig)
        {
            rig.Start();
            // Waiting for firstLoad keeps the autoload from resetting the mask after a test has
            // changed it.
            Assert.True(rig.Until(f => R.Get<bool>(f, "firstLoad")));
        }

        static double Offset(Form1 f)
        {
            // label155 holds the clock offset in seconds, followed by " !" once synchronised; both
            // are trimmed off before parsing.
            return double.Parse(R.Get<Label>(f, "label155").Text.TrimEnd(' ', '!'));
        }

        [Fact]
        public void MaskWrittenByButton21DropsTheClickedRow()
        {
            using (Rig rig = new Rig())
            {
                Loaded(rig);
                rig.Do(f =>
                {
                    // Row 9 is toggled out of the requested mask; button21 also needs the
                    // permission box before it can be used.
                    ClickName(f, 9);
                    R.Get<CheckBox>(f, "checkBox_EnChangeMask").Checked = true;
                });
                Assert.True(rig.Until(f => R.Get<Button>(f, "button21").Enabled, 200));
                rig.Do(f =>
                {
                    // to all devices, which none answers, just after a brightness write
                    R.Get<CheckBox>(f, "Wide_cB").Checked = true;
                    R.Click(f, "Bright_Scroll");
                    R.Click(f, "button21_Click");
                });
                // The write counts as done when row 9 turns grey and row 0 shows a polled value
                // again.
                Assert.True(rig.Until(f => R.Get<Label[]>(f, "listNameLabel")[8].ForeColor == SystemColors.GrayText && R.Get<TextBox[]>(f, "listValueTextBox")[0].Text != "", 300));
                Assert.Contains("A 1", rig.Meter.Lines);
                // In the mask words, 0x0101 becomes 0xFFFE with its lowest bit cleared, 0x0102
                // becomes 0x03FF, and the high byte of 0x0100 becomes 0xFF.
                Assert.Equal(0xFF, rig.Meter.Written(0x0100) >> 8);
                Assert.Equal(0xFFFE, rig.Meter.Written(0x0101));
                Assert.Equal(0x03FF, rig.Meter.Written(0x0102));
                rig.Do(f =>
                {
                    Assert.Equal(SystemColors.GrayText, R.Get<Label[]>(f, "listNameLabel")[8].ForeColor);
                    // The dropped row shows no value, while row 10 still does.
                    Assert.Equal("", R.Get<TextBox[]>(f, "listValueTextBox")[8].Text);
                    Assert.Equal("0,866", R.Get<TextBox[]>(f, "listValueTextBox")[9].Text);
                    Assert.False(R.Get<Button>(f, "button21").Enabled);
                });
            }
        }

        [Fact]
        public void MaskButtonNeedsItsCheckBoxAndAChangedMask()
        {
            using (Rig rig = new Rig())
            {
                Loaded(rig);
                rig.Do(f => ClickName(f, 5));
                // A changed mask alone does not enable button21 within the wait.
                Assert.False(rig.Until(f => R.Get<Button>(f, "button21").Enabled, 60));
                rig.Do(f => R.Get<CheckBox>(f, "checkBox_EnChangeMask").Checked = true);
                Assert.True(rig.Until(f => R.Get<Button>(f, "button21").Enabled, 60));
                // Clicking row 5 a second time returns the mask to its loaded state, which
                // disables the button again.
                rig.Do(f => ClickName(f, 5));
                Assert.True(rig.Until(f => !R.Get<Button>(f, "button21").Enabled, 60));
            }
        }

        [Fact]
        public void Button18WritesThreeWiresAndConnectTypeFollowsTheDevice()
        {
            using (Rig rig = new Rig())
            {
                Loaded(rig);
                // The loaded meter reports four wires.
                rig.Do(f => Assert.Equal("Четырехпроводная", R.Get<Label>(f, "ConnectType").Text));
                rig.Do(f =>
                {
                    R.Get<CheckBox>(f, "checkBox_EnSch").Checked = true;
                    R.Get<RadioButton>(f, "wire3_rB").Checked = true;
                    R.Click(f, "button18_Click");
                });
                // The label changes only after the device reports three wires; 3 is expected in
                // register 65535.
                Assert.True(rig.Until(f => R.Get<Label>(f, "ConnectType").Text == "Трехпроводная", 300));
                Assert.Equal(3, rig.Meter.Written(65535));
                rig.Do(f => Assert.False(R.Get<Button>(f, "button18").Enabled));
            }
        }

        [Fact]
        public void WithoutPermissionTheWiringChoiceReturnsToTheDevices()
        {
            using (Rig rig = new Rig())
            {
                Loaded(rig);
                rig.Do(f => R.Get<RadioButton>(f, "wire3_rB").Checked = true);
                // Without checkBox_EnSch, the choice falls back to the state polled from the
                // device, and 65535 stays unwritten.
                Assert.True(rig.Until(f => R.Get<RadioButton>(f, "wire4_rB").Checked, 300));
                Assert.Equal(-1, rig.Meter.Written(65535));
            }
        }

        [Fact]
        public void Button9SynchronisesTheClockAndButton26SendsTheRtcTest()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                // label155 fills once the meter clock has been read. An offset near −2 s means the
                // meter runs two seconds behind, so the expected date is taken from now minus 2 s.
                Assert.True(rig.Until(f => R.Get<Label>(f, "label155").Text != ""));
                rig.Do(f =>
                {
                    Assert.InRange(Offset(f), -2.3, -1.9);
                    Assert.Matches(@"^\d\d:\d\d:\d\d\.\d\d\d$", R.Get<Label>(f, "label133").Text);
                    DateTime d = DateTime.Now.AddSeconds(-2);
                    // The date label shows the day without padding, then a two-digit month and a
                    // two-digit year.
                    Assert.Equal(d.Day + "/" + d.Month.ToString("D2") + "/" + (d.Year % 100).ToString("D2"), R.Get<Label>(f, "label132").Text);
                    R.Get<CheckBox>(f, "checkBox_Synchro").Checked = true;
                    R.Click(f, "button9_Click");
                    R.Get<CheckBox>(f, "checkBox_EnTestRTC").Checked = true;
                    R.Click(f, "button26_Click");
                    // Both buttons are disabled as soon as their jobs are started.
                    Assert.False(R.Get<Button>(f, "button9").Enabled);
                    Assert.False(R.Get<Button>(f, "button26").Enabled);
                });
                // After the sync, the offset falls within 0.3 s and the label gains " !"; the RTC
                // test leaves 0x55AB in register 0x55AA.
                Assert.True(rig.Until(f => R.Get<Label>(f, "label155").Text.EndsWith(" !") && Math.Abs(Offset(f)) < 0.3, 2000));
                Assert.Equal(0x55AB, rig.Meter.Written(0x55AA));
            }
        }

        [Fact]
        public void BrightScrollWritesRegister010D()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                rig.Do(f =>
                {
                    R.Get<TrackBar>(f, "Bright").Value = 9;
                    R.Click(f, "Bright_Scroll");
                    Assert.Equal("9", R.Get<Label>(f, "label131").Text);
                });
                // Here the autoload is not waited for; the value 9 must still reach 0x010D within
                // the limit.
                Assert.True(rig.Until(f => rig.Meter.Written(0x010D) == 9, 100));
            }
        }

        [Fact]
        public void BrightWideReachesAMeterAtAnotherAddress()
        {
            using (Rig rig = new Rig())
            {
                Loaded(rig);
                rig.Do(f =>
                {
                    // Polling goes on without an answer, as with several meters on the line.
                    R.Get<NumericUpDown>(f, "numericUpDownDevNum").Value = 7;
                });
                Assert.True(rig.Until(f => R.Get<Label>(f, "DemoStatus1").Text == "Нет ответа"));
                rig.Do(f =>
                {
                    R.Get<TrackBar>(f, "Bright").Value = 12;
                    R.Click(f, "Bright_Scroll");
                });
                // At address 7, a plain brightness write does not reach the meter; with
                // BrightWide_cB checked it does.
                Assert.False(rig.Until(f => rig.Meter.Written(0x010D) == 12, 60));
                rig.Do(f =>
                {
                    R.Get<CheckBox>(f, "BrightWide_cB").Checked = true;
                    R.Click(f, "Bright_Scroll");
                });
                Assert.True(rig.Until(f => rig.Meter.Written(0x010D) == 12, 100));
            }
        }

        /// <summary>Runs the autoload after Пуск and returns the steps in the order they started.</summary>
        static List<int> Autoload(Rig rig)
        {
            List<int> steps = new List<int>();
            bool busy = false;
            rig.Do(f => R.Get<FormConfig>(f, "ConfigWindow").AutoLoadUserCB.Checked = true);
            rig.Start();
            Assert.True(rig.Until(f =>
            {
                // A step is recorded on each rise of inUse, so a step that lasts several polls is
                // counted once.
                if (R.Get<bool>(f, "inUse") && !busy) steps.Add(R.Get<int>(f, "cnt_Autoload"));
                busy = R.Get<bool>(f, "inUse");
                return R.Get<bool>(f, "firstLoad");
            }));
            // The condition never holds, so this call only lets the form run for the limit before
            // the status label is checked.
            rig.Until(f => false, 100);
            rig.Do(f => Assert.Equal("", R.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel2").Text));
            return steps;
        }

        [Fact]
        public void AutoloadRunsEachStepOnceAndClearsTheStatus()
        {
            // DI1 holds 15 s, more than the page lets one type; the nominal current is 0,5 A.
            using (Rig rig = new Rig(Meter.Data("h 666 1500", "h 0x0103 3800 500 0x0200")))
            {
                // Steps 4 and 5 (lists) pass at once on firmware 15; 0xFF is the end.
                Assert.Equal(new[] { 0, 1, 2, 3, 6, 7, 0xFF }, Autoload(rig));
                rig.Do(f =>
                {
                    Assert.True(R.Get<RadioButton>(f, "DI9_rB").Checked);
                    Assert.True(R.Get<RadioButton>(f, "radioButton10").Checked);
                    Assert.Equal("0.50000 A", R.Get<Label>(f, "label_I").Text);
                    Assert.Equal(2, R.Get<MyFunc>(f, "myfunc").Gr1[1].data);
                    ushort[] words = R.Get<ushort[]>(f, "outputBuffer");
                    Assert.Equal("0,75", R.Get<TextBox>(f, "textBoxDI9").Text);
                    // Words 0, 33 (2·16 + 1) and 145 of outputBuffer are expected to hold 6,
                    // 0x1402 and 1500, the DI1 hold time from the data.
                    Assert.Equal(new[] { 6, 0x1402, 1500 }, new[] { 0, 2 * 16 + 1, 145 }.Select(i => (int)words[i]));
                });
            }
        }

        [Fact]
        public void AutoloadOnFirmware14ReadsTheListsInsteadOfDiDoAndColours()
        {
            using (Rig rig = new Rig("meter14.txt"))
            {
                // Firmware 14 runs list steps 4 and 5 and skips steps 6 and 7.
                Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 0xFF }, Autoload(rig));
                rig.Do(f =>
                {
                    Assert.Equal(3, R.Get<int>(f, "Cnt4_x"));
                    // numericUpDown1 to numericUpDown3 read back as 1, 2 and 3.
                    Assert.Equal(new[] { 1, 2, 3 }, new[] { 1, 2, 3 }.Select(n => (int)R.Get<NumericUpDown>(f, "numericUpDown" + n).Value));
                });
            }
        }
    }
}
