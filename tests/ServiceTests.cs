/*
 * Drives the main form end to end through its service features: the password prompt and password
 * tab, device search over baud rates, find by serial number, the settings window and saving and
 * loading configuration files. Every test builds a Rig around a simulated meter, sets controls and
 * calls handlers by name. It then polls with Until, which returns whether its condition came true
 * within a limit, before asserting on controls, private fields and the registers the meter
 * recorded as written. Tests that touch files use temp paths named with Meter.Base and delete them
 * in finally blocks or at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TuneCP9010_IND;
using Xunit;

namespace TuneCP9010.Tests
{
    /// <summary>Password, device search, find by serial number, the settings window and the configuration file.</summary>
    public class ServiceTests
    {
        /// <summary>
        /// Returns the settings window held in the form's ConfigWindow field, so tests can set
        /// options that would otherwise be edited through that dialog.
        /// </summary>
        static FormConfig Config(Form1 f) { return R.Get<FormConfig>(f, "ConfigWindow"); }

        /// <summary>
        /// Joins the search result entries with " | ", so one comparison checks both order and
        /// count: two hits give "1; 9600; + | 1; 1200; +", and an empty list gives "".
        /// </summary>
        static string Found(Form1 f) { return string.Join(" | ", R.Get<ComboBox>(f, "comboBox20").Items.Cast<object>()); }

        /// <summary>
        /// Search tests use this to check that Port1 is closed again once searching ends.
        /// </summary>
        static bool Open(Form1 f) { return R.Get<ClassModBusRTU_ble>(f, "Port1").isOpenPort(); }

        /// <summary>
        /// Turns the first root of treeView4_x into one string per child, joining that child's
        /// subnode texts with "/", so a whole list can be compared before saving and after loading.
        /// </summary>
        static string[] List4(Form1 f)
        {
            return R.Get<TreeView>(f, "treeView4_x").Nodes[0].Nodes.Cast<TreeNode>()
                .Select(n => string.Join("/", n.Nodes.Cast<TreeNode>().Select(m => m.Text))).ToArray();
        }

        [Fact]
        public void PasswordIsAskedOnceWrittenTo65534AndPollingGoesOn()
        {
            using (Rig rig = new Rig("meter15pswd.txt"))
            {
                int asked = 0;
                // The dialog hook answers every prompt with 1234 and OK and counts its calls; the
                // waits below prove the prompt came up exactly once even though polling goes on.
                Ui.Dialog = d =>
                {
                    asked++;
                    R.Get<NumericUpDown>(d, "numericUpDownPswd").Value = 1234;
                    return DialogResult.OK;
                };
                rig.Start();
                // Data in value slot 8 together with an enabled password panel shows that polling
                // continued after the password was accepted.
                Assert.True(rig.Until(f => R.Get<TextBox[]>(f, "listValueTextBox")[8].Text != "" && R.Get<Panel>(f, "panelPSWD").Enabled));
                Assert.Equal(1, asked);
                Assert.Equal(1234, rig.Meter.Written(65534));
                Assert.True(rig.Get<CheckBox>("checkBoxSetPSWD").Checked);
            }
        }

        [Fact]
        public void PasswordCancelledLeavesTheDeviceLocked()
        {
            using (Rig rig = new Rig("meter15pswd.txt"))
            {
                int asked = 0;
                Ui.Dialog = d =>
                {
                    asked++;
                    R.Get<NumericUpDown>(d, "numericUpDownPswd").Value = 1234;
                    return DialogResult.Cancel;
                };
                rig.Do(f => R.Click(f, "StartToolStripMenuItem_Click"));
                // An always-false condition turns Until into a fixed pause that lets polling
                // retry; its result is ignored.
                rig.Until(f => false, 200);
                Assert.True(asked > 0);
                // Written must give -1 for 65534, not 1234, so the value typed before Cancel never
                // reaches the meter, and slot 8 stays empty.
                Assert.Equal(-1, rig.Meter.Written(65534));
                Assert.Equal("", rig.Get<TextBox[]>("listValueTextBox")[8].Text);
            }
        }

        [Fact]
        public void PasswordTabWritesTheStateTo1024AndANewPasswordTo65533()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                Assert.True(rig.Until(f => R.Get<Panel>(f, "panelPSWD").Enabled));
                // The tab is selected and the box focused before it is ticked, so the change
                // arrives the way a user would make it.
                rig.Do(f =>
                {
                    CheckBox c = R.Get<CheckBox>(f, "checkBoxSetPSWD");
                    Assert.False(c.Checked);
                    R.Get<TabControl>(f, "tabControl1").SelectedTab = R.Get<TabPage>(f, "tabPagePSWD");
                    c.Focus();
                    c.Checked = true;
                });
                // The test waits both for 1 in register 1024 and for the new-password group to
                // become enabled before it enters 4321.
                Assert.True(rig.Until(f => rig.Meter.Written(1024) == 1 && R.Get<GroupBox>(f, "groupBoxNewPswd").Enabled, 500));
                rig.Do(f =>
                {
                    R.Get<NumericUpDown>(f, "numericUpDownNewPswd").Value = 4321;
                    R.Click(f, "buttonNewPswd_Click");
                });
                // The new password goes to register 65533, which is separate from the 65534 used
                // by the login prompt.
                Assert.True(rig.Until(f => rig.Meter.Written(65533) == 4321, 500));
            }
        }

        [Fact]
        public void SearchFindsTheMeterAndStopsAtTheFirst()
        {
            using (Rig rig = new Rig())
            {
                rig.Do(f =>
                {
                    // 1200 is ticked in addition to 9600, which keeps its starting state. A single
                    // hit at 9600 therefore shows that the search stopped at the first device it
                    // found.
                    R.Get<CheckBox>(f, "checkBox_1200").Checked = true;
                    R.Click(f, "button50_Click");
                });
                Assert.True(rig.Until(f => !R.Get<bool>(f, "searching"), 3000));
                rig.Do(f =>
                {
                    Assert.Equal("1; 9600; +", Found(f));
                    Assert.False(Open(f));
                    Assert.True(R.Get<Button>(f, "button50").Enabled);
                    Assert.False(R.Get<Button>(f, "button52").Visible);
                    // With numericUpDown13 at 2 and numericUpDown33 at 3, the second run must not
                    // find the meter that answered as 1, and label53 must report a count of zero.
                    R.Get<NumericUpDown>(f, "numericUpDown13").Value = 2;
                    R.Get<NumericUpDown>(f, "numericUpDown33").Value = 3;
                    R.Click(f, "button50_Click");
                });
                Assert.True(rig.Until(f => !R.Get<bool>(f, "searching"), 1000));
                Assert.Equal("Найдено: 0", rig.Get<Label>("label53").Text);
            }
        }

        [Fact]
        public void SearchAllProbesEveryTickedSpeedAndEndsByItself()
        {
            using (Rig rig = new Rig())
            {
                rig.Do(f =>
                {
                    // checkBoxSearchAll keeps the search going after a hit, so the meter is listed
                    // once for each ticked speed, 9600 before 1200, and the port still ends up
                    // closed.
                    R.Get<CheckBox>(f, "checkBoxSearchAll").Checked = true;
                    R.Get<CheckBox>(f, "checkBox_1200").Checked = true;
                    R.Get<NumericUpDown>(f, "numericUpDown33").Value = 3;
                    R.Click(f, "button50_Click");
                });
                Assert.True(rig.Until(f => !R.Get<bool>(f, "searching"), 1000));
                rig.Do(f =>
                {
                    Assert.Equal("1; 9600; + | 1; 1200; +", Found(f));
                    Assert.False(Open(f));
                });
            }
        }

        [Fact]
        public void SearchWithNothingFoundEndsByItselfAndClosesThePort()
        {
            using (Rig rig = new Rig())
            {
                rig.Do(f =>
                {
                    // Only 1200 is ticked here and numericUpDown13 is 2, so no probe is expected
                    // to get an answer.
                    R.Get<CheckBox>(f, "checkBox_9600").Checked = false;
                    R.Get<CheckBox>(f, "checkBox_1200").Checked = true;
                    R.Get<NumericUpDown>(f, "numericUpDown13").Value = 2;
                    R.Get<NumericUpDown>(f, "numericUpDown33").Value = 120;
                    R.Click(f, "button50_Click");
                });
                // It lasts more than 5 s (500 ticks) without an answer; the port keeps the speed probed.
                int speed = 0;
                Assert.True(rig.Until(f =>
                {
                    // search_baud is sampled on each check. While it is 1200 the real port speed
                    // is recorded, which proves the port itself was switched and not just the
                    // field.
                    if (R.Get<int>(f, "search_baud") == 1200) speed = Math.Max(speed, R.Get<ClassModBusRTU_ble>(f, "Port1").getBaudRate());
                    return !R.Get<bool>(f, "searching");
                }, 1000));
                Assert.Equal(1200, speed);
                rig.Do(f =>
                {
                    Assert.Equal("", Found(f));
                    Assert.False(Open(f));
                    Assert.True(R.Get<Button>(f, "button50").Enabled);
                    // A search that ends with nothing found must not show any message.
                    Assert.Empty(Ui.Messages);
                });
            }
        }

        [Fact]
        public void SearchStopButtonEndsIt()
        {
            using (Rig rig = new Rig())
            {
                rig.Do(f =>
                {
                    R.Get<NumericUpDown>(f, "numericUpDown13").Value = 2;
                    R.Click(f, "button50_Click");
                });
                // More than five counted steps show the search is actually running before the stop
                // button is pressed.
                Assert.True(rig.Until(f => R.Get<int>(f, "cnt_search") > 5, 500));
                rig.Do(f => R.Click(f, "button52_Click"));
                // A short fixed pause lets any pending tick run before the stopped state is
                // checked.
                rig.Until(f => false, 20);
                rig.Do(f =>
                {
                    Assert.False(R.Get<bool>(f, "searching"));
                    Assert.False(Open(f));
                    Assert.True(R.Get<Button>(f, "button50").Enabled);
                });
            }
        }

        /// <summary>
        /// Opens the find window from the menu, enters the number and starts the search. It then
        /// calls findTimer_Tick by hand on each Until check instead of waiting for the timer. It
        /// returns whether DevNumRsTextBox got any text within the limit, and a not-found message
        /// counts as text too.
        /// </summary>
        static bool FindBySerialNumber(Rig rig, string number)
        {
            Form find = null;
            // as while one types the number: the reply to the last poll is in before the search starts
            System.Threading.Thread.Sleep(200);
            rig.Do(f =>
            {
                R.Click(f, "найтиПриборToolStripMenuItem_Click");
                find = R.Get<Form>(f, "findDev");
                Assert.True(find.Visible);
                R.Get<TextBox>(find, "SerNumTextBox").Text = number;
                R.Click(find, "FindButton_Click");
            });
            return rig.Until(f => { R.Click(find, "findTimer_Tick"); return R.Get<TextBox>(find, "DevNumRsTextBox").Text != ""; }, 200);
        }

        [Fact]
        public void FindBySerialNumberConnectsToTheDeviceFound()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                // The device number is first set to 5, so reading 1 afterwards proves that Connect
                // copied the number that was found.
                rig.Do(f => R.Get<NumericUpDown>(f, "numericUpDownDevNum").Value = 5);
                Assert.True(FindBySerialNumber(rig, "70000"));
                rig.Do(f =>
                {
                    Form find = R.Get<Form>(f, "findDev");
                    Assert.Equal("1", R.Get<TextBox>(find, "DevNumRsTextBox").Text);
                    // The meter with serial 70000 answers at 4800. Connect must hide the window
                    // and move the device number, baud1ComboBox and Port1 to that speed.
                    Assert.Equal("4800", R.Get<TextBox>(find, "BaudeRateRsTextBox").Text);
                    R.Click(find, "ConnectButton_Click");
                    Assert.False(find.Visible);
                    Assert.Equal(1, R.Get<NumericUpDown>(f, "numericUpDownDevNum").Value);
                    Assert.Equal("4800", R.Get<ComboBox>(f, "baud1ComboBox").Text);
                    Assert.Equal(4800, R.Get<ClassModBusRTU_ble>(f, "Port1").getBaudRate());
                });
                // Polling has to resume at the new address and speed: the status label shows the
                // reply text and slot 8 fills.
                Assert.True(rig.Until(f => R.Get<Label>(f, "DemoStatus1").Text == "Есть ответ" && R.Get<TextBox[]>(f, "listValueTextBox")[8].Text != ""));
            }
        }

        [Fact]
        public void FindByUnknownSerialNumberSaysNotFoundAndKeepsTheSpeed()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                Assert.True(FindBySerialNumber(rig, "12345"));
                rig.Do(f =>
                {
                    Assert.Equal("Не нашёл.", R.Get<TextBox>(R.Get<Form>(f, "findDev"), "DevNumRsTextBox").Text);
                    // Connect after a failed search must keep device number 1 and the port speed
                    // of 9600.
                    R.Click(R.Get<Form>(f, "findDev"), "ConnectButton_Click");
                    Assert.Equal(1, R.Get<NumericUpDown>(f, "numericUpDownDevNum").Value);
                    Assert.Equal(9600, R.Get<ClassModBusRTU_ble>(f, "Port1").getBaudRate());
                });
            }
        }

        [Fact]
        public void SettingsAreSavedAndBackAfterARestart()
        {
            string file = Path.Combine(Path.GetTempPath(), "settings" + Meter.Base + ".xml");
            using (Rig rig = new Rig())
            {
                rig.Do(f =>
                {
                    R.Click(f, "настройкиToolStripMenuItem_Click");
                    FormConfig c = Config(f);
                    Assert.True(c.Visible);
                    R.Get<NumericUpDown>(c, "numericUpDownTimeOut").Value = 25;
                    c.AutoStopCB.Checked = true;
                    c.AutoSaveLastCB.Checked = true;
                    c.AutoLoadUserCB.Checked = false;
                    R.Get<TextBox>(c, "textBoxLastFile").Text = file;
                    c.Hide();
                    ComboBox baud = R.Get<ComboBox>(f, "baud1ComboBox");
                    baud.SelectedIndex = baud.FindStringExact("19200");
                    f.Location = new Point(123, 45);
                    // Closing the form is what stores these settings; the second Form1 created
                    // below must read all of them back.
                    f.Close();
                });
                Form1 again = Ui.Do(() => { Form1 f = new Form1(); f.Show(); return f; });
                try
                {
                    Ui.Do(() =>
                    {
                        FormConfig c = Config(again);
                        Assert.Equal(25, c.TimeOut1);
                        Assert.True(c.AutoStopCB.Checked);
                        Assert.True(c.AutoSaveConfCB.Checked);
                        Assert.True(c.AutoSaveLastCB.Checked);
                        Assert.False(c.AutoLoadUserCB.Checked);
                        Assert.Equal(file, c.LastFileName);
                        // The port combo box must come back as the rig's simulated port name.
                        Assert.Equal(rig.Meter.Port, R.Get<ComboBox>(again, "port1ComboBox").Text);
                        Assert.Equal("19200", R.Get<ComboBox>(again, "baud1ComboBox").Text);
                        Assert.Equal(new Point(123, 45), again.Location);
                    });
                }
                finally
                {
                    // The second form is created by the test rather than by the rig, so the test
                    // disposes it here and removes the settings file.
                    Ui.Do(() => again.Dispose());
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void ConfigurationIsSavedUnderItsNameAndLoadedBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), "config" + Meter.Base), cwd = Environment.CurrentDirectory;
            Directory.CreateDirectory(dir);
            using (Rig rig = new Rig("meter14.txt"))
                try
                {
                    // With the working directory in the temp folder, the bare name "cfg" saves as
                    // cfg.xml there; the original directory is restored in finally.
                    Environment.CurrentDirectory = dir;
                    rig.Start();
                    rig.Do(f => R.Click(f, "button1_Click"));
                    // The test waits for list 4 to reach three entries, so the saved file includes
                    // a non-empty list.
                    Assert.True(rig.Until(f => List4(f).Length == 3, 1000));
                    rig.Do(f =>
                    {
                        string[] list = List4(f);
                        R.Get<TextBox>(Config(f), "textBoxLastFile").Text = "cfg";
                        R.Get<NumericUpDown>(f, "DevNumUpDown1").Value = 77;
                        R.Get<ComboBox>(f, "comboBoxBaudRate").SelectedIndex = 5;
                        R.Get<RadioButton>(f, "rB_Rele4_6").Checked = true;
                        R.Get<RadioButton>(f, "I10_rB").Checked = true;
                        R.Get<RadioButton>(f, "radioButton10").Checked = true;
                        R.Get<RadioButton>(f, "radioButtonAn1_3_20mA").Checked = true;
                        R.Get<CheckBox>(f, "checkBox_kA").Checked = true;
                        R.Click(f, "SaveConfigToolStripMenuItem_Click");
                        Assert.True(File.Exists(Path.Combine(dir, "cfg.xml")));
                        Assert.Equal("Программа настройки Ц9010 с индикацией: cfg.xml", f.Text);

                        // Every saved setting is changed, and btAdd4_Click adds a list entry, so
                        // loading the file must undo all of it.
                        R.Get<NumericUpDown>(f, "DevNumUpDown1").Value = 10;
                        R.Get<ComboBox>(f, "comboBoxBaudRate").SelectedIndex = 2;
                        R.Get<RadioButton>(f, "rB_DI4_6").Checked = true;
                        R.Get<RadioButton>(f, "I50_rB").Checked = true;
                        R.Get<RadioButton>(f, "radioButton13").Checked = true;
                        R.Get<CheckBox>(f, "checkBox_kA").Checked = false;
                        R.Click(f, "btAdd4_Click");
                        R.Click(f, "загрузитьКонфигурациюToolStripMenuItem_Click");
                        Assert.Equal(77, R.Get<NumericUpDown>(f, "DevNumUpDown1").Value);
                        Assert.Equal(5, R.Get<ComboBox>(f, "comboBoxBaudRate").SelectedIndex);
                        Assert.True(R.Get<RadioButton>(f, "rB_Rele4_6").Checked);
                        Assert.True(R.Get<RadioButton>(f, "I10_rB").Checked);
                        // After loading, radioButton14 is expected to be ticked with textBox13 at
                        // 0.5000; radioButton10, which was ticked before saving, is not checked
                        // here.
                        Assert.True(R.Get<RadioButton>(f, "radioButton14").Checked);
                        Assert.Equal("0.5000", R.Get<TextBox>(f, "textBox13").Text);
                        Assert.True(R.Get<CheckBox>(f, "checkBox_kA").Checked);
                        // The list must equal the snapshot taken before saving, so the entry added
                        // by btAdd4_Click is gone.
                        Assert.Equal(list, List4(f));
                        Assert.Equal(1, R.Get<int>(f, "red4_x"));
                    });
                }
                finally
                {
                    Environment.CurrentDirectory = cwd;
                    Directory.Delete(dir, true);
                }
        }

        [Fact]
        public void FileOfAnotherKindIsRefusedWithoutChange()
        {
            string file = Path.Combine(Path.GetTempPath(), "other" + Meter.Base + ".xml");
            // The root element is other rather than the form's own, even though it carries a
            // SETTING with device numbers, so the load must be refused.
            File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<other><SETTING DevNumber=\"9\" DevNumberSet=\"9\" /></other>");
            using (Rig rig = new Rig())
                try
                {
                    rig.Do(f =>
                    {
                        decimal set = R.Get<NumericUpDown>(f, "DevNumUpDown1").Value;
                        R.Get<TextBox>(Config(f), "textBoxLastFile").Text = file;
                        R.Click(f, "загрузитьКонфигурациюToolStripMenuItem_Click");
                        // Nothing from the refused file applies: the device number stays 1,
                        // DevNumUpDown1 keeps its earlier value, and the title gets no file name.
                        Assert.Equal(1, R.Get<NumericUpDown>(f, "numericUpDownDevNum").Value);
                        Assert.Equal(set, R.Get<NumericUpDown>(f, "DevNumUpDown1").Value);
                        Assert.Equal("Программа настройки Ц9010 с индикацией", f.Text);
                        Assert.StartsWith("Не удалось загрузить конфигурацию", Ui.Messages.Single());
                        // A path under an existing file cannot be a directory, so this save fails
                        // and a second message is shown.
                        R.Get<TextBox>(Config(f), "textBoxLastFile").Text = Path.Combine(file, "cfg");
                        R.Click(f, "SaveConfigToolStripMenuItem_Click");
                        Assert.StartsWith("Не удалось сохранить конфигурацию", Ui.Messages.Last());
                    });
                }
                finally { File.Delete(file); }
        }

        [Fact]
        public void ClosingSavesTheChangedConfigurationOnlyWithAutoSaveLast()
        {
            string file = Path.Combine(Path.GetTempPath(), "last" + Meter.Base + ".xml");
            File.Delete(file);
            // The first pass, without auto-save, must leave no file, so the file found after the
            // second pass can only come from closing with AutoSaveLast ticked.
            foreach (bool autoSave in new[] { false, true })
                using (Rig rig = new Rig())
                    rig.Do(f =>
                    {
                        R.Get<TextBox>(Config(f), "textBoxLastFile").Text = file;
                        Config(f).AutoSaveLastCB.Checked = autoSave;
                        R.Get<RadioButton>(f, "rB_Rele4_6").Checked = true;
                        f.Close();
                        Assert.Equal(autoSave, File.Exists(file));
                    });
            // rB_Rele4_6 is stored as Mode="2" on BLOCK2, which shows that the changed setting was
            // written and not just an empty file.
            Assert.Contains("<BLOCK2 Mode=\"2\"", File.ReadAllText(file));
            File.Delete(file);
        }
    }
}
