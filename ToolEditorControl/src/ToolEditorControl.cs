/*
 * Lists tools from a tool database in a list view, filtered by tool ID text, tool name text and
 * category, sorted by the clicked column, and offers New, Edit, Copy and Delete commands on them.
 * Filter edits, sort clicks and every command end in Refresh, which builds a SELECT, runs it
 * through Funkcije.Upit against DatabasePath and rebuilds the list while trying to keep the
 * previous selection. Selection changes update the public Selected fields and button states, then
 * raise SelectedToolChanged. Until Init runs, the category combo box is empty, so its Text is not
 * "All" and Refresh filters on an empty category name. Copy and delete work on the Tools row,
 * three child tables and the tool's dxf and stl files beside the database.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using CommonClasses;

namespace ToolEditorControl
{
    public partial class ToolEditorControl : UserControl
    {
        /// <summary>
        /// Column name written after ORDER BY; only ltvAlati_ColumnClick changes it, to TOOL_ID,
        /// ToolName or Category_Name.
        /// </summary>
        private string SortByString = "TOOL_ID";
        private string mDatabasePath;
        /// <summary>
        /// True while this code fills or sets cboCategory itself, so
        /// cboCategory_SelectedIndexChanged skips the Refresh that the change would otherwise
        /// trigger.
        /// </summary>
        private bool ControlsLocked = false;
        /// <summary>
        /// SelectedToolID and SelectedToolName mirror the list selection and are set only in
        /// ltvAlati_SelectedIndexChanged; with no selection they are 0 and an empty string.
        /// </summary>
        public int SelectedToolID;
        public string SelectedToolName;
        /// <summary>
        /// When true, Refresh appends DESC to the ORDER BY clause.
        /// </summary>
        private bool Descending = false;
        /// <summary>
        /// Holds the combo text after every category change, including changes made while
        /// ControlsLocked is set.
        /// </summary>
        public string LastSelectedCategory;
        /// <summary>
        /// CNCControl and SwapMouseDirection are not used here except to be passed unchanged to
        /// frmEditTool when a tool is edited.
        /// </summary>
        public cncControl CNCControl { get; set; }
        public bool SwapMouseDirection;
        public bool IsToolSelected = false;

        public ToolEditorControl()
        {
            InitializeComponent();
        }
        public string DatabasePath
        {
            get { return mDatabasePath; }
            set { mDatabasePath = value; }
        }
        /// <summary>
        /// Raised at the end of every ltvAlati_SelectedIndexChanged run, including the direct calls
        /// made when a refreshed or deleted list ends with nothing selected.
        /// </summary>
        public event EventHandler SelectedToolChanged;

        protected virtual void OnSelectedToolChanged(EventArgs e)
        {
            // The delegate is copied to a local first so that a subscriber removed between the
            // null check and the call cannot leave a null delegate to invoke.
            EventHandler handler = SelectedToolChanged;
            if (handler != null) handler(this, e);
        }
        /// <summary>
        /// Raised only when a double click happens while a row is selected.
        /// </summary>
        public event EventHandler ToolDoubleClicked;

        protected virtual void OnToolDoubleClicked(EventArgs e)
        {
            EventHandler handler = ToolDoubleClicked;
            if (handler != null) handler(this, e);
        }
        private void ToolEditorControl_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Needs DatabasePath set first. It only fills the categories; the list stays empty until
        /// Refresh is called, because the category change it makes happens under ControlsLocked.
        /// </summary>
        public void Init()
        {
            UcitajKategorije();
        }
        /// <summary>
        /// Skipped in the designer so no query runs without a database; at run time every call
        /// re-queries and rebuilds the whole list.
        /// </summary>
        public override void Refresh()
        {

            if (this.DesignMode != true)
            {
                string SQL = "Select TOOL_ID,ToolName,Category_Name from Tools,ToolCategories ";
                SQL += "WHERE Tools.Category_ID=ToolCategories.Category_ID AND ";
                // Apostrophes are doubled so typed text stays inside the literal. With LIKE
                // '%text%' an empty filter matches every row, and a filter of 12 matches IDs 12,
                // 112 and 120.
                SQL = SQL + "TOOL_ID LIKE '%" + txtToolIDFilter.Text.Replace("'", "''") + "%' ";
                SQL = SQL + "AND ToolName LIKE '%" + txtToolNameFilter.Text.Replace("'", "''") + "%' ";
                // "All" is the first entry UcitajKategorije adds; choosing it drops the category
                // condition entirely.
                if (cboCategory.Text != "All")
                {
                    SQL = SQL + "AND Category_Name='" + cboCategory.Text.Replace("'", "''") + "' ";
                }
                SQL = SQL + "ORDER BY " + SortByString;
                if (Descending)
                {
                    SQL += " DESC";
                }
                // Each row is read as a string array in SELECT order: 0 tool ID, 1 tool name, 2
                // category name, which is how OsvjeziPopisAlata indexes it.
                ArrayList Alati = Funkcije.Upit(DatabasePath,SQL);
                OsvjeziPopisAlata(Alati);
            }

            base.Refresh();
        }
        /// <summary>
        /// Only the category name (kat[1]) goes into the combo box, so the ID is looked up again by
        /// name in VratiKatID when a tool is created.
        /// </summary>
        private void UcitajKategorije()
        {
            string SQL = "Select Category_ID,Category_Name from ToolCategories";
            ArrayList vrati = Funkcije.Upit(DatabasePath, SQL);
            ControlsLocked = true;
            cboCategory.Items.Clear();
            cboCategory.Items.Add("All");
            foreach (string[] kat in vrati)
            {
                CommonClasses.ComboboxItem item = new ComboboxItem();
                item.Text = kat[1];
                cboCategory.Items.Add(item);
            }
            // Selecting index 0 fires SelectedIndexChanged, which records "All" in
            // LastSelectedCategory but, because of the lock, does not refresh.
            cboCategory.SelectedIndex = 0;
            ControlsLocked = false;
        }
        /// <summary>
        /// FindStringExact matches the whole text without regard to case; an unknown name leaves
        /// the current selection as it is. No Refresh follows, so the caller refreshes when needed.
        /// </summary>
        public void SetInitCategory(string InitCategory)
        {
            ControlsLocked = true;
            int Index=cboCategory.FindStringExact(InitCategory);
            if (Index > -1)
            {
                cboCategory.SelectedIndex=Index;
            }
            ControlsLocked = false;
        }
        /// <summary>
        /// Rebuilds the list from query rows and tries to reselect the tool that was selected
        /// before, matched by its ID text rather than by its row position.
        /// </summary>
        private void OsvjeziPopisAlata(ArrayList Alati)
        {
            // -1 means no tool was selected before the rebuild.
            int InitTool = -1;
            if (SelectedIndex(ltvAlati) > -1) 
            {
                InitTool = Funkcije.StringToInt(ltvAlati.Items[SelectedIndex(ltvAlati)].Text);
            }

            // BeginUpdate and EndUpdate hold repainting until all rows are added, instead of once
            // per row.
            ltvAlati.BeginUpdate();
            ltvAlati.Items.Clear();
            for (int i = 0; i < Alati.Count; i++)
            {
                string[] linija = (string[])Alati[i];
                ListViewItem item = new ListViewItem();
                item.Text = linija[0];
                item.SubItems.Add(linija[1]);
                item.SubItems.Add(linija[2]);
                ltvAlati.Items.Add(item);
            }
            ltvAlati.EndUpdate();
            lblNoOfItems.Text = Alati.Count.ToString();
            // If the tool is still listed it is reselected, which fires the list's own
            // SelectedIndexChanged. If a filter removed it, for example tool 7 selected and the ID
            // filter set to 8, the handler is called directly so the buttons are disabled and the
            // Selected fields cleared.
            if (InitTool > -1)
            {
                int Index = Funkcije.IndexOfListViewItemWithText(ltvAlati, InitTool.ToString());
                if (Index > -1)
                {
                    ltvAlati.Items[Index].Selected = true;
                    ltvAlati.EnsureVisible(Index);

                }
                else
                {
                    ltvAlati_SelectedIndexChanged(null, null);
                }
            }
            else
            {
                // With no earlier selection the list scrolls to its last row.
                if (ltvAlati.Items.Count > 0)
                {
                    ltvAlati.EnsureVisible(ltvAlati.Items.Count - 1);
                }
            }
        }
        /// <summary>
        /// Each keystroke in either filter box reruns the query and rebuilds the list.
        /// </summary>
        private void txtToolIDFilter_TextChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        private void txtToolNameFilter_TextChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Runs for list selection changes and is also called directly with null arguments, so it
        /// must not use sender or e.
        /// </summary>
        private void ltvAlati_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndex(ltvAlati) > -1)
            {
                cmdEdit.Enabled = true;
                cmdCopy.Enabled=true;
                cmdDelete.Enabled=true;
                SelectedToolID = Funkcije.StringToInt(ltvAlati.Items[SelectedIndex(ltvAlati)].Text);
                SelectedToolName =ltvAlati.Items[SelectedIndex(ltvAlati)].SubItems[1].Text;
                IsToolSelected = true;
            }
            else
            {
                cmdEdit.Enabled = false;
                cmdCopy.Enabled = false;
                cmdDelete.Enabled = false;
                SelectedToolID = 0;
                SelectedToolName = "";
                IsToolSelected = false;
            }
            OnSelectedToolChanged(EventArgs.Empty);
        }
        /// <summary>
        /// Returns the index of the first selected item, or -1; MultiSelect is off, so at most one
        /// item is selected.
        /// </summary>
        private int SelectedIndex(ListView ltv)
        {
            foreach (ListViewItem itm in ltv.SelectedItems)
            {
                if (itm.Selected)
                {
                    return itm.Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// The edit dialog is modal, so Refresh runs only after it closes and then shows any saved
        /// changes. ClickEdit calls this with null arguments.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (SelectedIndex(ltvAlati) > -1)
            {
                int SelectedTool = Funkcije.StringToInt(ltvAlati.Items[SelectedIndex(ltvAlati)].Text);
                frmEditTool frm = new frmEditTool(SelectedTool, DatabasePath, CNCControl,SwapMouseDirection);
                frm.ShowDialog();
                Refresh();
            }
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made by code under ControlsLocked do not reload the list; user choices do.
            if (!ControlsLocked)
            {
                Refresh();
            }
            LastSelectedCategory = cboCategory.Text;
        }

        /// <summary>
        /// Asks for a numeric tool number, refuses one already in Tools, then inserts a default
        /// tool in the category currently shown, or in the first category when "All" is chosen.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            frmEnterOneStringData frm = new frmEnterOneStringData();
            frm.Title = "New Tool Number";
            frm.Question = "Enter new tool number:";
            frm.InputDataType = InputType.Number;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int  NewToolNo = Funkcije.StringToInt(frm.Answer);
                //Da li već postoji alat sa tim brojem?
                bool ToolExists = DaLiPostojiAlat(NewToolNo);
                if (ToolExists)
                {
                    MessageBox.Show("Tool with this number already exists!", "Already exists!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string SelectedCategory = "";
                // Index 0 is "All", which is not a real category, so an empty name is passed and
                // CreateNewTool falls back to the first category.
                if (cboCategory.SelectedIndex > 0)
                {
                    SelectedCategory = cboCategory.Text;
                }
                CreateNewTool(NewToolNo, SelectedCategory);
                Refresh();
                // The new row may be hidden by the current filters, for example a name filter that
                // does not match "New Tool"; the index is then -1 and nothing is selected.
                int Index = Funkcije.IndexOfListViewItemWithText(ltvAlati, NewToolNo.ToString());
                if (Index > -1)
                {
                    ltvAlati.Items[Index].Selected = true;
                }
            }
        }
        /// <summary>
        /// True when at least one Tools row already has this TOOL_ID.
        /// </summary>
        private bool DaLiPostojiAlat(int ToolNo)
        {
            string SQL = "Select TOOL_ID from Tools ";
            SQL = SQL + "WHERE TOOL_ID=" + ToolNo.ToString();
            ArrayList ucitano = Funkcije.Upit(DatabasePath, SQL);
            if (ucitano.Count > 0)
            {
                return true;
            }
            return false;                
        }
        /// <summary>
        /// Inserts a Tools row named 'New Tool' with type, representation and cooling IDs set to 1.
        /// The category ID is 0 when no category row is found; any error text returned by the query
        /// is shown to the user.
        /// </summary>
        private void CreateNewTool(int NoviBroj,string CategoryName)
        {
            int KatID=0;
            if (string.IsNullOrEmpty(CategoryName))
            {
                KatID=VratiPrviKatID();
            }
            else
            {
                KatID = VratiKatID(CategoryName);
            }
            string SQL = "INSERT INTO Tools (TOOL_ID,ToolName,Category_ID,ToolType_ID,ToolRepresentation_ID,CoolingType_ID) ";
            SQL = SQL + "VALUES(" + NoviBroj.ToString() + ",'New Tool'," + KatID.ToString() + ",1,1,1)";
            string ErrReport = "";
            Funkcije.Upit(DatabasePath, SQL,out ErrReport);
            if (!string.IsNullOrEmpty(ErrReport))
            {
                Funkcije.PrikaziPoruku("Error defining new tool!\n" + ErrReport, "Error");
            }            
        }
        /// <summary>
        /// Takes the first row the query returns; with no ORDER BY, which row comes first is left
        /// to the database.
        /// </summary>
        private int VratiPrviKatID()
        {
            string SQL = "Select Category_ID from ToolCategories";
            ArrayList ucitano = Funkcije.Upit(DatabasePath,SQL);
            if (ucitano.Count > 0)
            {
                string[] zapis = (string[])ucitano[0];
                return Funkcije.StringToInt(zapis[0]);
            }
            return 0;
        }
        /// <summary>
        /// Finds a category ID by exact name, or returns 0 when none matches.
        /// </summary>
        private int VratiKatID(string CategoryName)
        {
            string SQL = "Select Category_ID from ToolCategories WHERE Category_Name='" + CategoryName.Replace("'", "''") + "'";
            ArrayList ucitano = Funkcije.Upit(DatabasePath,SQL);
            if (ucitano.Count > 0)
            {
                string[] zapis = (string[])ucitano[0];
                return Funkcije.StringToInt(zapis[0]);
            }
            return 0;
        }

        /// <summary>
        /// After deleting, the selection stays at the same row position. Deleting row 4 of 5 rows
        /// (index 4) leaves 4 rows, so index 3 is selected; deleting the only row gives -1, and the
        /// handler is called directly to clear the selection state.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            int DeletedIndex = SelectedIndex(ltvAlati);
            if (DeletedIndex > -1)
            {
                if (MessageBox.Show("Are you sure you want to delete selected tool and all tool related data?", "Delete tool?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int ToolID = Funkcije.StringToInt(ltvAlati.Items[DeletedIndex].Text);
                    ObrisiAlat(ToolID);
                    Refresh();
                    if (DeletedIndex >= ltvAlati.Items.Count)
                    {
                        DeletedIndex = ltvAlati.Items.Count - 1;
                    }
                    if (DeletedIndex > -1)
                    {
                        ltvAlati.Items[DeletedIndex].Selected = true;
                    }
                    else
                    {
                        ltvAlati_SelectedIndexChanged(null, null);
                    }
                    
                }
            }
        }
        /// <summary>
        /// Child tables are emptied before the Tools row, so no child rows are left pointing to a
        /// missing tool. The drawing files follow the same ID naming, for example tool 7 uses
        /// dxf\7.dxf and stl\7.stl next to the database file.
        /// </summary>
        private void ObrisiAlat(int ToolID)
        {
            ObrisiSve("RotatingToolParameters", ToolID);
            ObrisiSve("CorrectionData", ToolID);
            ObrisiSve("CuttingData", ToolID);
            ObrisiSve("Tools", ToolID);
            string DXF = Funkcije.SamoPutanja(DatabasePath) + "\\dxf\\" + ToolID.ToString() + ".dxf";
            string STL = Funkcije.SamoPutanja(DatabasePath) + "\\stl\\" + ToolID.ToString() + ".stl";
            Funkcije.ObrisiDatoteku(DXF);
            Funkcije.ObrisiDatoteku(STL);
        }
        /// <summary>
        /// Removes every row in the given table whose TOOL_ID equals the tool number.
        /// </summary>
        private void ObrisiSve(string Tablica, int ToolID)
        {
            string SQL = "DELETE * from " + Tablica;
            SQL = SQL + " WHERE TOOL_ID=" + ToolID.ToString();
            Funkcije.Upit(DatabasePath,SQL);
        }

        /// <summary>
        /// Asks for a new number, refuses one already used, copies the selected tool's rows and
        /// files under it, then refreshes and selects the copy if the filters still show it.
        /// </summary>
        private void cmdCopy_Click(object sender, EventArgs e)
        {
            if (SelectedIndex(ltvAlati) > -1)
            {
                int SelectedTool = Funkcije.StringToInt(ltvAlati.Items[SelectedIndex(ltvAlati)].Text);
                frmEnterOneStringData frm = new frmEnterOneStringData();
                frm.Title = "New Tool Number";
                frm.Question = "Enter new tool number for copy of selected tool:";
                frm.InputDataType = InputType.Number;
                
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int NewToolNo = Funkcije.StringToInt(frm.Answer);
                    bool ToolExists = DaLiPostojiAlat(NewToolNo);
                    if (ToolExists)
                    {
                        MessageBox.Show("Tool with this number already exists!", "Already exists!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    CopyTool(SelectedTool, NewToolNo);
                    Refresh();
                    int Index = Funkcije.IndexOfListViewItemWithText(ltvAlati, NewToolNo.ToString());
                    if (Index > -1)
                    {
                        ltvAlati.Items[Index].Selected = true;
                    }
                }
            }
        }
        /// <summary>
        /// The Tools row is written before the child rows, the reverse of the delete order, so
        /// child rows never refer to a tool that does not exist yet.
        /// </summary>
        private void CopyTool(int StariBroj,int NoviBroj)
        {
            CopyRecordInTools(StariBroj,NoviBroj);
            CopyRecordsInRotatingToolParameters(StariBroj,NoviBroj);
            CopyRecordsInCorrectionData(StariBroj,NoviBroj);
            CopyRecordsInCuttingData(StariBroj,NoviBroj);
            CopyDXFandSTL(StariBroj,NoviBroj);
        }
        /// <summary>
        /// Copies only when exactly one source row exists. SELECT * is read by position: 1 name, 2
        /// category ID, 3 remark, 4 to 6 type, representation and cooling IDs. Numeric fields go
        /// into the INSERT unquoted.
        /// </summary>
        private void CopyRecordInTools(int StariBroj, int NoviBroj)
        {
            string SQL = "Select * FROM Tools WHERE TOOL_ID=" + StariBroj.ToString();
            ArrayList ucitano = Funkcije.Upit(DatabasePath,SQL);
            if (ucitano.Count == 1)
            {
                string[] zapis = (string[])ucitano[0];
                SQL = "INSERT INTO Tools(TOOL_ID,ToolName,Category_ID,Remark,ToolType_ID,ToolRepresentation_ID,CoolingType_ID) ";
                SQL = SQL + "VALUES(" + NoviBroj.ToString() + ",";
                // A missing name or remark becomes an empty string before its apostrophes are
                // doubled.
                SQL = SQL + "'" + (zapis[1] ?? "").Replace("'", "''") + "',";
                SQL = SQL + zapis[2] + ",'";
                SQL = SQL + (zapis[3] ?? "").Replace("'", "''") + "',";
                SQL = SQL + zapis[4] + ",";
                SQL = SQL + zapis[5] + ",";
                SQL = SQL + zapis[6] + ")";
                Funkcije.Upit(DatabasePath, SQL);
            }
        }
        private void CopyRecordsInRotatingToolParameters(int StariBroj, int NoviBroj)
        {
            string SQL = "Select * FROM RotatingToolParameters WHERE TOOL_ID=" + StariBroj.ToString();
            ArrayList ucitano = Funkcije.Upit(DatabasePath,SQL);
            if (ucitano.Count > 0)
            {
                // Each source row is read by position; values from index 2 onward fill SortNo,
                // ToolElementType_ID, D1, D2 and Length, so the first two columns are not copied.
                foreach (string[] zapis in ucitano)
                {
                    SQL = "INSERT INTO RotatingToolParameters(TOOL_ID,SortNo,ToolElementType_ID,D1,D2,Length) ";
                    SQL = SQL + "VALUES(" + NoviBroj.ToString() + ",";
                    SQL = SQL + zapis[2] + ",";
                    SQL = SQL + zapis[3] + ",";
                    // Decimals read back as text may use a comma, as in 12,5; replacing it gives
                    // 12.5, so the number forms one literal in the VALUES list instead of
                    // splitting into two values.
                    SQL = SQL + zapis[4].Replace(",",".") + ",";
                    SQL = SQL + zapis[5].Replace(",",".") + ",";
                    SQL = SQL + zapis[6].Replace(",",".") + ")";
                    Funkcije.Upit(DatabasePath, SQL);
                }
            }
        }
        private void CopyRecordsInCorrectionData(int StariBroj, int NoviBroj)
        {
            string SQL = "Select * FROM CorrectionData WHERE TOOL_ID=" + StariBroj.ToString();
            ArrayList ucitano = Funkcije.Upit(DatabasePath, SQL);
            if (ucitano.Count > 0)
            {
                foreach (string[] zapis in ucitano)
                {
                    // Columns from index 2 onward fill D_number through P, and every one of them
                    // gets the comma-to-dot replacement.
                    SQL = "INSERT INTO CorrectionData(TOOL_ID,D_number,Radius,Length1,Length2,Length3,P) ";
                    SQL = SQL + "VALUES(" + NoviBroj.ToString() + ",";
                    SQL = SQL + zapis[2].Replace(",",".") + ",";
                    SQL = SQL + zapis[3].Replace(",",".") + ",";
                    SQL = SQL + zapis[4].Replace(",",".") + ",";
                    SQL = SQL + zapis[5].Replace(",",".") + ",";
                    SQL = SQL + zapis[6].Replace(",",".") + ",";
                    SQL = SQL + zapis[7].Replace(",",".") + ")";
                    Funkcije.Upit(DatabasePath, SQL);
                }
            }
        }
        private void CopyRecordsInCuttingData(int StariBroj, int NoviBroj)
        {
            string SQL = "Select * FROM CuttingData WHERE TOOL_ID=" + StariBroj.ToString();
            ArrayList ucitano = Funkcije.Upit(DatabasePath, SQL);
            if (ucitano.Count > 0)
            {
                foreach (string[] zapis in ucitano)
                {
                    // Index 2 goes in as the material ID unchanged; S and F get the comma-to-dot
                    // replacement.
                    SQL = "INSERT INTO CuttingData(TOOL_ID,Material_ID,S,F) ";
                    SQL = SQL + "VALUES(" + NoviBroj.ToString() + ",";
                    SQL = SQL + zapis[2] + ",";
                    SQL = SQL + zapis[3].Replace(",", ".") + ",";
                    SQL = SQL + zapis[4].Replace(",", ".") + ")";
                    string ErrMsg = "";
                    Funkcije.Upit(DatabasePath, SQL,out ErrMsg);
                }
            }
        }
        /// <summary>
        /// Copies the dxf and stl drawing files to names built from the new number; a file that
        /// does not exist for the source tool is skipped.
        /// </summary>
        private void CopyDXFandSTL(int StariBroj, int NoviBroj)
        {
            string DXF1 = Funkcije.SamoPutanja(DatabasePath) + "\\dxf\\" + StariBroj.ToString() + ".dxf";
            string STL1 = Funkcije.SamoPutanja(DatabasePath) + "\\stl\\" + StariBroj.ToString() + ".stl";
            string DXF2 = Funkcije.SamoPutanja(DatabasePath) + "\\dxf\\" + NoviBroj.ToString() + ".dxf";
            string STL2 = Funkcije.SamoPutanja(DatabasePath) + "\\stl\\" + NoviBroj.ToString() + ".stl";
            if (File.Exists(DXF1))
            {
                Funkcije.FileCopy(DXF1, DXF2);
            }
            if (File.Exists(STL1))
            {
                Funkcije.FileCopy(STL1, STL2);
            }

        }

        /// <summary>
        /// Clicking the column already sorted ascending switches it to descending; any other click
        /// sorts that column ascending. Clicking Tool Name three times gives ToolName, then
        /// ToolName DESC, then ToolName again.
        /// </summary>
        private void ltvAlati_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            switch (e.Column)
            {
                case 0:
                    if (SortByString == "TOOL_ID" && Descending == false)
                    {
                        Descending = true;
                    }
                    else
                    {
                        SortByString = "TOOL_ID";
                        Descending = false;
                    }
                    break;
                case 1:
                    if (SortByString == "ToolName" && Descending == false)
                    {
                        Descending = true;
                    }
                    else
                    {
                        SortByString = "ToolName";
                        Descending = false;
                    }
                    break;
                case 2:
                    if (SortByString == "Category_Name" && Descending == false)
                    {
                        Descending = true;
                    }
                    else
                    {
                        SortByString = "Category_Name";
                        Descending = false;
                    }
                    break;
            }
            Refresh();
        }

        /// <summary>
        /// Selection is checked so ToolDoubleClicked is not raised for a double click on empty
        /// space.
        /// </summary>
        private void ltvAlati_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (SelectedIndex(ltvAlati) > -1)
            {

                OnToolDoubleClicked(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Lets a host open the edit dialog exactly as the Edit button does; nothing happens when
        /// no tool is selected.
        /// </summary>
        public void ClickEdit()
        {
            cmdEdit_Click(null,null);
        }
    }
}
