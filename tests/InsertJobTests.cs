/*
 * Inserts code through the editor's Insert dialogs while the shipped milling machine is selected,
 * then checks the editor text read through Code. Param builds a handler for one parameter prompt,
 * checking its label and then answering it or cancelling, and Insert builds a handler that picks a
 * template by name in the template dialog and inserts it. Each test lists these handlers after the
 * menu click in the order the dialogs appear, ending with any message box the action raises.
 * Templates, tool data and point text come from the machine folder, a fresh tool database or
 * literal strings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // Editor > Insert jobs that write code, on the shipped machine's templates.
    public class InsertJobTests : ProgramFixture
    {
        public InsertJobTests()
        {
            // Every test starts with the same machine, so the machine's templates and name appear
            // in the output.
            SelectMachine(Main, "Fanuc Vertical Mill");
        }

        string Code { get { return Child.cncProgram.Text; } }

        /// <summary>
        /// The label must match exactly; a null answer cancels the prompt instead of answering it.
        /// </summary>
        static Tuple<string, Action<Form>> Param(string label, string answer)
        {
            return On("frmUpitZaParametar", f =>
            {
                Assert.Equal(label, Get<Label>(f, "lblParameter").Text);
                if (answer == null) { Click(f, "cmdCancel"); return; }
                Get<ComboBox>(f, "cboAnswer").Text = answer;
                Click(f, "cmdOK");
            });
        }

        static Tuple<string, Action<Form>> Insert(string template)
        {
            return On("frmSmartTemplate", f =>
            {
                // The template is selected by its listed text.
                Get<ListBox>(f, "ltbTemplates").SelectedItem = template;
                Click(f, "cmdInsert");
            });
        }

        [Fact]
        public void SmartTemplateIsInsertedWithPredefinedAndAnsweredParameters()
        {
            // The header template fills in the machine name and the programmer name placeholder
            // "No Name".
            Answer(() => ClickMenu(Child, "mnuInsertSmartTemplate"), Insert("1-Program header"));
            Assert.Contains("(Machine:  Fanuc Vertical Mill )\n(Operation:             )\n(Programmer: No Name )\n", Code);
            // The caret moves to the end so the next template is appended below the header.
            Child.cncProgram.SelectionStart = Child.cncProgram.TextLength;
            // The first run is cancelled at its first prompt, and the template dialog comes back;
            // the second run answers depth -5, radius 30 and retract 20.
            Answer(() => ClickMenu(Child, "mnuInsertSmartTemplate"), Insert("2-Circular milling example"), Param("Depth of cut - Z", null),
                Insert("2-Circular milling example"), Param("Depth of cut - Z", "-5"), Param("Radius", "30"), Param("Z - retract", "20"));
            // Radius 30 gives the arc end points X30 and X-30 with R30, and the retract comes last
            // as Z20.
            Assert.EndsWith("N5 G90 G94 G21 G54 G40 G17\n(Circular machining - Smart template example 2)\nN1 G0 X0 Y0\nN1 G0 Z-5\nN1 G1 G41 X30 Y0\n" +
                "N1 G3 X-30 Y0 R30\nN1 G3 X30 Y0 R30\nN1 G1 G40 X0 Y0\nN1 G0 Z20\n", Code);
        }

        [Fact]
        public void SmartTemplateDialogMakesSavesAndDeletesATemplateAndItsImage()
        {
            // The template path has no extension; the code is saved as ".txt" and the image as
            // ".pic".
            string file = Path.Combine(Application.StartupPath, "Machines", "Fanuc Vertical Mill", "Templates", "SmartTemplates", "zz test");
            string image = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            // A 4 by 4 PNG in the temp folder serves as the image to assign.
            new Bitmap(4, 4).Save(image, System.Drawing.Imaging.ImageFormat.Png);
            try
            {
                Answer(() => ClickMenu(Child, "mnuInsertSmartTemplate"), On("frmSmartTemplate", f =>
                {
                    Click(f, "cmdNew");
                    torteTec.tkCNC_Syntax3_control editor = Get<torteTec.tkCNC_Syntax3_control>(f, "cncTemplate");
                    Assert.Equal("zz test", Get<ListBox>(f, "ltbTemplates").SelectedItem);
                    Assert.Equal("(Enter template code here)", editor.Text);
                    // The placeholder text is selected so InsertText replaces it.
                    editor.SelectionLength = editor.TextLength;
                    editor.InsertText("G0 X{X/5}\n", true);
                    Click(f, "cmdSave");
                    // Save has written the file by now, with CRLF line ends; the second New is
                    // what the "ZZ TEST" answer and the "No" message box after it belong to.
                    Click(f, "cmdNew");
                    Assert.Equal("G0 X{X/5}\r\n", File.ReadAllText(file + ".txt"));
                    ClickMenu(f, "mnuAssignImage");
                    // Assigning stores the image beside the template and shows it in the picture
                    // box.
                    Assert.True(File.Exists(file + ".pic") && Get<PictureBox>(f, "pic").Image != null);
                    ClickMenu(f, "mnuDeleteImage");
                    Assert.False(File.Exists(file + ".pic") || Get<PictureBox>(f, "pic").Image != null);
                    // Deleting the template removes its file and its entry in the list.
                    Click(f, "cmdDelete");
                    Assert.False(File.Exists(file + ".txt"));
                    Assert.DoesNotContain("zz test", Get<ListBox>(f, "ltbTemplates").Items.Cast<string>());
                    Click(f, "cmdClose");
                }), Enter("zz test"), Enter("ZZ TEST"), MessageBoxAnswer("No"), FileDialog(image, "Open"), MessageBoxAnswer("Yes"));
            }
            finally
            {
                // Cleanup runs even when an assertion inside the dialog fails.
                File.Delete(file + ".txt");
                File.Delete(file + ".pic");
                File.Delete(image);
            }
        }

        [Fact]
        public void ToolChangeInsertsTheToolAndItsCuttingDataThroughTheTemplate()
        {
            // The database lives in a folder of its own, and the general settings are pointed at
            // it.
            string dir = NewToolDatabase();
            ((GeneralSettings)Program("GenSettings")).FolderPath_ToolDatabase = dir;
            // Tool 2 gets cutting data for material 1 (S1200 F150) and material 2 (S3000 F600);
            // the materials take ids 1 and 2 in insert order.
            foreach (string sql in new[] { "INSERT INTO Tools VALUES(2,'Drill D5',1,'Short',1,1,1)", "INSERT INTO Materials (MaterialName) VALUES ('Steel')",
                "INSERT INTO Materials (MaterialName) VALUES ('Aluminium')", "INSERT INTO CuttingData (TOOL_ID,Material_ID,S,F) VALUES (1,1,800,100)",
                "INSERT INTO CuttingData (TOOL_ID,Material_ID,S,F) VALUES (2,1,1200,150)", "INSERT INTO CuttingData (TOOL_ID,Material_ID,S,F) VALUES (2,2,3000,600)" })
            {
                string err;
                Funkcije.Upit(dir + "\\ToolDatabase.accdb", sql, out err);
                // Each statement must run without an error text.
                Assert.Equal("", err);
            }
            Answer(() => ClickMenu(Child, "mnuInsertTool"), On("frmToolEx", f =>
            {
                Click(f, "cmdInsert");
                Get<ComboBox>(f, "cboTemplates").SelectedItem = "1-Tool change 1";
                // Row 1 is the new tool, next to the database's first tool.
                Get<ListView>(f, "ltvAlati").Items[1].Selected = true;
                ListView data = Get<ListView>(f, "ltvSiF");
                // The materials are listed by name, so row 1 is Steel, and its data for tool 2 is
                // S1200 F150.
                Assert.Equal(new[] { "Aluminium", "Steel" }, data.Items.Cast<ListViewItem>().Select(i => i.Text));
                data.Items[1].Selected = true;
                Click(f, "cmdInsert");
            }), MessageBoxAnswer("OK"));
            // The chosen template writes the tool name, its note, the tool change, then the speed
            // and feed.
            Assert.Contains("( TOOL: Drill D5)\n( Short)\n", Code);
            Assert.Contains("N1 M06 T2\nN1 G0 D1 Z10\nN1 S1200 F150 M3\n", Code);
        }

        /// <summary>
        /// Two points are listed, at X3 Y4 and X3 Y-4, with four decimals each.
        /// </summary>
        const string Acad = "Command: ID\r\nSpecify point:  X = 3.0000     Y = 4.0000     Z = 0.0000\r\nCommand: LINE\r\n" +
            "Specify point:  X = 3.0000     Y = -4.0000     Z = 0.0000\r\n";

        [Fact]
        public void AutoCADPointsAreFilteredThroughALineTemplateAndEmptyTextIsRefused()
        {
            Answer(() => ClickMenu(Child, "mnuAcadFilter"), On("frmInsertACadPoints", f =>
            {
                Get<ComboBox>(f, "cboLineTemplates").SelectedItem = "2-Polar";
                // The first Insert, with the text box still empty, is refused with the message box
                // that is answered OK.
                Click(f, "cmdInsert");
                Get<TextBox>(f, "txtAcadText").Text = Acad;
                Click(f, "cmdInsert");
            }), MessageBoxAnswer("OK"));
            // The polar line gives (3, 4) a radius of 5 and an angle of atan2(4, 3) = 53.13; (3,
            // -4) gives 360 - 53.13 = 306.87.
            Assert.Equal("X5 C53.13\nX5 C306.87\n", Code);
        }

        [Fact]
        public void QuickAutoCADFilterTakesThePointsFromTheClipboard()
        {
            // Clipboard text with no points only brings up a message box.
            Clipboard.SetText("Command: LINE");
            Answer(() => ClickMenu(Child, "mnuQuickAcadFilter"), MessageBoxAnswer("OK"));
            Clipboard.SetText(Acad);
            ClickMenu(Child, "mnuQuickAcadFilter");
            // The same points come out as plain XY lines, with the trailing zeros dropped.
            Assert.Equal("N1 X3 Y4\nN1 X3 Y-4\n", Code);
        }

        [Fact]
        public void CodeIsInsertedBelowEverySelectedLine()
        {
            // With an empty program, the command only shows a message.
            Answer(() => ClickMenu(Child, "mnuInsertBelowEveryLine"), MessageBoxAnswer("OK"));
            Child.cncProgram.InsertText("G0 X0\nG1 X10\nG1 X20\nM30\n", true);
            Child.cncProgram.SelectionStart = 9;
            Child.cncProgram.SelectionLength = 11;
            Answer(() => ClickMenu(Child, "mnuInsertBelowEveryLine"), On("frmInsertLines", f =>
            {
                Get<TextBox>(f, "txtInsert").Text = "M1";
                Click(f, "cmdOK");
            }), On("MessageBoxForm", f =>
            {
                // The count is read from the message box form's field; two lines gave two
                // insertions.
                Assert.Equal("Number of insertions: 2", Get<string>(f, "msgbox_text"));
                AllControls(f).OfType<Button>().First().PerformClick();
            }));
            // M1 goes under each touched line, and the lines outside the selection stay as they
            // were.
            Assert.Equal("G0 X0\nG1 X10\nM1\nG1 X20\nM1\nM30\n", Code);
        }

        [Fact]
        public void CircularPatternWritesThePointsOnTheCircleWithTheTemplateChosenInTheEditor()
        {
            Answer(() => ClickMenu(Child, "mnuCircularPattern"), On("frmCircularPattern", f =>
            {
                Get<ComboBox>(f, "cboLineTemplates").SelectedItem = "2-Polar";
                // Edit Templates opens the template dialog, which the Insert step at the end
                // handles; the template picked there replaces the 2-Polar choice.
                Click(f, "cmdEditTemplates");
                foreach (var v in new[] { Tuple.Create("txtCentarX", "10"), Tuple.Create("txtCentarY", "20"), Tuple.Create("txtRadijus", "5"), Tuple.Create("txtKorakKuta", "90") })
                    Get<TextBox>(f, v.Item1).Text = v.Item2;
                Get<NumericUpDown>(f, "txtBrojTocaka").Value = 4;
                Click(f, "cmdGeneriraj");
            }), Insert("1-Simple XY"));
            // Centre (10, 20), radius 5, step 90, 4 points: 0 gives X15 Y20, 90 gives X10 Y25, 180
            // gives X5 Y20 and 270 gives X10 Y15.
            Assert.Equal("N1 X15 Y20\nN1 X10 Y25\nN1 X5 Y20\nN1 X10 Y15\n", Code);
        }

        [Fact]
        public void RectangularPatternRunsZigZagByRowsWithTheTemplateChosenInTheEditor()
        {
            Answer(() => ClickMenu(Child, "mnuRectangularPattern"), On("frmRectangularPattern", f =>
            {
                Get<ComboBox>(f, "cboLineTemplates").SelectedItem = "2-Polar";
                Click(f, "cmdEditTemplates");
                // The template picked in the editor dialog is now the one shown.
                Assert.Equal("1-Simple XY", Get<ComboBox>(f, "cboLineTemplates").Text);
                Get<TextBox>(f, "txtKorakX").Text = "10";
                Get<TextBox>(f, "txtKorakY").Text = "5";
                Get<NumericUpDown>(f, "txtInstX").Value = 3;
                Get<NumericUpDown>(f, "txtInstY").Value = 2;
                Click(f, "cmdGeneriraj");
            }), On("frmSmartTemplate", f =>
            {
                // Only line templates are listed when the dialog is opened from the pattern form.
                Assert.Equal(new[] { "1-Simple XY", "2-Polar" }, Get<ListBox>(f, "ltbTemplates").Items.Cast<string>());
                Assert.Equal("Line Template", Get<ComboBox>(f, "cboType").Text);
                Get<ListBox>(f, "ltbTemplates").SelectedItem = "1-Simple XY";
                Click(f, "cmdInsert");
            }));
            // Three columns 10 apart and two rows 5 apart: the first row runs left to right at Y0
            // and the second runs back at Y5.
            Assert.Equal("N1 X0 Y0\nN1 X10 Y0\nN1 X20 Y0\nN1 X20 Y5\nN1 X10 Y5\nN1 X0 Y5\n", Code);
        }
    }
}
