/*
 * Drives three editable lists of screens, each held in a tree view: list code 4 (treeView4_x),
 * list code 3 (treeView3_x) and list code 67 (treeView_C). Each list keeps a count, a 1-based
 * selection where 0 means none, and a "red" item index. Every mutation first refreshes the
 * selection through BeforAction, changes the tree and the counters, then calls Sort to repaint the
 * items and reset the buttons and menu items, and finally sets change, which FormClosing uses to
 * decide on autosave. The same file also opens and closes the port, presets nominal values, and
 * decodes replies held in rc1 into measurement, time, temperature and screen-list displays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using E104bt52;

namespace TuneCP9010_IND
{
    public partial class Form1 : Form
    {
//==============
        private void Sort(int list)
        {
            // Sort reorders nothing. For the chosen list it recolours every item through
            // myfunc.SetColorList, marks the red item through SelectRed, and then enables each
            // button from the 1-based selection and the count.
            int a;

            if (list == 4)//x
            {
                if (Cnt4_x != 0)
                    for (a = 0; a < Cnt4_x; a++)
                        myfunc.SetColorList(ref treeView4_x, a);

                SelectRed(4);

                // A selection of 0 means no item is chosen, so edit, delete and both move buttons
                // are disabled.
                if (Select4_x != 0)
                {
                    // Up is disabled on the first item and Down on the last. For example, with
                    // selection 3 of 3, Up is enabled and Down is disabled.
                    btUp4.Enabled = Select4_x > 1 ? true : false;
                    btDown4.Enabled = Select4_x == Cnt4_x ? false : true;
                    btDel4.Enabled = true;
                    btEdit4.Enabled = true;
                }
                else
                {
                    btUp4.Enabled = false;
                    btDown4.Enabled = false;
                    btDel4.Enabled = false;
                    btEdit4.Enabled = false;
                }

                // Each list holds at most 20 items, so adding is disabled once the count reaches
                // 20.
                btAdd4.Enabled = Cnt4_x < 20 ? true : false;

                // The context-menu items copy the enabled state just given to the buttons, so both
                // controls always agree.
                начальныйЭкранToolStripMenuItem.Enabled = изменитьToolStripMenuItem1.Enabled = btEdit4.Enabled;
                удалитьToolStripMenuItem.Enabled = btDel4.Enabled;
                вверхToolStripMenuItem.Enabled = btUp4.Enabled;
                внизToolStripMenuItem.Enabled = btDown4.Enabled;
                добавитьToolStripMenuItem.Enabled = btAdd4.Enabled;
            }

            if (list == 3)//y
            {
                if (Cnt3_x != 0)
                    for (a = 0; a < Cnt3_x; a++)
                        myfunc.SetColorList(ref treeView3_x, a);

                SelectRed(3);

                if (Select3_x != 0)
                {
                    btUp3.Enabled = Select3_x > 1 ? true : false;
                    btDown3.Enabled = Select3_x == Cnt3_x ? false : true;
                    btDel3.Enabled = true;
                    btEdit3.Enabled = true;
                }
                else
                {
                    btUp3.Enabled = false;
                    btDown3.Enabled = false;
                    btDel3.Enabled = false;
                    btEdit3.Enabled = false;
                }

                btAdd3.Enabled = Cnt3_x < 20 ? true : false;

                начальныйЭкранToolStripMenuItem1.Enabled = изменитьToolStripMenuItem.Enabled = btEdit3.Enabled;
                удалитьToolStripMenuItem1.Enabled = btDel3.Enabled;
                вверхToolStripMenuItem1.Enabled = btUp3.Enabled;
                внизToolStripMenuItem1.Enabled = btDown3.Enabled;
                добавитьToolStripMenuItem.Enabled = btAdd3.Enabled;
            }

            // List code 67 selects the C list. Its branch sets the same menu items as the list 4
            // branch.
            if (list == 67)//C
            {
                if (Cnt_C != 0)
                    for (a = 0; a < Cnt_C; a++)
                        myfunc.SetColorList(ref treeView_C, a);

                SelectRed(67);

                if (Select_C != 0)
                {
                    btUpC.Enabled = Select_C > 1 ? true : false;
                    btDownC.Enabled = Select_C == Cnt_C ? false : true;
                    btDelC.Enabled = true;
                    btEditC.Enabled = true;
                }
                else
                {
                    btUpC.Enabled = false;
                    btDownC.Enabled = false;
                    btDelC.Enabled = false;
                    btEditC.Enabled = false;
                }

                btAddC.Enabled = Cnt_C < 20 ? true : false;

                начальныйЭкранToolStripMenuItem.Enabled = изменитьToolStripMenuItem1.Enabled = btEditC.Enabled;
                удалитьToolStripMenuItem.Enabled = btDelC.Enabled;
                вверхToolStripMenuItem.Enabled = btUpC.Enabled;
                внизToolStripMenuItem.Enabled = btDownC.Enabled;
                добавитьToolStripMenuItem.Enabled = btAddC.Enabled;
            }
        }
//==============
        private void DeleteSelected(int list)
        {
            int a;

            // The selection is read again from the tree before deleting, so the index used below
            // matches what the user last checked.
            BeforAction(list);

            if (list == 4)
            {
                // Both a recorded selection and a selected tree node are required. Otherwise
                // nothing changes and change stays unset.
                if(Select4_x != 0 && treeView4_x.SelectedNode != null)
                {
                    a = Cnt4_x;
                    a--;
                    Cnt4_x = a;
                    // The red index follows the deletion. Deleting the red item resets it to 1.
                    // Deleting an item above it moves it up by one, for example red 4 with item 2
                    // deleted becomes red 3. An empty list resets it to 0, and a red index of 0
                    // stays 0.
                    if(Select4_x == red4_x)
                        red4_x = 1;
                    if(Select4_x < red4_x)
                        red4_x--;
                    if (Cnt4_x == 0) red4_x = 0;

                    // The level-0 root node is never removed; only item nodes below it are.
                    if(treeView4_x.SelectedNode.Level != 0)
                        treeView4_x.SelectedNode.Remove();
                    // Clamping keeps Nodes[Select4_x - 1] in range for the re-check below. For
                    // example, deleting item 3 of 3 gives a count of 2 and a selection of 2.
                    if (Select4_x > Cnt4_x)
                        Select4_x = Cnt4_x;
                    if (Select4_x > 0)
                    {
                        // The neighbour at the old position is checked again so that a selection
                        // remains. The old 1-based index then points at the next screen, or, once
                        // the last screen is gone, is held at the new last one.
                        treeView4_x.Nodes[0].Nodes[Select4_x - 1].Checked = true;
                        treeView4_x.Select();
                    }
                    // Sort runs after the counters are updated, so the Up/Down/Add states reflect
                    // the new count.
                    Sort(4);
                    change = true;
                }
            }

            if (list == 3)
            {
                if(Select3_x != 0 && treeView3_x.SelectedNode != null)
                {
                    a = Cnt3_x;
                    a--;
                    Cnt3_x = a;
                    if(Select3_x == red3_x)
                        red3_x = 1;
                    if(Select3_x < red3_x)
                        red3_x--;
                    if (Cnt3_x == 0) red3_x = 0;

                    if (treeView3_x.SelectedNode.Level != 0)
                        treeView3_x.SelectedNode.Remove();
                    if (Select3_x > Cnt3_x)
                        Select3_x = Cnt3_x;
                    if (Select3_x > 0)
                    {
                        treeView3_x.Nodes[0].Nodes[Select3_x - 1].Checked = true;
                        treeView3_x.Select();
                    }
                    Sort(3);
                    change = true;
                }
            }

            if (list == 67)
            {
                if(Select_C != 0 && treeView_C.SelectedNode != null)
                {
                    a = Cnt_C;
                    a--;
                    Cnt_C = a;
                    if(Select_C == red_C)
                        red_C = 1;
                    if(Select_C < red_C)
                        red_C--;
                    if (Cnt_C == 0) red_C = 0;

                    if (treeView_C.SelectedNode.Level != 0)
                        treeView_C.SelectedNode.Remove();
                    if (Select_C > Cnt_C)
                        Select_C = Cnt_C;
                    if (Select_C > 0)
                    {
                        treeView_C.Nodes[0].Nodes[Select_C - 1].Checked = true;
                        treeView_C.Select();
                    }
                    Sort(67);
                    change = true;
                }
            }
        }
//==============
        private void button12_Click(object sender, EventArgs e)
        {
            // Deletes the selected item of list 4.
            DeleteSelected(4);
        }
//==============
        void EditSelected(ref TreeView tree, int i)
        {
            // The dialog is filled from the texts of the item's first three child nodes, which are
            // mapped back to parameter indexes by mynames.SearchType. Each item node must
            // therefore have at least three children.
            SelectWindow.Version = majorVersion;
            SelectWindow.Up = mynames.SearchType(tree.Nodes[0].Nodes[i].Nodes[0].Text);
            SelectWindow.Mid = mynames.SearchType(tree.Nodes[0].Nodes[i].Nodes[1].Text);
            SelectWindow.Down = mynames.SearchType(tree.Nodes[0].Nodes[i].Nodes[2].Text);

            // The dialog result is not examined. The texts below are rewritten from whatever Up,
            // Mid and Down hold once the modal dialog closes.
            SelectWindow.ShowDialog();

            tree.Nodes[0].Nodes[i].Nodes[0].Text = mynames.describeParam[SelectWindow.Up];
            tree.Nodes[0].Nodes[i].Nodes[1].Text = mynames.describeParam[SelectWindow.Mid];
            tree.Nodes[0].Nodes[i].Nodes[2].Text = mynames.describeParam[SelectWindow.Down];

            // The edited item is expanded so its three new parameter texts are visible, and the
            // list is marked as changed.
            tree.Nodes[0].Nodes[i].Expand();
            change = true;
        }
//==============
        int GetAddrColorParam(int select, int pos, int idx)
        {
            int addr;

            // Three screens' worth of positions per selected item, then 12 slots per
            // position, then offset 3. Example: select 2, pos 1, idx 1 gives ((3+1)*12)+1+3.
            addr = (select - 1) * 3 + pos;
            addr = addr * 12 + idx;
            addr += 3;

            // The example above gives 52. The smallest case, select 1, pos 0, idx 1, gives
            // (0*12)+1+3 = 4, and select 20, pos 2, idx 1 gives (59*12)+1+3 = 712.
            return addr;
        }
//=============
        void Edit(int list)
        {
            int addr;

            // Each branch needs both a matching list code and a non-zero selection; otherwise Edit
            // does nothing.
            if (Select4_x != 0 && list == 4)
            {
                // The dialog is told whether the edited item is the current red one. If Red is
                // true when the dialog closes, the red index moves to this item. If Red is false,
                // the red index is left as it was, even when this item held it.
                SelectWindow.Red = Select4_x == red4_x ? true : false;
                SelectWindow.List = 4;

                EditSelected(ref treeView4_x, Select4_x - 1);

                if (SelectWindow.Red == true)
                    red4_x = Select4_x;

                SelectRed(4);
            }
            else if (Select3_x != 0 && list == 3)
            {
                SelectWindow.Red = Select3_x == red3_x ? true : false;
                SelectWindow.List = 3;

                EditSelected(ref treeView3_x, Select3_x - 1);

                if (SelectWindow.Red == true)
                    red3_x = Select3_x;

                SelectRed(3);
            }
            else if (Select_C != 0 && list == 67)
            {
                SelectWindow.Red = Select_C == red_C ? true : false;
                SelectWindow.List = 67;

                EditSelected(ref treeView_C, Select_C - 1);

                if (SelectWindow.Red == true)
                    red_C = Select_C;

                SelectRed(67);

                // For the C list, the three chosen parameter indexes are also stored in
                // ListTransmitColor, in three consecutive entries per item at (Select_C - 1) * 3 +
                // pos. For example, item 2 fills entries 3, 4 and 5. The byte cast keeps only the
                // low 8 bits.
                ListTransmitColor[(Select_C - 1) * 3].ViewParam = (byte)SelectWindow.Up;
                ListTransmitColor[(Select_C - 1) * 3 + 1].ViewParam = (byte)SelectWindow.Mid;
                ListTransmitColor[(Select_C - 1) * 3 + 2].ViewParam = (byte)SelectWindow.Down;

                // The matching checkBufferColor flags are set at slot idx 1 for each of the three
                // positions. For item 2 these are addresses 40, 52 and 64.
                addr = GetAddrColorParam(Select_C, 0, 1);
                checkBufferColor[addr] = true;
                addr = GetAddrColorParam(Select_C, 1, 1);
                checkBufferColor[addr] = true;
                addr = GetAddrColorParam(Select_C, 2, 1);
                checkBufferColor[addr] = true;
                
                UpDateC();
            }
        }
//=============
        private void button15_Click(object sender, EventArgs e)
        {
            Edit(4);
        }
//=============
        void Down4()
        {
            // The selection is refreshed first, because the swap below works on Select4_x.
            BeforAction(4);

            // Moving down is allowed only when the selected item is not the last one.
            if (Select4_x < Cnt4_x)
            {
                // SwapTree receives 0-based indexes: the selected item, at Select4_x - 1, and the
                // item after it.
                mynames.SwapTree(ref treeView4_x, Select4_x, Select4_x - 1);

                // The red index follows the item that held it. If the red item moved down, the
                // index rises by one. If the red item was the one just below and moved up, the
                // index falls by one. For example, selection 2 with red 3 gives red 2.
                if (red4_x == Select4_x)
                    red4_x++;
                else if (red4_x == Select4_x + 1)
                    red4_x--;

                // The new selection comes from ShowSelectTree, which is given direction +1.
                Select4_x = myfunc.ShowSelectTree(treeView4_x, Select4_x, 1);

                Sort(4);
                change = true;
            }
        }
//=============
        private void btDown4_Click(object sender, EventArgs e)
        {
            Down4();
        }
//
        void Up4()
        {
            BeforAction(4);
            // Moving up is allowed only from the second item onward.
            if (Select4_x > 1)
            {
                // This swaps the selected item, at index Select4_x - 1, with the one above it, at
                // Select4_x - 2, and adjusts the red index in the opposite sense to Down4.
                mynames.SwapTree(ref treeView4_x, Select4_x - 1, Select4_x - 2);

                if (red4_x == Select4_x)
                    red4_x--;
                else if (red4_x == Select4_x - 1)
                    red4_x++;

                Select4_x = myfunc.ShowSelectTree(treeView4_x, Select4_x, -1);

                Sort(4);
                change = true;
            }
        }
//==============
        private void btUp4_Click(object sender, EventArgs e)
        {
            Up4();
        }
//==============
        private void начальныйЭкранToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Makes the current selection the red item. With no selection the red index becomes 0.
            red4_x = Select4_x;
            SelectRed(4);
        }
//==============
        private void начальныйЭкранToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            red3_x = Select3_x;
            SelectRed(3);
        }
//==============
        private void изменитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit(3);
        }
//==============
        private void удалитьToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DeleteSelected(3);
        }
//==============
        private void добавитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new list 3 screen is added with all three parameters set to 0.
            AddNewScreen(3, 0, 0, 0);
        }
//==============
        private void внизToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Down3();
        }
//==============
        private void вверхToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Up3();
        }
//==============
        void Up3()
        {
            // Mirrors Up4 for list 3, using the same swap indexes and the same red-index
            // adjustment.
            BeforAction(3);
            if (Select3_x > 1)
            {
                mynames.SwapTree(ref treeView3_x, Select3_x - 1, Select3_x - 2);

                if (red3_x == Select3_x)
                    red3_x--;
                else if (red3_x == Select3_x - 1)
                    red3_x++;

                Select3_x = myfunc.ShowSelectTree(treeView3_x, Select3_x, -1);

                Sort(3);
                change = true;
            }
        }
//=============
        void Down3()
        {
            // Mirrors Down4 for list 3.
            BeforAction(3);
            if (Select3_x < Cnt3_x)
            {
                mynames.SwapTree(ref treeView3_x, Select3_x, Select3_x - 1);

                if (red3_x == Select3_x)
                    red3_x++;
                else if (red3_x == Select3_x + 1)
                    red3_x--;

                Select3_x = myfunc.ShowSelectTree(treeView3_x, Select3_x, 1);

                Sort(3);
                change = true;
            }
        }
//==============
        private void btDown3_Click(object sender, EventArgs e)
        {
            Down3();
        }
//==============
        private void btUp3_Click(object sender, EventArgs e)
        {
            Up3();

        }
//=============
        void BeforAction(int list)
        {
            // Recomputes the 1-based selection by scanning every item with myfunc.SearchSelAction.
            // When several items match, the last one wins because the loop keeps overwriting, and
            // with no match the selection is 0. Sort then refreshes the controls.
            int a;

            if (list == 4)
            {
                Select4_x = 0;
                for (a = 0; a < Cnt4_x; a++)
                    if (myfunc.SearchSelAction(ref treeView4_x, a))
                        Select4_x = a + 1;
            }

            if (list == 3)
            {
                Select3_x = 0;
                for (a = 0; a < Cnt3_x; a++)
                    if (myfunc.SearchSelAction(ref treeView3_x, a))
                        Select3_x = a + 1;
            }

            if (list == 67)
            {
                Select_C = 0;
                for (a = 0; a < Cnt_C; a++)
                    if (myfunc.SearchSelAction(ref treeView_C, a))
                        Select_C = a + 1;
            }

            Sort(list);
        }
//=============
        void AfterSelect(int list)
        {
            // Works like BeforAction, but uses myfunc.SearchSel. It runs from the tree views'
            // AfterSelect events.
            int a;

            if (list == 4)
            {
                Select4_x = 0;
                for (a = 0; a < Cnt4_x; a++)
                    if (myfunc.SearchSel(ref treeView4_x, a))
                        Select4_x = a + 1;
            }

            if (list == 3)
            {
                Select3_x = 0;
                for (a = 0; a < Cnt3_x; a++)
                    if (myfunc.SearchSel(ref treeView3_x, a))
                        Select3_x = a + 1;
            }

            if (list == 67)
            {
                Select_C = 0;
                for (a = 0; a < Cnt_C; a++)
                    if (myfunc.SearchSel(ref treeView_C, a))
                        Select_C = a + 1;
            }

            Sort(list);
        }
//=============
        private void treeView4_x_AfterSelect(object sender, TreeViewEventArgs e)
        {
            AfterSelect(4);
        }
//============
        private void treeView3_x_AfterSelect(object sender, TreeViewEventArgs e)
        {
            AfterSelect(3);
        }
//=============
        private void button20_Click(object sender, EventArgs e)
        {
            AddNewScreen(3, 0, 0, 0);
        }
//==============
        private void button19_Click(object sender, EventArgs e)
        {
            DeleteSelected(3);
        }
//=============
        private void button16_Click(object sender, EventArgs e)
        {
            Edit(3);
        }
//==============
        void MakeList(TreeView treeView, int cnt, int red, short addr)
        {
            // Copies the tree, count and red index into ListTransmit through mynames.PrepareList,
            // and stores the target address in addrList. The method sends nothing itself; setting
            // setList, with cntList reset to 0, is its only trigger.
            mynames.PrepareList(treeView, ref ListTransmit, cnt, red);

            addrList = addr;

            // The progress bar is reset to 0 with a maximum of 84 and shown before the transfer
            // starts.
            progressBar5.Value = 0;
            progressBar5.Maximum = 84;
            progressBar5.Visible = true;
            
            cntList = 0;
            setList = true;
        }
//=============
        private void button13_Click(object sender, EventArgs e)
        {
            // Writes list 4 from address 540. List 3 uses 582.
            MakeList(treeView4_x, Cnt4_x, red4_x, 540);
        }
//=============
        private void button14_Click(object sender, EventArgs e)
        {
            MakeList(treeView3_x, Cnt3_x, red3_x, 582);
        }
//=============
        private void button1_Click(object sender, EventArgs e)
        {
            // Only raises the getList4 request flag and marks the configuration as changed.
            getList4 = true;
            change = true;
        }
//==============
        private void button2_Click(object sender, EventArgs e)
        {
            getList3 = true;
            change = true;
        }
//==============
        private void port1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // run records whether communication must resume once the new port is chosen.
            bool run = false;

            // If communication was already running, a restart is forced, and run is set below
            // regardless of the port state.
            if (myfunc.Start) F_needRestart = true;

            if (bleExchange != null)
            {
                // An active Bluetooth link is dropped and F_useBle is cleared, so the next start
                // uses the serial port selection.
                if (bleExchange.isConnected())
                {
                    F_needConnectBleDev = false;
                    F_needDisconnect = true;
                    bleExchange.Disconnect();
                }

                Port1.F_useBle = false;
            }

            if (Port1.isOpenPort())
            {
                run = true;
                CloseAllPort();
            }

            if (port1ComboBox.SelectedIndex >= 0)
            {
                // The port name is stored only when oldSelectedPort is 0. The flag is then reset
                // to 0, so a non-zero value causes exactly one selection to be skipped.
                if (ConfigWindow.oldSelectedPort == 0)
                    ConfigWindow.Port1Name = (string)(port1ComboBox.Items[port1ComboBox.SelectedIndex]);

                ConfigWindow.oldSelectedPort = 0;
            }

            if (F_needRestart)
                run = true;

            RefreshStatusPort(run);
        }
//==============
        private void baud1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool run = false;

            // An open port is closed before the baud rate changes, and RefreshStatusPort is told
            // to resume.
            if (Port1.isOpenPort())
            {
                run = true;
                CloseAllPort();
            }

            ConfigWindow.Baud1 = Convert.ToInt32(baud1ComboBox.Items[baud1ComboBox.SelectedIndex]);

            RefreshStatusPort(run);
        }
//==============
        private void SaveConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty file name falls back to the default name before saving.
            if (ConfigWindow.LastFileName == "")
                ConfigWindow.LastFileName = "ConfigTune9010.xml";

            SaveConfig();
        }
//==============
        void EnableButton(bool en)
        {
            Get1.Enabled = en;
            Get2.Enabled = en;
            Get3.Enabled = en;
            GetAll.Enabled = en;

            checkBox_EnableBl1.Enabled = en;
            checkBox_EnableBl2.Enabled = en;
            checkBox_EnableBl3.Enabled = en;
            // Each send button becomes enabled only when its own checkbox is checked. Otherwise it
            // stays disabled whatever en is.
            Send1.Enabled = checkBox_EnableBl1.Checked ? en : false;
            Send2.Enabled = checkBox_EnableBl2.Checked ? en : false;
            Send3.Enabled = checkBox_EnableBl3.Checked ? en : false;
            cB_EnAll.Enabled = en;
            SendAll.Enabled = en;

            btWrite4.Enabled = en;
            btRead4.Enabled = en;
            btRead3.Enabled = en;
            btWrite3.Enabled = en;

            GetProtocols.Enabled = en;
            checkBox_EnProtocols.Enabled = en;
            // button54 follows checkBox_EnProtocols when enabling, and is always disabled when en
            // is false.
            if (en)
                button54.Enabled = checkBox_EnProtocols.Checked ? true : false;
            else button54.Enabled = en;
        }
//==============
        void SetStatusPort1(string s)
        {
            StatusPort1.Text = s;

            // The request and no-reply counters are reloaded to 3 and 6 on every start.
            cntRequest = 3;

            myfunc.Nominal = false;
            // A failed open leaves myfunc.Start false. This relies on OpenPort1 having set
            // errorOpenPort, which it does because StartCommunication passes OpenPort1's result
            // into this call.
            myfunc.Start = !errorOpenPort;
            noreplay = 6;
        }
//==============
        string OpenPort1()
        {
            string s;

            errorOpenPort = false;

            // Index 0 in the port list is not treated as a port. Any index above 0 is looked up in
            // listStrComPorts, and the baud rate is taken from the selected item text.
            if ((port1ComboBox.SelectedIndex > 0) && (baud1ComboBox.SelectedIndex >= 0))
            {
                if (!Port1.OpenComPort((string)(listStrComPorts[port1ComboBox.SelectedIndex]),
                    Convert.ToInt32(baud1ComboBox.Items[baud1ComboBox.SelectedIndex]), false))
                {
                    errorOpenPort = true;
                }
                s = port1ComboBox.Items[port1ComboBox.SelectedIndex] + ": " + baud1ComboBox.Items[baud1ComboBox.SelectedIndex].ToString();
                // myfunc.Start still holds the value from before this start here, because
                // SetStatusPort1 updates it only after OpenPort1 returns.
                EnableButton(myfunc.Start);
            }
            else
                s = "ПОРТ1 не задействован";

            // In Bluetooth mode the status text is replaced with "Bluetooth", whatever the serial
            // branch produced.
            if (Port1.F_useBle)
            {
                MyLog.d("Port","Is close");
                EnableButton(myfunc.Start);
                MyLog.d("Port",timer1.Enabled?"Start":"Stop");
                s = "Bluetooth";
                EnableButton(myfunc.Start);
            }

            DemoStatus1.Text = "Запуск";

            return s;
        }
//==============
        void StartCommunication()
        {
            // The command wait state and the delay counter are reset before the watchdog timer
            // starts.
            waitCommand = 0;

            SetStatusPort1(OpenPort1());

            cnt_delay = 0;
            StartWatchDogTimer();
        }
//==============
        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartCommunication();
        }
//==============
        void CloseAllPort()
        {
            Port1.CloseComPort();

            EnableButton(false);

            gbEthernet.Visible = false;
            buttonPutDevParam.Enabled = false;
            buttonGetDevParam.Enabled = false;
            
            DemoStatus1.Text = "Остановлен";
        }
//==============
        void closePort()
        {
            // Clears the colour and DI/DO fetch flags and stops the run state before closing. The
            // progress bar is moved off 0, then the port is closed, its LastError is cleared, and
            // the watchdog and exchange are stopped.
            GetAll.Enabled = true;
            f_getColor = false;
            f_getDI_DO = false;

            myfunc.Start = false;
            if (RunProgresiveBar.Value == 0)
                RunProgresiveBar.Value++;

            CloseAllPort();

            Port1.LastError = 0;

            StopWatchDogTimer();

            StopExchange();
        }
//=============
        private void StopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            closePort();
        }
//================
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            // Each preset writes a fixed nominal current and clears the kA checkbox. Only the
            // radioButton14 option enables the text box for a typed value.
            textBox13.Enabled = false;
            if (radioButton10.Checked)
            {
                textBox13.Text = "0.5000";
                checkBox_kA.Checked = false;
            }
            if (radioButton11.Checked)
            {
                textBox13.Text = "1.0000";
                checkBox_kA.Checked = false;
            }
            if (radioButton12.Checked)
            {
                textBox13.Text = "2.5000";
                checkBox_kA.Checked = false;
            }
            if (radioButton13.Checked)
            {
                textBox13.Text = "5.0000";
                checkBox_kA.Checked = false;
            }
            if (radioButton14.Checked)
            {
                textBox13.Enabled = true;
                textBox13.Focus();
            }
            // change is set on every call, including calls where no preset is checked.
            change = true;
        }
//================
        private void radioButton18_CheckedChanged(object sender, EventArgs e)
        {
            // Works like the current presets above, but for the nominal voltage. radioButton15 is
            // the free-entry option, and the checkbox cleared is checkBox_kV.
            textBox14.Enabled = false;
            if (radioButton18.Checked)
            {
                textBox14.Text = "100.00";
                checkBox_kV.Checked = false;
            }
            if (radioButton17.Checked)
            {
                textBox14.Text = "220.00";
                checkBox_kV.Checked = false;
            }
            if (radioButton16.Checked)
            {
                textBox14.Text = "380.00";
                checkBox_kV.Checked = false;
            }
            if (radioButton57.Checked)
            {
                textBox14.Text = "400.00";
                checkBox_kV.Checked = false;
            }
            if (radioButton60.Checked)
            {
                textBox14.Text = "125.00";
                checkBox_kV.Checked = false;
            }
            if (radioButton15.Checked)
            {
                textBox14.Enabled = true;
                textBox14.Focus();
            }
            change = true;
        }
//==================
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the unit label and the kA flag, then recomputes through
            // NominalI_TextChanged so the scaled value follows the new unit.
            label16.Text = checkBox_kA.Checked ? "kA" : "A";
            kA = checkBox_kA.Checked;
            NominalI_TextChanged(sender, e);
            change = true;
        }
//=================
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            label17.Text = checkBox_kV.Checked ? "kV" : "V";
            kV = checkBox_kV.Checked;
            NominalI_TextChanged(sender, e);
            change = true;
        }
//================
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Parameters are autosaved whenever that option is on. The last configuration is saved
            // only if it is also changed, falling back to the default file name.
            if (ConfigWindow.AutoSaveConfCB.Checked)
                ConfigWindow.SaveParameters();
            if (ConfigWindow.AutoSaveLastCB.Checked && change)
            {
                if (ConfigWindow.LastFileName.Length == 0)
                    ConfigWindow.LastFileName = "ConfigTune9010.xml";

                SaveConfig();
            }
        }
//================
        void ShowValue(int pos, string s, string n)
        {
            // Position 0 goes to the phase box, positions 1 to 34 go to listValueTextBox and
            // listValueLabel at index pos - 1, and 254 goes to the thermometer field. Any other
            // position is ignored.
            if (pos == 0)
                textBoxPh.Text = s;
            else if (pos < 35)
            {
                listValueTextBox[pos - 1].Text = s;
                listValueLabel[pos - 1].Text = n;
            }
            else if (pos == 254) {
                Thermo.Text = s;
            }
        }
//================
        string ToFisical(int pos, int value, ref string n)
        {
            double koeff, koeff2;
            string format;

            // Positions 9, 10 and 32 or more are divided by 1000 with factor 1, and position 9
            // gets the unit "Hz". For example, a raw value of 50000 at position 9 shows as
            // "50.000".
            if (pos == 9 || pos == 10 || pos >= 32)
            {
                koeff2 = 1000;
                koeff = 1;
                if (pos == 9)
                    n = "Hz";
                else
                    n = "";
            }
            else
            {
                // Other positions are divided by 20000 and multiplied by a nominal. For example, a
                // raw current of 10000 with nominalI 5 gives 2.5.
                koeff2 = 20000;
                if ((pos == 1) || (pos == 2) || (pos == 11) || (pos == 12) || (pos == 26))//I
                {
                    koeff = nominalI;
                    n = label84.Text;
                }
                else if (((pos > 2) && (pos < 6)) || ((pos > 12) && (pos < 17)) || (pos == 27 || pos == 28))//U
                {
                    koeff = nominalU;
                    n = label83.Text;
                    // For positions 13 to 16 and 27, the nominal voltage is divided by
                    // myfunc.Sqrt3.
                    if ((pos > 12 && pos < 17) || pos == 27)
                        koeff /= myfunc.Sqrt3;
                }
                else//P S Q
                {
                    string nn = "";

                    n = label82.Text;

                    // The unit prefix is the first character of label82, taken only when that text
                    // is longer than one character. For example, "kW" gives "kvar" or "kVA", while
                    // "W" gives "var" or "VA". Other positions keep the label82 text.
                    if (n.Length > 1)
                        nn += n[0];

                    if (pos == 7 || (pos > 19 && pos < 23) || pos == 30)
                        n = nn + "var";
                    else if (pos == 8 || (pos > 22 && pos < 26) || pos == 31)
                        n = nn + "VA";

                    koeff = nominalP;

                    // Above position 8, the power nominal is divided by 3 in four-wire mode, and
                    // by 3 and then multiplied by myfunc.Sqrt3 otherwise.
                    if (wire4_rB.Checked)
                    {
                        if (pos > 8)
                            koeff /= 3;
                    }
                    else
                    {
                        if (pos > 8)
                            koeff = koeff / 3 * myfunc.Sqrt3;
                    }
                }
            }

            format = myfunc.GetFormat(koeff);

            // The pure /1000 case always uses three decimals and overrides myfunc.GetFormat.
            if (koeff == 1 && koeff2 == 1000)
                format = "F3";

            return (value / koeff2 * koeff).ToString(format);
        }
//================
        void ShowResult(int pos, byte High, byte Low)
        {
            int a;
            string s, n = "ед.";

            // The third argument to ModbusToInt is false only for position 9. The unit text
            // defaults to "ед." unless ToFisical replaces it.
            a = myfunc.ModbusToInt(High, Low, pos != 9);
            s = a.ToString();

            if ((pos > 0) && cB_ShowFisical.Checked)
                s = ToFisical(pos, a, ref n);

            if (pos == 0)
            {
                // Position 0 keeps only bits 0xE0. The values 32, 64 and 128 map to "C", "B" and
                // "A", and anything else shows "?". For example, 0x48 masks to 64 and shows "B".
                a &= 0xE0;
                s = "?";
                if (a == 32)
                    s = "C";
                if (a == 64)
                    s = "B";
                if (a == 128)
                    s = "A";
            }
            ShowValue(pos, s, n);
        }
//================
        void ShowName(int i, int b)
        {
            // A b of 1 gives normal text colour and any other value gives grey. Indexes outside 1
            // to 34 are ignored.
            Color c = new Color();

            if (b == 1)
                c = SystemColors.ControlText;
            else
                c = SystemColors.GrayText;
            if ((i < 1) || (i > 34)) return;
            listNameLabel[i - 1].ForeColor = c;
        }
//================
        void ShowSelect(int i, int b)
        {
            // A b of 1 gives the window background and any other value gives the inactive caption
            // colour.
            Color c = new Color();

            if (b == 1)
                c = SystemColors.Window;
            else
                c = SystemColors.InactiveCaption;

            if ((i > 0) && (i < 35))
                listValueTextBox[i - 1].BackColor = c;
        }      
//================
        void Func4()  //Моментальные значения
        {
            int i, j, a;
            long temp;
            byte r;

            // Bits 0–1 of rc1[3] give the phase shown. The radio buttons and the protocol checkbox
            // are updated only while getPhase is set, and that flag is cleared after the first
            // reply.
            cntRequest = myfunc.CalcRequest(ref rc1);

            r = (byte)(rc1[3] & 3);
            switch (r)
            {
                case 0: label68.Text = "Фаза А"; if (getPhase) radioButtonFreqA.Checked = true; break;
                case 1: label68.Text = "Фаза B"; if (getPhase) radioButtonFreqB.Checked = true; break;
                case 2: label68.Text = "Фаза C"; if (getPhase) radioButtonFreqC.Checked = true; break;
                case 3: label68.Text = "Авто"; if (getPhase) radioButtonAutoFreq.Checked = true; break;
            }
            
            if (getPhase)
            {
                checkBox_EnsProtocol.Checked = (rc1[3] & 0x10) != 0 ? true : false;
                cnt_Autoload++;
                inUse = false;
            }
            getPhase = false;

            // Bits 0x0C of rc1[3] give the connection type, 8 or 4. When it differs from the
            // wiring radio buttons and checkBox_EnSch is unchecked, the radio buttons are switched
            // and getMask is raised.
            if ((rc1[3] & 0x0C) == 8)
            {
                ConnectType.Text = "Четырехпроводная";
                if (!checkBox_EnSch.Checked && wire3_rB.Checked) showConnectType = true;
            }
            if ((rc1[3] & 0x0C) == 4)
            {
                ConnectType.Text = "Трехпроводная";
                if (!checkBox_EnSch.Checked && wire4_rB.Checked) showConnectType = true;
            }
            if (showConnectType)
            {
                showConnectType = false;
                getMask = true;
                if ((rc1[3] & 0x0C) == 8)
                    wire4_rB.Checked = true;
                else wire3_rB.Checked = true;
            }


            // Values are parsed only when rc1[2] exceeds 6.
            if (rc1[2] > 6)
            {
                myfunc.CalcTask(rc1);

                // On a new mask, the received mask becomes the reference TaskSet and every display
                // field is blanked once.
                if (getMask)
                {
                    myfunc.TaskSet = myfunc.Task;
                    getMask = false;
                    for (a = 0; a < 35; a++)
                        ShowValue(a, "", "");
                    ShowValue(254, "", "");
                }

                if (!setMask)
                {
                    // The compare at this point uses myfunc.Task before the loop below halves it.
                    if (checkBox_EnChangeMask.Checked)
                        button21.Enabled = myfunc.Task != myfunc.TaskSet ? true : false;
                    else button21.Enabled = false;
                    if (checkBoxEnablePut101.Checked)
                        buttonPut101.Enabled = dataPresent ? true : false;
                    else buttonPut101.Enabled = false;
                }               

                // Bit i-1 of Task says whether position i is present. Present values take two
                // bytes each, starting at rc1[9]. For example, mask 0b101 reads position 1 from
                // rc1[9..10] and position 3 from rc1[11..12]. Bit i-1 of TaskSet only sets the
                // background.
                temp = myfunc.TaskSet;

                j = 9;
                for (i = 1; i < 35; i++)
                {
                    if ((myfunc.Task & 1) != 0)
                    {
                        ShowResult(i, rc1[j], rc1[j + 1]);
                        j += 2;
                    }
                    ShowName(i, (int)(myfunc.Task & 1));
                    ShowSelect(i, (int)(temp & 1));
                    myfunc.Task /= 2;
                    temp /= 2;
                }
                // The phase code is decoded from rc1[3] through position 0.
                ShowResult(0, 0, rc1[3]);
            }
        }
//===============
        void BeginDeltaTime(int dm)//dm-дельта времени
        {
            // Fills all 20 slots with dm, so the running mean starts exactly at dm, and restarts
            // the write index.
            for (int idx = 0; idx < 20; idx++)
                dTime[idx] = dm;
            F_dTime = true;
            index_dTime = 0;
        }
//================
        DateTime ShowTimeNow()
        {
            DateTime dt;

            // checkBox41 chooses between the port's transmit timestamp and its receive timestamp.
            if (checkBox41.Checked)
                dt = Port1.TimeTX;
            else
                dt = Port1.TimeRC;

            label154.Text = dt.Hour.ToString("D2") + ":" + dt.Minute.ToString("D2") + ":"
                + dt.Second.ToString("D2") + "." + dt.Millisecond.ToString("D3");
            return dt;
        }
//===============
        void FuncTime()
        {
            DateTime dt;
            // Milliseconds are big-endian in rc1[5..6]. Seconds, minutes and hours are in rc1[7],
            // rc1[8] and rc1[9], and rc1[10] to rc1[12] form the date text.
            int miliSec = rc1[5] * 256 + rc1[6];

            label133.Text = rc1[9].ToString("D2") + ":" + rc1[8].ToString("D2") + ":"
                + rc1[7].ToString("D2") + "." + miliSec.ToString("D3");
            label132.Text = rc1[10].ToString() + "/" + rc1[11].ToString("D2") + "/" + rc1[12].ToString("D2");

            dt = ShowTimeNow();

            // The offset is computed only when both clocks are in the same minute, so a difference
            // of seconds plus milliseconds cannot wrap across a minute.
            if (rc1[8] == dt.Minute)
            {
                // The offset is device time minus local time in ms. For example, device 12.250 s
                // and local 11.900 s give 350.
                int r1 = rc1[7] * 1000 + miliSec, r2 = dt.Second * 1000 + dt.Millisecond;
                int dTimeTemp = r1 - r2;
                int dTimeMean = 0;

                if (!F_dTime) BeginDeltaTime(dTimeTemp);
                if (index_dTime >= 20) index_dTime = 0;
                dTime[index_dTime++] = dTimeTemp;
                for (int i = 0; i < 20; i++) dTimeMean += dTime[i];
                dTimeMean /= 20;

                // A 20-sample ring buffer is averaged. If a new sample differs from the mean by
                // more than 300 ms, the buffer restarts from it and " !" is shown. For example,
                // with nineteen 350s and one 1000, the integer mean is 382, which differs from
                // 1000 by 618, so the buffer restarts.
                if (myfunc.Iabs(dTimeMean - dTimeTemp) > 300)
                {
                    BeginDeltaTime(dTimeTemp);
                    dTimeMean = dTimeTemp;

                    label155.Text = ((double)(dTimeMean / 1000.0)).ToString("F3") + " !";
                }
                else
                    label155.Text = ((double)(dTimeMean / 1000.0)).ToString("F3");
            }

            checkBox_Synchro.Enabled = true;
        }
//=============
        void FuncThermo()
        {
            double tmp;
            string s;

            // The bytes are passed low index second, and the value is in hundredths. For example,
            // 2345 shows "23.45 °C".
            tmp = myfunc.ModbusToInt(rc1[6], rc1[5], true) / 100.0;
            s = tmp.ToString("F2") + " °C"; 
            ShowValue(254, s, "");
        }
//================
        void Func14()
        {
            // rc1[2] selects the reply type: 12 is a time reply and 10 is a temperature reply. Any
            // other value is ignored.
            if (rc1[2] == 12)
                FuncTime();
            if (rc1[2] == 10)
                FuncThermo();
        }
//***********костыль******************
        int GetIntRC1(int pos)
        {
            // Reads a big-endian 16-bit value. For example, 0x01 then 0x02 gives 258.
            return rc1[pos] * 256 + rc1[pos + 1];
        }
        /// <summary>
        /// Returns the same big-endian combination as GetIntRC1, typed as uint.
        /// </summary>
        uint GetUIntRC1(int pos)
        {
            return (uint)(rc1[pos] * 256 + rc1[pos + 1]);
        }
//**********************************************
        void RebuildList(int numList)
        {
            // numList 3 rebuilds list 3, and any other value rebuilds list 4. Exceptions from
            // ClearTree are swallowed, so the rebuild goes ahead.
            if (numList == 3)
            {
                int a, red;

                try
                {
                    ClearTree(3);
                }
                catch { }

                myfunc.SwapM(ref rc1, 41);
                a = rc1[3];
                if (a > 0)//Крайняя константа - максимальное количество экранов. Таков базовый протокол
                {
                    // The screen count in rc1[3] is capped at 20, and rc1[4] becomes the red
                    // index.
                    if (a > 20) a = 20;
                    red = rc1[4];
                    if (red < 0) red = 0;
                    red3_x = red;
                    int j = 5;
                    for (int i = 0; i < a; i++)
                    {
                        // Each record takes 4 bytes, and its first byte is skipped. C# evaluates
                        // the arguments left to right, so record 0 reads rc1[6], rc1[7] and
                        // rc1[8], and record 1 reads rc1[10] to rc1[12].
                        j++;
                        AddNewScreen(3, rc1[j++], rc1[j++], rc1[j++]);
                    }
                    Sort(3);
                }
                // The autoload counter advances and inUse is cleared even when the reply holds no
                // screens.
                cnt_Autoload++;
                inUse = false;
            }
            else
            {
                int a, red;

                try
                {
                    ClearTree(4);
                }
                catch { }

                // Same layout as list 3, but the screens are added to list 4 and the red index
                // goes to red4_x.
                myfunc.SwapM(ref rc1, 41);
                a = rc1[3];
                if (a > 0)//Крайняя константа - максимальное количество экранов. Таков базовый протокол
                {
                    if (a > 20) a = 20;
                    red = rc1[4];
                    if (red < 0) red = 0;
                    red4_x = red;
                    int j = 5;
                    for (int i = 0; i < a; i++)
                    {
                        j++;
                        AddNewScreen(4, rc1[j++], rc1[j++], rc1[j++]);
                    }
                    Sort(4);
                }
                cnt_Autoload++;
                inUse = false;
            }
        }
    }
}
