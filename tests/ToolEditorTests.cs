/*
 * Drives ToolEditorControl, hosted in a shown form, as a user would, on a fresh database seeded
 * with three tools. Each test checks the result through database rows, drawing files and the
 * listed tool ids. Ui.Answer runs a click and meets each dialog the click opens with the next
 * handler in its list: a form handler by name, a text entry, or a message box button. The handlers
 * are listed in the order the dialogs are expected to appear. xUnit builds a new instance for each
 * test, so every test gets its own database and host form, and Dispose closes the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // The tool database editor (007) driven as a user would, on a fresh database built from ToolDatabase.sql.
    public class ToolEditorTests : IDisposable
    {
        readonly string Db;
        readonly Form Host = new Form();
        readonly ToolEditorControl.ToolEditorControl Editor = new ToolEditorControl.ToolEditorControl();

        public ToolEditorTests()
        {
            string f = NewToolDatabase();
            // Tool drawings live beside the database as dxf\<id>.dxf and stl\<id>.stl, so both
            // folders must exist before copy and delete touch them.
            Directory.CreateDirectory(Path.Combine(f, "dxf"));
            Directory.CreateDirectory(Path.Combine(f, "stl"));
            Db = f + "\\ToolDatabase.accdb";
            // Listed shows tool 1 besides these three, so the fresh database already holds it.
            Sql("INSERT INTO Tools VALUES(3,'Drill D5',1,'',1,1,1)");
            Sql("INSERT INTO Tools VALUES(12,'Mill D10',1,'',1,1,1)");
            Sql("INSERT INTO Tools VALUES(112,'Insert',2,'',2,3,1)");
            Host.Controls.Add(Editor);
            Host.Show();
            Editor.DatabasePath = Db;
            Editor.CNCControl = new cncControl();
            Editor.Init();
            Editor.Refresh();
        }

        public void Dispose()
        {
            Host.Dispose();
        }

        void Sql(string sql)
        {
            string err;
            // Any error text fails the test at once, so later asserts never run on a half-built
            // database.
            Funkcije.Upit(Db, sql, out err);
            Assert.Equal("", err);
        }

        string[] Rows(string sql)
        {
            // Each row's fields are joined by single spaces, e.g. "12 Mill D10 1".
            return Funkcije.Upit(Db, sql).Cast<string[]>().Select(r => string.Join(" ", r)).ToArray();
        }

        string[] Listed()
        {
            // Returns the item texts, which are the tool ids, in the order the list shows them.
            return Get<ListView>(Editor, "ltvAlati").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        void Select(string toolId)
        {
            ListView l = Get<ListView>(Editor, "ltvAlati");
            // Selects the item whose text equals the id, which cmdEdit, cmdCopy and cmdDelete act
            // on.
            l.Items[Funkcije.IndexOfListViewItemWithText(l, toolId)].Selected = true;
        }

        [Fact]
        public void ListFiltersByIdNameAndCategoryAndSortsByColumn()
        {
            Assert.Equal(new[] { "1", "3", "12", "112" }, Listed());
            Get<TextBox>(Editor, "txtToolIDFilter").Text = "12";
            // The id filter matches on a part of the id, so "12" keeps both 12 and 112.
            Assert.Equal(new[] { "12", "112" }, Listed());
            Get<TextBox>(Editor, "txtToolIDFilter").Text = "";
            Get<TextBox>(Editor, "txtToolNameFilter").Text = "d";
            // The lowercase "d" matches the uppercase D in "Drill D5" and "Mill D10", so name
            // filtering ignores case. "Insert" has no d and drops out.
            Assert.Equal(new[] { "1", "3", "12" }, Listed());
            Get<TextBox>(Editor, "txtToolNameFilter").Text = "";
            ComboBox cat = Get<ComboBox>(Editor, "cboCategory");
            cat.SelectedIndex = cat.FindStringExact("Turning");
            Assert.Equal(new[] { "112" }, Listed());
            cat.SelectedIndex = 0;
            Run(Get<ListView>(Editor, "ltvAlati"), "OnColumnClick", new ColumnClickEventArgs(1));
            // Clicking column 1 sorts by it ascending, and a second click reverses the order.
            Assert.Equal(new[] { "3", "1", "112", "12" }, Listed());
            Run(Get<ListView>(Editor, "ltvAlati"), "OnColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal(new[] { "12", "112", "1", "3" }, Listed());
        }

        [Fact]
        public void NewToolGoesIntoTheSelectedCategoryAndANumberInUseIsRefused()
        {
            ComboBox cat = Get<ComboBox>(Editor, "cboCategory");
            cat.SelectedIndex = cat.FindStringExact("Turning");
            Answer(() => Click(Editor, "cmdNew"), Enter("7"));
            // The new tool takes Category_ID 2 from the selected Turning category, the default
            // name "New Tool" and types 1, 1, 1, and it becomes the selected tool.
            Assert.Equal(new[] { "7 New Tool 2 1 1 1" }, Rows("Select TOOL_ID,ToolName,Category_ID,ToolType_ID,ToolRepresentation_ID,CoolingType_ID from Tools WHERE TOOL_ID=7"));
            Assert.Equal(7, Editor.SelectedToolID);
            Answer(() => Click(Editor, "cmdNew"), Enter("12"), MessageBoxAnswer("OK"));
            // Number 12 is already used, so a message box appears and tool 12 keeps its row
            // unchanged.
            Assert.Equal(new[] { "12 Mill D10" }, Rows("Select TOOL_ID,ToolName from Tools WHERE TOOL_ID=12"));
        }

        [Fact]
        public void EditSavesElementsCorrectionsAndCuttingDataWithANewCategoryAndMaterial()
        {
            Select("12");
            // After frmEditTool, the handlers meet the dialogs it opens in turn: the category
            // editor, whose cmdNew asks for "Drills"; frmAddCuttingData; the materials editor,
            // whose cmdNew asks for "Steel"; and the cutting data calculator.
            Answer(() => Click(Editor, "cmdEdit"),
                On("frmEditTool", f =>
                {
                    Get<TextBox>(f, "txtToolName").Text = "Mill D10 long";
                    Get<ComboBox>(f, "cboCoolingType").SelectedIndex = 2;
                    Get<ComboBox>(f, "cboElemType").SelectedIndex = 1;
                    Get<NumericUpDown>(f, "numD1").Value = 10;
                    Get<NumericUpDown>(f, "numD2").Value = 6;
                    Get<NumericUpDown>(f, "numL").Value = 20;
                    Click(f, "cmdInsertElem");
                    Get<NumericUpDown>(f, "numD1").Value = 6;
                    Get<NumericUpDown>(f, "numL").Value = 30.5m;
                    Click(f, "cmdInsertElem");
                    Click(f, "cmdInsertElem");
                    Get<ListView>(f, "lstParameters").Items[2].Selected = true;
                    Click(f, "cmdDeleteElem");
                    // The third element was a copy and is deleted, so the length is 20 + 30.5 =
                    // 50.5.
                    Assert.Equal("50.5", Get<Label>(f, "lblToolLength").Text);
                    Get<NumericUpDown>(f, "numR").Value = 5;
                    Get<NumericUpDown>(f, "numL1").Value = 50;
                    Click(f, "cmdInsertCorr");
                    Click(f, "cmdInsertCorr");
                    Get<ListView>(f, "lstCorrections").Items[1].Selected = true;
                    Click(f, "cmdDeleteCorr");
                    // A correction inserted before the selected one leaves no row selected, so the next value edits none.
                    Get<ListView>(f, "lstCorrections").Items[0].Selected = true;
                    Click(f, "cmdInsertCorr");
                    Get<NumericUpDown>(f, "numR").Value = 2;
                    // The new row went in at 0, so the original correction is now row 1 and still
                    // has radius 5.
                    Assert.Equal("5", Get<ListView>(f, "lstCorrections").Items[1].SubItems[1].Text);
                    Get<ListView>(f, "lstCorrections").Items[0].Selected = true;
                    // Deleting the inserted row leaves the single correction D 1, radius 5, L1 50.
                    Click(f, "cmdDeleteCorr");
                    Click(f, "button1");
                    Click(f, "cmdInsertSF");
                    f.AcceptButton.PerformClick();
                }),
                On("frmEditCategories", f => { Click(f, "cmdNew"); f.Close(); }),
                Enter("Drills"),
                On("frmAddCuttingData", f => { Click(f, "cmdEditMaterials"); Click(f, "cmdCalculate"); f.AcceptButton.PerformClick(); }),
                On("frmEditMaterials", f => { Click(f, "cmdNew"); f.Close(); }),
                Enter("Steel"),
                On("frmCalculateCuttingData", f =>
                {
                    Get<MyTextBox>(f, "txtCuttingSpeed").Text = "100";
                    Get<MyTextBox>(f, "txtUnitFeedrate").Text = "0.1";
                    f.AcceptButton.PerformClick();
                }));
            // Category_ID 3 is the new "Drills" category. F 318 is the stored S 3180 times the
            // unit feedrate 0.1.
            Assert.Equal(new[] { "12 Mill D10 long 3", "1 2 10 6 20", "2 1 6 0 30.5", "1 5 50", "1 3180 318" }, ToolRows(12));
            // The join reads back cooling type 3 from combo index 2, along with "Steel" as the
            // material of the cutting data.
            Assert.Equal(new[] { "Drills Steel 1 1 3" }, Rows("Select Category_Name,MaterialName,ToolType_ID,ToolRepresentation_ID,CoolingType_ID " +
                "from Tools,ToolCategories,CuttingData,Materials WHERE Tools.Category_ID=ToolCategories.Category_ID AND CuttingData.TOOL_ID=12 AND Material_ID=Materials.ID AND Tools.TOOL_ID=12"));
            Assert.Equal(new[] { "1", "3", "12", "112" }, Listed());
        }

        [Fact]
        public void EditTakesADxfDrawingAsTheRepresentation()
        {
            string dxf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dxf");
            // A minimal DXF with one LINE from (0,0) (group codes 10, 20) to (5,40) (group codes
            // 11, 21).
            File.WriteAllText(dxf, "0\nSECTION\n2\nENTITIES\n0\nLINE\n8\n0\n10\n0\n20\n0\n11\n5\n21\n40\n0\nENDSEC\n0\nEOF\n");
            Select("12");
            Answer(() => Click(Editor, "cmdEdit"),
                On("frmEditTool", f =>
                {
                    Get<ComboBox>(f, "cboToolRepresentation").SelectedIndex = 2;
                    Click(f, "cmdBrowse");
                    f.AcceptButton.PerformClick();
                }),
                MessageBoxAnswer("OK"),
                On("DialogForm", f =>
                {
                    // In the file dialog, the empty combo box is the file name field.
                    AllControls(f).OfType<ComboBox>().First(c => c.Text == "").Text = dxf;
                    AllControls(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }));
            // The chosen drawing is copied byte for byte to dxf\12.dxf, and combo index 2 is
            // stored as ToolRepresentation_ID 3.
            Assert.Equal(File.ReadAllText(dxf), File.ReadAllText(Funkcije.SamoPutanja(Db) + "\\dxf\\12.dxf"));
            Assert.Equal(new[] { "3" }, Rows("Select ToolRepresentation_ID from Tools WHERE TOOL_ID=12"));
        }

        // Tool 12 with an element, a correction, cutting data and both drawings where frmEditTool puts them.
        string[] FillTool12()
        {
            // Steel is the only material, and CuttingData refers to it as Material_ID 1.
            Sql("INSERT INTO Materials (MaterialName) VALUES('Steel')");
            Sql("INSERT INTO RotatingToolParameters (TOOL_ID,SortNo,ToolElementType_ID,D1,D2,Length) VALUES(12,1,1,10,0,30.5)");
            Sql("INSERT INTO CorrectionData (TOOL_ID,D_number,Radius,Length1,Length2,Length3,P) VALUES(12,1,5,80,0,0,0)");
            Sql("INSERT INTO CuttingData (TOOL_ID,Material_ID,S,F) VALUES(12,1,3183,318.3)");
            // Both paths end in a separator, so callers append "<id>.dxf" or "<id>.stl" directly.
            string[] files = { Funkcije.SamoPutanja(Db) + "\\dxf\\", Funkcije.SamoPutanja(Db) + "\\stl\\" };
            File.WriteAllText(files[0] + "12.dxf", "0\nEOF\n");
            File.WriteAllText(files[1] + "12.stl", "solid\nendsolid\n");
            return files;
        }

        string[] ToolRows(int id)
        {
            string w = " WHERE TOOL_ID=" + id;
            // The tool row comes first, then elements, corrections and cutting data. A tool with
            // no rows gives an empty array.
            return Rows("Select TOOL_ID,ToolName,Category_ID FROM Tools" + w).Concat(Rows("Select SortNo,ToolElementType_ID,D1,D2,Length FROM RotatingToolParameters" + w))
                .Concat(Rows("Select D_number,Radius,Length1 FROM CorrectionData" + w)).Concat(Rows("Select Material_ID,S,F FROM CuttingData" + w)).ToArray();
        }

        [Fact]
        public void CategoriesAndMaterialsInUseAreRenamedNotDeletedAndCancelSavesNothing()
        {
            FillTool12();
            Select("12");
            Answer(() => Click(Editor, "cmdEdit"),
                On("frmEditTool", f => { Get<TextBox>(f, "txtToolName").Text = "X"; Click(f, "button1"); Click(f, "cmdInsertSF"); f.CancelButton.PerformClick(); }),
                On("frmEditCategories", f =>
                {
                    // Deleting a category in use only brings the message box answered below.
                    // Renaming index 0 then asks for "Milling".
                    Get<ListBox>(f, "lstCategories").SelectedIndex = 1;
                    Click(f, "cmdDelete");
                    Get<ListBox>(f, "lstCategories").SelectedIndex = 0;
                    Click(f, "cmdRename");
                    f.Close();
                }),
                MessageBoxAnswer("OK"),
                Enter("Milling"),
                On("frmAddCuttingData", f => { Click(f, "cmdEditMaterials"); f.CancelButton.PerformClick(); }),
                On("frmEditMaterials", f => { Click(f, "cmdDelete"); Click(f, "cmdRename"); f.Close(); }),
                MessageBoxAnswer("OK"),
                Enter("Steel C45"));
            // Both categories survive, and only the first is renamed.
            Assert.Equal(new[] { "Milling", "Turning" }, Rows("Select Category_Name from ToolCategories"));
            // The material in use cannot be deleted either, only renamed.
            Assert.Equal(new[] { "Steel C45" }, Rows("Select MaterialName from Materials"));
            // frmEditTool was cancelled, so the name "X" is not saved and every row is as
            // FillTool12 left it.
            Assert.Equal(new[] { "12 Mill D10 1", "1 1 10 0 30.5", "1 5 80", "1 3183 318.3" }, ToolRows(12));
        }

        [Fact]
        public void CopyTakesTheRowsAndDrawingsOfTheTool()
        {
            string[] files = FillTool12();
            Select("12");
            Answer(() => Click(Editor, "cmdCopy"), Enter("20"));
            // The copy gets the new id 20 with the same element, correction and cutting data rows.
            Assert.Equal(new[] { "20 Mill D10 1", "1 1 10 0 30.5", "1 5 80", "1 3183 318.3" }, ToolRows(20));
            // Both drawing files are copied under the new id.
            Assert.True(File.Exists(files[0] + "20.dxf") && File.Exists(files[1] + "20.stl"));
            Assert.Equal(20, Editor.SelectedToolID);
        }

        [Fact]
        public void DeleteRemovesTheRowsAndDrawingsOfTheTool()
        {
            string[] files = FillTool12();
            Select("12");
            // "Yes" confirms the delete prompt.
            Answer(() => Click(Editor, "cmdDelete"), MessageBoxAnswer("Yes"));
            Assert.Empty(ToolRows(12));
            Assert.False(File.Exists(files[0] + "12.dxf") || File.Exists(files[1] + "12.stl"));
            Assert.Equal(new[] { "1", "3", "112" }, Listed());
            // The selection moves to 112, the tool listed after the deleted 12.
            Assert.Equal(112, Editor.SelectedToolID);
        }
    }
}
