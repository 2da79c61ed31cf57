/*
 * Checks the protocol, Ethernet and IEC-101 pages of Form1 against the simulated meter. Quiet
 * starts a rig with the autoload switched off and waits until the firmware version is known. Each
 * test then starts one job with its button, waits on the form's busy flags or controls, and
 * compares the registers written with the values read back. Writes need their permission check
 * box; refused input is checked by its message text and by registers left at -1.
 */
using System.Drawing;
using System.Windows.Forms;
using TuneCP9010_IND;
using Xunit;

namespace TuneCP9010.Tests
{
    /// <summary>Protocols and Ethernet, the IEC-101 settings and the IEC-101 test tab (factory mode).</summary>
    public class ProtocolTests
    {
        /// <summary>A started rig that knows the firmware, with the autoload off (not saved), so only the job
        /// under test talks to the meter.</summary>
        static Rig Quiet(string data = "meter15.txt", bool trim = false)
        {
            Rig rig = new Rig(data, trim);
            rig.Do(f =>
            {
                FormConfig c = R.Get<FormConfig>(f, "ConfigWindow");
                // The flag is raised only for this single change and cleared again before Start.
                R.Set(c, "noEvent", true);
                c.AutoLoadUserCB.Checked = false;
                R.Set(c, "noEvent", false);
            });
            rig.Start();
            // majorVersion above 0 means the version reply has been handled.
            Assert.True(rig.Until(f => R.Get<int>(f, "majorVersion") > 0));
            return rig;
        }

        static string Text(Form1 f, string name) { return R.Get<Control>(f, name).Text; }

        static void Show(Rig rig, string page)
        {
            rig.Do(f => R.Get<TabControl>(f, "tabControl1").SelectedTab = R.Get<TabPage>(f, page));
        }

        [Fact]
        public void ProtocolsAndEthernetAreWrittenAndReadBackAfterTheRestart()
        {
            using (Rig rig = Quiet())
            {
                rig.Do(f => R.Click(f, "GetProtocols_Click"));
                // gbEthernet becomes visible once the Ethernet settings have been read, so its
                // visibility marks the end of the read.
                Assert.True(rig.Until(f => R.Get<GroupBox>(f, "gbEthernet").Visible));
                rig.Do(f =>
                {
                    Assert.Equal(2, R.Get<NumericUpDown>(f, "numericUpDown35").Value);
                    Assert.Equal("192.168.1.100", Text(f, "tbIP"));
                    Assert.Equal("00:1A:2B:3C:4D:5E", Text(f, "tbMAC"));
                    Assert.Equal("CP9010-01", Text(f, "tbNameDevice").Trim());
                    R.Get<TextBox>(f, "tbIP").Text = "10.20.30.40";
                    R.Get<CheckBox>(f, "cbWeb").Checked = false;
                    R.Get<CheckBox>(f, "cbModbus").Checked = false;
                    R.Get<NumericUpDown>(f, "numericUpDown35").Value = 7;
                    R.Get<ComboBox>(f, "comboBox26").SelectedIndex = 2;
                    R.Get<CheckBox>(f, "checkBox_EnProtocols").Checked = true;
                    Assert.True(R.Get<Button>(f, "button54").Enabled);
                    // The permission box enables button54, which sends everything changed above.
                    R.Click(f, "button54_Click");
                });
                // the link is closed after the keys and opened again; then everything is read back
                Assert.True(rig.Until(f => !R.Get<GroupBox>(f, "gbEthernet").Visible));
                Assert.True(rig.Until(f => R.Get<GroupBox>(f, "gbEthernet").Visible));
                Assert.Equal(0x140A, rig.Meter.Written(0x500));
                Assert.Equal(0x55AA, rig.Meter.Written(0x167));
                Assert.Equal(0x55AA, rig.Meter.Written(0x516));
                rig.Do(f =>
                {
                    Assert.Equal("10.20.30.40", Text(f, "tbIP"));
                    Assert.False(R.Get<CheckBox>(f, "cbWeb").Checked);
                    Assert.False(R.Get<CheckBox>(f, "cbModbus").Checked);
                    Assert.Equal(7, R.Get<NumericUpDown>(f, "numericUpDown35").Value);
                    Assert.Equal(2, R.Get<ComboBox>(f, "comboBox26").SelectedIndex);
                    // The meter answers again after the restart.
                    Assert.Equal("Есть ответ", Text(f, "DemoStatus1"));
                });
            }
        }

        [Fact]
        public void DeviceWithoutEthernetHidesItAndGetsTheProtocolsOnly()
        {
            using (Rig rig = Quiet("meter14.txt"))
            {
                // shown for another device on the same line
                rig.Do(f => R.Get<GroupBox>(f, "gbEthernet").Visible = true);
                rig.Do(f => R.Click(f, "GetProtocols_Click"));
                // label250 reads Default and getParamEthernet clears once the read ends without
                // any Ethernet settings.
                Assert.True(rig.Until(f => Text(f, "label250") == "Default" && !R.Get<bool>(f, "getParamEthernet")));
                rig.Do(f =>
                {
                    Assert.False(R.Get<GroupBox>(f, "gbEthernet").Visible);
                    Assert.Equal("", Text(f, "label249"));
                    Assert.Equal(1, R.Get<NumericUpDown>(f, "numericUpDown34").Value);
                    Assert.Equal(254, R.Get<NumericUpDown>(f, "numericUpDown35").Value);
                    R.Get<CheckBox>(f, "checkBox_EnProtocols").Checked = true;
                    R.Click(f, "button54_Click");
                });
                Assert.True(rig.Until(f => rig.Meter.Written(0x167) == 0x55AA));
                // The 254 from numericUpDown35 is the low byte 0xFE of 0x165; 0x500, where the IP
                // goes on an Ethernet device, stays unwritten.
                Assert.Equal(0x03FE, rig.Meter.Written(0x165));
                Assert.Equal(-1, rig.Meter.Written(0x500));
                Assert.Equal("Есть ответ", rig.Get<Label>("DemoStatus1").Text);
            }
        }

        [Fact]
        public void BadAddressIsRefusedWithItsMessageAndNothingIsWritten()
        {
            using (Rig rig = Quiet())
            {
                rig.Do(f => R.Click(f, "GetProtocols_Click"));
                Assert.True(rig.Until(f => R.Get<GroupBox>(f, "gbEthernet").Visible));
                rig.Do(f =>
                {
                    R.Get<TextBox>(f, "tbIP").Text = "192.168.1.100.";
                    R.Get<CheckBox>(f, "checkBox_EnProtocols").Checked = true;
                    // The first attempt uses an address with a trailing dot; the second uses a
                    // valid address but a gateway octet of 300. The permission box is ticked
                    // before each attempt.
                    R.Click(f, "button54_Click");
                    R.Get<TextBox>(f, "tbIP").Text = "192.168.1.100";
                    R.Get<TextBox>(f, "tbGate").Text = "192.168.1.300";
                    R.Get<CheckBox>(f, "checkBox_EnProtocols").Checked = true;
                    R.Click(f, "button54_Click");
                });
                // Gives both refusals time to post their messages.
                rig.Until(f => false, 50);
                Assert.Contains("Проверьте правильность IP адреса", Ui.Messages);
                Assert.Contains("Проверьте правильность адреса шлюза", Ui.Messages);
                // Neither attempt starts the protocol write, so 0x15E stays unwritten.
                Assert.False(rig.Get<bool>("setParamProtocol"));
                Assert.Equal(-1, rig.Meter.Written(0x15E));
            }
        }

        [Fact]
        public void Iec101SettingsAreReadWrittenAndReadBack()
        {
            using (Rig rig = Quiet())
            {
                Show(rig, "tabPageIEC101");
                MyFunc my = rig.Get<MyFunc>("myfunc");
                rig.Do(f => R.Click(f, "button24_Click"));
                // The read is over when get101 clears and cnt_break is back at 0.
                Assert.True(rig.Until(f => !R.Get<bool>(f, "get101") && R.Get<int>(f, "cnt_break") == 0));
                rig.Do(f =>
                {
                    Assert.Equal("Ic", my.Gr1[0].ValueC.Text);
                    Assert.Equal("нет", my.Gr1[8].ValueC.Text);
                    Assert.Equal("1,00", my.Apert[0].ValueT.Text);
                    Assert.Equal("0,00", my.Apert[8].ValueT.Text);
                    Assert.Equal(10, R.Get<NumericUpDown>(f, "numericUpDown47").Value);
                    Assert.Equal("0x000A", Text(f, "textBox12"));
                    // comboBox17 with button27 and comboBox29 with button58 change the settings;
                    // textBox4 and textBox8 set the offsets 0x10 and 300.
                    R.Get<ComboBox>(f, "comboBox17").SelectedIndex = 2;
                    R.Click(f, "button27_Click");
                    R.Get<ComboBox>(f, "comboBox29").SelectedIndex = 3;
                    R.Click(f, "button58_Click");
                    R.Get<TextBox>(f, "textBox4").Text = "0x10";
                    R.Get<TextBox>(f, "textBox8").Text = "300";
                    R.Get<CheckBox>(f, "checkBoxEnablePut101").Checked = true;
                });
                // Waits for the permission box to enable buttonPut101.
                Assert.True(rig.Until(f => R.Get<Button>(f, "buttonPut101").Enabled));
                rig.Do(f => R.Click(f, "button25_Click"));
                Assert.True(rig.Until(f => !R.Get<bool>(f, "set101") && !R.Get<bool>(f, "get101") && R.Get<int>(f, "cnt_break") == 0));
                // Expected words: 31 at 768, 0 at 799, 100 at 895, and the offsets 0x10 = 16 at
                // 921 and 300 at 922; 924 stays unwritten.
                Assert.Equal(31, rig.Meter.Written(768));
                Assert.Equal(0, rig.Meter.Written(799));
                Assert.Equal(100, rig.Meter.Written(895));
                Assert.Equal(16, rig.Meter.Written(921));
                Assert.Equal(300, rig.Meter.Written(922));
                Assert.Equal(-1, rig.Meter.Written(924));
                rig.Do(f =>
                {
                    Assert.Equal("cosA", my.Gr1[0].ValueC.Text);
                    Assert.Equal("1,00", my.Sens[31].ValueT.Text);
                    // 300 reads back in hex as 0x012C, since 1·256 + 44 = 300.
                    Assert.Equal("0x012C", Text(f, "textBox8"));
                });
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void Iec101OfFirmwareBelow14HasNoOffsets()
        {
            // a Ц9010У v.12.3 (KOI8 text)
            using (Rig rig = Quiet(Meter.Data("h 0x5000 0xE339 0x3031 0x30F5 0x2076 0x2E31 0x322E 0x3320 0x2020")))
            {
                Show(rig, "tabPageIEC101");
                rig.Do(f =>
                {
                    // The version text is read as major version 12, which is below 14.
                    Assert.Equal(12, R.Get<int>(f, "majorVersion"));
                    Assert.False(R.Get<GroupBox>(f, "groupBoxOffset101").Visible);
                });
            }
        }

        [Fact]
        public void Iec101ReadThatDoesNotFinishGetsItsMessage()
        {
            using (Rig rig = Quiet())
            {
                Show(rig, "tabPageIEC101");
                rig.Do(f =>
                {
                    R.Click(f, "button24_Click");
                    // Changing the address mid-read leaves the read without answers; it ends with
                    // the unfinished-job message and get101 cleared.
                    R.Get<NumericUpDown>(f, "numericUpDownDevNum").Value = 5;
                });
                Assert.True(rig.Until(f => Ui.Messages.Contains("Последнее задание не выполнено")));
                Assert.False(rig.Get<bool>("get101"));
            }
        }

        [Fact]
        public void OffsetsTakeHexOrDecimalUpTo0xEFFF()
        {
            // The rig is never started, so the offset boxes check and show their values on a text
            // change alone.
            using (Rig rig = new Rig())
                rig.Do(f =>
                {
                    R.Get<TextBox>(f, "textBox8").Text = "300";
                    // label255 shows 300 plus 0x100, that is 300 + 256 = 556 = 0x022C, while
                    // label254 shows textBox4 as entered.
                    Assert.Equal("0x022C (556)", Text(f, "label255"));
                    R.Get<TextBox>(f, "textBox4").Text = "0xEFFF";
                    Assert.Equal("0xEFFF (61439)", Text(f, "label254"));
                    Assert.Empty(Ui.Messages);
                    R.Get<TextBox>(f, "textBox4").Text = "0xF000";
                    // 0xF000 is one above the limit 0xEFFF and gives exactly one range message.
                    Assert.Equal(new[] { "Число вне допустимого диапазона: 0x0000...0xEFFF (0...61439)" }, Ui.Messages);
                });
        }

        [Fact]
        public void Test101TabSendsFramesAndLogsThemInColour()
        {
            using (Rig rig = Quiet(trim: true))
            {
                Show(rig, "tabPageTest101");
                // In the trimmed rig, checkBoxEnIEC_101 is already checked.
                Assert.True(rig.Get<CheckBox>("checkBoxEnIEC_101").Checked);
                rig.Do(f =>
                {
                    R.Get<RadioButton>(f, "radioButton51").Checked = true;
                    // radioButton51 sends a short frame; the reply marker "<---" shows that its
                    // answer was logged.
                    R.Click(f, "button55_Click_1");
                });
                Assert.True(rig.Until(f => Text(f, "richTextBox1").Contains("<---")));
                // the tab sends only on a click; the idle link stays open
                Assert.False(rig.Until(f => !R.Get<MyFunc>(f, "myfunc").Start, 200));
                rig.Do(f =>
                {
                    R.Get<RadioButton>(f, "radioButton56").Checked = true;
                    // radioButton56 shows panel77; radioButton55 then sends a command with the
                    // values 340 and 1 and with select-execute and coil state set.
                    Assert.True(R.Get<Panel>(f, "panel77").Visible);
                    R.Get<RadioButton>(f, "radioButton55").Checked = true;
                    R.Get<NumericUpDown>(f, "numericUpDown36").Value = 340;
                    R.Get<NumericUpDown>(f, "numericUpDown37").Value = 1;
                    R.Get<CheckBox>(f, "checkBoxSelExec_101").Checked = true;
                    R.Get<CheckBox>(f, "checkBoxCoilState_101").Checked = true;
                    R.Click(f, "button55_Click_1");
                });
                // Three pieces after splitting on '<' means two reply lines, one for each frame
                // sent.
                Assert.True(rig.Until(f => Text(f, "richTextBox1").Split('<').Length == 3));
                rig.Do(f =>
                {
                    RichTextBox log = R.Get<RichTextBox>(f, "richTextBox1");
                    Assert.Equal("--->  Tx:  10 49 01 4A 16\n<---  Rc:  E5\n--->  Tx:  68 09 09 68 73 01 2D 01 06 01 54 01 85 83 16\n<---  Rc:  E5\n", log.Text);
                    log.Select(0, 1);
                    // Sent lines begin in blue and reply lines in red.
                    Assert.Equal(Color.Blue.ToArgb(), log.SelectionColor.ToArgb());
                    log.Select(log.Text.IndexOf('<'), 1);
                    Assert.Equal(Color.Red.ToArgb(), log.SelectionColor.ToArgb());
                    // button56_Click_1 empties the log.
                    R.Click(f, "button56_Click_1");
                    Assert.Equal("", log.Text);
                });
            }
        }

        [Fact]
        public void ModeButtonSwitchesTheDeviceToSetup()
        {
            using (Rig rig = Quiet(trim: true))
            {
                Show(rig, "tabPageDI_DO");
                // The mode button appears once the device mode has been read as Работа; one click
                // switches the mode to Настройка.
                Assert.True(rig.Until(f => R.Get<Button>(f, "buttonMode").Visible && Text(f, "labelMode") == "Работа"));
                rig.Do(f => R.Click(f, "buttonMode_Click"));
                Assert.True(rig.Until(f => Text(f, "labelMode") == "Настройка"));
            }
        }
    }
}
