/*
 * Covers the Modify and Tools jobs that rewrite the selected G-code in place. `Job` loads and
 * selects the code and `Run` clicks the item. Items starting with "tool2" go to the main window's
 * toolbar and all others to the child's menu. `Run` answers each dialog through its steps and
 * returns the editor text. `Says` matches a message box by its private text and presses its first
 * button. Some jobs also change shared state (machine limits, machine.xml, the 5-axis flag), and
 * the tests reset or restore that state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // Modify and Tools jobs that rewrite the program, run on a program in the editor with the shipped Fanuc machine.
    public class ModifyJobTests : ProgramFixture
    {
        /// <summary>
        /// Selects the machine whose renumbering, sort and conversion settings the expected results
        /// depend on.
        /// </summary>
        public ModifyJobTests()
        {
            SelectMachine(Main, "Fanuc Vertical Mill");
        }

        public override void Dispose()
        {
            // The 5-axis test turns this flag on. Resetting it here keeps the 5-axis menu hidden
            // for later tests, which expect it to start hidden.
            SetProgram("b5AxisEnabled", false);
            base.Dispose();
        }

        // Puts the code into the editor and selects all of it, then runs the job.
        string Job(string code, string item, params Tuple<string, Action<Form>>[] steps)
        {
            Child.cncProgram.Text = code;
            Child.cncProgram.SelectAll();
            return Run(item, steps);
        }

        // Runs the job from the child's merged menu item or the main window's CNC toolbar, answering its dialogs.
        // The dialogs are disposed here: Mono's finalizer of an undisposed dialog lays out its owner and may fail.
        string Run(string item, params Tuple<string, Action<Form>>[] steps)
        {
            List<Form> shown = new List<Form>();
            // Each step's form is recorded in `shown` before its handler runs, so `Run` can
            // dispose every dialog once the job returns.
            Answer(() => ClickMenu(item.StartsWith("tool2") ? (object)Main : Child, item), steps.Select(s => On(s.Item1, f => { shown.Add(f); s.Item2(f); })).ToArray());
            shown.ForEach(f => f.Dispose());
            return Child.cncProgram.Text;
        }

        static Tuple<string, Action<Form>> Says(string text)
        {
            return On("MessageBoxForm", f =>
            {
                // The message text is read from the form's private `msgbox_text` field. `Contains`
                // allows for surrounding text in the message.
                Assert.Contains(text, (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                AllControls(f).OfType<Button>().First().PerformClick();
            });
        }

        [Fact]
        public void RenumbersBlocksByTheMachinesSettings()
        {
            // Numbering starts at 10 with a step of 10, and only blocks that already had an N get
            // one: N5 → N10 and N7 → N20. With a maximum of 15 and mode 1, the job reports that
            // the maximum was reached.
            Assert.Equal("N10 G0 X1\nG1 Y2\nN20 M30", Job("N5 G0 X1\nG1 Y2\nN7 M30", "mnuRenumber"));
            Child.CNC_Prog_Control.MaxBlockNo = 15;
            Child.CNC_Prog_Control.WhenMaxIsReached = 1;
            Assert.Equal("N10 G0 X1\nN20 M30", Job("N5 G0 X1\nN7 M30", "tool2Renum", Says("Max. block number reached!")));
        }

        [Fact]
        public void RenumbersACustomAddress()
        {
            // Fanuc macro variables: "#" is escaped in the pattern, the address stays one sign long.
            Assert.Equal("#200=1.5\n#210=-2 (#7)", Job("#100=1.5\n#101=-2 (#7)", "mnuCustomAddrRenum",
                On("frmAddressRenum", f => { Get<TextBox>(f, "txtAddress").Text = "#"; Get<TextBox>(f, "txtStart").Text = "200"; Get<TextBox>(f, "txtStep").Text = "10"; Click(f, "cmdOK"); }),
                Says("2 register(s) renumbered!")));
            // A program with no R word makes the job report that there is nothing to renumber.
            Job("G0 X1", "mnuCustomAddrRenum", On("frmAddressRenum", f => { Get<TextBox>(f, "txtAddress").Text = "R"; Click(f, "cmdOK"); }),
                Says("There are no registers to renumber"));
        }

        [Fact]
        public void RenumbersBracketContents()
        {
            // Start 10 and step 5 renumber [3] to [10]. `chkAdd` appends [15] to the block without
            // brackets. The commented line is skipped and the empty line is left as it is, so two
            // brackets are counted.
            Assert.Equal("G0 X1 [10]\n(NOTE [7])\n\nG1 Y2 [15]", Job("G0 X1 [3]\n(NOTE [7])\n\nG1 Y2", "mnuBracketRenum",
                On("frmBracketRenum", f =>
                {
                    Get<TextBox>(f, "txtBefore").Text = "["; Get<TextBox>(f, "txtAfter").Text = "]";
                    Get<TextBox>(f, "txtStart").Text = "10"; Get<TextBox>(f, "txtStep").Text = "5";
                    Get<CheckBox>(f, "chkAdd").Checked = true; Get<CheckBox>(f, "chkSkipCommentedLines").Checked = true;
                    Click(f, "cmdOK");
                }), Says("2 bracket(s) renumbered!")));
            Job("G0 X1", "mnuBracketRenum", On("frmBracketRenum", f => Click(f, "cmdOK")), Says("There are no brackets to renumber"));
        }

        [Fact]
        public void MirrorsXAndY()
        {
            // Only register values are negated, so X10 → X-10 and X-2.5 → X2.5, while the
            // comment's X7 stays. Y is untouched here.
            Assert.Equal("G0 X-10 Y-5\nG1 X2.5 (X7)", Job("G0 X10 Y-5\nG1 X-2.5 (X7)", "mnuMirrorX", Says("2 register(s) mirrored!")));
            Assert.Equal("G0 X10 Y5", Job("G0 X10 Y-5", "tool2MirrorY", Says("1 register(s) mirrored!")));
            // `Run` is used instead of `Job` so the empty selection stays. The job then refuses
            // with a message.
            Child.cncProgram.SelectionLength = 0;
            Run("mnuMirrorX", Says("Nothing is selected!"));
        }

        [Fact]
        public void StripsBlockNumbersAndEmptyLines()
        {
            Child.cncProgram.Text = "N10 G0 X1\nN20 G1 Y2\nM30";
            // The toolbar strip asks a yes/no question first, then reports how many numbers it
            // removed.
            Assert.Equal("G0 X1\nG1 Y2\nM30", Run("tool2StripN", MessageBoxAnswer("Yes"), Says("2 block number(s) stripped!")));
            // Blank and whitespace-only lines are removed, but the text still ends with one line
            // break.
            Assert.Equal("G0 X1\nG1 Y2\n", Job("G0 X1\n\n  \nG1 Y2\n\n", "mnuStripEmptyLines"));
            Job("G0 X1", "mnuStripBlockNo", Says("Nothing to strip!"));
        }

        [Fact]
        public void SortsBlocksByRegisterValue()
        {
            // The X values are 5, -2 and 3. Descending order gives 5, 3, -2, and the default order
            // gives -2, 3, 5.
            Assert.Equal("G1 X5 Y1\nG1 X3 Y3\nG1 X-2 Y2", Job("G1 X5 Y1\nG1 X-2 Y2\nG1 X3 Y3", "mnuSortByRegValue",
                On("frmSortByRegValue", f => { Get<RadioButton>(f, "optDescending").Checked = true; Click(f, "cmdOK"); })));
            Assert.Equal("G1 X-2 Y2\nG1 X3 Y3\nG1 X5 Y1", Job("G1 X5 Y1\nG1 X-2 Y2\nG1 X3 Y3", "mnuSortByRegValue", On("frmSortByRegValue", f => Click(f, "cmdOK"))));
            // The selection's final line break is no block and stays at the end.
            Assert.Equal("N20 X-5\nN30 X12.5\nN10 X30\n", Job("N10 X30\nN20 X-5\nN30 X12.5\n", "mnuSortByRegValue", On("frmSortByRegValue", f => Click(f, "cmdOK"))));
            // With no Q word the dialog stays open after OK, so the step cancels it once the
            // message is answered.
            Assert.Equal("G1 X5", Job("G1 X5", "mnuSortByRegValue",
                On("frmSortByRegValue", f => { Get<TextBox>(f, "txtRegister").Text = "Q"; Click(f, "cmdOK"); Click(f, "cmdCancel"); }),
                Says("There is no register Q in a selection!")));
        }

        [Fact]
        public void SwapsCommandsAndCountsThem()
        {
            // The default swaps X and Y. X1, Y2 and X3 are swapped, three in all, while the X4
            // inside the comment stays.
            Assert.Equal("G0 Y1 X2\nG1 Y3 (X4)", Job("G0 X1 Y2\nG1 X3 (X4)", "mnuSwapCommands", On("frmSwapCommands", f => Click(f, "cmdOK")), Says("3 command(s) swapped!")));
            Job("G0 Z1", "mnuSwapCommands", On("frmSwapCommands", f => Click(f, "cmdOK")), Says("Nothing to swap!"));
        }

        [Fact]
        public void SortsCommandsInBlocksAndKeepsSortConfigurations()
        {
            // The machine file is read as bytes and written back in `finally`, because this test
            // saves and deletes a sort configuration in it.
            string machine = Path.Combine(Application.StartupPath, "Machines", "Fanuc Vertical Mill", "machine.xml");
            byte[] shipped = File.ReadAllBytes(machine);
            try
            {
                // The default configuration orders N, G, X, Y, F. "N10 X1 F100 G1 Y2" becomes "N10
                // G1 X1 Y2 F100".
                Assert.Equal("N10 G1 X1 Y2 F100\nG0 X4 Y3", Job("N10 X1 F100 G1 Y2\nY3 X4 G0", "mnuSortInBlock", On("frmSortCommands", f => Click(f, "cmdOK"))));
                Assert.Equal("N10 G1 Z3 X1 Y2", Job("N10 X1 Y2 G1 Z3", "mnuSortInBlock", On("frmSortCommands", f =>
                {
                    Get<ComboBox>(f, "cboSortConfigurations").SelectedIndex = 1;
                    Click(f, "cmdOK");
                })));
                Assert.Equal("Z1 G0", Job("G0 Z1", "mnuSortInBlock", On("frmSortCommands", f =>
                {
                    ListView sort = Get<ListView>(f, "ltvSortList"), available = Get<ListView>(f, "ltvAvailableCommands");
                    // Clears the sort list, then adds Z twice. The second add raises the duplicate
                    // message. Saving asks for a name, answered with "Z first". Only Z is sorted,
                    // so it comes before G0.
                    while (sort.Items.Count > 0) { sort.Items[0].Selected = true; Click(f, "cmdDelete"); }
                    available.Items.Cast<ListViewItem>().First(i => i.Text == "Z").Selected = true;
                    Click(f, "cmdAdd");
                    Click(f, "cmdAdd");
                    Click(f, "cmdSaveSortConf");
                    Click(f, "cmdOK");
                }), Says("Same command is already in the list!"), Enter("Z first")));
                Assert.Contains("<ConfigurationName>Z first</ConfigurationName>", File.ReadAllText(machine));
                Job("G0 Z1", "mnuSortInBlock", On("frmSortCommands", f =>
                {
                    // The new configuration is third in the list. Deleting it asks a yes/no
                    // question, and afterwards the file no longer contains it.
                    Get<ComboBox>(f, "cboSortConfigurations").SelectedIndex = 2;
                    Click(f, "cmdDeleteSortConf");
                    Click(f, "cmdCancel");
                }), MessageBoxAnswer("Yes"));
                Assert.DoesNotContain("Z first", File.ReadAllText(machine));
            }
            finally { File.WriteAllBytes(machine, shipped); }
        }

        [Fact]
        public void ConvertsPolarToCartesian()
        {
            // Index 1 converts without interpolation. Radius 10 at C0 gives X10, and C90 gives X0
            // Y10. The result ends with a line break.
            Assert.Equal("G1 X10 F100\nX0 Y10\nM30\n", Job("G1 X10 C0 F100\nG1 C90\nM30", "mnuPolarToCart",
                On("frmPolarToCartesian", f => { Get<ComboBox>(f, "cboConversionType").SelectedIndex = 1; Click(f, "cmdOK"); })));
            // Interpolated: points along the arc of radius 10 up to its end.
            string[] lines = Job("G1 X10 C0 F100\nG1 C90", "mnuPolarToCart", On("frmPolarToCartesian", f => Click(f, "cmdOK"))).Trim().Split('\n');
            Assert.Equal("X0 Y10", lines.Last());
            Assert.True(lines.Length > 4);
            // Every point after the first must lie within 0.002 of radius 10.
            Assert.All(lines.Skip(1).Select(l => l.Split(' ').Select(w => double.Parse(w.Substring(1), CultureInfo.InvariantCulture)).ToArray()),
                p => Assert.InRange(Math.Sqrt(p[0] * p[0] + p[1] * p[1]), 9.998, 10.002));
        }

        [Fact]
        public void MirrorsPolarRegisters()
        {
            // By default angles are mirrored about 0°: 360-142 = 218 and 360-30 = 330. About 90°
            // they become 180-142 = 38 and 180-30 = 150. Sorting then puts C150 first.
            Assert.Equal("G1 X10 C218\nC330\nM30\n", Job("G1 X10 C142\nG1 C30\nM30", "mnuMirrorAngles", On("frmMirrorPolarRegisters", f => Click(f, "cmdOK"))));
            Assert.Equal("G1 X10 C150\nC38\n", Job("G1 X10 C142\nG1 C30", "mnuMirrorAngles", On("frmMirrorPolarRegisters", f =>
            {
                Get<RadioButton>(f, "optAround90").Checked = true;
                Get<CheckBox>(f, "chkSort").Checked = true;
                Get<ComboBox>(f, "cboSortType").SelectedIndex = 1;
                Click(f, "cmdOK");
            })));
            // X as a diameter: an incremental X word is a diameter too, halved to a radius and doubled back.
            Child.CNC_Prog_Control.Simple_XasDiameter = true;
            // X20 as a diameter is a radius of 10. The incremental X10 (radius 5) comes back as
            // X10, so the mirrored text keeps both values.
            Assert.Equal("G1 X20 C218\nG91 X10\n", Job("G1 X20 C142\nG91 X10", "mnuMirrorAngles", On("frmMirrorPolarRegisters", f => Click(f, "cmdOK"))));
        }

        [Fact]
        public void CalculatesWithRegisters()
        {
            // X values gain 5 (1 → 6, -3 → 2) and Y doubles (2 → 4), three registers in all. Z4 is
            // untouched.
            Assert.Equal("G0 X6 Y4\nG1 X2 Z4", Job("G0 X1 Y2\nG1 X-3 Z4", "tool2CustomCalc", On("frmCustomCalc", f =>
            {
                Get<ComboBox>(f, "cbo1").SelectedIndex = 1; Get<TextBox>(f, "txtV1").Text = "5";
                Get<ComboBox>(f, "cbo2").SelectedIndex = 3; Get<TextBox>(f, "txtV2").Text = "2";
                Click(f, "cmdOK");
            }), Says("3 register(s) changed!")));
            // Choice 4 with the value 0 is rejected, and the dialog stays open until cancelled.
            Job("G0 X1", "mnuCustomCalcs", On("frmCustomCalc", f =>
            {
                Get<ComboBox>(f, "cbo1").SelectedIndex = 4; Get<TextBox>(f, "txtV1").Text = "0";
                Click(f, "cmdOK");
                Click(f, "cmdCancel");
            }), Says("Error in input data!"));
        }

        [Fact]
        public void ConvertsDegreesMinutesSeconds()
        {
            Child.cncProgram.Text = "G0 X";
            // The caret sits right after the "X", where the converted value is inserted.
            // -10°30'36" is -(10 + 30/60 + 36/3600) = -10.51.
            Child.cncProgram.SelectionStart = 4;
            Assert.Equal("G0 X-10.51", Run("mnuDegreesConversion", On("frmDegreesConversion", f =>
            {
                Get<TextBox>(f, "txtStupnjevi").Text = "-10"; Get<TextBox>(f, "txtMinute").Text = "30"; Get<TextBox>(f, "txtSekunde").Text = "36";
                Click(f, "cmdInsert");
            })));
        }

        [Fact]
        public void Converts5AxisCodeToIncremental()
        {
            // The 5-axis menu is shown only after the flag is set and a new child window is
            // opened.
            Assert.False(Get<ToolStripMenuItem>(Child, "mnu5Axis").Available);
            SetProgram("b5AxisEnabled", true);
            Main.OtvoriNovuChildFormu();
            Assert.True(Get<ToolStripMenuItem>(Child, "mnu5Axis").Available);
            // The first block is kept as the absolute reference. Later blocks become differences
            // from the previous position: X15-10 = 5, A30-0 = 30, Y20-10 = 10, B-10-0 = -10. G91
            // is added once.
            Assert.Equal("G90 G0 X10 Y10 Z5 A0 B0\nG1 G91 X5 A30\nG1 Y10 B-10", Job("G90 G0 X10 Y10 Z5 A0 B0\nG1 X15 A30\nG1 Y20 B-10", "mnu5AxisToInc"));
        }
    }
}
