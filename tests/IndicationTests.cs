/*
 * Drives the indication tab of Form1 through a started rig and checks both the form's controls and
 * the registers the simulated meter records as written. Loaded starts a rig on a data file, waits
 * for the autoload to reach 0xFF and leaves the indication tab shown. Select, Screen, Transfer and
 * Swatch then act on or read controls by name inside rig.Do, while rig.Until polls a condition
 * until it holds. Most tests follow one order: change a list in the form, write it, check the
 * registers, read it back and check the form again. rig.Meter.Written is compared with -1 where a
 * register must stay unwritten.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TuneCP9010_IND;
using Xunit;

namespace TuneCP9010.Tests
{
    /// <summary>Indication tab: the colour list (firmware 15), screen lists 3 and 4 and the
    /// individual sensitivities (firmware 14).</summary>
    public class IndicationTests
    {
        /// <summary>Started, autoload done, on the indication tab. The autoload's IEC-101 step fills
        /// boxes that the first paint of that tab creates, so the tab is shown once first.</summary>
        static Rig Loaded(string data = "meter15.txt")
        {
            // The rig is created outside the try so the catch can dispose it; once returned, the
            // caller owns it and disposes it with using.
            Rig rig = new Rig(data);
            try
            {
                rig.Do(f => R.Get<TabControl>(f, "tabControl1").SelectedTab = R.Get<TabPage>(f, "tabPageIEC101"));
                rig.Start();
                // cnt_Autoload reaching 0xFF marks the end of the autoload; the message names the
                // failure if the wait gives up.
                Assert.True(rig.Until(f => R.Get<int>(f, "cnt_Autoload") == 0xFF), "autoload did not end");
                // Switching to the indication tab last leaves each test on the page whose controls
                // it reads.
                rig.Do(f => R.Get<TabControl>(f, "tabControl1").SelectedTab = R.Get<TabPage>(f, "tabPageInd"));
                return rig;
            }
            catch
            {
                // Disposing before rethrowing keeps a failed start from leaving the rig open,
                // since the caller never receives it.
                rig.Dispose();
                throw;
            }
        }

        static void Select(Rig rig, string tree, int screen)
        {
            // Nodes[0] is the single root of each list tree and its children are the screens, so
            // screen is a zero-based screen index.
            rig.Do(f => { TreeView t = R.Get<TreeView>(f, tree); t.SelectedNode = t.Nodes[0].Nodes[screen]; });
        }

        static string[] Screen(Form1 f, string tree, int screen)
        {
            // Returns the texts of the parameter nodes under one screen, in tree order, so a
            // screen can be compared before and after it is moved or read back.
            return R.Get<TreeView>(f, tree).Nodes[0].Nodes[screen].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>Presses a button of the colour list and runs the exchange until it ends.</summary>
        static void Transfer(Rig rig, string handler)
        {
            rig.Do(f => R.Click(f, handler));
            // The exchange counts as finished once both btReadC and btWriteC are enabled again;
            // handler doubles as the assertion message.
            Assert.True(rig.Until(f => R.Get<Button>(f, "btReadC").Enabled && R.Get<Button>(f, "btWriteC").Enabled), handler);
        }

        static Color Swatch(Form1 f, string panel)
        {
            return R.Get<Panel>(f, panel).BackColor;
        }

        [Fact]
        public void ColourListIsReadEditedWrittenAndReadBack()
        {
            using (Rig rig = Loaded())
            {
                rig.Do(f =>
                {
                    // meter15.txt yields two colour screens, with the second drawn in red as the
                    // start screen.
                    Assert.Equal(2, R.Get<int>(f, "Cnt_C"));
                    Assert.Equal(Color.Red, R.Get<TreeView>(f, "treeView_C").Nodes[0].Nodes[1].ForeColor);
                    Assert.True(R.Get<CheckBox>(f, "chB_Float").Checked);
                });
                Select(rig, "treeView_C", 0);
                rig.Do(f =>
                {
                    Assert.Equal("Uab", R.Get<Label>(f, "labelParamUp").Text);
                    Assert.Equal(80, R.Get<NumericUpDown>(f, "nUD_UpHigh").Value);
                    Assert.Equal("2,50", R.Get<TextBox>(f, "tB_UpSensitivity").Text);
                    Assert.True(R.Get<CheckBox>(f, "chB_UpHigh").Checked);
                    Assert.Equal(2, R.Get<ComboBox>(f, "coB_UpHigh").SelectedIndex);
                    Assert.Equal("50,5", R.Get<TextBox>(f, "tB_MidHigh").Text);
                    Assert.Equal(Color.Red, Swatch(f, "panelColorUpHigh"));
                    // One click on the swatch moves its colour from red to gold; the read-back at
                    // the end shows the new colour reached the meter.
                    R.Click(f, "panelColorUpHigh_Click");
                    Assert.Equal(Color.Gold, Swatch(f, "panelColorUpHigh"));
                    // These three edits are made while screen 0 is shown; after the write, 0x0700
                    // and 0x0701 are expected to hold 0.
                    R.Get<TrackBar>(f, "trackB_MeasureTime").Value = 0;
                    R.Get<CheckBox>(f, "chB_Float").Checked = false;
                    R.Get<RadioButton>(f, "rB_DI").Checked = true;
                });
                Select(rig, "treeView_C", 1);
                // Marks screen 1 as the start screen, so 0x0702 is expected to hold 1 after the
                // write.
                rig.Do(f => R.Click(f, "начальныйЭкранToolStripMenuItem2_Click"));
                Transfer(rig, "btWriteC_Click");
                // Offsets are counted from 1795, which is 0x0703, the word after 0x0702; word 8 of
                // screen 0 is expected to be 3, and word 24 is expected to stay unwritten.
                Assert.Equal(3, rig.Meter.Written(1795 + 8));
                Assert.Equal(-1, rig.Meter.Written(1795 + 24));
                Assert.Equal(1, rig.Meter.Written(0x0702));
                Assert.Equal(0, rig.Meter.Written(0x0700));
                Assert.Equal(0, rig.Meter.Written(0x0701));
                // Reading back over the edited form checks that the meter kept both screens and
                // the gold colour.
                Transfer(rig, "btReadC_Click");
                Select(rig, "treeView_C", 0);
                rig.Do(f =>
                {
                    Assert.Equal(2, R.Get<TreeView>(f, "treeView_C").Nodes[0].Nodes.Count);
                    Assert.Equal(Color.Gold, Swatch(f, "panelColorUpHigh"));
                });
            }
        }

        [Fact]
        public void ScreenListsAreReadEditedWrittenAndReadBack()
        {
            using (Rig rig = Loaded("meter14.txt"))
            {
                string[] third = null;
                rig.Do(f =>
                {
                    // meter14.txt holds three screens in list 4 and two in list 3, and the start
                    // screen of list 3 is 2.
                    Assert.Equal(3, R.Get<int>(f, "Cnt4_x"));
                    Assert.Equal(2, R.Get<int>(f, "Cnt3_x"));
                    Assert.Equal(2, R.Get<int>(f, "red3_x"));
                    // Kept so the test can check that moving the third screen up twice carries its
                    // parameters to position 0.
                    third = Screen(f, "treeView4_x", 2);
                });
                Select(rig, "treeView4_x", 2);
                // Each btUp4 press moves the selected screen one place up, from index 2 to 1 and
                // then to 0.
                rig.Do(f => { R.Click(f, "btUp4_Click"); R.Click(f, "btUp4_Click"); });
                rig.Do(f => Assert.Equal(third, Screen(f, "treeView4_x", 0)));
                rig.Do(f => R.Click(f, "button13_Click"));
                // The list write ends when setList clears and addrList reaches 582; 0x0203 is then
                // expected at 540 and the key 0x55AA at 581.
                Assert.True(rig.Until(f => !R.Get<bool>(f, "setList") && R.Get<int>(f, "addrList") == 582), "key not confirmed");
                Assert.Equal(0x0203, rig.Meter.Written(540));
                Assert.Equal(0x55AA, rig.Meter.Written(581));
                Select(rig, "treeView4_x", 2);
                // red4_x counts from 1, so making node index 2 the start screen gives 3, and node
                // 1 loses its start colour.
                rig.Do(f => R.Get<ToolStripMenuItem>(f, "начальныйЭкранToolStripMenuItem").PerformClick());
                rig.Do(f =>
                {
                    Assert.Equal(3, R.Get<int>(f, "red4_x"));
                    Assert.Equal(Color.Black, R.Get<TreeView>(f, "treeView4_x").Nodes[0].Nodes[1].ForeColor);
                });
                // The next dialog opened picks parameter 9 in comboBoxUp and is confirmed without
                // being shown.
                Ui.Dialog = d => { R.Get<ComboBox>(d, "comboBoxUp").SelectedIndex = 9; return DialogResult.OK; };
                rig.Do(f => R.Click(f, "добавитьToolStripMenuItem_Click"));
                Select(rig, "treeView3_x", 2);
                // The new screen is edited with the same dialog and made the start screen of list
                // 3, which later reads back as red3_x 3.
                rig.Do(f => { R.Click(f, "изменитьToolStripMenuItem_Click"); R.Get<ToolStripMenuItem>(f, "начальныйЭкранToolStripMenuItem1").PerformClick(); });
                rig.Do(f => R.Click(f, "button14_Click"));
                // The write of list 3 ends at addrList 624, just as the write of list 4 ended at
                // 582.
                Assert.True(rig.Until(f => !R.Get<bool>(f, "setList") && R.Get<int>(f, "addrList") == 624), "key not confirmed");
                Select(rig, "treeView4_x", 0);
                Select(rig, "treeView3_x", 0);
                // Deleting screen 0 of both lists drops each count below its expected value, so
                // the counts reached after button1 and button2 can only come from reading the
                // meter.
                rig.Do(f => { R.Click(f, "button12_Click"); R.Click(f, "button19_Click"); R.Click(f, "button1_Click"); });
                Assert.True(rig.Until(f => R.Get<int>(f, "Cnt4_x") == 3));
                rig.Do(f => R.Click(f, "button2_Click"));
                // Cnt3_x reaching 3 after the read shows that the added screen of list 3 was
                // written.
                Assert.True(rig.Until(f => R.Get<int>(f, "Cnt3_x") == 3));
                rig.Do(f =>
                {
                    Assert.Equal(third, Screen(f, "treeView4_x", 0));
                    Assert.Equal(2, R.Get<int>(f, "red4_x"));
                    Assert.Equal(3, R.Get<int>(f, "red3_x"));
                    // The parameter chosen in the dialog, describeParam[9], is the first parameter
                    // of screen 2 of list 3 as read back.
                    Assert.Equal(new MyNames().describeParam[9], Screen(f, "treeView3_x", 2)[0]);
                });
            }
        }

        [Fact]
        public void IndividualSensitivitiesAreReadChangedWrittenAndReadBack()
        {
            using (Rig rig = Loaded("meter14.txt"))
            {
                TextBox[] boxes = null;
                rig.Do(f =>
                {
                    R.Get<TabControl>(f, "tabControl4").SelectedTab = R.Get<TabPage>(f, "tabPageSensInd");
                    // The ValueT boxes of SensInd, in register order.
                    boxes = R.Get<MyFunc>(f, "myfunc").SensInd.Select(p => p.ValueT).ToArray();
                    R.Click(f, "button48_Click");
                });
                // The read counts as finished when box 33 shows its value of 0,43.
                Assert.True(rig.Until(f => boxes[33].Text == "0,43"));
                rig.Do(f =>
                {
                    Assert.Equal("0,10", boxes[0].Text);
                    // Selecting index 3 in comboBox19 and then pressing button47 sets every box to
                    // 1,00.
                    R.Get<ComboBox>(f, "comboBox19").SelectedIndex = 3;
                    R.Click(f, "button47_Click");
                    Assert.All(boxes, b => Assert.Equal("1,00", b.Text));
                    R.Click(f, "button49_Click");
                    // This box is edited while the write is running; the wait below needs it back
                    // at 1,00, which shows the write is followed by a read that overwrites the
                    // form.
                    boxes[0].Text = "0,05";
                });
                Assert.True(rig.Until(f => R.Get<Button>(f, "button49").Enabled && boxes[0].Text == "1,00"));
                // 1,00 is written as 200. The 34 words run from 640 to 673 (640 + 33), and the key
                // 0x55AA follows at 674.
                Assert.Equal(200, rig.Meter.Written(640));
                Assert.Equal(200, rig.Meter.Written(673));
                Assert.Equal(0x55AA, rig.Meter.Written(674));
            }
        }

        [Fact]
        public void DeletingAColourScreenMovesTheLaterScreensDown()
        {
            using (Rig rig = Loaded())
            {
                Select(rig, "treeView_C", 0);
                rig.Do(f => R.Click(f, "удалитьToolStripMenuItem2_Click"));
                Transfer(rig, "btWriteC_Click");
                // These tests place screen n at 1795 + 36·n. After screen 0 is deleted, the former
                // screen 1 is written at the start, and its old place at 1795 + 36 is written as
                // 0.
                Assert.Equal(0x0101, rig.Meter.Written(1795 + 1));
                Assert.Equal(0, rig.Meter.Written(1795 + 12 * 3 + 1));
                Transfer(rig, "btReadC_Click");
                Select(rig, "treeView_C", 0);
                rig.Do(f =>
                {
                    Assert.Equal(1, R.Get<int>(f, "Cnt_C"));
                    // 10 is the nUD_UpLow value of the screen that used to be second.
                    Assert.Equal(10, R.Get<NumericUpDown>(f, "nUD_UpLow").Value);
                });
            }
        }

        [Fact]
        public void EditedColourScreenShowsTheDefaultsOfItsNewParameters()
        {
            using (Rig rig = Loaded())
            {
                Select(rig, "treeView_C", 1);
                Ui.Dialog = d => { R.Get<ComboBox>(d, "comboBoxUp").SelectedIndex = 9; return DialogResult.OK; };
                // Choosing parameter 9 for screen 1 replaces its limits, colour and sensitivity
                // with that parameter's defaults: low limit 495, high limit 50,5, gold, and no
                // sensitivity box.
                rig.Do(f => R.Click(f, "btEditC_Click"));
                rig.Do(f =>
                {
                    Assert.Equal(495, R.Get<NumericUpDown>(f, "nUD_UpLow").Value);
                    Assert.Equal("50,5", R.Get<TextBox>(f, "tB_UpHigh").Text);
                    Assert.Equal(Color.Gold, Swatch(f, "panelColorUpLow"));
                    Assert.False(R.Get<TextBox>(f, "tB_UpSensitivity").Visible);
                });
                Transfer(rig, "btWriteC_Click");
                // The edited low limit of 495 is expected at 1795 + 36.
                Assert.Equal(495, rig.Meter.Written(1795 + 36));
            }
        }

        [Fact]
        public void MovedColourScreenKeepsTheSelectionAndTheStartScreen()
        {
            using (Rig rig = Loaded())
            {
                // A third screen is added so that screen 0 can move down twice.
                rig.Do(f => R.Click(f, "btAddC_Click"));
                Select(rig, "treeView_C", 0);
                rig.Do(f => R.Click(f, "начальныйЭкранToolStripMenuItem2_Click"));
                // Two moves take screen 0 to index 2. Select_C and red_C count from 1, so both
                // become 3, and the same screen stays shown.
                rig.Do(f => { R.Click(f, "btDownC_Click"); R.Click(f, "btDownC_Click"); });
                rig.Do(f =>
                {
                    Assert.Equal(3, R.Get<int>(f, "Select_C"));
                    Assert.Equal(3, R.Get<int>(f, "red_C"));
                    Assert.Equal("Uab", R.Get<Label>(f, "labelParamUp").Text);
                });
                Transfer(rig, "btWriteC_Click");
                // The start screen is written counting from 0 (3 − 1 = 2), and word 1 of the moved
                // screen is expected at 1795 + 72 + 1.
                Assert.Equal(2, rig.Meter.Written(0x0702));
                Assert.Equal(0x0301, rig.Meter.Written(1795 + 12 * 6 + 1));
            }
        }

        [Fact]
        public void ClearedColourListIsWrittenWhole()
        {
            using (Rig rig = Loaded())
            {
                rig.Do(f => R.Click(f, "очиститьСписокToolStripMenuItem_Click"));
                Transfer(rig, "btWriteC_Click");
                // With the list cleared, word 1 and offset 719 are both written as 0, so the whole
                // area is sent and not just the screens in use.
                Assert.Equal(0, rig.Meter.Written(1795 + 1));
                Assert.Equal(0, rig.Meter.Written(1795 + 719));
                Transfer(rig, "btReadC_Click");
                rig.Do(f => Assert.Equal(0, R.Get<int>(f, "Cnt_C")));
            }
        }

        [Fact]
        public void DeletingTheLastScreenOfEachListLeavesTheOthers()
        {
            // The rig is never started, so adding and deleting screens is checked on the form
            // alone.
            using (Rig rig = new Rig())
                foreach (string[] list in new[] { new[] { "treeView4_x", "btAdd4_Click", "button12_Click", "Cnt4_x" },
                    new[] { "treeView3_x", "button20_Click", "button19_Click", "Cnt3_x" }, new[] { "treeView_C", "btAddC_Click", "btDelC_Click", "Cnt_C" } })
                {
                    // Each entry holds a tree, its add handler, its delete handler and its count
                    // field; two adds give screens 0 and 1.
                    rig.Do(f => { R.Click(f, list[1]); R.Click(f, list[1]); });
                    // Deleting index 1 and then index 0 checks that the count field and the node
                    // count fall to 1 and then to 0.
                    foreach (int left in new[] { 1, 0 })
                    {
                        Select(rig, list[0], left);
                        rig.Do(f =>
                        {
                            R.Click(f, list[2]);
                            Assert.Equal(left, R.Get<int>(f, list[3]));
                            Assert.Equal(left, R.Get<TreeView>(f, list[0]).Nodes[0].Nodes.Count);
                        });
                    }
                }
        }
    }
}
