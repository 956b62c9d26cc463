/*
 * Edits one tool record in a database and shows it in a 3D preview. On load it fills the category
 * list, prepares the preview control, reads the tool row and then loads three child tables into
 * list views: geometry elements, correction data and cutting data. Numeric editors below each list
 * write back into the selected row through value-changed handlers, and those edits refresh the
 * preview. The ControlsLocked flag stops that write-back while code itself fills the editors.
 * Nothing is written to the database until OK, which updates the tool row and then deletes and
 * re-inserts each child table from the list contents.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ToolEditorControl
{
    public partial class frmEditTool : Form
    {
        /// <summary>
        /// ID of the edited tool. It is appended to every WHERE clause and used as the file name of
        /// the STL/DXF model.
        /// </summary>
        private int CurrToolID;
        /// <summary>
        /// Passed to every query. Its directory part, taken by SamoPutanja, is the base folder for
        /// the stl and dxf subfolders.
        /// </summary>
        private string DataBasePath;
        /// <summary>
        /// While true, the element and correction write-back handlers and UpdatePreview do nothing.
        /// Code that sets editors itself sets it to true first and back to false afterwards, so
        /// filled-in values are not copied into the selected row or redrawn.
        /// </summary>
        private bool ControlsLocked;
        private CommonClasses.cncControl CNCControl;
        /// <summary>
        /// Handed to the preview control in the Load handler.
        /// </summary>
        private bool SwapMouseDirection;

        /// <summary>
        /// Only stores the arguments. Queries and preview setup wait for the Load event, when the
        /// preview control has been created.
        /// </summary>
        public frmEditTool(int ToolID, string DataBPath,CommonClasses.cncControl c,bool SwapM)
        {
            InitializeComponent();
            CurrToolID = ToolID;
            DataBasePath = DataBPath;
            CNCControl = c;
            SwapMouseDirection = SwapM;
        }

        /// <summary>
        /// Categories must be loaded before the tool row, so that assigning cboCategory.Text can
        /// find its item. The preview is prepared before UpcitajPodatkeOAlatu, whose UpdatePreview
        /// draws into it.
        /// </summary>
        private void frmEditTool_Load(object sender, EventArgs e)
        {
            UcitajKategorije();
            tkOpenGL1.PrepareToolView(CNCControl.Units == CommonClasses.UnitsType.Metric);
            tkOpenGL1.SwapMouseDirection = SwapMouseDirection;
            // Assigning Zoom to itself runs the property setter again after PrepareToolView; the
            // value does not change.
            tkOpenGL1.Zoom = tkOpenGL1.Zoom;
            UcitajPodatkeOAlatu();
        }

        /// <summary>
        /// Refills cboCategory with every Category_Name, in the order the query returns them, with
        /// ControlsLocked held the whole time.
        /// </summary>
        private void UcitajKategorije()
        {
            string sqlQuery = "Select Category_Name from ToolCategories";
            ArrayList Rezultati = CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            ControlsLocked = true;
            cboCategory.Items.Clear();
            foreach (string[] rec in Rezultati)
            {
                cboCategory.Items.Add(rec[0]);
            }
            ControlsLocked = false;
        }

        /// <summary>
        /// Loads the single tool row through an inner join with ToolCategories. If the tool is
        /// missing, or its Category_ID has no category row, the result is empty and no control or
        /// list is filled.
        /// </summary>
        private void UcitajPodatkeOAlatu()
        {
            string sqlQuery = "Select TOOL_ID,ToolName,Remark,ToolType_ID,ToolRepresentation_ID,CoolingType_ID,Category_Name from Tools,ToolCategories "; 
            sqlQuery += "WHERE Tools.Category_ID=ToolCategories.Category_ID AND ";
            sqlQuery += "TOOL_ID="+CurrToolID.ToString();
            ArrayList Rezultati = CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            if (Rezultati.Count > 0)
            {
                string[] zapis = (string[])Rezultati[0];
                ControlsLocked = true;
                lblToolNo.Text = zapis[0];
                txtToolName.Text = zapis[1];
                txtRemark.Text = zapis[2];
                // Stored IDs are 1-based and combo indices 0-based, e.g. ToolType_ID 2 gives index
                // 1, "Turning". The selection handlers still fire here and set group visibility,
                // but with ControlsLocked true their UpdatePreview calls return at once.
                cboToolType.SelectedIndex = CommonClasses.Funkcije.StringToInt(zapis[3]) - 1;
                cboToolRepresentation.SelectedIndex = CommonClasses.Funkcije.StringToInt(zapis[4]) - 1;
                cboCoolingType.SelectedIndex = CommonClasses.Funkcije.StringToInt(zapis[5]) - 1;
                // In a DropDownList combo, assigning Text selects the item whose text equals the
                // stored category name.
                cboCategory.Text = zapis[6];
                ControlsLocked = false;
                // The lists are filled before UpdatePreview(true), because the preview reads its
                // geometry and correction values from them. Cutting data is loaded afterwards
                // since the preview does not use it.
                UcitajParametre();
                UcitajCorrData();
                UpdatePreview(true);
                UcitajSiF();
            }
        }

        /// <summary>
        /// Fills lstParameters with one row per element, ordered by SortNo, showing SortNo, type
        /// name, D1, D2 and Length, and sums Length into lblToolLength. On an empty result the
        /// label keeps its previous text.
        /// </summary>
        private void UcitajParametre()
        {
            string sqlQuery = "Select TOOL_ID,SortNo,ToolElementType_ID,ToolElementType,D1,D2,Length from RotatingToolParameters,ToolElementTypes ";
            sqlQuery += "WHERE TOOL_ID=" + CurrToolID.ToString() + " AND RotatingToolParameters.ToolElementType_ID=ToolElementTypes.ID";
            sqlQuery += " ORDER BY SortNo";
            ArrayList Rezultati = CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            lstParameters.Items.Clear();
            // Resetting the type combo fires cboElemType_SelectedIndexChanged. Because the list
            // was just cleared, UpdateSelectedParamItem finds no selection and writes nothing.
            cboElemType.SelectedIndex = 0;
            if (Rezultati.Count > 0)
            {
                double total_length = 0;
                for (int i = 0; i < Rezultati.Count; i++)
                {
                    string[] zapis = (string[])Rezultati[i];
                    ListViewItem item = new ListViewItem();
                    // The row number comes from the stored SortNo. RenumerirajItems only rewrites
                    // it after an insert.
                    item.Text = zapis[1];
                    item.SubItems.Add(zapis[3]);
                    item.SubItems.Add(zapis[4]);
                    item.SubItems.Add(zapis[5]);
                    item.SubItems.Add(zapis[6]);
                    total_length += CommonClasses.Funkcije.StringToDouble(zapis[6]);
                    lstParameters.Items.Add(item);
                }
                // Format "0.000" always shows three decimals, e.g. a total of 12.5 is shown as
                // "12.500".
                lblToolLength.Text = total_length.ToString("0.000");
            }
        }

        /// <summary>
        /// Column 0 (TOOL_ID) is skipped. The row text is the D number, and the sub-items are
        /// radius, the three lengths and P, ordered by D number.
        /// </summary>
        private void UcitajCorrData()
        {
            string sqlQuery = "Select TOOL_ID,D_number,Radius,Length1,Length2,Length3,P from CorrectionData ";
            sqlQuery += "WHERE TOOL_ID=" + CurrToolID.ToString();
            sqlQuery += " ORDER BY D_number";
            ArrayList Rezultati = CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            lstCorrections.Items.Clear();
            if (Rezultati.Count > 0)
            {
                for (int i = 0; i < Rezultati.Count; i++)
                {
                    string[] zapis = (string[])Rezultati[i];
                    ListViewItem item = new ListViewItem();
                    item.Text = zapis[1];
                    item.SubItems.Add(zapis[2]);
                    item.SubItems.Add(zapis[3]);
                    item.SubItems.Add(zapis[4]);
                    item.SubItems.Add(zapis[5]);
                    item.SubItems.Add(zapis[6]);
                    lstCorrections.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// The inner join drops cutting-data rows whose Material_ID has no Materials entry. Each
        /// row shows material name, S and F.
        /// </summary>
        private void UcitajSiF()
        {
            string sqlQuery = "Select MaterialName,S,F from CuttingData,Materials ";
            sqlQuery +="WHERE CuttingData.Material_ID=Materials.ID AND ";
            sqlQuery += "TOOL_ID=" + CurrToolID.ToString();
            ArrayList Rezultati = CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            lstSF.Items.Clear();
            if (Rezultati.Count > 0)
            {
                for (int i = 0; i < Rezultati.Count; i++)
                {
                    string[] zapis = (string[])Rezultati[i];
                    ListViewItem item = new ListViewItem();
                    item.Text = zapis[0];
                    item.SubItems.Add(zapis[1]);
                    item.SubItems.Add(zapis[2]);
                    lstSF.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// A Turning tool with Parametric representation is switched to DXF, because the parametric
        /// element group applies only to rotating tools. The representation handler is then called
        /// directly so that visibility and preview follow the tool type even when the
        /// representation index did not change and its event did not fire.
        /// </summary>
        private void cboToolType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboToolType.SelectedIndex == 1 && cboToolRepresentation.SelectedIndex == 0)
            {
                cboToolRepresentation.SelectedIndex = 2; //DXF file
            }
            cboToolRepresentation_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// The element list is capped at 20 rows. Clicks beyond that are ignored without a message.
        /// </summary>
        private void cmdInsertElem_Click(object sender, EventArgs e)
        {
            if (lstParameters.Items.Count < 20)
            {
                InsertItemInParameters();
                UpdateTotalLength();
                UpdatePreview(true);
            }
        }

        /// <summary>
        /// Builds a row from the current editors and inserts it before the selected row, or appends
        /// it if nothing is selected. Renumbering then replaces the "0" placeholder. Example: rows
        /// 1–3 with row 2 selected; the new row becomes 2 and the old rows 2 and 3 become 3 and 4.
        /// </summary>
        private void InsertItemInParameters()
        {
            ListViewItem item = new ListViewItem();
            item.Text = "0";
            item.SubItems.Add(cboElemType.Text);
            item.SubItems.Add(numD1.Value.ToString());
            item.SubItems.Add(numD2.Value.ToString());
            item.SubItems.Add(numL.Value.ToString());
            int selIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstParameters);
            if (selIndex < 0)
            {
                lstParameters.Items.Add(item);
            }
            else
            {
                lstParameters.Items.Insert(selIndex, item);
            }
            // The selection is cleared and the editors reset before further edits. Otherwise the
            // next value change would overwrite the row that was selected.
            SetSelectedIndex(lstParameters, -1);
            RenumerirajItems(lstParameters);
            ResetParamControls();
        }

        /// <summary>
        /// Sets Selected on every item, so only the given index stays selected. Passing -1 or an
        /// out-of-range index deselects all. Each change can raise the list's SelectedIndexChanged
        /// handler.
        /// </summary>
        private void SetSelectedIndex(ListView lst, int index)
        {
            for (int i = 0; i < lst.Items.Count; i++)
            {
                if (i == index)
                {
                    lst.Items[i].Selected = true;
                }
                else
                {
                    lst.Items[i].Selected = false;
                }
            }
        }

        /// <summary>
        /// Under the lock, the reset values are not copied into any row.
        /// cboElemType_SelectedIndexChanged still runs and updates which editors are enabled.
        /// </summary>
        private void ResetParamControls()
        {
            ControlsLocked = true;
            cboElemType.SelectedIndex = 0;
            numD1.Value =0;
            numD2.Value = 0;
            numL.Value = 0;
            ControlsLocked = false;
        }

        /// <summary>
        /// Sets row text to 1, 2, 3 … in display order. UpisiParametricData saves this text as
        /// SortNo, so it also defines the stored element order.
        /// </summary>
        private void RenumerirajItems(ListView lst)
        {
            for (int i = 0; i < lst.Items.Count; i++)
            {
                lst.Items[i].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Recomputes the total from the Length column and rounds it to three decimals with
        /// Zaokruzi. The text is formatted by DoubleToString, not by the "0.000" format used when
        /// loading.
        /// </summary>
        private void UpdateTotalLength()
        {
            double length = 0;
            for(int i=0; i < lstParameters.Items.Count; i++)
            {
                ListViewItem item = lstParameters.Items[i];
                length += CommonClasses.Funkcije.StringToDouble(item.SubItems[4].Text);
            }
            lblToolLength.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(length,3));
        }

        /// <summary>
        /// With ReloadObjects false, only the correction markers are updated in place and the tool
        /// geometry stays. With true, all objects are removed, the corrections are reloaded and the
        /// geometry is rebuilt for the current representation. An unselected representation (-1)
        /// leaves only the correction markers.
        /// </summary>
        private void UpdatePreview(bool ReloadObjects)
        {
            if (!ControlsLocked)
            {
                if (!ReloadObjects)
                {
                    UpdateKorekcije();
                    return;
                }

                tkOpenGL1.DeleteAllObjectsWithoutSceneReset();
                PrikaziKorekcije();
                string which_file="";
                switch (cboToolRepresentation.SelectedIndex)
                {
                    default:
                        return;
                    case 0:
                        //Rotating tool
                        List<double> Params = new List<double>();
                        for(int i=0; i < lstParameters.Items.Count; i++)
                        {
                            ListViewItem item=lstParameters.Items[i];
                            // The type is matched on the exact combo strings. Any other text
                            // leaves 0.
                            double elem_type = 0;
                            //ToolElementTypes table ID
                            switch (item.SubItems[1].Text)
                            {
                                case "Cylinder":
                                    elem_type = 1;
                                    break;
                                case "Cone":
                                    elem_type = 2;
                                    break;
                                case "Radius Concave":
                                    elem_type = 3;
                                    break;
                                case "Radius Convex":
                                    elem_type = 4;
                                    break;
                            }
                            // Four values are sent per element, in the order type, D1, D2, length.
                            // Two elements therefore give eight values.
                            Params.Add(elem_type);
                            Params.Add(CommonClasses.Funkcije.StringToDouble(item.SubItems[2].Text));
                            Params.Add(CommonClasses.Funkcije.StringToDouble(item.SubItems[3].Text));
                            Params.Add(CommonClasses.Funkcije.StringToDouble(item.SubItems[4].Text));
                        }
                        // The selected row index is passed with the geometry, or -1 when no row is
                        // selected.
                        int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstParameters);
                        tkOpenGL1.LoadToolObjects(Params,SelIndex);
                        break;
                    case 1:
                        //STL file
                        which_file = "stl";
                        // Example: tool 17 loads "<database folder>\stl\17.stl". cmdBrowse_Click
                        // copies files to this same path.
                        string STLpath = CommonClasses.Funkcije.SamoPutanja(DataBasePath) + "\\" + which_file + "\\" + CurrToolID.ToString() + "." + which_file;
                        tkOpenGL1.LoadSTLDXFTool(STLpath);
                        break;
                    case 2:
                        //DXF file
                        which_file = "dxf";
                        string DXFpath = CommonClasses.Funkcije.SamoPutanja(DataBasePath) + "\\" + which_file + "\\" + CurrToolID.ToString() + "." + which_file;
                        tkOpenGL1.LoadSTLDXFTool(DXFpath);
                        break;
                }
            }
        }

        /// <summary>
        /// Full reload of the correction markers, used after the scene objects were deleted.
        /// </summary>
        private void PrikaziKorekcije()
        {
            List<double> Params = PripremiParamsKorekcija();
            int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
            tkOpenGL1.LoadCorrectionPoints(Params,SelIndex);
        }

        /// <summary>
        /// Moves the existing correction markers without rebuilding the tool geometry. It is used
        /// when only correction lengths or the selection changed.
        /// </summary>
        private void UpdateKorekcije()
        {
            List<double> Params = PripremiParamsKorekcija();
            int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
            tkOpenGL1.UpdateCorrectionPoints(Params, SelIndex);
        }

        /// <summary>
        /// Sends three values per correction row, Length1 (Z), Length2 (X) and Length3 (Y), in list
        /// order. D number, radius and P are not sent. Example: one row with lengths 100, 5, 0
        /// gives [100, 5, 0].
        /// </summary>
        private List<double> PripremiParamsKorekcija()
        {
            List<double> Params = new List<double>();
            for (int i = 0; i < lstCorrections.Items.Count; i++)
            {
                ListViewItem item = lstCorrections.Items[i];
                Params.Add(CommonClasses.Funkcije.StringToDouble(item.SubItems[2].Text));
                Params.Add(CommonClasses.Funkcije.StringToDouble(item.SubItems[3].Text));
                Params.Add(CommonClasses.Funkcije.StringToDouble(item.SubItems[4].Text));
            }
            return Params;
        }

        /// <summary>
        /// Removes the selected element, renumbers the rest, recomputes the total and disables
        /// Remove. With no selection, the list is still renumbered and the preview reloaded.
        /// </summary>
        private void cmdDeleteElem_Click(object sender, EventArgs e)
        {
            int SelIndex=CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstParameters);
            if (SelIndex > -1)
            {
                lstParameters.Items.RemoveAt(SelIndex);
            }
            RenumerirajItems(lstParameters);
            UpdateTotalLength();
            cmdDeleteElem.Enabled = false;
            UpdatePreview(true);
        }

        /// <summary>
        /// Copies the selected row into the editors under the lock, so the copied values are not
        /// written back. Setting cboElemType.Text also runs the type handler, which enables or
        /// disables fields and, for radius types, recomputes numL. Clearing the preview's own
        /// selection index follows.
        /// </summary>
        private void lstParameters_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstParameters);
            if (SelIndex > -1)
            {
                ControlsLocked = true;
                ListViewItem item = lstParameters.Items[SelIndex];
                cboElemType.Text = item.SubItems[1].Text;
                numD1.Value = CommonClasses.Funkcije.StringToDecimal(item.SubItems[2].Text);
                numD2.Value = CommonClasses.Funkcije.StringToDecimal(item.SubItems[3].Text);
                numL.Value = CommonClasses.Funkcije.StringToDecimal(item.SubItems[4].Text);
                ControlsLocked = false;
                cmdDeleteElem.Enabled = true;
                tkOpenGL1.SelectedObjectIndex = -1;
            }
            else
            {
                cmdDeleteElem.Enabled = false;
            }
            UpdatePreview(true);
        }

        /// <summary>
        /// Enables all three editors, then narrows them by type. Cylinder forces D2 to 0 and
        /// disables it. The radius types compute the length and disable numL. Cone keeps all three
        /// editable.
        /// </summary>
        private void cboElemType_SelectedIndexChanged(object sender, EventArgs e)
        {
            numD1.Enabled = true;
            numD2.Enabled = true;
            numL.Enabled = true;
            switch (cboElemType.SelectedIndex)
            {
                case 0: //Cylinder
                    numD2.Value = 0;
                    numD2.Enabled = false;
                    break;
                case 2: //Radius Concave
                case 3: //Radius Convex
                    numL.Value = IzracunajDuzinuRadijusElementa();
                    numL.Enabled = false;
                    break;
            }
            UpdateSelectedParamItem();
        }

        /// <summary>
        /// Length of a radius element is half the diameter difference, e.g. D1 = 20 and D2 = 10
        /// give |20 − 10| / 2 = 5.
        /// </summary>
        private decimal IzracunajDuzinuRadijusElementa()
        {
            return Math.Abs(numD1.Value-numD2.Value)/2;
        }

        /// <summary>
        /// For the radius types (indices 2 and 3), the length follows the diameters. Setting
        /// numL.Value also fires numL_ValueChanged, so the row may be written twice.
        /// </summary>
        private void numD1_ValueChanged(object sender, EventArgs e)
        {
            if (cboElemType.SelectedIndex > 1)
            {
                numL.Value = IzracunajDuzinuRadijusElementa();
            }
            UpdateSelectedParamItem();
        }

        private void numD2_ValueChanged(object sender, EventArgs e)
        {
            if (cboElemType.SelectedIndex > 1)
            {
                numL.Value = IzracunajDuzinuRadijusElementa();
            }
            UpdateSelectedParamItem();
        }

        private void numL_ValueChanged(object sender, EventArgs e)
        {
            UpdateSelectedParamItem();
        }

        /// <summary>
        /// The only write-back path for the element editors. It does nothing while locked or when
        /// no row is selected. Otherwise it writes all four columns from the editors, then updates
        /// the total and reloads the preview.
        /// </summary>
        private void UpdateSelectedParamItem()
        {
            if (!ControlsLocked)
            {
                int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstParameters);
                if (SelIndex > -1)
                {
                    ListViewItem item = lstParameters.Items[SelIndex];
                    item.SubItems[1].Text = cboElemType.Text;
                    item.SubItems[2].Text = numD1.Value.ToString();
                    item.SubItems[3].Text = numD2.Value.ToString();
                    item.SubItems[4].Text = numL.Value.ToString();
                    UpdateTotalLength();
                    UpdatePreview(true);
                }
            }
        }

        /// <summary>
        /// Parametric shows the element group only for Rotating (tool type 0). STL and DXF hide the
        /// group and show Browse. Every path ends with a full preview reload.
        /// </summary>
        private void cboToolRepresentation_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboToolRepresentation.SelectedIndex)
            {
                case 0:
                    //Parametric
                    if (cboToolType.SelectedIndex == 0)
                    {
                        //Rotating
                        grpRotParams.Visible = true;
                    }
                    else
                    {
                        //Turning
                        grpRotParams.Visible = false;
                    }
                    cmdBrowse.Visible = false;
                    break;
                case 1:
                case 2:
                    //STL and DXF file
                    grpRotParams.Visible = false;
                    cmdBrowse.Visible = true;
                    break;
            }
            UpdatePreview(true);
        }

        /// <summary>
        /// At most four corrections are accepted, which matches numD's range of 1 to 4. Clicks
        /// beyond that are ignored.
        /// </summary>
        private void cmdInsertCorr_Click(object sender, EventArgs e)
        {
            if (lstCorrections.Items.Count < 4)
            {
                InsertItemInCorr();
                UpdatePreview(true);
            }
        }

        /// <summary>
        /// Same insertion rule as elements: before the selected row, or at the end. There is no
        /// renumbering, because the D number comes from numD. The editors are then reset to D = 1
        /// and zeros.
        /// </summary>
        private void InsertItemInCorr()
        {
            ListViewItem item = new ListViewItem();
            item.Text = numD.Value.ToString();
            item.SubItems.Add(numR.Value.ToString());
            item.SubItems.Add(numL1.Value.ToString());
            item.SubItems.Add(numL2.Value.ToString());
            item.SubItems.Add(numL3.Value.ToString());
            item.SubItems.Add(numP.Value.ToString());
            int selIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
            if (selIndex < 0)
            {
                lstCorrections.Items.Add(item);
            }
            else
            {
                lstCorrections.Items.Insert(selIndex, item);
            }
            SetSelectedIndex(lstCorrections, -1);
            ResetCorrControls();
        }

        private void ResetCorrControls()
        {
            ControlsLocked = true;
            numD.Value = 1;
            numR.Value = 0;
            numL1.Value = 0;
            numL2.Value = 0;
            numL3.Value = 0;
            numP.Value = 0;
            ControlsLocked = false;
        }

        /// <summary>
        /// Removes the selected correction and disables Remove. There is no renumbering, because D
        /// numbers are user values.
        /// </summary>
        private void cmdDeleteCorr_Click(object sender, EventArgs e)
        {
            int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
            if (SelIndex > -1)
            {
                lstCorrections.Items.RemoveAt(SelIndex);
            }
            cmdDeleteCorr.Enabled = false;
            UpdatePreview(true);
        }

        /// <summary>
        /// D number, radius and P are written to the row only. They are not sent to the preview, so
        /// no redraw is needed.
        /// </summary>
        private void numD_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
                if (SelIndex > -1)
                {
                    ListViewItem item = lstCorrections.Items[SelIndex];
                    item.Text = numD.Value.ToString();
                }
            }
        }

        private void numR_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
                if (SelIndex > -1)
                {
                    ListViewItem item = lstCorrections.Items[SelIndex];
                    item.SubItems[1].Text = numR.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Length edits move the selected marker through UpdatePreview(false), without rebuilding
        /// the tool geometry.
        /// </summary>
        private void numL1_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
                if (SelIndex > -1)
                {
                    ListViewItem item = lstCorrections.Items[SelIndex];
                    item.SubItems[2].Text = numL1.Value.ToString();
                    UpdatePreview(false);
                }
            }
        }

        private void numL2_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
                if (SelIndex > -1)
                {
                    ListViewItem item = lstCorrections.Items[SelIndex];
                    item.SubItems[3].Text = numL2.Value.ToString();
                    UpdatePreview(false);
                }
            }
        }

        private void numL3_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
                if (SelIndex > -1)
                {
                    ListViewItem item = lstCorrections.Items[SelIndex];
                    item.SubItems[4].Text = numL3.Value.ToString();
                    UpdatePreview(false);
                }
            }
        }

        private void numP_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
                if (SelIndex > -1)
                {
                    ListViewItem item = lstCorrections.Items[SelIndex];
                    item.SubItems[5].Text = numP.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Loads the selected correction into its editors under the lock, then updates the markers
        /// in place so the selection shows in the preview.
        /// </summary>
        private void lstCorrections_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstCorrections);
            if (SelIndex > -1)
            {
                ControlsLocked = true;
                ListViewItem item = lstCorrections.Items[SelIndex];
                numD.Value = CommonClasses.Funkcije.StringToDecimal(item.Text);
                numR.Value = CommonClasses.Funkcije.StringToDecimal(item.SubItems[1].Text);
                numL1.Value = CommonClasses.Funkcije.StringToDecimal(item.SubItems[2].Text);
                numL2.Value = CommonClasses.Funkcije.StringToDecimal(item.SubItems[3].Text);
                numL3.Value = CommonClasses.Funkcije.StringToDecimal(item.SubItems[4].Text);
                numP.Value = CommonClasses.Funkcije.StringToDecimal(item.SubItems[5].Text);
                ControlsLocked = false;
                cmdDeleteCorr.Enabled = true;
                tkOpenGL1.SelectedObjectIndex = -1;
            }
            else
            {
                cmdDeleteCorr.Enabled = false;
            }
            UpdatePreview(false);
        }

        /// <summary>
        /// Remembers the current category and opens the category editor modally, then reloads the
        /// list. It reselects the editor's chosen category if one is set, otherwise the previous
        /// name, otherwise the first item. FindStringExact returns -1 when that name no longer
        /// exists.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string odab = cboCategory.Text;
            frmEditCategories fm = new frmEditCategories(DataBasePath);
            fm.OdabranaKat = odab;
            fm.ShowDialog();
            UcitajKategorije();
            int i=0;
            if (!string.IsNullOrEmpty(fm.OdabranaKat))
            {
                i = cboCategory.FindStringExact(fm.OdabranaKat); 
            }
            else
            {
                i = cboCategory.FindStringExact(odab);
            }
            if (i < 0)
            {
                if (cboCategory.Items.Count > 0)
                {
                    cboCategory.SelectedIndex = 0;
                }
            }
            else
            {
                cboCategory.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Opens the cutting-data dialog with the units and a start diameter taken from the tool
        /// name by UtvrdiDizToolName. Each material keeps at most one row: for an existing
        /// material, Yes overwrites S and F, and No leaves the row unchanged.
        /// </summary>
        private void cmdInsertSF_Click(object sender, EventArgs e)
        {
            frmAddCuttingData fm = new frmAddCuttingData(CNCControl.Units);
            fm.DatabasePath = DataBasePath;
            fm.InitialToolDiameter = CommonClasses.Funkcije.UtvrdiDizToolName(txtToolName.Text);
            if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int i=CommonClasses.Funkcije.IndexOfListViewItemWithText(lstSF, fm.SelectedMaterial);
                if (i > -1)
                {
                    if (MessageBox.Show("Cutting data for selected material already exits!\nDo you want to update this data?","Update existing?",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.Yes)
                    {
                        lstSF.Items[i].SubItems[1].Text = fm.S;
                        lstSF.Items[i].SubItems[2].Text = fm.F;
                    }
                }
                else
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = fm.SelectedMaterial;
                    item.SubItems.Add(fm.S);
                    item.SubItems.Add(fm.F);
                    lstSF.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Removes the selected cutting-data row. Cutting data is not in the preview, so nothing is
        /// redrawn.
        /// </summary>
        private void cmdDeleteSF_Click(object sender, EventArgs e)
        {
            int selIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstSF);
            if (selIndex > -1)
            {
                lstSF.Items.RemoveAt(selIndex);
            }
            cmdDeleteSF.Enabled = false;
        }

        /// <summary>
        /// Remove is enabled only while a row is selected.
        /// </summary>
        private void lstSF_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(lstSF);
            cmdDeleteSF.Enabled = (SelIndex > -1);
        }

        /// <summary>
        /// Saves first, then disposes the preview control before closing. The form closes whatever
        /// the save reported.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            SpremiPodatkeOAlatu();
            tkOpenGL1.Dispose();
            Close();
        }

        /// <summary>
        /// Updates the tool row and then rewrites the three child tables. Combo indices are turned
        /// back into 1-based IDs, e.g. index 1 becomes 2. A category name with no match gives
        /// Category_ID 0.
        /// </summary>
        private void SpremiPodatkeOAlatu()
        {
            int cat_id = VratiIDKategorije(cboCategory.Text);
            string sqlQuery = "UPDATE Tools SET ToolName='" + EscapeSql(txtToolName.Text) + "',";
            sqlQuery += "Category_ID=" + cat_id.ToString() + ",";
            sqlQuery += "Remark='" + EscapeSql(txtRemark.Text) + "',";
            sqlQuery += "ToolType_ID=" + (cboToolType.SelectedIndex + 1).ToString() + ",";
            sqlQuery += "ToolRepresentation_ID=" + (cboToolRepresentation.SelectedIndex + 1).ToString() + ",";
            sqlQuery += "CoolingType_ID=" + (cboCoolingType.SelectedIndex + 1).ToString() + " ";
            sqlQuery += "WHERE TOOL_ID="+CurrToolID.ToString();
            string errMsg="";
            CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery,out errMsg);
            // Only this first UPDATE is checked. The child-table rewrites that follow run even
            // after a message.
            if (!string.IsNullOrEmpty(errMsg))
            {
                CommonClasses.Funkcije.PrikaziPoruku("Error updating tool data!", "Error");
            }
            UpisiParametricData();
            UpisiKorData();
            UpisiCuttingData();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. 5' mill
        /// becomes 5'' mill. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the first matching Category_ID, or 0 when no category has that name.
        /// </summary>
        private int VratiIDKategorije(string CategoryName)
        {
            string sqlQuery = "Select Category_ID from ToolCategories ";
            sqlQuery +="WHERE Category_Name='"+EscapeSql(CategoryName)+"'";
            ArrayList Rezultati = CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            if (Rezultati.Count > 0)
            {
                string[] zapis = (string[])Rezultati[0];
                return CommonClasses.Funkcije.StringToInt(zapis[0]);
            }
            return 0;
        }

        /// <summary>
        /// Deletes every element row of the tool and re-inserts the list in display order, with the
        /// row text as SortNo. Commas in the numbers are replaced by dots so they form SQL numeric
        /// literals, e.g. "12,5" becomes 12.5. Unknown type text is stored as 0.
        /// </summary>
        private void UpisiParametricData()
        {
            string sqlQuery = "DELETE * from RotatingToolParameters ";
            sqlQuery += "WHERE TOOL_ID=" + CurrToolID.ToString();
            CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            for (int i = 0; i < lstParameters.Items.Count; i++)
            {
                ListViewItem item = lstParameters.Items[i];
                int elem_type=0;
                switch (item.SubItems[1].Text)
                {
                    case "Cylinder":
                        elem_type = 1;
                        break;
                    case "Cone":
                        elem_type = 2;
                        break;
                    case "Radius Concave":
                        elem_type = 3;
                        break;
                    case "Radius Convex":
                        elem_type = 4;
                        break;
                }
                sqlQuery = "INSERT INTO RotatingToolParameters (TOOL_ID,SortNo,ToolElementType_ID,D1,D2,Length) ";
                sqlQuery += "VALUES(" + CurrToolID.ToString() + ",";
                sqlQuery += item.Text + ",";
                sqlQuery += elem_type.ToString()+",";
                sqlQuery += item.SubItems[2].Text.Replace(",",".") + ",";
                sqlQuery += item.SubItems[3].Text.Replace(",", ".") + ",";
                sqlQuery += item.SubItems[4].Text.Replace(",", ".") + ")";
                CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            }
        }

        /// <summary>
        /// Same delete-then-insert rewrite for corrections. The row text is stored as D_number,
        /// followed by radius, the three lengths and P.
        /// </summary>
        private void UpisiKorData()
        {
            string sqlQuery = "DELETE * from CorrectionData ";
            sqlQuery += "WHERE TOOL_ID=" + CurrToolID.ToString();
            CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            for (int i = 0; i < lstCorrections.Items.Count; i++)
            {
                ListViewItem item = lstCorrections.Items[i];
                sqlQuery = "INSERT INTO CorrectionData (TOOL_ID,D_number,Radius,Length1,Length2,Length3,P) ";
                sqlQuery += "VALUES(" + CurrToolID.ToString() + ",";
                sqlQuery += item.Text + ",";
                sqlQuery += item.SubItems[1].Text.Replace(",", ".") + ",";
                sqlQuery += item.SubItems[2].Text.Replace(",", ".") + ",";
                sqlQuery += item.SubItems[3].Text.Replace(",", ".") + ",";
                sqlQuery += item.SubItems[4].Text.Replace(",", ".") + ",";
                sqlQuery += item.SubItems[5].Text.Replace(",", ".") + ")";
                CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            }
        }

        /// <summary>
        /// Deletes the tool's cutting data and re-inserts one row per list entry. The material is
        /// looked up by name, and rows whose name has no Materials entry (ID 0) are left out.
        /// </summary>
        private void UpisiCuttingData()
        {
            string sqlQuery = "DELETE * from CuttingData ";
            sqlQuery += "WHERE TOOL_ID=" + CurrToolID.ToString();
            CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            for (int i = 0; i < lstSF.Items.Count; i++)
            {
                ListViewItem item = lstSF.Items[i];
                //Dohvati material ID
                int MatID = VratiIDMaterijala(item.Text);
                if (MatID > 0)
                {
                    sqlQuery = "INSERT INTO CuttingData (TOOL_ID,Material_ID,S,F) ";
                    sqlQuery += "VALUES(" + CurrToolID.ToString() + ",";
                    sqlQuery += MatID.ToString() + ",";
                    sqlQuery += item.SubItems[1].Text.Replace(",", ".") + ",";
                    sqlQuery += item.SubItems[2].Text.Replace(",", ".") + ")";
                    CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
                }
            }
        }

        /// <summary>
        /// Returns the first matching material ID, or 0 when the name is not found.
        /// </summary>
        private int VratiIDMaterijala(string MaterialName)
        {
            string sqlQuery = "Select ID from Materials ";
            sqlQuery += "WHERE MaterialName='"+EscapeSql(MaterialName)+"'";
            ArrayList Rezultati = CommonClasses.Funkcije.Upit(DataBasePath, sqlQuery);
            if (Rezultati.Count > 0)
            {
                string[] zapis = (string[])Rezultati[0];
                return CommonClasses.Funkcije.StringToInt(zapis[0]);
            }
            return 0;
        }

        /// <summary>
        /// Shared Enter handler for all numeric editors. It selects the whole text, so typing
        /// replaces the value instead of adding to it.
        /// </summary>
        private void num_Enter(object sender, EventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Select(0, n.Text.Length);
        }

        /// <summary>
        /// Preview indices cover the correction markers first and then the tool elements. With n
        /// corrections, 0..n-1 selects a correction row and n or above selects element row index −
        /// n; e.g. with 2 corrections, index 3 selects element row 1. Element rows are mapped only
        /// for parametric rotating tools. An index of -1 clears both lists.
        /// </summary>
        private void tkOpenGL1_SelectedObjectChanged(object sender, EventArgs e)
        {
            int SelIndex = tkOpenGL1.SelectedObjectIndex;
            //Try to find object in the list of corrections
            if (SelIndex > -1 && SelIndex < lstCorrections.Items.Count)
            {
                SetSelectedIndex(lstCorrections, SelIndex);
            }
            if (SelIndex >= lstCorrections.Items.Count && cboToolRepresentation.SelectedIndex == 0 && cboToolType.SelectedIndex == 0)
            {
                //Tool is rotating - parametric - check parameters list
                SetSelectedIndex(lstParameters, SelIndex-lstCorrections.Items.Count);
            }
            if (SelIndex < 0 && cboToolRepresentation.SelectedIndex == 0 && cboToolType.SelectedIndex == 0)
            {
                //Tool is rotating - parametric - check parameters list
                SetSelectedIndex(lstParameters, -1);
            }
            if (SelIndex < 0)
            {
                SetSelectedIndex(lstCorrections, -1);
            }
        }

        /// <summary>
        /// Copies the chosen file to "&lt;database folder&gt;\&lt;stl or
        /// dxf&gt;\&lt;ToolID&gt;.&lt;ext&gt;", the same path UpdatePreview loads, then reloads the
        /// preview. Any representation other than STL is handled as DXF, since Browse is shown only
        /// for the two file types.
        /// </summary>
        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            string subdir = "";
            if (cboToolRepresentation.SelectedIndex == 1)
            {
                dlg.Filter = "STL File(*.stl)|*.stl";
                dlg.Title = "Browse for STL file...";
                subdir = "stl";
            }
            else
            {
                dlg.Filter = "DXF File(*.dxf)|*.dxf";
                dlg.Title = "Browse for DXF file...";
                subdir = "dxf";
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string putanja = CommonClasses.Funkcije.SamoPutanja(DataBasePath) + "\\" + subdir + "\\" + CurrToolID.ToString() + "." + subdir;
                CommonClasses.Funkcije.FileCopy(dlg.FileName, putanja);
                UpdatePreview(true);
            }
        }

        /// <summary>
        /// The Delete key runs the same code as the Remove button.
        /// </summary>
        private void lstParameters_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                cmdDeleteElem_Click(null, null);
            }
        }

        /// <summary>
        /// The Delete key removes the selected correction through the button handler.
        /// </summary>
        private void lstCorrections_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                cmdDeleteCorr_Click(null, null);
            }
        }

        /// <summary>
        /// The Delete key removes the selected cutting-data row through the button handler.
        /// </summary>
        private void lstSF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                cmdDeleteSF_Click(null, null);
            }
        }

        /// <summary>
        /// The title-bar Help button opens this dialog's help page through OpenWebPage.
        /// </summary>
        private void frmEditTool_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            CommonClasses.Funkcije.OpenWebPage("http://www.cnc-vendor.example/help-Edit_tool.html");
        }

        /// <summary>
        /// The designer sets DialogResult.Cancel on this button, which closes the form. Nothing is
        /// written, because the database is updated only in cmdOK_Click.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {

        }
    }
}
