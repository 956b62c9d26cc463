/*
 * Drives machine setup through the program's dialogs: the new-machine wizard, copying and deleting
 * machines, editing a machine's settings, scripts and command lists, the old element-based machine
 * builder, and choosing tools from a tool database. Each test instance first copies the Machines
 * folder to its own random temp folder, and Dispose puts that copy back, so the tests can change
 * or rename machines freely. Results are checked by loading the machine files again, reading the
 * lists in the dialogs or querying the tool database. EditMachine, Page, Script, Rows,
 * ToolDatabase, PickTool and DoubleClickTool are shared steps used by several tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // Machines (Simulation > Edit CNC Machines... and the OLD setup) and choosing tools from the tool database.
    public class MachineJobTests : ProgramFixture
    {
        /// <summary>
        /// The path is relative, so it is resolved from the working directory.
        /// </summary>
        const string Machines = "Machines";
        /// <summary>
        /// Each test instance gets its own temp folder, which holds the backup and any databases or
        /// folders the test makes.
        /// </summary>
        readonly string Temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MachineJobTests()
        {
            // The copy includes every subfolder, templates among them.
            Funkcije.DirectoryCopy(Machines, Temp + "/Machines", true);
        }

        // The shipped machine comes back as it was; machines the tests made go.
        public override void Dispose()
        {
            // The base fixture is disposed first; after that, the whole Machines folder is
            // deleted, so machines the test added go too, and then the backup is copied back.
            base.Dispose();
            Directory.Delete(Machines, true);
            Funkcije.DirectoryCopy(Temp + "/Machines", Machines, true);
            Directory.Delete(Temp, true);
        }

        static string[] Listed(Form f)
        {
            // The names are sorted, so the check does not depend on the order of the list.
            return Get<ListBox>(f, "lstControls").Items.Cast<object>().Select(o => o.ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void NewMachineThroughTheWizardRefusesAnExistingName()
        {
            Answer(() => ClickMenu(Child, "mnuEditControls"), On("frmControlsSetup", f =>
            {
                // Finish with the name of an existing machine brings up a message, and the wizard
                // stays open for a second try with a new name.
                Answer(() => Click(f, "cmdNewControl"),
                    On("frmNewMachineWizard", w => { Get<MyTextBox>(w, "txtMachineName").Text = "Fanuc Vertical Mill"; Click(w, "cmdFinish"); }),
                    MessageBoxAnswer("OK"),
                    On("frmNewMachineWizard", w => { Get<MyTextBox>(w, "txtMachineName").Text = "Test Mill"; Click(w, "cmdFinish"); }));
                Assert.Equal(new[] { "Fanuc Vertical Mill", "Test Mill" }, Listed(f));
                // The new machine is highlighted once the wizard closes.
                Assert.Equal("Test Mill", Get<ListBox>(f, "lstControls").Text);
                Click(f, "cmdClose");
            }));
            Assert.Equal("Test Mill", cncControl.Load(Machines + "/Test Mill/machine.xml").ControlName);
            // The new machine gets its own folder with a machine file and templates.
            Assert.True(File.Exists(Machines + "/Test Mill/Templates/SmartTemplates/1-Program header.txt"));
            // The open program switches to the machine just made.
            Assert.Equal("Test Mill", Child.CNC_Prog_Control.ControlName);
            Assert.Equal("Test Mill", Highlighted());
            SelectMachine(Main, "Fanuc Vertical Mill");
            Assert.Equal("Fanuc Vertical Mill", Highlighted());
            Assert.Equal("Fanuc Vertical Mill", Child.CNC_Prog_Control.ControlName);
        }

        // The machine highlighted when Edit CNC Machines opens; Close keeps it for the program.
        string Highlighted()
        {
            string name = null;
            // The list text is read before Close, since Close keeps the highlighted machine for
            // the program.
            Answer(() => ClickMenu(Child, "mnuEditControls"), On("frmControlsSetup", f => { name = Get<ListBox>(f, "lstControls").Text; Click(f, "cmdClose"); }));
            return name;
        }

        [Fact]
        public void CopiesAMachineOnceAndDeletesItWhenAsked()
        {
            Answer(() => ClickMenu(Child, "mnuEditControls"), On("frmControlsSetup", f =>
            {
                ListBox list = Get<ListBox>(f, "lstControls");
                // Copy makes the copy and highlights it.
                Click(f, "cmdCopy");
                Assert.Equal("Copy of Fanuc Vertical Mill", list.Text);
                list.Text = "Fanuc Vertical Mill";
                // Copying the original again, while its copy already exists, is refused with a
                // message, and the list keeps a single copy.
                Answer(() => Click(f, "cmdCopy"), MessageBoxAnswer("OK"));
                list.Text = "Copy of Fanuc Vertical Mill";
                // Answering No leaves the copy on disk, so its file still loads.
                Answer(() => Click(f, "cmdDelete"), MessageBoxAnswer("No"));
                Assert.Equal("Copy of Fanuc Vertical Mill", cncControl.Load(Machines + "/Copy of Fanuc Vertical Mill/machine.xml").ControlName);
                Assert.True(File.Exists(Machines + "/Copy of Fanuc Vertical Mill/Templates/ToolExTemplates/1-Tool change 1.txt"));
                Answer(() => Click(f, "cmdDelete"), MessageBoxAnswer("Yes"));
                Assert.Equal(new[] { "Fanuc Vertical Mill" }, Listed(f));
                Click(f, "cmdClose");
            }));
        }

        // Edit Machine opens frmEditControl on the highlighted machine; steps run on it, then OK or Cancel.
        void EditMachine(string name, Action<Form> steps)
        {
            Answer(() => ClickMenu(Child, "mnuEditControls"), On("frmControlsSetup", f =>
            {
                // Setting the list's Text selects the item with that text.
                Get<ListBox>(f, "lstControls").Text = name;
                Answer(() => Click(f, "cmdEditControl"), On("frmEditControl", steps));
                Click(f, "cmdClose");
            }));
        }

        static void Page(Form e, string node)
        {
            TreeView t = Get<TreeView>(e, "treeDrvo");
            // Selecting the node by its text switches the form to that page; First throws if no
            // node has the text.
            t.SelectedNode = t.Nodes.Cast<TreeNode>().First(n => n.Text == node);
        }

        [Fact]
        public void EditedMachineIsWrittenOnOKAndARenameMovesItsFolder()
        {
            // The tool database is needed so tool 7 can be picked on the Tools page.
            ToolDatabase();
            EditMachine("Fanuc Vertical Mill", e =>
            {
                Get<MyTextBox>(e, "txtControlName").Text = "Renamed Mill";
                // Table shape 1 relabels the first table size as a diameter.
                Get<ComboBox>(e, "cboTableType").SelectedIndex = 1;
                Assert.Equal("Diameter:", Get<Label>(e, "lblTableL1").Text);
                Get<MyTextBox>(e, "txtTableL1").Text = "400";
                Page(e, "Number format");
                Get<NumericUpDown>(e, "numNoOfDecimals").Value = 2;
                Get<CheckBox>(e, "chkDisplayTrailingZeros").Checked = true;
                Get<TextBox>(e, "txtTestValue").Text = "5";
                // Two decimals with trailing zeros turn the test value 5 into "5.00".
                Assert.Equal("5.00", Get<TextBox>(e, "txtResult").Text);
                Page(e, "Comments");
                // Add stays disabled until a comment start is entered.
                Assert.False(Get<Button>(e, "cmdAddComment").Enabled);
                Get<TextBox>(e, "txtCommStart").Text = ";";
                Click(e, "cmdAddComment");
                Get<TextBox>(e, "txtCommStart").Text = "[";
                Get<TextBox>(e, "txtCommEnd").Text = "]";
                Click(e, "cmdAddComment");
                // Row 0 is the comment the machine already had, so after deleting it only ";" (no
                // end) and "[" with "]" remain.
                Get<ListView>(e, "ltvComments").Items[0].Selected = true;
                Click(e, "cmdDeleteComment");
                Page(e, "Block numbers");
                Get<NumericUpDown>(e, "numBlockStep").Value = 5;
                Get<CheckBox>(e, "chkAddNumbers").Checked = true;
                Page(e, "Simple code");
                Get<MyTextBox>(e, "txtSimple_G0").Text = "00";
                Page(e, "Tools");
                Answer(() => Click(e, "cmdSelectTool"), On("frmSelectTool", f => DoubleClickTool(f, "7")));
                Page(e, "Tool path colors");
                Get<LaMarvin.Windows.Forms.ColorPicker>(e, "colTool_Rapid").Color = System.Drawing.Color.Lime;
                Click(e, "cmdOK");
            });
            // The rename moved the folder, templates included, rather than copying it.
            Assert.False(Directory.Exists(Machines + "/Fanuc Vertical Mill"));
            Assert.True(File.Exists(Machines + "/Renamed Mill/Templates/LineTemplates/1-Simple XY.txt"));
            cncControl c = cncControl.Load(Machines + "/Renamed Mill/machine.xml");
            // Both sides are object arrays, so values of different types are compared in one
            // assertion; the table size is the double 400.0 and the colour its ARGB value.
            Assert.Equal(new object[] { "Renamed Mill", 1, 400.0, 2, true, 5, true, "00", 7, System.Drawing.Color.Lime.ToArgb() },
                new object[] { c.ControlName, c.TableShape, c.TableL1, c.NoOfDecimals, c.DisplayTrailingZeros, c.BlockStepNo, c.AddBlockNumbers, c.Simple_G0, c.DefaultToolNo, c.ToolPathColors[0] });
            Assert.Equal(new[] { ";", "[" }, c.CommentStarts);
            Assert.Equal(new[] { "", "]" }, c.CommentEnds);
        }

        static Tuple<string, Action<Form>> Script(string name, string code)
        {
            // Name and code are set through the form's properties before OK.
            return On("frmEditScript", s => { ((frmEditScript)s).ScriptName = name; ((frmEditScript)s).ScriptCode = code; Click(s, "cmdOK"); });
        }

        [Fact]
        public void ScriptsAreMadeEditedDeletedAndAssignedToTheSlots()
        {
            EditMachine("Fanuc Vertical Mill", e =>
            {
                Page(e, "Scripts");
                ListBox list = Get<ListBox>(e, "ltbScripts");
                Answer(() => Click(e, "cmdNewScript"), Script("Probe", "#1=0"));
                // A second "Probe" is stored as "Probe_1", and an empty name becomes "Undefined".
                Answer(() => Click(e, "cmdNewScript"), Script("Probe", "#2=0"));
                Answer(() => Click(e, "cmdNewScript"), Script("", "#3=0"));
                Assert.Equal(new[] { "Probe", "Probe_1", "Undefined" }, list.Items.Cast<string>());
                list.SelectedIndex = 1;
                Answer(() => Click(e, "cmdEditScript"), On("frmEditScript", s =>
                {
                    Assert.Equal("#2=0", ((frmEditScript)s).ScriptCode);
                    ((frmEditScript)s).ScriptName = "Park";
                    Click(s, "cmdOK");
                }));
                // No keeps "Undefined", and Yes deletes it.
                list.SelectedIndex = 2;
                Answer(() => Click(e, "cmdDeleteScript"), MessageBoxAnswer("No"));
                Answer(() => Click(e, "cmdDeleteScript"), MessageBoxAnswer("Yes"));
                // Each slot list starts with an empty entry and then lists the scripts in order,
                // so index 2 is Park and index 1 is Probe.
                Get<ComboBox>(e, "cboInit1").SelectedIndex = 2;
                Get<ComboBox>(e, "cboAfter2").SelectedIndex = 1;
                Click(e, "cmdOK");
            });
            cncControl c = cncControl.Load(Machines + "/Fanuc Vertical Mill/machine.xml");
            Assert.Equal(new[] { "Probe", "Park" }, c.Scripts_Names);
            Assert.Equal(new[] { "#1=0", "#2=0" }, c.Scripts_Code);
            // Slots left untouched are saved as empty names.
            Assert.Equal(new[] { "Park", "", "", "", "", "Probe" }, new[] { c.Init1_scriptname, c.Before1_scriptname, c.After1_scriptname, c.Init2_scriptname, c.Before2_scriptname, c.After2_scriptname });
        }

        static string[] Rows(Form e, string list)
        {
            // Each row's cells are joined with spaces, so an empty cell shows as a double space,
            // as in "M9  2 N".
            return Get<ListView>(e, list).Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        // The Commands page has no node in the tree (treeDrvo_AfterSelect maps none to tab 8), so the test shows it.
        [Fact]
        public void CommandListsTakeNewEditedMovedAndDeletedCommands()
        {
            EditMachine("Fanuc Vertical Mill", e =>
            {
                Get<TabControl>(e, "tabControl1").SelectedIndex = 8;
                // The first command keeps command index 0, G, and becomes G54 with variable
                // ToolRadiusComp and value 1; its modal flag shows Y.
                Answer(() => Click(e, "cmdAddGM"), On("frmAddGMCommand", d =>
                {
                    frmAddGMCommand g = (frmAddGMCommand)d;
                    g.txtParam.Text = "54"; g.cboVariable.SelectedIndex = 1; g.txtValue.Text = "1";
                    Click(d, "cmdOK");
                }));
                Answer(() => Click(e, "cmdAddGM"), On("frmAddGMCommand", d =>
                {
                    frmAddGMCommand g = (frmAddGMCommand)d;
                    // Command index 1 is M, and modal index 1 shows N, giving "M8  2 N" before the
                    // edit.
                    g.cboCommand.SelectedIndex = 1; g.txtParam.Text = "8"; g.txtValue.Text = "2"; g.cboModal.SelectedIndex = 1;
                    Click(d, "cmdOK");
                }));
                // The M command is moved above G54, and the edit then changes its number from 8 to
                // 9.
                Click(e, "cmdGMUp");
                Answer(() => Click(e, "cmdEditGMCommand"), On("frmAddGMCommand", d => { ((frmAddGMCommand)d).txtParam.Text = "9"; Click(d, "cmdOK"); }));
                Assert.Equal(new[] { "M9  2 N", "G54 ToolRadiusComp 1 Y" }, Rows(e, "ltvGMCommands"));
                // The M command is moved back down and stays selected, so Delete removes it and
                // G54 is left.
                Click(e, "cmdGMDown");
                Click(e, "cmdDeleteGM");
                Assert.Equal(new[] { "G54 ToolRadiusComp 1 Y" }, Rows(e, "ltvGMCommands"));
                Answer(() => Click(e, "cmdAddOtherCommand"), On("frmAddOtherCommand", d =>
                {
                    frmAddOtherCommand o = (frmAddOtherCommand)d;
                    // P is marked decimal, which sets the second flag of its row.
                    o.txtCommand.Text = "P"; o.txtVariable.Text = "Dwell"; o.chkDecimal.Checked = true;
                    Click(d, "cmdOK");
                }));
                Answer(() => Click(e, "cmdAddOtherCommand"), On("frmAddOtherCommand", d => { ((frmAddOtherCommand)d).txtCommand.Text = "Q"; Click(d, "cmdOK"); }));
                Click(e, "cmdOCMoveUp");
                // Q was moved up and stays selected, so the edit marks it negative, the third flag
                // of its row.
                Answer(() => Click(e, "cmdEditOtherCommand"), On("frmAddOtherCommand", d => { ((frmAddOtherCommand)d).chkNegative.Checked = true; Click(d, "cmdOK"); }));
                Assert.Equal(new[] { "Q   N N Y N N N", "P Dwell  N Y N N N N" }, Rows(e, "ltvOtherCommands"));
                Click(e, "cmdOCMoveDown");
                Click(e, "cmdDeleteOtherCommand");
                Assert.Equal(new[] { "P Dwell  N Y N N N N" }, Rows(e, "ltvOtherCommands"));
                // Cancel closes the form without OK.
                Click(e, "cmdCancel");
            });
        }

        // The OLD machines (cncMachine) also live in <machines folder>\<name>\machine.xml, so they get their own folder.
        [Fact]
        public void OldBuilderMakesAMachineOfElementsAxesJointsAndMountPoints()
        {
            // The builder's machine folder and a controls folder are pointed into the temp folder.
            string old = Directory.CreateDirectory(Temp + "/Old").FullName;
            // One empty control file gives the controls list a single entry, named after the file.
            File.WriteAllText(Directory.CreateDirectory(Temp + "/Controls").FullName + "/Fanuc 0i.xml", "");
            ((GeneralSettings)Program("GenSettings")).FolderPath_Machines = old;
            ((GeneralSettings)Program("GenSettings")).FolderPath_Controls = Temp + "/Controls";
            // The menu handler is invoked by name.
            Answer(() => Run(Child, "mnuEditMachines_Click", null, EventArgs.Empty), On("frmMachineSetup", f =>
            {
                // Edit stays disabled while no machine is selected.
                Assert.False(Get<Button>(f, "cmdEdit").Enabled);
                Answer(() => Click(f, "cmdNew"), On("frmMachineBuilder", b =>
                {
                    TreeView tree = Get<TreeView>(b, "treMachine");
                    tree.SelectedNode = tree.Nodes[0];
                    Get<MyTextBox>(b, "txtMachineName").Text = "";
                    // Saving with an empty machine name is refused with a message.
                    Answer(() => ClickMenu(b, "saveMachineToolStripMenuItem"), MessageBoxAnswer("OK"));
                    Get<MyTextBox>(b, "txtMachineName").Text = "Old Mill";
                    Get<ComboBox>(b, "cboControls").SelectedIndex = 0;
                    // Two of each part are added, followed by one workpiece mount point and one
                    // tool mount point.
                    foreach (string item in new[] { "addElement", "addElement", "addAxis", "addAxis", "addJoint", "addJoint", "addWorkpieceMountPoint", "addToolMountPoint" })
                        ClickMenu(b, item + "ToolStripMenuItem");
                    // The first group holds the elements, and its first entry becomes Base, 500 by
                    // 400 by 100.
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                    Get<TextBox>(b, "txtName").Text = "Base";
                    Get<TextBox>(b, "txt1").Text = "500";
                    Get<TextBox>(b, "txt2").Text = "400";
                    Get<TextBox>(b, "txt3").Text = "100";
                    // The second entry is deleted in each group: elements, then joints, then axes.
                    foreach (int group in new[] { 0, 1, 2 })
                    {
                        tree.SelectedNode = tree.Nodes[0].Nodes[group].Nodes[1];
                        ClickMenu(b, new[] { "deleteElement", "deleteJoint", "deleteAxis" }[group] + "ToolStripMenuItem");
                    }
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                    ClickMenu(b, "moveElementDownToolStripMenuItem");
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[2];
                    ClickMenu(b, "moveElementUpToolStripMenuItem");
                    // A new machine's view shows the base round its middle and the background in its corner.
                    tkOpenGL.tkOpenGL view = Get<tkOpenGL.tkOpenGL>(b, "tkView");
                    // The pixel at the centre of a new machine's view differs from the background
                    // colour, while the one near the corner matches it.
                    Assert.NotEqual(view.BackColor.ToArgb(), OpenGLViewTests.Pixel(view.Width / 2, view.Height / 2).ToArgb());
                    Assert.Equal(view.BackColor.ToArgb(), OpenGLViewTests.Pixel(2, 2).ToArgb());
                    ClickMenu(b, "saveMachineToolStripMenuItem");
                    ClickMenu(b, "exitToolStripMenuItem");
                }));
                cncMachine m = cncMachine.LoadMachine(old + "/Old Mill/machine.xml");
                // One axis and one joint are left after the deletes.
                Assert.Equal(new object[] { "Old Mill", "Fanuc 0i", 1, 1 }, new object[] { m.MachineName, m.MachineControl, m.NoOfAxes, m.NoOfJoints });
                // The four built-in entries come first, and Base ends up last.
                Assert.Equal(new[] { "tkCNC_MKS", "tkCNC_WKS", "tkCNC_SWKS", "tkCNC_ToolPath", "Workpiece Mount Point 1", "Tool Mount Point 1", "Base" }, m.Elements.Select(e => e.Name));
                // Base is element 6, and its first size was saved as 500.
                Assert.Equal(500, m.Elements[6].Param1);
                Get<ListBox>(f, "lstMachines").SelectedIndex = 0;
                Answer(() => Click(f, "cmdEdit"), On("frmMachineBuilder", b =>
                {
                    TreeView tree = Get<TreeView>(b, "treMachine");
                    tree.SelectedNode = tree.Nodes[0];
                    // The machine is renamed in place, and the deleted element goes; the Yes on
                    // exit saves the changes.
                    Get<MyTextBox>(b, "txtMachineName").Text = "Old Mill 2";
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[1];
                    ClickMenu(b, "deleteElementToolStripMenuItem");
                    Answer(() => ClickMenu(b, "exitToolStripMenuItem"), MessageBoxAnswer("Yes"));
                }));
                // The copy is made under the new name, and Delete then removes the copy.
                Click(f, "cmdCopy");
                Assert.Equal("Copy of Old Mill 2", cncMachine.LoadMachine(old + "/Copy of Old Mill 2/machine.xml").MachineName);
                Answer(() => Click(f, "cmdDelete"), MessageBoxAnswer("Yes"));
                Assert.Equal(new[] { "Old Mill 2" }, Get<ListBox>(f, "lstMachines").Items.Cast<string>());
                Click(f, "cmdClose");
            }));
            // The tool mount point was the element deleted, leaving the workpiece mount point and
            // Base after the four built-in entries.
            Assert.Equal(new[] { "Workpiece Mount Point 1", "Base" }, cncMachine.LoadMachine(old + "/Old Mill 2/machine.xml").Elements.Skip(4).Select(e => e.Name));
        }

        // A tool database of its own, with tool 7 beside the shipped tool 1.
        void ToolDatabase()
        {
            Directory.CreateDirectory(Temp + "/ToolDatabase");
            // The SQL script is copied into the new folder, and the settings are pointed at it.
            File.Copy("ToolDatabase/ToolDatabase.sql", Temp + "/ToolDatabase/ToolDatabase.sql");
            ((GeneralSettings)Program("GenSettings")).FolderPath_ToolDatabase = Temp + "/ToolDatabase";
            string err;
            // Tool 7 is added, and the insert must return no error text.
            Funkcije.Upit(Temp + "/ToolDatabase/ToolDatabase.accdb", "INSERT INTO Tools VALUES(7,'Drill D5',1,'',1,1,1)", out err);
            Assert.Equal("", err);
        }

        static ListView PickTool(Form f, string id)
        {
            // The list of tools sits inside the tool editor control on the form.
            ListView l = Get<ListView>(Get<ToolEditorControl.ToolEditorControl>(f, "toolEditor"), "ltvAlati");
            // The row whose text is the id is selected.
            l.Items[Funkcije.IndexOfListViewItemWithText(l, id)].Selected = true;
            return l;
        }

        static void DoubleClickTool(Form f, string id)
        {
            // A left-button double click is passed straight to the list's handler.
            Run(PickTool(f, id), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
        }

        [Fact]
        public void ToolDatabaseOpensForEditingWithoutSelection()
        {
            ToolDatabase();
            Answer(() => ClickMenu(Child, "editToolDatabaseToolStripMenuItem"),
                On("frmSelectTool", f =>
                {
                    Assert.Equal("Tool Database", f.Text);
                    // Opened for editing, the dialog hides Select, and a double click opens the
                    // tool for editing.
                    Assert.False(Get<Button>(f, "cmdSelect").Visible);
                    DoubleClickTool(f, "7");
                }),
                On("frmEditTool", e => { Get<TextBox>(e, "txtToolName").Text = "Drill D5.5"; e.AcceptButton.PerformClick(); }),
                On("frmSelectTool", f => f.CancelButton.PerformClick()));
            // The rename is written to the database.
            Assert.Equal("Drill D5.5", Funkcije.Upit(Temp + "/ToolDatabase/ToolDatabase.accdb", "SELECT ToolName FROM Tools WHERE TOOL_ID=7").Cast<string[]>().Single()[0]);
        }

        [Fact]
        public void ModifyDialogTakesTheToolSelectedFromTheDatabase()
        {
            ToolDatabase();
            Child.cncProgram.InsertText("G0 X10 Y20\nG1 X30\n", true);
            Child.cncProgram.SelectionStart = 0;
            // A selection is made so the modify dialog acts on the first line.
            Child.cncProgram.SelectionLength = 5;
            Answer(() => ClickMenu(Child, "mnuTranslation"), On("frmModifyCode", m =>
            {
                Get<TabControl>(m, "tabControl").SelectedTab = Get<TabPage>(m, "tabSimulation");
                Get<TabControl>(m, "tabControl1").SelectedTab = Get<TabPage>(m, "tabTool");
                // Select with no tool chosen brings up a message, and the dialog comes back;
                // picking tool 7 then fills in its number and name.
                Answer(() => Click(m, "cmdSelectToolFromDB"),
                    On("frmSelectTool", f => Click(f, "cmdSelect")),
                    MessageBoxAnswer("OK"),
                    On("frmSelectTool", f => { PickTool(f, "7"); Click(f, "cmdSelect"); }));
                Assert.Equal("7", Get<TextBox>(m, "txtToolNo").Text);
                Assert.Equal("Drill D5", Get<Label>(m, "lblToolName").Text);
                m.CancelButton.PerformClick();
            }));
        }

        [Fact]
        public void SimulationAssignsTheToolChosenFromTheDatabase()
        {
            ToolDatabase();
            // The T1 M6 line gives the simulation one tool slot, which is the one assigned here.
            Child.cncProgram.InsertText("T1 M6\nG0 X10 Y20\nG1 X30\n", true);
            Answer(() => ClickMenu(Child, "mnuSimpleSim"), On("frm3DSimulationWindow", w =>
            {
                Get<TabControl>(w, "tabTabovi").SelectedTab = Get<TabPage>(w, "tabPage3");
                AssignedToolControl tool = Get<Panel>(w, "panAlati").Controls.OfType<AssignedToolControl>().Single();
                Answer(() => Click(tool, "cmdAssign"), On("frmSelectTool", f => DoubleClickTool(f, "7")));
                Assert.Equal(7, tool.AssTool.AssignedToolNo);
                w.Close();
            }));
            // The tool assigned in the closed window is kept in the program's simulation data.
            Assert.Equal(7, Child.CNC_Prog_SimData.AssignedTools.Single().AssignedToolNo);
        }
    }
}
