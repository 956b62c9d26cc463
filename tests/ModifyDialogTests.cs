/*
 * Runs the Modify dialog (frmModifyCode) end to end through the UI. Each test puts G-code into the
 * child editor, selects all of it and clicks a Modify menu item. An `On("frmModifyCode", …)` step
 * then sets the dialog's controls by field name. It reads the preview's tool-path count or drawn
 * objects, and closes with OK or Cancel. On OK, the test compares the editor text with the
 * expected rewritten program. Every test selects the Fanuc machine in its constructor and gets its
 * own temporary folder, which Dispose removes after the fixture's own cleanup.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // frmModifyCode opened from frmChild's Modify menu on the selected program, with the shipped Fanuc machine.
    public class ModifyDialogTests : ProgramFixture
    {
        /// <summary>
        /// A fresh random folder per test instance. It holds the copied tool database and the part
        /// files, so tests never share or leave behind files.
        /// </summary>
        readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        // A square from (5,5) to (15,15) whose top side is a half circle.
        const string Square = "G0 X5 Y5\nM8\nG1 X15 F100\nY15\nG3 X5 R5\nG1 Y5\n";

        /// <summary>
        /// The machine has to be chosen before any menu opens the dialog, because the dialog reads
        /// the child's machine data.
        /// </summary>
        public ModifyDialogTests()
        {
            SelectMachine(Main, "Fanuc Vertical Mill");
            Directory.CreateDirectory(Dir);
        }

        /// <summary>
        /// Base disposal runs first and closes the windows. Only then is the folder removed
        /// recursively, together with the database and part files written into it.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// The dialog's preview is the private `tkView` field, reached through `Get`.
        /// </summary>
        static tkOpenGL.tkOpenGL View(Form f) { return Get<tkOpenGL.tkOpenGL>(f, "tkView"); }

        // Object i of the dialog's view (1 the tool, 2 the part): its type and position.
        static string Obj(Form f, int i)
        {
            // Reads the view's `Objekti` list at index i, then its `Pos` and `Tip` fields. The
            // result has the form "Tip X,Y,Z", for example "Tool 5,5,60".
            object o = Get<IList>(View(f), "Objekti")[i];
            Point3d p = Get<Point3d>(o, "Pos");
            return Get<object>(o, "Tip") + " " + p.X + "," + p.Y + "," + p.Z;
        }

        // A page of the Setup tab; PerformClick only clicks a button on a shown page.
        static void Tab(Form f, string page)
        {
            // The outer tab has to show `tabSimulation` first. Otherwise the inner `tabControl1`
            // stays hidden, and `PerformClick` on its buttons does nothing.
            Get<TabControl>(f, "tabControl").SelectedTab = Get<TabPage>(f, "tabSimulation");
            Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabPage>(f, page);
        }

        // Selects the whole program and opens the dialog from the menu; the steps answer it and what it opens.
        void Open(string menu, string code, params Tuple<string, Action<Form>>[] steps)
        {
            // Setting `Text` replaces the whole program. `SelectAll` then makes the job act on
            // every line, including the final empty one.
            Child.cncProgram.Text = code;
            Child.cncProgram.SelectAll();
            // `Answer` clicks the menu and handles the forms in `steps` as each one appears.
            Answer(() => ClickMenu(Child, menu), steps);
        }

        // Each path written back ends with the selection's last, empty line.
        [Theory]
        [InlineData("mnuAdvancedMirroring", 2, Square + "\nG0 X35\nM8\nG1 X25\nY15\nG2 X35 Y15 R5\nG1 Y5\n\n")]
        [InlineData("mnuOffsetToolpath", 3, "G0 X5 Y5\nY6\nM8\nG1 X14 F100\nY15\nG3 X6 Y15 R4\nG1 Y5\n\nG0 X5 Y7\nM8\nG1 X13\nY15\nG3 X7 Y15 R3\nG1 Y5\n\n")]
        [InlineData("mnu2DRotation", 3, "G0 X5 Y5\nX-5\nM8\nG1 Y15 F100\nX-15\nG3 X-15 Y5 R5\nG1 X-5\n\nG0 Y-5\nM8\nG1 X-15\nY-15\nG3 X-5 Y-15 R5\nG1 Y-5\n\n")]
        [InlineData("mnu3DRotation", 3, "G0 X5 Y5\nY0 Z5\nM8\nG1 X15 F100\nZ15\nX12.5 Z19.33\nX7.5\nX5 Z15\nZ5\n\nG0 Y-5 Z0\nM8\nG1 X15\nY-15\nX12.5 Y-19.33\nX7.5\nX5 Y-15\nY-5\n\n")]
        [InlineData("mnuAbsToInc", 1, "G0 X5 Y5\nM8\nG1 G91 X10 F100\nY10\nG3 X-10 Y0 R5\nG1 Y-10\n\n")]
        [InlineData("mnuTranslation", 3, "G0 X105 Y5\nM8\nG1 X115 F100\nY15\nG3 X105 Y15 R5\nG1 Y5\n\nG0 X205\nM8\nG1 X215\nY15\nG3 X205 Y15 R5\nG1 Y5\n\n")]
        [InlineData("mnuIncToAbs", 1, "G0 X5 Y5\nM8\nG1 X15 F100\nY15\nG3 X5 Y15 R5\nG1 Y5\n\n")]
        [InlineData("menuReverseToolpath", 1, "G0 X5 Y15\nM8\nG2 X15 Y15 R5 F100\nG1 Y5\nX5\n\n")]
        [InlineData("mnuCartToPolar", 1, "G0 X7.071 C45\nM8\nG1 X15.811 C18.435 F100\nX21.213 C45\nX15.811 C71.565\n\n")]
        public void ModeWritesTheTransformedPathBack(string menu, int previewPaths, string expected)
        {
            // The inc-to-abs case starts from an incremental copy of the square. Reversal and
            // polar conversion drop the final `G1 Y5`, so their path ends at the arc's end point
            // (5,15). That is why the reversed program starts with `G0 X5 Y15`.
            string code = menu == "mnuIncToAbs" ? "G91 G0 X5 Y5\nM8\nG1 X10 F100\nY10\nG3 X-10 R5\nG1 Y-10\n"
                        : menu == "menuReverseToolpath" || menu == "mnuCartToPolar" ? Square.Replace("G1 Y5\n", "") : Square;   // open: reversal starts at its end
            Open(menu, code, On("frmModifyCode", f =>
            {
                switch (menu)
                {
                    // (20,0) and (20,1) define the vertical line X=20. X5 mirrors to 35 and X15 to
                    // 25, and the arc turns from G3 to G2. The kept original comes first in the
                    // expected text.
                    case "mnuAdvancedMirroring":   // about the line X=20, keeping the original
                        Get<CheckBox>(f, "chkLeaveOriginal_Mirror").Checked = true;
                        Get<ComboBox>(f, "cboMirrorLine").SelectedIndex = 3;
                        Get<TextBox>(f, "txtX1").Text = "20";
                        Get<TextBox>(f, "txtX2").Text = "20";
                        Get<TextBox>(f, "txtY2").Text = "1";
                        break;
                    // Two copies plus the original make three preview paths. The expected text
                    // shows a step of 1 inward per copy: X14 with R4, then X13 with R3.
                    case "mnuOffsetToolpath": Get<NumericUpDown>(f, "numOffset_NoOfCopies").Value = 2; break;
                    // Copies at 90° and 180° about the origin. (5,5) becomes (-5,5) and then
                    // (-5,-5), matching the copies' rapid targets.
                    case "mnu2DRotation":
                        Get<NumericUpDown>(f, "num2DRot_Angle").Value = 90;
                        Get<NumericUpDown>(f, "num2DRot_Copies").Value = 2;
                        break;
                    case "mnu3DRotation":   // the unchanged dialog already holds its copy
                        Assert.Equal(2, View(f).NumberOfToolPaths);
                        // The arc, centred at (10,15) with radius 5, is split at 60° steps. This
                        // gives 10+5·cos60 = 12.5 and 15+5·sin60 = 19.33. A 90° turn then carries
                        // Y into Z for the first copy and into -Y for the second.
                        Get<NumericUpDown>(f, "num3DRot_InterpolationValue").Value = 2;   // the arc in three chords
                        Get<NumericUpDown>(f, "num3DRot_Angle").Value = 90;
                        Get<NumericUpDown>(f, "num3DRot_NoOfCopies").Value = 2;
                        break;
                    // The copies are shifted by 100 and 200 in X, as X105 and X205 in the expected
                    // text show.
                    case "mnuTranslation": Get<NumericUpDown>(f, "numTrans_Copies").Value = 2; break;
                    // Index 1 converts point by point. (5,5) becomes radius 7.071 at C45, and
                    // (15,5) becomes 15.811 at C18.435.
                    case "mnuCartToPolar": Get<ComboBox>(f, "cboConversionType").SelectedIndex = 1; break;
                }
                // The preview count is checked before OK, so it reflects the settings just made.
                Assert.Equal(previewPaths, View(f).NumberOfToolPaths);
                Click(f, "cmdOK");
            }));
            Assert.Equal(expected, Child.cncProgram.Text);
        }

        [Fact]
        public void CopyAfterAKeptOriginalEndingIncrementalSwitchesBackToAbsolute()
        {
            // The original ends in G91. The mirrored copy therefore has to restore G90 for its
            // rapid to X35. Its incremental X10 becomes X-10 and keeps G91.
            Open("mnuAdvancedMirroring", "G0 X5 Y5\nG91 G1 X10 F100\n", On("frmModifyCode", f =>
            {
                Get<CheckBox>(f, "chkLeaveOriginal_Mirror").Checked = true;
                Get<ComboBox>(f, "cboMirrorLine").SelectedIndex = 3;
                Get<TextBox>(f, "txtX1").Text = "20";
                Get<TextBox>(f, "txtX2").Text = "20";
                Get<TextBox>(f, "txtY2").Text = "1";
                Click(f, "cmdOK");
            }));
            Assert.Equal("G0 X5 Y5\nG91 G1 X10 F100\n\nG0 G90 X35\nG1 G91 X-10\n\n", Child.cncProgram.Text);   // the original, then the mirrored copy
        }

        [Fact]
        public void OffsetBeyondTheArcRadiusIsRefusedAndKeepsTheCopiesBeforeIt()
        {
            // With an offset of 3, the first copy's arc radius is 5-3 = 2. The second copy would
            // need 5-6 = -1 and is refused with a message box, answered OK. Only the first copy is
            // written back: Y8, X12, R2.
            Open("mnuOffsetToolpath", Square, On("frmModifyCode", f =>
            {
                Get<NumericUpDown>(f, "numOffset_Value").Value = 3;
                Get<NumericUpDown>(f, "numOffset_NoOfCopies").Value = 2;   // 6 would turn the arc inside out
                // The preview already holds just the original and the one valid copy.
                Assert.Equal(2, View(f).NumberOfToolPaths);
                Click(f, "cmdOK");
            }), MessageBoxAnswer("OK"));
            Assert.Equal("G0 X5 Y5\nY8\nM8\nG1 X12 F100\nY15\nG3 X8 Y15 R2\nG1 Y5\n\n", Child.cncProgram.Text);
        }

        [Fact]
        public void ToolFromTheDatabaseAndItsCorrectionsPlaceTheTool()
        {
            // The shipped database script is copied into the test folder, and the settings point
            // the tool database there. Tool 7 then gets correction D1 (radius 4, length 60) and D2
            // (radius 3, length 70).
            File.Copy("ToolDatabase/ToolDatabase.sql", Path.Combine(Dir, "ToolDatabase.sql"));
            ((GeneralSettings)Program("GenSettings")).FolderPath_ToolDatabase = Dir;
            foreach (string sql in new[] { "INSERT INTO Tools VALUES(7,'Mill D8',1,'',1,1,1)",
                "INSERT INTO RotatingToolParameters (TOOL_ID, SortNo, ToolElementType_ID, D1, D2, Length) VALUES (7, 1, 1, 8, 0, 40)",
                "INSERT INTO CorrectionData (TOOL_ID, D_number, Radius, Length1, Length2, Length3, P) VALUES (7, 1, 4, 60, 0, 0, 0)",
                "INSERT INTO CorrectionData (TOOL_ID, D_number, Radius, Length1, Length2, Length3, P) VALUES (7, 2, 3, 70, 0, 0, 0)" })
                Funkcije.Upit(Dir + "\\ToolDatabase.accdb", sql);
            Open("mnuTranslation", Square, On("frmModifyCode", f =>
            {
                // Before a tool is picked, the simulation data names the default tool.
                Assert.Equal("Default tool", Child.CNC_Prog_SimData.SimpleSim_ToolName);
                Tab(f, "tabTool");
                // This opens frmSelectTool, which the second step answers by selecting the row
                // "7".
                Click(f, "cmdSelectToolFromDB");
                Assert.Equal("7 Mill D8", Child.CNC_Prog_SimData.SimpleSim_ToolID + " " + Child.CNC_Prog_SimData.SimpleSim_ToolName);
                ComboBox corr = Get<ComboBox>(f, "cboCorrPoints");
                Assert.Equal(new[] { "D1", "D2" }, corr.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("Tool 5,5,60", Obj(f, 1));   // hangs its length L1 above the end of the path
                Assert.Equal(4, Get<SimpleToolPath>(f, "OriginalPath").ToolRadius);
                // Selecting D2 moves the tool to length 70 and sets the path's tool radius to 3.
                corr.SelectedIndex = 1;
                Assert.Equal("Tool 5,5,70", Obj(f, 1));
                Assert.Equal(3, Get<SimpleToolPath>(f, "OriginalPath").ToolRadius);
                // Cancel leaves the program as it was. Only the simulation data keeps the chosen
                // tool.
                Click(f, "cmdCancel");
            }), On("frmSelectTool", t =>
            {
                // Picks the row whose text is the tool number in the editor's list, then confirms.
                Get<ListView>(Get<Control>(t, "toolEditor"), "ltvAlati").Items.Cast<ListViewItem>().First(i => i.Text == "7").Selected = true;
                Click(t, "cmdSelect");
            }));
        }

        [Fact]
        public void PartFileFromBrowseIsShownWhereItIsPlaced()
        {
            // One file is an ASCII STL with a single facet, the other a DXF holding one LINE
            // entity.
            string stl = Path.Combine(Dir, "part.stl"), dxf = Path.Combine(Dir, "part.dxf");
            File.WriteAllText(stl, "solid p\nfacet normal 0 0 1\nouter loop\nvertex 0 0 0\nvertex 10 0 0\nvertex 0 10 0\nendloop\nendfacet\nendsolid p\n");
            File.WriteAllText(dxf, "0\nSECTION\n2\nENTITIES\n0\nLINE\n8\n0\n10\n0\n20\n0\n11\n5\n21\n40\n0\nENDSEC\n0\nEOF\n");
            Open("mnuTranslation", Square, On("frmModifyCode", f =>
            {
                Tab(f, "tabPart");
                Control part = Get<Control>(f, "Part1");
                // Each Browse click consumes the next file-dialog step: the STL first, then the
                // DXF.
                Click(part, "cmdBrowse");
                Assert.Equal("STLobj 0,0,0", Obj(f, 2));
                // Moving the part to X 30 moves the drawn object. A file chosen later keeps that
                // position, and the part list still holds a single part with the new filename.
                Get<NumericUpDown>(part, "numX").Value = 30;
                Assert.Equal("STLobj 30,0,0", Obj(f, 2));
                Click(part, "cmdBrowse");   // another file takes its place
                Assert.Equal("DXFobj 30,0,0", Obj(f, 2));
                Assert.Equal(dxf, Child.CNC_Prog_SimData.SimpleSim_Parts.Single().Filename);
                Click(f, "cmdCancel");
            }), FileDialog(stl, "Open"), FileDialog(dxf, "Open"));
        }

        [Fact]
        public void JogMovesTheToolFromTheEndOfThePath()
        {
            Open("mnuTranslation", Square, On("frmModifyCode", f =>
            {
                Tab(f, "tabJog");
                Assert.Equal("Tool 5,5,80", Obj(f, 1));   // the default tool, D1 length 80
                Get<NumericUpDown>(f, "numJogX").Value = 10;
                Get<NumericUpDown>(f, "numJogY").Value = -2;
                Get<NumericUpDown>(f, "numJogAxial").Value = 5;
                // The jog values add to the tool position: 5+10 = 15, 5-2 = 3 and 80+5 = 85 along
                // the axis.
                Assert.Equal("Tool 15,3,85", Obj(f, 1));
                Get<ListBox>(f, "ltbCode").SelectedIndex = 2;   // G1 X15: back on the path, jog cleared
                Assert.Equal("Tool 15,5,80", Obj(f, 1));
                Assert.Equal(0, Get<NumericUpDown>(f, "numJogX").Value);
                Click(f, "cmdCancel");
            }));
        }
    }
}
