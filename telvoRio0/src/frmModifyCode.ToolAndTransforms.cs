/*
 * Drives the tool, part, jog and toolpath-transform controls of the code-modification form. Most
 * handlers return at once while ControlsLocked is set. Otherwise they first copy the control
 * values into ChildForm.CNC_Prog_SimData through UpdateSimFile, then apply them to OriginalPath,
 * to the CopiesOfPaths list and to the tkView 3D view. Changing the tool loads its correction rows
 * into PodaciZaKorekcije, whose entries line up with the cboCorrPoints items. Each transform
 * method (offset, translation, 2D and 3D rotation, absolute/incremental, reverse, polar) clears
 * CopiesOfPaths and rebuilds it from OriginalPath, linking the copies end to start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using System.Collections;
using System.Drawing.Drawing2D;

using CommonClasses;

namespace telvoRio._0
{
    public partial class frmModifyCode : Form
    {
        /// <summary>
        /// Loads the correction rows of ToolId, ordered by D number, and fills cboCorrPoints and
        /// PodaciZaKorekcije together, so combo item i always matches array element i. From each
        /// row only Radius and Length1 are kept. When the tool has no rows, the array stays empty
        /// and the combo has no selection; UpdateTool and PomakniAlatUJogu check the array length
        /// before they index it.
        /// </summary>
        private void UcitajCorrData(int ToolId)
        {
            // The folder setting has %AppFolder% replaced by the startup folder before the file
            // name is appended, so a setting of "%AppFolder%\Tools" resolves to the program
            // folder's Tools subfolder.
            string DataBasePath = Program.GenSettings.FolderPath_ToolDatabase.Replace("%AppFolder%", Application.StartupPath) + "\\ToolDatabase.accdb";

            string Upit = "Select TOOL_ID,D_number,Radius,Length1,Length2,Length3,P from CorrectionData ";
            Upit += "WHERE TOOL_ID=" + ToolId.ToString();
            Upit += " ORDER BY D_number";

            ArrayList Podaci = Funkcije.Upit(DataBasePath, Upit);
            // The lock stays set while the combo is cleared and reselected. Without it,
            // cboCorrPoints_SelectedIndexChanged would run UpdateTool against an array that is
            // still empty or half filled.
            ControlsLocked = true;
            cboCorrPoints.Items.Clear();
            // Resetting to an empty array first means a tool with no rows keeps no correction data
            // from the previously selected tool.
            PodaciZaKorekcije = new CorrData[0];
            if (Podaci.Count > 0)
            {
                PodaciZaKorekcije = new CorrData[Podaci.Count];
                for (int i = 0; i < Podaci.Count; ++i)
                {
                    // The indexes follow the SELECT column order: 1 is D_number, 2 is Radius and 3
                    // is Length1.
                    string[] polje = (string[])Podaci[i];
                    ComboboxItem it = new ComboboxItem();
                    // A D_number of "3" is listed as "D3".
                    it.Text = "D" + polje[1];
                    cboCorrPoints.Items.Add(it);
                    PodaciZaKorekcije[i].R = Funkcije.StringToDouble(polje[2]);
                    PodaciZaKorekcije[i].L1 = Funkcije.StringToDouble(polje[3]);

                }
                // This selection happens under the lock and triggers no recalculation; the caller
                // runs the tool and sim updates afterwards.
                cboCorrPoints.SelectedIndex = 0;
            }
            ControlsLocked = false;
        }

        private void txtToolNo_TextChanged(object sender, EventArgs e)
        {
            // The order matters. The corrections must be loaded first so the combo has a
            // selection. UpdateSimFile then copies that selection into SimpleSim_ToolSelCorr, and
            // UpdateTool uses it to index PodaciZaKorekcije.
            if (!ControlsLocked)
            {
                UcitajCorrData(Funkcije.StringToInt(txtToolNo.Text));
                UpdateSimFile();
                UpdateTool();
                UpdateToolPathsPosition();
            }
        }

        /// <summary>
        /// Copies the tool, orientation, display and part controls into ChildForm.CNC_Prog_SimData.
        /// Callers then read these settings from there rather than from the controls, so it has to
        /// run before any step that depends on them.
        /// </summary>
        private void UpdateSimFile()
        {
            //Azuriranje SimFile koji koristimo u Setup-u simulacije   
            ChildForm.CNC_Prog_SimData.SimpleSim_ToolID = Funkcije.StringToInt(txtToolNo.Text);
            ChildForm.CNC_Prog_SimData.SimpleSim_ToolName = lblToolName.Text;
            ChildForm.CNC_Prog_SimData.SimpleSim_ToolSelCorr = cboCorrPoints.SelectedIndex;
            // The three A/B/C numeric values become one Rot3D. PostaviOrijentacijuZaSvePathove and
            // PomakniAlatUJogu later read it back from here.
            ChildForm.CNC_Prog_SimData.SimpleSim_ToolOrientation = new Rot3D((double)numSimul_toolA.Value, (double)numSimul_toolB.Value, (double)numSimul_toolC.Value);
            ChildForm.CNC_Prog_SimData.SimpleSim_DisplayTool = chkDisplayTool.Checked;
            ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolpath = chkDisplayToolPath.Checked;
            ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolDiameter = chkDisplayToolCircles.Checked;

            // UpdateListeSimpleSimPartova already stores the new list in SimpleSim_Parts and
            // returns that same list.
            ChildForm.CNC_Prog_SimData.SimpleSim_Parts = UpdateListeSimpleSimPartova();
        }

        /// <summary>
        /// Sets the tool model in the view to the selected tool ID. It gives the original path, and
        /// the copies unless in defJog mode, the selected correction's radius and display flags,
        /// then shows any path errors and redraws.
        /// </summary>
        private void UpdateTool()
        {
            // Closes any open error window before the errors are checked again, so only the
            // current state is reported.
            if (ErrorsForm != null) ErrorsForm.Dispose();

            tkView.SetObjectType(ToolGLIndex, (int)ObjectType.Tool, ChildForm.CNC_Prog_SimData.SimpleSim_ToolID.ToString());
            // With no correction rows, the radius and display flags keep their previous values,
            // because there is no element to index.
            if (PodaciZaKorekcije.Count() > 0)
            {
                OriginalPath.ToolRadius = PodaciZaKorekcije[ChildForm.CNC_Prog_SimData.SimpleSim_ToolSelCorr].R;
                OriginalPath.DisplayTool = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolpath;
                OriginalPath.DisplayToolDiam = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolDiameter;
                if (mOpcija != mOption.defJog)
                {
                    foreach (SimpleToolPath it in CopiesOfPaths)
                    {
                        it.ToolRadius = PodaciZaKorekcije[ChildForm.CNC_Prog_SimData.SimpleSim_ToolSelCorr].R;
                        it.DisplayTool = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolpath;
                        it.DisplayToolDiam = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolDiameter;
                    }
                }
            }


            // ErrorsForm is passed by ref so DisplayErrors can hand back the window that the next
            // call here, or the form closing, disposes.
            if (OriginalPath.HasErrors) OriginalPath.DisplayErrors(ref ErrorsForm);
            UpdateView();
        }

        /// <summary>
        /// Builds a fresh one-element list from Part1 alone, so UpdatePartPosColorAndVisibility
        /// only ever works with element 0.
        /// </summary>
        private List<SimPart> UpdateListeSimpleSimPartova()
        {
            ChildForm.CNC_Prog_SimData.SimpleSim_Parts = new List<SimPart>();

            SimPart SP = Part1.GetPartData();
            ChildForm.CNC_Prog_SimData.SimpleSim_Parts.Add(SP);
            return ChildForm.CNC_Prog_SimData.SimpleSim_Parts;

        }

        private void chkDisplayToolPath_CheckedChanged(object sender, EventArgs e)
        {
            // This runs even while the controls are locked, so the diameter-circles option is
            // enabled only while the toolpath itself is displayed.
            chkDisplayToolCircles.Enabled = chkDisplayToolPath.Checked;
            if (!ControlsLocked)
            {
                UpdateSimFile();
                OriginalPath.DisplayTool = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolpath;
                foreach (SimpleToolPath it in CopiesOfPaths)
                {
                    it.DisplayTool = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolpath;
                }
                UpdateView();
            }
        }

        private void chkDisplayToolCircles_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateSimFile();
                OriginalPath.DisplayToolDiam = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolDiameter;
                foreach (SimpleToolPath it in CopiesOfPaths)
                {
                    it.DisplayToolDiam = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolDiameter;
                }
                UpdateView();
            }
        }

        /// <summary>
        /// The A, B and C handlers share one sequence. UpdateSimFile rebuilds the orientation from
        /// all three values, the orientation is pushed to every path, and then the path positions
        /// are refreshed.
        /// </summary>
        private void numSimul_toolA_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {

                UpdateSimFile();
                PostaviOrijentacijuZaSvePathove();
                UpdateToolPathsPosition();
            }
        }

        private void numSimul_toolB_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {

                UpdateSimFile();
                PostaviOrijentacijuZaSvePathove();
                UpdateToolPathsPosition();
            }
        }

        private void numSimul_toolC_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {

                UpdateSimFile();
                PostaviOrijentacijuZaSvePathove();
                UpdateToolPathsPosition();
            }
        }

        private void PostaviOrijentacijuZaSvePathove()
        {
            // Reads the orientation from the sim data rather than from the controls, so it relies
            // on UpdateSimFile having run first.
            Rot3D orijentacija = ChildForm.CNC_Prog_SimData.SimpleSim_ToolOrientation;
            OriginalPath.SetToolOrientation(orijentacija.A, orijentacija.B, orijentacija.C);
            foreach (SimpleToolPath it in CopiesOfPaths)
            {
                it.SetToolOrientation(orijentacija.A, orijentacija.B, orijentacija.C);
            }
        }

        private void cboCorrPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after the combo is cleared. Skipping that case keeps UpdateTool
            // from indexing PodaciZaKorekcije with -1.
            if (!ControlsLocked && cboCorrPoints.SelectedIndex > -1)
            {
                UpdateSimFile();
                UpdateTool();
                UpdateToolPathsPosition();
            }
        }

        private void chkDisplayTool_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateSimFile();
                UpdateToolPathsPosition();
            }
        }

        private void Part1_FileChanged(object sender, EventArgs e)
        {

            if (!ControlsLocked)
            {
                UpdateSimFile();

                LoadUnloadPart(Part1.FilePath);
            };
        }
        /// <summary>
        /// Shows the part file in the view slot PartGLIndex, or hides that slot when the path is
        /// empty. If the slot already exists, its object type is switched by file extension.
        /// Otherwise the file is loaded as a new object. Finally, the part's stored colour, pose
        /// and visibility are reapplied.
        /// </summary>
        private void LoadUnloadPart(string filename)
        {
            if (!String.IsNullOrEmpty(filename))
            {

                if (tkView.NoOfElements > PartGLIndex)
                {
                    string extenzija = Funkcije.SamoEkstenzija(filename);
                    // Only STL and DXF change the object type. Any other extension keeps the
                    // slot's previous type, but the object is still shown.
                    switch (extenzija)
                    {
                        case "STL":
                            tkView.SetObjectType(PartGLIndex, (int)ObjectType.STL_File, filename);
                            break;
                        case "DXF":
                            tkView.SetObjectType(PartGLIndex, (int)ObjectType.DXF_File, filename);
                            break;
                    }
                    tkView.ShowObject(PartGLIndex, true);

                }
                else
                {
                    // The view has no element at PartGLIndex yet, so the file is loaded as a new
                    // object and then shown through that index.
                    tkView.LoadObject(filename);
                    tkView.ShowObject(PartGLIndex, true);

                }
                UpdatePartPosColorAndVisibility();

            }
            else
            {
                // An empty path only hides the existing slot; the element stays, so a later file
                // can reuse it through SetObjectType.
                if (tkView.NoOfElements > PartGLIndex) tkView.HideObject(PartGLIndex, true);
            }
        }

        private void Part1_PositionChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateSimFile();
                UpdatePartPosColorAndVisibility();
            }
        }
        /// <summary>
        /// Applies colour, position and rotation from the first sim part, or hides the part when it
        /// is not visible. It does nothing when the view slot or the part list is missing.
        /// </summary>
        private void UpdatePartPosColorAndVisibility()
        {
            if (tkView.NoOfElements > PartGLIndex && ChildForm.CNC_Prog_SimData.SimpleSim_Parts.Count > 0)
            {
                if (ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].Visible)
                {
                    // PartColor is stored as an ARGB value and converted to a Color for the view.
                    tkView.ObjectColor(PartGLIndex, Funkcije.ColorFromARGB(ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].PartColor));
                    tkView.ObjectPos(PartGLIndex, ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].X,
                                        ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].Y,
                                        ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].Z);
                    Rot3D rot = new Rot3D(ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].A,
                                          ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].B,
                                          ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].C);
                    tkView.ObjectRot(PartGLIndex, rot);
                    tkView.ShowObject(PartGLIndex, true);
                }
                else
                {
                    tkView.HideObject(PartGLIndex, true);
                }
            }
        }

        private void Part1_ColorChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateSimFile();
                UpdatePartPosColorAndVisibility();
            }
        }

        private void Part1_VisibleCheckChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateSimFile();
                UpdatePartPosColorAndVisibility();
            }
        }

        /// <summary>
        /// The jog handlers do not check ControlsLocked, so each value set by ResetJog also moves
        /// the tool.
        /// </summary>
        private void numJogX_ValueChanged(object sender, EventArgs e)
        {
            PomakniAlatUJogu();
        }

        /// <summary>
        /// Places the tool model at the last position of the original path plus the jog offsets.
        /// For example, with axial jog 5, L1 100 and an orientation that leaves the vector
        /// unchanged, JogPos is (0,0,105); adding X jog 2 gives (2,0,105), which is added to
        /// LastPos.
        /// </summary>
        private void PomakniAlatUJogu()
        {
            Point3d LastPos = OriginalPath.GetLastToolPosition();
            Quaternion Qu = ChildForm.CNC_Prog_SimData.SimpleSim_ToolOrientation.Q;
            // The axial jog and the selected correction's Length1 form an offset along Z before
            // rotation. L1 is used only when correction rows exist.
            Point3d JogPos = new Point3d(0, 0, (double)numJogAxial.Value + (PodaciZaKorekcije.Length > 0 ? PodaciZaKorekcije[ChildForm.CNC_Prog_SimData.SimpleSim_ToolSelCorr].L1 : 0));
            // Rotating by the tool orientation quaternion turns the axial offset to follow the
            // tool axis.
            Qu.Rotate(ref JogPos);
            // X, Y and Z jogs are added after the rotation, so they act along the fixed axes and
            // not the tool axes.
            JogPos.X += (double)numJogX.Value;
            JogPos.Y += (double)numJogY.Value;
            JogPos.Z += (double)numJogZ.Value;

            tkView.ObjectPos(ToolGLIndex, LastPos.X + JogPos.X, LastPos.Y + JogPos.Y, LastPos.Z + JogPos.Z);
            tkView.ReDraw();
        }

        private void numJogY_ValueChanged(object sender, EventArgs e)
        {
            PomakniAlatUJogu();
        }

        private void numJogZ_ValueChanged(object sender, EventArgs e)
        {
            PomakniAlatUJogu();
        }

        private void numJogAxial_ValueChanged(object sender, EventArgs e)
        {
            PomakniAlatUJogu();
        }
        /// <summary>
        /// Each value that is not already zero fires its ValueChanged handler when set, which moves
        /// and redraws the tool.
        /// </summary>
        private void ResetJog()
        {
            numJogX.Value = 0;
            numJogY.Value = 0;
            numJogZ.Value = 0;
            numJogAxial.Value = 0;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmModifyCode_Resize(object sender, EventArgs e)
        {
            // Both heights keep fixed margins below the form height. At a form height of 800, the
            // split container gets 690 and the code list 280.
            splitContainer1.Height = this.Height - 110;
            ltbCode.Height = this.Height - 520;
        }

        private void frmModifyCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the error window together with this form.
            if (ErrorsForm != null) ErrorsForm.Dispose();
        }

        private void chkOffset_AxialJump_CheckedChanged(object sender, EventArgs e)
        {
            numOffset_AxialJumpValue.Enabled = chkOffset_AxialJump.Checked;
        }

        private void chkOffset_LeaveOriginal_CheckedChanged(object sender, EventArgs e)
        {
            // The transition group is needed only when some copy follows an earlier path. That is
            // the case with two or more copies, or when the original is kept. With one copy and no
            // original, the group is disabled because that copy gets a start block instead.
            bool enable = (numOffset_NoOfCopies.Value > 1) ? true : chkOffset_LeaveOriginal.Checked;
            grpOffset_Transition.Enabled = enable;
            if (!ControlsLocked) IzracunajOffsete();
        }

        private void numOffset_NoOfCopies_ValueChanged(object sender, EventArgs e)
        {
            bool enable = (numOffset_NoOfCopies.Value > 1) ? true : chkOffset_LeaveOriginal.Checked;
            grpOffset_Transition.Enabled = enable;
            if (!ControlsLocked) IzracunajOffsete();
        }

        private void cboOffset_TransitionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The feedrate inputs are enabled only for transition modes above index 0.
            lblOffset_FeedrateValue.Enabled = cboOffset_TransitionMode.SelectedIndex > 0;
            txtOffset_Feedrate.Enabled = cboOffset_TransitionMode.SelectedIndex > 0;
            if (!ControlsLocked) IzracunajOffsete();
        }

        private void chkOffset_AxialJump_CheckedChanged_1(object sender, EventArgs e)
        {
            numOffset_AxialJumpValue.Enabled = chkOffset_AxialJump.Checked;
            if (!ControlsLocked) IzracunajOffsete();
        }

        private void numOffset_Value_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajOffsete();
        }

        /// <summary>
        /// Marks numOffset_Value red and returns false when the value is zero, or when it is
        /// negative with side index 0 or 1. For side indexes 2 and above, a negative value passes.
        /// For example, -1 with side 2 is accepted, while -1 with side 1 is rejected.
        /// </summary>
        private bool ProvjeriIspravnostUlazaOffsetPodataka()
        {
            bool ispravno = true;

            //Offset valja biti > 0
            if ((cboOffset_Side.SelectedIndex < 2 && numOffset_Value.Value < 0) || numOffset_Value.Value == 0)
            {
                ispravno = false;
                numOffset_Value.BackColor = Color.Red;
            }
            else
            {
                numOffset_Value.BackColor = SystemColors.Window;
            }
            return ispravno;
        }

        /// <summary>
        /// Rebuilds CopiesOfPaths as successive offsets of OriginalPath in the chosen plane and
        /// side. It links each copy to the end of the previous path and redraws. Invalid input
        /// clears the copies and redraws. If the original has no blocks, the method returns before
        /// UpdateView.
        /// </summary>
        private void IzracunajOffsete()
        {
            int offsPlane = cboOffset_Plane.SelectedIndex;
            int offsSide = cboOffset_Side.SelectedIndex;
            double offs_dij = (double)numOffset_Value.Value;

            if (ErrorsForm != null) ErrorsForm.Dispose();
            if (!ProvjeriIspravnostUlazaOffsetPodataka())
            {
                // Clearing the copies before the redraw leaves no copy from earlier values on
                // screen.
                CopiesOfPaths.Clear();
                UpdateView();
                return;
            }

            CopiesOfPaths.Clear();
            if (OriginalPath.NoOfBlocks==0) return;

            // Each copy is offset from the original by a multiple of the value. A value of 2.5
            // with 3 copies gives offsets of 2.5, 5 and 7.5.
            for (int i = 0; i < numOffset_NoOfCopies.Value; ++i)
            {
                SimpleToolPath CopyOfPath = OriginalPath.CreateOffsetToolPath(offsPlane, offsSide, (offs_dij) * (i + 1));
                // The first copy that fails shows the message and ends the loop. Copies made
                // before it are kept, and later ones are not attempted.
                if (CopyOfPath.HasErrors)
                {
                    string poruka = "Offset not possible for offset value: " + Funkcije.DoubleToString((offs_dij) * (i + 1)) +
                                    "\n1) Check that selected contour is open and not self intersecting" +
                                    "\n2) Try lower offset value" +
                                    "\n3) Try less offset copies";
                    MessageBox.Show(poruka, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                CopiesOfPaths.Add(CopyOfPath);

            }

            if (!chkOffset_LeaveOriginal.Checked)
            {
                // When the original is not kept, the first copy starts with the original's first
                // moving block, found by NadjiPrviMovingBlok, so the output still starts the way
                // the original did. A result of -1 means no such block, and nothing is inserted.
                int blok = OriginalPath.NadjiPrviMovingBlok();
                if (blok > -1 && CopiesOfPaths.Count > 0)
                {
                    CopiesOfPaths[0].InsertStartBlock(OriginalPath.ToolPathBlock(blok));
                }
            }

            // Copy i is linked from the end point of copy i-1, or from the original's end point
            // for copy 0.
            if (chkOffset_LeaveOriginal.Checked || numOffset_NoOfCopies.Value > 1)
            {
                for (int i = 0; i < CopiesOfPaths.Count; ++i)
                {
                    Point3d EndPoint;
                    if (i == 0)
                        EndPoint = OriginalPath.GetLastEndPoint();
                    else
                        EndPoint = CopiesOfPaths[i - 1].GetLastEndPoint();

                    // Copy 0 gets no transition when the original is dropped, because it already
                    // starts with the inserted start block.
                    if (chkOffset_LeaveOriginal.Checked || i > 0)
                        CopiesOfPaths[i].InsertTransition(offsPlane, EndPoint, cboOffset_TransitionMode.SelectedIndex, Funkcije.StringToDouble(txtOffset_Feedrate.Text),
                                                      chkOffset_AxialJump.Checked, (double)numOffset_AxialJumpValue.Value);

                }
            }
            UpdateView();
        }

        /// <summary>
        /// Builds numTrans_Copies shifted copies of the original, passing each copy its 1-based
        /// number with the XYZ shift. It uses no input check and no transitions: when linking
        /// applies, each copy after the first, and the first too if the original is kept, gets a
        /// new start point at the previous path's end.
        /// </summary>
        private void IzracunajTranslation()
        {
            CopiesOfPaths.Clear();
            if (OriginalPath.NoOfBlocks == 0) return;
            Point3d diffXYZ = new Point3d((double)numTrans_X.Value, (double)numTrans_Y.Value, (double)numTrans_Z.Value);
            for (int i = 0; i < numTrans_Copies.Value; ++i)
            {
                SimpleToolPath CopyOfPath = OriginalPath.TranslateToolPath(diffXYZ, i + 1);
                CopiesOfPaths.Add(CopyOfPath);
            }
            if (chkTrans_LeaveOriginal.Checked || numTrans_Copies.Value > 1)
            {
                for (int i = 0; i < CopiesOfPaths.Count; ++i)
                {
                    Point3d EndPoint;
                    if (i == 0)
                        EndPoint = OriginalPath.GetLastEndPoint();
                    else
                        EndPoint = CopiesOfPaths[i - 1].GetLastEndPoint();

                    if (chkTrans_LeaveOriginal.Checked || i > 0)
                        CopiesOfPaths[i].SetNewStartPoint(EndPoint);
                }
            }
            UpdateView(true);
        }

        private void Izracunaj2DRotation()
        {
            // The plane index also chooses which axis names label the centre fields, as set in
            // cbo2DRot_Plane_SelectedIndexChanged.
            int RotPlane = cbo2DRot_Plane.SelectedIndex;

            // The centre is read from the two text boxes as floats, in the axes shown by lblC1 and
            // lblC2.
            PointF RotCenter = new PointF(Funkcije.StringToFloat(txt2DRot_CenterX.Text), Funkcije.StringToFloat(txt2DRot_CenterY.Text));
            double RotAngle = (double)num2DRot_Angle.Value;
            if (ErrorsForm != null) ErrorsForm.Dispose();

            CopiesOfPaths.Clear();
            if (OriginalPath.NoOfBlocks == 0) return;
            for (int i = 0; i < num2DRot_Copies.Value; ++i)
            {
                // Every copy is rotated from the original about the same centre by a multiple of
                // the angle. An angle of 15 with 4 copies gives 15, 30, 45 and 60.
                SimpleToolPath CopyOfPath = OriginalPath.Rotate_ToolPath_2D(RotPlane, RotCenter, ((RotAngle) * (i + 1)));
                CopiesOfPaths.Add(CopyOfPath);
            }

            // As with offsets, the first copy takes the original's first moving block when the
            // original is dropped. After that, the copies are chained with transitions that use
            // the 2D rotation's own mode, feedrate and jump settings.
            if (!chk2DRot_LeaveOriginal.Checked)
            {
                int blok = OriginalPath.NadjiPrviMovingBlok();
                if (blok > -1 && CopiesOfPaths.Count > 0)
                {
                    CopiesOfPaths[0].InsertStartBlock(OriginalPath.ToolPathBlock(blok));
                }
            }

            if (chk2DRot_LeaveOriginal.Checked || num2DRot_Copies.Value > 1)
            {
                for (int i = 0; i < CopiesOfPaths.Count; ++i)
                {
                    Point3d EndPoint;
                    if (i == 0)
                        EndPoint = OriginalPath.GetLastEndPoint();
                    else
                        EndPoint = CopiesOfPaths[i - 1].GetLastEndPoint();

                    if (chk2DRot_LeaveOriginal.Checked || i > 0)
                        CopiesOfPaths[i].InsertTransition(RotPlane, EndPoint, cbo2DRot_Transition.SelectedIndex, Funkcije.StringToDouble(txt2DRot_Feedrate.Text),
                                                      chk2DRot_AxialJump.Checked, (double)num2DRot_JumpValue.Value);
                }
            }
            UpdateView(true);
        }

        private void Izracunaj3DRotation()
        {
            Point3d RotCenter = new Point3d(0, 0, 0);
            Vector3d RotAxis = new Vector3d();
            // Indexes 0 to 2 rotate about the X, Y or Z axis through the origin. Index 3 reads a
            // custom centre and a vector parsed from txtVector. Any other index leaves the default
            // vector and the origin.
            switch (cbo3DRot_Axis.SelectedIndex)
            {
                case 0: RotAxis = new Vector3d(1, 0, 0); break;
                case 1: RotAxis = new Vector3d(0, 1, 0); break;
                case 2: RotAxis = new Vector3d(0, 0, 1); break;
                case 3: RotCenter = new Point3d(Funkcije.StringToDouble(txt3DRot_CenterX.Text), Funkcije.StringToDouble(txt3DRot_CenterY.Text), Funkcije.StringToDouble(txt3DRot_CenterZ.Text));
                    RotAxis = Funkcije.VektorIzStringa(txtVector.Text);
                    break;
            }
            double RotAngle = (double)num3DRot_Angle.Value;
            // The interpolation value is passed on unchanged to every Rotate_ToolPath_3D call.
            double Interpolation = (double)num3DRot_InterpolationValue.Value;
            if (ErrorsForm != null) ErrorsForm.Dispose();
            CopiesOfPaths.Clear();
            if (OriginalPath.NoOfBlocks == 0) return;
            for (int i = 0; i < num3DRot_NoOfCopies.Value; ++i)
            {
                SimpleToolPath CopyOfPath = OriginalPath.Rotate_ToolPath_3D(RotCenter, RotAxis, ((RotAngle) * (i + 1)), Interpolation);
                CopiesOfPaths.Add(CopyOfPath);
            }

            if (!chk3DRot_LeaveOriginal.Checked)
            {
                int blok = OriginalPath.NadjiPrviMovingBlok();
                if (blok > -1 && CopiesOfPaths.Count > 0)
                {
                    CopiesOfPaths[0].InsertStartBlock(OriginalPath.ToolPathBlock(blok));
                }
            }

            if (chk3DRot_LeaveOriginal.Checked || num3DRot_NoOfCopies.Value > 1)
            {
                for (int i = 0; i < CopiesOfPaths.Count; ++i)
                {
                    Point3d EndPoint;
                    if (i == 0)
                        EndPoint = OriginalPath.GetLastEndPoint();
                    else
                        EndPoint = CopiesOfPaths[i - 1].GetLastEndPoint();

                    // Unlike the 2D rotation, the 3D copies are linked by moving their start point
                    // to the previous end point, not by inserting a transition.
                    if (chk3DRot_LeaveOriginal.Checked || i > 0)
                        CopiesOfPaths[i].SetNewStartPoint(EndPoint);
                }
            }
            UpdateView(true);
        }
        /// <summary>
        /// Replaces the copies with one incremental version of the original.
        /// optFromFirstBlockCoords chooses whether the first block's coordinates are used;
        /// IzracunajInc2Abs passes the same flag to ToAbsolute.
        /// </summary>
        private void IzracunajAbs2Inc()
        {
            CopiesOfPaths.Clear();
            if (OriginalPath.NoOfBlocks == 0) return;
            SimpleToolPath CopyOfPath = OriginalPath.ToIncremental(optFromFirstBlockCoords.Checked);
            CopiesOfPaths.Add(CopyOfPath);
        }
        private void IzracunajInc2Abs()
        {
            CopiesOfPaths.Clear();
            if (OriginalPath.NoOfBlocks == 0) return;
            SimpleToolPath CopyOfPath = OriginalPath.ToAbsolute(optFromFirstBlockCoords.Checked);
            CopiesOfPaths.Add(CopyOfPath);
        }

        /// <summary>
        /// Replaces the copies with a single copy that runs the original in reverse.
        /// </summary>
        private void ReverseToolpath()
        {
            CopiesOfPaths.Clear();
            if (OriginalPath.NoOfBlocks == 0) return;
            SimpleToolPath CopyOfPath = OriginalPath.ReverseDirection();
            CopiesOfPaths.Add(CopyOfPath);
        }

        /// <summary>
        /// Replaces the copies with a single C2P conversion of the original. It passes the plane,
        /// the table centre parsed from text, the tolerance, and the feed, conversion-type,
        /// zero-angle and infinite options.
        /// </summary>
        private void CartesianToPolar()
        {
            CopiesOfPaths.Clear();
            if (OriginalPath.NoOfBlocks == 0) return;
            SimpleToolPath CopyOfPath = OriginalPath.C2P(cboC2PPlane.SelectedIndex,
                Funkcije.StringToDouble(txtTableCenterX.Text),
                Funkcije.StringToDouble(txtTableCenterY.Text),
                (double)numC2PTolerance.Value,
                chkConverFtoPolar.Checked, cboConversionType.SelectedIndex,
                chkStartFromAngleZero.Checked, chkInfinite.Checked);
            CopiesOfPaths.Add(CopyOfPath);
        }

        private void cboOffset_Side_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajOffsete();
        }

        private void cboOffset_Plane_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajOffsete();
        }

        private void txtOffset_Feedrate_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajOffsete();
        }

        private void numOffset_AxialJumpValue_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajOffsete();
        }

        private void numTrans_X_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajTranslation();
        }

        private void numTrans_Y_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajTranslation();
        }

        private void numTrans_Z_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajTranslation();
        }

        private void numTrans_Copies_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajTranslation();
        }

        private void chkTrans_LeaveOriginal_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) IzracunajTranslation();
        }

        private void chk2DRot_LeaveOriginal_CheckedChanged(object sender, EventArgs e)
        {
            // Same enabling rule as for offsets: transitions matter only when a copy follows an
            // earlier path.
            bool enable = (num2DRot_Copies.Value > 1) ? true : chk2DRot_LeaveOriginal.Checked;
            grp2DRot_TransitionBetween.Enabled = enable;
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void cbo2DRot_Plane_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets which two axes the centre fields stand for in each plane: 0 is X/Y, 1 is Z/X
            // and 2 is Y/Z.
            switch (cbo2DRot_Plane.SelectedIndex)
            {
                case 0: lblC1.Text = "X="; lblC2.Text = "Y="; break;
                case 1: lblC1.Text = "Z="; lblC2.Text = "X="; break;
                case 2: lblC1.Text = "Y="; lblC2.Text = "Z="; break;
            }
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void txt2DRot_CenterX_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void txt2DRot_CenterY_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void num2DRot_Angle_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void num2DRot_Copies_ValueChanged(object sender, EventArgs e)
        {
            bool enable = (num2DRot_Copies.Value > 1) ? true : chk2DRot_LeaveOriginal.Checked;
            grp2DRot_TransitionBetween.Enabled = enable;
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void cbo2DRot_Transition_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl2DRotFeedrateValue.Enabled = cbo2DRot_Transition.SelectedIndex > 0;
            txt2DRot_Feedrate.Enabled = lbl2DRotFeedrateValue.Enabled;
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void txt2DRot_Feedrate_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void chk2DRot_AxialJump_CheckedChanged(object sender, EventArgs e)
        {
            num2DRot_JumpValue.Enabled = chk2DRot_AxialJump.Checked;
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void num2DRot_JumpValue_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj2DRotation();
        }

        private void cbo3DRot_Axis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The custom centre and vector group is usable only for axis index 3, the only case in
            // which Izracunaj3DRotation reads them.
            grp3DRot_CustomVector.Enabled = cbo3DRot_Axis.SelectedIndex == 3;
            if (!ControlsLocked) Izracunaj3DRotation();
        }

        private void txt3DRot_CenterX_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj3DRotation();
        }

        private void txt3DRot_CenterY_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj3DRotation();
        }

        private void txt3DRot_CenterZ_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj3DRotation();
        }

        private void txtVector_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj3DRotation();
        }

        private void num3DRot_Angle_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj3DRotation();
        }

        private void num3DRot_InterpolationValue_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj3DRotation();
        }

        private void num3DRot_NoOfCopies_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj3DRotation();
        }

        private void chk3DRot_LeaveOriginal_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj3DRotation();
        }

        private void picVector_Click(object sender, EventArgs e)
        {
            // Writing the dialog result into txtVector fires txtVector_TextChanged, which
            // recomputes the 3D rotation unless the controls are locked.
            frmVectorDefinition dlg = new frmVectorDefinition(txtVector.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
                txtVector.Text = dlg.Result;
        }

        private void optFromZeros_CheckedChanged(object sender, EventArgs e)
        {
            // mOpcija 4 selects the absolute-to-incremental conversion, and any other value the
            // reverse one. There is no ControlsLocked check here, and both option buttons route to
            // this logic, so it runs once for each button whose state changes.
            if (mOpcija == 4) IzracunajAbs2Inc(); else IzracunajInc2Abs();
        }

        private void optFromFirstBlockCoords_CheckedChanged(object sender, EventArgs e)
        {
            if (mOpcija == 4) IzracunajAbs2Inc(); else IzracunajInc2Abs();
        }

        private void cboC2PPlane_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) CartesianToPolar();
        }

        private void txtTableCenterX_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) CartesianToPolar();
        }

        private void txtTableCenterY_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) CartesianToPolar();
        }

        private void numC2PTolerance_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) CartesianToPolar();
        }

        private void chkConverFtoPolar_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) CartesianToPolar();
        }

        private void cboConversionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) CartesianToPolar();
        }

        private void chkStartFromAngleZero_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) CartesianToPolar();
        }

        private void cmdFromClip_Mirror_Click(object sender, EventArgs e)
        {
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            // Opens the HelpURL page through Funkcije.OpenWebPage.
            Funkcije.OpenWebPage(HelpURL);
        }
    }
}
