/*
 * Drives the main window against the Meter program and checks both the controls and what Meter
 * printed: stored holding registers, coil writes and address changes. Seven of the nine tests
 * start through Polling: they set controls and press buttons inside rig.Do, wait with rig.Until
 * for an exchange flag to drop or a label to change, then compare the registers written. The other
 * two skip Polling. One checks refusals before and after a plain Start, and the other checks only
 * panel visibility and never starts polling.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using TuneCP9010_IND;
using Xunit;

namespace TuneCP9010.Tests
{
    /// <summary>Device parameters, settings, peripheral blocks and relays, through Form1 against the stand-in.</summary>
    public class DeviceTests
    {
        /// <summary>Polling the meter, the autoload sequence switched off in the settings.</summary>
        static Rig Polling(string data = "meter15.txt")
        {
            Rig rig = new Rig(data);
            // The setting is changed before Start, so polling begins with the autoload sequence
            // already off.
            rig.Do(f => R.Get<FormConfig>(f, "ConfigWindow").AutoLoadUserCB.Checked = false);
            rig.Start();
            // Polling counts as running once majorVersion is above zero; every Polling test begins
            // from that point.
            Assert.True(rig.Until(f => R.Get<int>(f, "majorVersion") > 0));
            return rig;
        }

        static void Check(Form1 f, string name, bool on = true)
        {
            // Setting Checked on a radio button also clears the other buttons in its container, as
            // a click would.
            R.Get<RadioButton>(f, name).Checked = on;
        }

        static NumericUpDown Num(Form1 f, int n)
        {
            return R.Get<NumericUpDown>(f, "numericUpDown" + n);
        }

        static string LastMessage()
        {
            lock (Ui.Messages) return Ui.Messages.LastOrDefault();
        }

        static string[] Coils(Rig rig)
        {
            // Meter prints "C <coil> <0|1>" for each single-coil write, so these lines list the
            // coil writes in the order they arrived.
            lock (rig.Meter.Lines) return rig.Meter.Lines.Where(l => l.StartsWith("C ")).ToArray();
        }

        static void ReadDeviceParameters(Rig rig)
        {
            rig.Do(f => R.Click(f, "buttonGetDevParam_Click"));
            // getParamDevice stays true while the read is in progress; the read has finished once
            // it drops.
            Assert.True(rig.Until(f => !R.Get<bool>(f, "getParamDevice")));
        }

        static void ShowBlock(Form1 f, int block)
        {
            R.Get<TabControl>(f, "tabControl1").SelectedTab = R.Get<TabPage>(f, "tabPagePeriph");
            R.Get<TabControl>(f, "tabControl2").SelectedIndex = block - 1;
        }

        [Fact]
        public void DeviceParametersAreReadAndWrittenBack()
        {
            using (Rig rig = Polling())
            {
                ReadDeviceParameters(rig);
                rig.Do(f =>
                {
                    // These choices come from the meter data file and are shown only after the
                    // read.
                    foreach (string n in new[] { "I50_rB", "U100_rB", "P220_rB", "An6_rB", "radioButtonAn1_3_5mA", "radioButtonAn4_6_20mA", "Rele9_rB", "DI9_rB" })
                        Assert.True(R.Get<RadioButton>(f, n).Checked, n);
                    Assert.Equal("70000", R.Get<TextBox>(f, "SerialNumber_tB").Text);
                    Assert.True(R.Get<CheckBox>(f, "Ethernet_cB").Checked);
                    Assert.False(R.Get<CheckBox>(f, "bt_cB").Checked);
                    Check(f, "U220_rB");
                    Check(f, "radioButtonAn4_6_5mA");
                    R.Get<TextBox>(f, "SerialNumber_tB").Text = "123456";
                    R.Click(f, "buttonPutDevParamClick");
                });
                Assert.True(rig.Until(f => !R.Get<bool>(f, "setParamDevice")));
                // Registers 0x3003 and 0x3004 hold the serial number low word first: 123456 = 1 *
                // 65536 + 57920. 0x3005 = 0x9906 has six outputs in its low byte and 0x99 in its
                // high byte, with tetrad 9 for both boards, the same layout as typeConfAn (compare
                // 0x0A03 in the next test).
                Assert.Equal(new[] { 4, 6, 11, 57920, 1, 0x9906, 9, 9, 1, 1, 0, 1, 1, 0, 0, 21930 },
                    Enumerable.Range(0x3000, 16).Select(r => rig.Meter.Written(r)));
            }
        }

        [Fact]
        public void DeviceParametersAreRefusedUntilEachIsDefined()
        {
            using (Rig rig = Polling())
            {
                string[] steps = { "I50_rB", "U100_rB", "P220_rB", "An3_rB", "radioButtonAn1_3_20mA" };
                string[] refusals = { "Определите номинальный входной ток", "Определите номинальное линейное входное напряжение",
                    "Определите вариант питания", "Определите серийный номер прибора", "Не определен тип аналогового выхода" };
                // The lambda reads the loop variable i, which a for loop shares across passes, so
                // each rig.Do must finish before i moves on. Every click must give refusal i, and
                // then step i removes that cause.
                for (int i = 0; i < steps.Length; i++)
                    rig.Do(f =>
                    {
                        R.Click(f, "buttonPutDevParamClick");
                        Assert.Equal(refusals[i], LastMessage());
                        Assert.False(R.Get<bool>(f, "setParamDevice"));
                        Check(f, steps[i]);
                        // Refusal 3 concerns the serial number, so this pass also fills it in
                        // before the analog-type refusal comes next.
                        if (i == 3) R.Get<TextBox>(f, "SerialNumber_tB").Text = "5";
                    });
                rig.Do(f => R.Click(f, "buttonPutDevParamClick"));
                Assert.True(rig.Until(f => !R.Get<bool>(f, "setParamDevice")));
                Assert.Equal(5, rig.Meter.Written(0x3003));
                // 0x0A03 has three outputs in the low byte and 0x0A, the 20 mA type of boards
                // 1..3, in the low tetrad of the high byte. The empty high tetrad means there is
                // no second board.
                Assert.Equal(0x0A03, rig.Meter.Written(0x3005));
            }
        }

        [Fact]
        public void SettingsAreWrittenAndTheLinkReopensAtTheNewAddressAndSpeed()
        {
            using (Rig rig = Polling())
            {
                rig.Do(f =>
                {
                    Check(f, "radioButton12");
                    Check(f, "radioButton15");
                    R.Get<TextBox>(f, "textBox14").Text = "10";
                    R.Get<CheckBox>(f, "checkBox_kV").Checked = true;
                    Check(f, "radioButtonFreqB");
                    R.Get<CheckBox>(f, "checkBox_EnsProtocol").Checked = true;
                    R.Get<NumericUpDown>(f, "DevNumUpDown1").Value = 7;
                    R.Get<ComboBox>(f, "comboBoxBaudRate").SelectedIndex = 4;
                    R.Get<TrackBar>(f, "Bright").Value = 9;
                    // the brightness write goes first; its echo is no step of the settings write
                    R.Click(f, "Bright_Scroll");
                    R.Click(f, "SendAll_Click");
                });
                Assert.True(rig.Until(f => R.Get<NumericUpDown>(f, "numericUpDownDevNum").Value == 7));
                Assert.True(rig.Until(f => R.Get<Label>(f, "DemoStatus1").Text == "Есть ответ" && R.Get<Label>(f, "label_U").Text == "10.000 kV"));
                rig.Do(f =>
                {
                    Assert.Equal("2.5000 A", R.Get<Label>(f, "label_I").Text);
                    Assert.Equal(19200, R.Get<ClassModBusRTU_ble>(f, "Port1").getBaudRate());
                    Assert.Equal(4, R.Get<ComboBox>(f, "baud1ComboBox").SelectedIndex);
                });
                // The high byte of 0x0100 together with 0x0101 and the low 10 bits of 0x0102 form
                // the position mask that Meter uses to pack input values. 0xFF enables positions
                // 1..8, 0xFFFF enables 9..24, and 897 = 0x381 enables 25, 32, 33 and 34. 0x010C =
                // 0x0407 gives Meter address 7 through its byte cast, and 9 at 0x010D matches the
                // brightness set above.
                Assert.Equal(new[] { 0xFF11, 0xFFFF, 897, 1000, 2500, 0x3100, 1000, 2500, 0x3100, 1000, 2500, 0x3100, 0x0407, 9 },
                    Enumerable.Range(0x0100, 14).Select(r => rig.Meter.Written(r)));
                // Meter prints "A 7" when the apply write to 0xFFFF switches it to the address
                // from register 0x010C.
                lock (rig.Meter.Lines) Assert.Contains("A 7", rig.Meter.Lines);
            }
        }

        [Fact]
        public void SettingsToAllDevicesAreWrittenThoughNoneAnswers()
        {
            using (Rig rig = Polling())
            {
                rig.Do(f =>
                {
                    Check(f, "radioButton12");
                    Check(f, "radioButton15");
                    R.Get<TextBox>(f, "textBox14").Text = "10";
                    R.Get<CheckBox>(f, "cB_EnAll").Checked = true;
                    R.Click(f, "SendAll_Click");
                });
                // Broadcast requests (address 0) get no answer from Meter, so the test waits for
                // its "A 1" line instead. Meter applied the block and kept address byte 1 from
                // register 0x010C.
                Assert.True(rig.Until(f => { lock (rig.Meter.Lines) return rig.Meter.Lines.Contains("A 1"); }));
                // Every register in the block was stored even though no write was acknowledged.
                Assert.DoesNotContain(-1, Enumerable.Range(0x0100, 14).Select(r => rig.Meter.Written(r)));
            }
        }

        [Fact]
        public void SettingsAreRefusedWithoutPollingOrNominal()
        {
            using (Rig rig = new Rig())
            {
                rig.Do(f => R.Click(f, "SendAll_Click"));
                // Before Start, the write is refused with no exchange at all.
                Assert.Equal("Опрос прибора не запущен!", LastMessage());
                rig.Start();
                rig.Do(f => R.Click(f, "SendAll_Click"));
                Assert.StartsWith("Не определены номинальные значения", LastMessage());
                // a negative nominal is refused as well
                short point;
                MyFunc my = rig.Get<MyFunc>("myfunc");
                // The call runs off the test thread and is bounded at 5 s, so a hang fails the
                // assertion instead of blocking the test. A negative text must give nominal 0.
                System.Threading.Tasks.Task<short> nominal = System.Threading.Tasks.Task.Run(() => my.CalcNominal("-5", false, out point));
                Assert.True(nominal.Wait(5000) && nominal.Result == 0, "CalcNominal(\"-5\")");
                // Clearing the list makes the next check see only what the click below adds;
                // otherwise the earlier refusal could satisfy StartsWith.
                lock (Ui.Messages) Ui.Messages.Clear();
                rig.Do(f =>
                {
                    Check(f, "radioButton14");
                    R.Get<TextBox>(f, "textBox13").Text = "-5";
                    Check(f, "radioButton15");
                    R.Get<TextBox>(f, "textBox14").Text = "10";
                    R.Click(f, "SendAll_Click");
                });
                Assert.StartsWith("Не определены номинальные значения", LastMessage());
                // The predicate is never true, so the call just waits out the span, giving any
                // stray write time to reach Meter before the check below.
                rig.Until(f => false, 100);
                // Written returns -1 for a register Meter never stored, so this check proves
                // nothing was written.
                Assert.Equal(-1, rig.Meter.Written(0x0100));
            }
        }

        [Fact]
        public void PeripheralBlocksAreReadAndWrittenBack()
        {
            using (Rig rig = Polling())
            {
                ReadDeviceParameters(rig);
                rig.Do(f =>
                {
                    ShowBlock(f, 3);
                    Check(f, "rB_Rele7_9");
                    R.Get<Button>(f, "Get3").PerformClick();
                });
                Assert.True(rig.Until(f => !R.Get<bool>(f, "getPeripheria")));
                rig.Do(f =>
                {
                    // The meter file gives these six fields the values 1..6 in the order listed.
                    Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new[] { 1, 2, 3, 7, 6, 5 }.Select(n => (int)Num(f, n).Value));
                    // the 4..6 board of this meter is a 20 mA one
                    Assert.Equal("0..20 мА", R.Get<ComboBox>(f, "comboBoxAn_5").Items[1]);
                    Num(f, 1).Value = 20;
                    R.Get<ComboBox>(f, "comboBoxAn_5").SelectedIndex = 1;
                    Num(f, 11).Value = 7;
                    Num(f, 30).Value = 3;
                    Num(f, 27).Value = -50;
                    R.Get<CheckBox>(f, "checkBox_EnableBl3").Checked = true;
                    R.Get<Button>(f, "Send3").PerformClick();
                });
                Assert.True(rig.Until(f => !R.Get<bool>(f, "setPeripheria")));
                // the board types stay as read: 1..3 5 mA (low tetrad), 4..6 20 mA (high tetrad)
                Assert.Equal(0xA9, rig.Get<MyNames>("mynames").typeConfAn);
                // 512 carries 20 (0x14) in its low byte, and 538 holds -50 as its 16-bit form
                // 65486 = 65536 - 50. Registers 518 and 539 both receive 21930, that is 0x55AA.
                Assert.Equal(new[] { 0x0214, 21930, 0x0307, 65486, 21930 }, new[] { 512, 518, 533, 538, 539 }.Select(r => rig.Meter.Written(r)));
                // The block buttons stay disabled until the write has finished, so the next read
                // must wait for Get1.
                Assert.True(rig.Until(f => R.Get<Button>(f, "Get1").Enabled));
                rig.Do(f =>
                {
                    // The fields are zeroed so that the values checked after the read can only
                    // have come back from the meter.
                    foreach (int n in new[] { 1, 11, 30, 27 }) Num(f, n).Value = 0;
                    R.Get<ComboBox>(f, "comboBoxAn_5").SelectedIndex = 0;
                    ShowBlock(f, 1);
                    R.Get<Button>(f, "Get1").PerformClick();
                });
                Assert.True(rig.Until(f => !R.Get<bool>(f, "getPeripheria")));
                rig.Do(f =>
                {
                    Assert.Equal(new[] { 20, 7, 3, -50 }, new[] { 1, 11, 30, 27 }.Select(n => (int)Num(f, n).Value));
                    Assert.Equal(1, R.Get<ComboBox>(f, "comboBoxAn_5").SelectedIndex);
                });
            }
        }

        [Fact]
        public void ModeButtonsSwitchTheBlockPanels()
        {
            using (Rig rig = new Rig())
                rig.Do(f =>
                {
                    string[] blocks = { "1_3", "4_6", "7_9" }, modes = { "rB_AN", "rB_Rele", "rB_DI", "rB_Nothing" };
                    for (int i = 0; i < 3; i++)
                    {
                        string b = blocks[i];
                        ShowBlock(f, i + 1);
                        for (int m = 0; m < 4; m++)
                        {
                            Check(f, modes[m] + b);
                            // For example, m = 1 (relay mode) shows panelSetting and
                            // panelReleParam but hides panelTS and labelNothing; m = 3 hides all
                            // three panels and shows only labelNothing.
                            Assert.Equal(m < 2, R.Get<Panel>(f, "panelSetting" + b).Visible);
                            Assert.Equal(m == 1, R.Get<Panel>(f, "panelReleParam" + b).Visible);
                            Assert.Equal(m == 2, R.Get<Panel>(f, "panelTS" + b).Visible);
                            Assert.Equal(m == 3, R.Get<Label>(f, "labelNothing" + b).Visible);
                        }
                    }
                });
        }

        [Fact]
        public void RelayButtonTogglesItsCoilAndTheLampFollows()
        {
            using (Rig rig = Polling())
            {
                rig.Do(f =>
                {
                    ShowBlock(f, 2);
                    Check(f, "rB_Rele4_6");
                });
                // The lamp color follows the coil state read back by polling, so every change is
                // awaited rather than checked at once.
                Assert.True(rig.Until(f => R.Get<OvalShape>(f, "ovalShape4").FillColor == Color.Green));
                rig.Do(f => R.Get<Button>(f, "button32").PerformClick());
                Assert.True(rig.Until(f => R.Get<OvalShape>(f, "ovalShape4").FillColor == Color.Red));
                // The button writes coil 3 once per press, alternating 1 and 0.
                Assert.Equal(new[] { "C 3 1" }, Coils(rig));
                rig.Do(f => R.Get<Button>(f, "button32").PerformClick());
                Assert.True(rig.Until(f => R.Get<OvalShape>(f, "ovalShape4").FillColor == Color.Green));
                Assert.Equal(new[] { "C 3 1", "C 3 0" }, Coils(rig));
            }
        }

        [Fact]
        public void AutoRelayTogglesOnlyTheCheckedRelays()
        {
            using (Rig rig = Polling())
            {
                rig.Do(f =>
                {
                    Num(f, 4).Value = 2;
                    R.Get<CheckBox>(f, "checkBox32").Checked = true;
                    R.Get<CheckBox>(f, "checkBox12").Checked = true;
                });
                Assert.True(rig.Until(f => Coils(rig).Length >= 3));
                // Only the first three coil writes are compared, since toggling goes on while the
                // test runs; all of them name coil 4.
                Assert.Equal(new[] { "C 4 1", "C 4 0", "C 4 1" }, Coils(rig).Take(3));
            }
        }
    }
}
