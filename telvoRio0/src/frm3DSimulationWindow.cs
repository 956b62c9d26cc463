using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses;
using System.IO;

namespace telvoRio._0
{
    public class frm3DSimulationWindow : Form
    {
        public string SelCNCCode { get; set; }
        public List<String> PopisChildFormi { get; set; }

        public delegate void MouseMovedEvent();
        /// <summary>
        /// This is an application-wide message filter. It sees mouse moves over every window of the
        /// application before they are dispatched, and it never consumes them.
        /// </summary>
        public class GlobalMouseHandler : IMessageFilter
        {
            private const int WM_MOUSEMOVE = 0x0200;
            private MouseMovedEvent MouseMoved;
            public event MouseMovedEvent TheMouseMoved
            {
                add { MouseMoved += value; }
                remove { MouseMoved -= value; }
            }
            #region IMessageFilter Members

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_MOUSEMOVE && MouseMoved != null)
                {
                    MouseMoved();
                }
                // Always allow message to continue to the next filter control
                return false;
            }

            #endregion
        }

        /// <summary>
        /// The red section plane is shown in the view only while intersection is enabled and the
        /// cursor is over the plane definition control on the Setup tab (index 4 in tabTabovi).
        /// PrikaziIntPlane remembers the last state, so the view is redrawn only on entering or
        /// leaving, not on every move.
        /// </summary>
        void gmh_TheMouseMoved()
        {
            Point P = Cursor.Position;
            if (tabTabovi.SelectedIndex == 4 && chkEnableIntersection.Checked)
            {
                bool check = false;
                // Cursor.Position is in screen coordinates, so the control's location is converted
                // through its parent. The edges count as inside.
                Point pLoc = plaIntersectionPlane.Parent.PointToScreen(plaIntersectionPlane.Location);
                if (P.X >= pLoc.X && P.X <= pLoc.X + plaIntersectionPlane.Width && P.Y >= pLoc.Y && P.Y <= pLoc.Y + plaIntersectionPlane.Height)
                {
                    check = true;
                }

                if (check && !PrikaziIntPlane)
                {
                    PrikaziIntPlane = true;
                    tkView.ShowObject(GLIndex_IntersectionPlane, true);
                    tkView.ReDraw();
                }
                if (!check && PrikaziIntPlane)
                {
                    PrikaziIntPlane = false;
                    tkView.HideObject(GLIndex_IntersectionPlane, true);
                    tkView.ReDraw();
                }
            }
        }

        private const int ToolGLIndex = 1;

        private frmChild ChildForm;
        private Parser Parsano;
        private AdvancedToolPath OriginalPath;
        private frmErrorsAndWarnings ErrorsForm;
        private string DBPath;
        private int SimulationSpeed;
        private int SimulationBlockJump;
        private bool StopSimInNextMove;
        private int LastMoveBlock;
        private int CurrentToolNo;
        private int CurrentToolCorrNo;
        private CorrData CurrentCorrData;
        private CorrData PreviousCorrData;
        private bool InAnimation;

        private int TrenutniBlok;
        private double PostotakAnimacijeBloka;
        private double PomakUTicku;
        private int CurrentSpindleDir;

        private int TableGLIndex;
        private Color TableColor;
        private Point3d TablePosition;
        private Rot3D TableRotation;

        private int PartGLStartIndex;
        private int ZeroPointsGLStartIndex;
        private int GLIndex_IntersectionPlane;
        private Point3d JOG_TCPos;
        private double JOG_TablePos;
        private bool PrikaziIntPlane;
        /// <summary>
        /// While true, the change handlers of the controls ignore their events. Filling controls
        /// from code then does not write the same values back into the simulation data or mark it
        /// Changed. Set it around every programmatic update of such controls.
        /// </summary>
        private bool ControlsLocked;
        private GlobalMouseHandler gmh;

        public frm3DSimulationWindow(frmChild Child)
        {
            SimulationSpeed = 50;
            SimulationBlockJump = 1;

            CurrentToolNo = -1;
            CurrentSpindleDir = M.M05;
            TableColor = Color.Gray;
            // Because the filter is app-wide, the handler also runs for moves over other forms.
            // The tab and checkbox test inside it limits what it does.
            gmh = new GlobalMouseHandler();
            gmh.TheMouseMoved += new MouseMovedEvent(gmh_TheMouseMoved);
            Application.AddMessageFilter(gmh);

            InitializeComponent();
            ChildForm = Child;
            // %AppFolder% in the configured folder is replaced by the executable's folder. The
            // database file name is fixed.
            DBPath = Program.GenSettings.FolderPath_ToolDatabase.Replace("%AppFolder%", Application.StartupPath) + "\\ToolDatabase.accdb";

            CurrentCorrData = new CorrData();
            PreviousCorrData = new CorrData();
            // This matches what IzracunajNoviPomak returns for the default speed of 50 (10, or
            // 10/25.4 in inch). The step is therefore right before the saved track bar value is
            // applied on load.
            PomakUTicku = 10;
            if (ChildForm.CNC_Prog_Control.Units == UnitsType.inch)
            {
                PomakUTicku = 10 / 25.4;
            }
        }

        public AdvancedToolPath OrigPath { get { return OriginalPath; } }

        /// <summary>
        /// Order matters here. Analiza creates OriginalPath, which the later steps read.
        /// PopuniPartove sets PartGLStartIndex before UcitajIntersectionPlaneObject passes it to
        /// the view. The work offsets are filled before their markers are placed.
        /// </summary>
        private void frm3DSimulationWindow_Load(object sender, EventArgs e)
        {
            PonistiDisplay();

            Analiza();
            PopuniPartove();
            UcitajStol();
            UcitajIntersectionPlaneObject();
            PopuniAlate();
            PopuniNullPoints();
            OsvjeziPrikazNulPoints();
            PopuniSetupTab();
            PopuniJogTab();

            // The form starts with the last line selected so the view opens on the finished
            // program.
            SetSelectedIndex(ltvCode, ltvCode.VirtualListSize - 1);

            double EndAngle = OriginalPath.GetLastTablePos();
            // Rotation limits are taken with the table turned back by the program's final table
            // angle, the same sign RotirajStol uses.
            tkView.RotateLimits(-EndAngle, ChildForm.CNC_Prog_Control.Simple_RotaryAxis);
            tkView.ZoomToTPLimits();
            tkView.SwapMouseDirection = Program.GenSettings.SwapMouseDirection;
            tkView.ReDraw();
            trkSimSpeed.Value = telvoRio._0.Properties.Settings.Default.intSimSpeed;
            // Assigning Value does not raise Scroll, so the handler is called directly to derive
            // PomakUTicku and SimulationBlockJump from the saved speed.
            trkSimSpeed_Scroll(null, null);
        }

        private void Analiza()
        {
            Parsano = new Parser(SelCNCCode);
            Parsano.PripremiAdvancedToolpathCode(ChildForm.CNC_Prog_Control);
            OriginalPath = new AdvancedToolPath(Parsano);
            OriginalPath.SetDBPath(DBPath);
            InitOriginalPathFromSimData();
            LastMoveBlock = OriginalPath.GetLastMovingBlockIndex();

            tkView.LimitElevation = true;
            tkView.Parallel = true;
            tkView.CanSelectObjects = false;
            tkView.FocusOnSelect = false;

            tkView.SetVerticalAxisAndTVO(ChildForm.CNC_Prog_Control.Simple_VerticalAxis,
                ChildForm.CNC_Prog_Control.Simple_TopViewOrientation);
            tkView.SetView(ChildForm.CNC_Prog_Control.Simple_DefaultView, false);
            if (ChildForm.CNC_Prog_Control.Units == UnitsType.mm)
            {
                tkView.Zoom = 10;
            }
            else
            {
                tkView.Zoom = 0.4;
            }
            int GLIndex = tkView.LoadObject((int)ObjectType.CoordinateSystem);    //Global origin object
            tkView.ShowObject(GLIndex, true);
            tkView.DBPath = Program.GenSettings.FolderPath_ToolDatabase.Replace("%AppFolder%", Application.StartupPath) + "\\ToolDatabase.accdb";

            tkView.ViewCoordSystems = false;

            GLIndex = tkView.LoadObject("1");

            PostaviSvjetla(1);
            tkView.LightON(0, true);
            tkView.LightON(1, true);

            tkView.DeleteAdvancedToolPaths();
            tkView.AddAdvancedToolPath(OriginalPath, true);

            // The four markers must be loaded back to back, because marker i is addressed as
            // ZeroPointsGLStartIndex + i, one per work offset.
            ZeroPointsGLStartIndex = tkView.LoadObject((int)ObjectType.SimpleCoordinateSystem);
            tkView.LoadObject((int)ObjectType.SimpleCoordinateSystem);
            tkView.LoadObject((int)ObjectType.SimpleCoordinateSystem);
            tkView.LoadObject((int)ObjectType.SimpleCoordinateSystem);
            tkView.ObjectColor(ZeroPointsGLStartIndex, Color.Yellow);
            tkView.ObjectColor(ZeroPointsGLStartIndex + 1, Color.Yellow);
            tkView.ObjectColor(ZeroPointsGLStartIndex + 2, Color.Yellow);
            tkView.ObjectColor(ZeroPointsGLStartIndex + 3, Color.Yellow);


            if (OriginalPath.HasErrors)
            {
                OriginalPath.DisplayErrors(ref ErrorsForm);
            }

            // The lock keeps the selection handlers from running when VirtualListSize is set
            // before the rest of the form is filled.
            ControlsLocked = true;
            RefreshCode(Parsano);
            ControlsLocked = false;

        }

        /// <summary>
        /// This copies the saved display settings and tool assignments into the path.
        /// IzracunajPolozajeAlata runs last because it works from all of them.
        /// </summary>
        private void InitOriginalPathFromSimData()
        {
            OriginalPath.ToolOrientation = ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.Q;
            OriginalPath.RotateCoordSystemWithTool = ChildForm.CNC_Prog_SimData.RotateCoordSystemWithTool;

            OriginalPath.DisplayToolDiam = ChildForm.CNC_Prog_SimData.AdvSim_DisplayToolDiameter;
            OriginalPath.DisplayToolCenterPath = ChildForm.CNC_Prog_SimData.AdvSim_DisplayToolpath;
            OriginalPath.ToolColoringStyle = ChildForm.CNC_Prog_SimData.AdvSim_ToolColoringStyle;
            OriginalPath.AssignZeroOffsets(ChildForm.CNC_Prog_SimData.NulPoints);

            UpdateProgToolsFromSimData();

            OriginalPath.DisplayTool = ChildForm.CNC_Prog_SimData.AdvSim_DisplayTool;
            OriginalPath.IzracunajPolozajeAlata();
        }

        /// <summary>
        /// konf selects one of three light setups. Each places two lights that differ only in the
        /// sign of one coordinate, arranged by which axis is vertical (0, 1 or 2). Any other value
        /// of konf or of the vertical axis leaves the lights unchanged.
        /// </summary>
        private void PostaviSvjetla(int konf)
        {
            if (konf == 1)
            {
                switch (ChildForm.CNC_Prog_Control.Simple_VerticalAxis)
                {
                    case 0:
                        tkView.LightPos(0, 2000, 0, 2600);
                        tkView.LightPos(1, 2000, 0, -2600);
                        break;
                    case 1:
                        tkView.LightPos(0, 0, 2000, 2600);
                        tkView.LightPos(1, 0, 2000, -2600);
                        break;
                    case 2:
                        tkView.LightPos(0, 0, 2600, 2000);
                        tkView.LightPos(1, 0, -2600, 2000);
                        break;
                }
            }
            if (konf == 2)
            {
                switch (ChildForm.CNC_Prog_Control.Simple_VerticalAxis)
                {
                    case 0:
                        tkView.LightPos(0, 2000, 2600, 0);
                        tkView.LightPos(1, 2000, -2600, 0);
                        break;
                    case 1:
                        tkView.LightPos(0, -2600, 2000, 0);
                        tkView.LightPos(1, 2600, 2000, 0);
                        break;
                    case 2:
                        tkView.LightPos(0, -2600, 0, 2000);
                        tkView.LightPos(1, 2600, 0, 2000);
                        break;
                }
            }
            if (konf == 3)
            {
                switch (ChildForm.CNC_Prog_Control.Simple_VerticalAxis)
                {
                    case 0:
                        tkView.LightPos(0, 2000, -1000, -2600);
                        tkView.LightPos(1, 2000, 1000, -2600);
                        break;
                    case 1:
                        tkView.LightPos(0, -1000, 2000, 2600);
                        tkView.LightPos(1, 1000, 2000, 2600);
                        break;
                    case 2:
                        tkView.LightPos(0, -1000, -2600, 2000);
                        tkView.LightPos(1, 1000, -2600, 2000);
                        break;
                }
            }
        }

        /// <summary>
        /// These colours remain only on controls that InitParts does not overwrite, that is, those
        /// past the number of saved parts.
        /// </summary>
        private void PopuniPartove()
        {
            Part1.Color = Color.RoyalBlue.ToArgb();
            Part2.Color = Color.SeaGreen.ToArgb();
            Part3.Color = Color.White.ToArgb();
            Part4.Color = Color.White.ToArgb();

            InitParts();
            
            // This follows the same layout as the markers: four consecutive empty objects, one per
            // part control, addressed as PartGLStartIndex + i.
            PartGLStartIndex = tkView.LoadObject((int)ObjectType.None);
            tkView.LoadObject((int)ObjectType.None);
            tkView.LoadObject((int)ObjectType.None);
            tkView.LoadObject((int)ObjectType.None);

            for (int i = 0; i < ChildForm.CNC_Prog_SimData.AdvSim_Parts.Count; i++)
            {
                LoadPart(i);
            }
            UpdatePartsFromSimdata();
        }
        
        /// <summary>
        /// Part controls are taken by position in panParts, Part1 first. The saved list must
        /// therefore hold at most four parts, in control order.
        /// </summary>
        private void InitParts()
        {
            ControlsLocked = true;
            for (int i = 0; i < ChildForm.CNC_Prog_SimData.AdvSim_Parts.Count; i++)
            {
                MountPointControl.MountPointControl Part = (MountPointControl.MountPointControl)panParts.Controls[i];
                Part.FilePath = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].Filename;
                Part.Visible = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].Visible;
                Part.Color = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].PartColor;
                Part.X = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].X;
                Part.Y = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].Y;
                Part.Z = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].Z;
                Part.A = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].A;
                Part.B = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].B;
                Part.C = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].C;
            }
            ControlsLocked = false;
        }

        /// <summary>
        /// This loads the mesh or drawing of part i into its reserved view object. A missing file
        /// is retried under the same name in the folder of the open NC file. If neither exists, the
        /// user is told and the object is left as it was.
        /// </summary>
        private void LoadPart(int i)
        {
            var filename = ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].Filename;
            if (String.IsNullOrEmpty(filename)) return;
            if (!File.Exists(filename))
            {
                //probati relativnu putanju na folder .NC datoteke
                string newfilename = Funkcije.SamoPutanja(ChildForm.Filename) + "\\" + Funkcije.SamoFilename(filename);
                if (!File.Exists(newfilename))
                {
                    Funkcije.PrikaziPoruku("Unable to load part:\n" + filename, "Error");
                    filename = "";
                }
                else
                {
                    filename = newfilename;
                }
            }
            if (!String.IsNullOrEmpty(filename))
            {
                // The type comes from the saved name. The fallback keeps the same file name, so
                // the extension matches. Types other than STL and DXF load nothing.
                switch (Funkcije.SamoEkstenzija(ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].Filename))
                {
                    case "STL":
                        List<sPoligon> porig = Program.STLstorage.GetSTLPoligons(filename);
                        tkView.UpdateSTLDisplayList(PartGLStartIndex + i, porig);
                        break;
                    case "DXF":
                        tkView.SetObjectType(PartGLStartIndex + i, (int)ObjectType.DXF_File, filename);
                        break;
                }
            }
        }

        private void UpdatePartsFromSimdata()
        {
            for (int i = 0; i < ChildForm.CNC_Prog_SimData.AdvSim_Parts.Count; i++)
            {
                if (ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].Visible)
                {
                    tkView.ObjectColor(PartGLStartIndex + i, Funkcije.ColorFromARGB(ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].PartColor));
                    tkView.ObjectPos(PartGLStartIndex + i, ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].X,
                        ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].Y, ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].Z);
                    Rot3D PartRot = new Rot3D(ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].A, 
                        ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].B, ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].C);
                    tkView.ObjectRot(PartGLStartIndex + i, PartRot);
                    tkView.ShowObject(PartGLStartIndex + i, true);
                }
                else
                {
                    tkView.HideObject(PartGLStartIndex + i, true);
                }
            }
        }

        /// <summary>
        /// This always rebuilds the saved list with exactly four entries, one per control including
        /// empty ones, and marks the data changed.
        /// </summary>
        private List<CommonClasses.SimPart> UpdateListeAdvSimPartova()
        {
            ChildForm.CNC_Prog_SimData.AdvSim_Parts = new List<SimPart>();
            for (int i = 0; i < 4; i++)
            {
                MountPointControl.MountPointControl Part = (MountPointControl.MountPointControl)panParts.Controls[i];
                SimPart PartData = Part.GetPartData();
                ChildForm.CNC_Prog_SimData.AdvSim_Parts.Add(PartData);
            }
            ChildForm.CNC_Prog_SimData.Changed = true;
            return ChildForm.CNC_Prog_SimData.AdvSim_Parts;
        }

        /// <summary>
        /// Shape 0 is a box of L1 x L2 x L3. Shape 1 is built from two dimensions, with TableL2
        /// used as L3 for the offset. The table is turned to suit the rotary axis (0, 1, 2 for X,
        /// Y, Z) and moved back by L3 along that axis.
        /// </summary>
        private void UcitajStol()
        {
            double L1 = 0, L2 = 0, L3 = 0;
            if (ChildForm.CNC_Prog_Control.TableShape == 0)
            {
                L1 = ChildForm.CNC_Prog_Control.TableL1;
                L2 = ChildForm.CNC_Prog_Control.TableL2;
                L3 = ChildForm.CNC_Prog_Control.TableL3;
                TableGLIndex = tkView.LoadObject((int)ObjectType.Cuboid, L1, L2, L3);
            }
            else if ((ChildForm.CNC_Prog_Control.TableShape == 1))
            {
                L3 = ChildForm.CNC_Prog_Control.TableL2;
                TableGLIndex = tkView.LoadObject((int)ObjectType.Cylinder, ChildForm.CNC_Prog_Control.TableL1, ChildForm.CNC_Prog_Control.TableL2);
            }

            if (TableGLIndex > -1)
            {
                tkView.ObjectColor(TableGLIndex, TableColor);
                tkView.ObjectTransparency(TableGLIndex, 0.5);
                if (ChildForm.CNC_Prog_Control.Simple_RotaryAxis == 0)  //X
                {
                    TableRotation = new Rot3D(90, 0, 90);
                    TablePosition = new Point3d(-L3, 0, 0);
                }
                if (ChildForm.CNC_Prog_Control.Simple_RotaryAxis == 1) //Y
                {
                    TableRotation = new Rot3D(-90, 0, 0);
                    TablePosition = new Point3d(0, -L3, 0);
                }
                if (ChildForm.CNC_Prog_Control.Simple_RotaryAxis == 2) //Z
                {
                    TableRotation = new Rot3D(0, 0, 0);
                    TablePosition = new Point3d(0, 0, -L3);
                }
                tkView.ObjectRot(TableGLIndex, TableRotation);
                tkView.ObjectPos(TableGLIndex, TablePosition.X, TablePosition.Y, TablePosition.Z);
                if (ChildForm.CNC_Prog_Control.ShowTable)
                {
                    // TableTransparency 0..10 maps to view values 1.0..0: 0 gives 1.0, 7 gives 0.3
                    // and 10 gives 0. A hidden table keeps the 0.5 set above.
                    tkView.ObjectTransparency(TableGLIndex, (10d - ChildForm.CNC_Prog_Control.TableTransparency) * 10 / 100);
                    tkView.ShowObject(TableGLIndex, true);
                }
            }
        }

        private void UcitajIntersectionPlaneObject()
        {
            // This is a 12000 x 12000 x 0.1 slab drawn as the section plane. It is shown only
            // while the cursor is over the plane control.
            GLIndex_IntersectionPlane = tkView.LoadObject((int)ObjectType.Cuboid, 12000, 12000, 0.1);
            tkView.SetIntersectionPlane(ChildForm.CNC_Prog_SimData.AdvSim_IntersectionPlane, PartGLStartIndex, GLIndex_IntersectionPlane,
                new Point3d(0,0,0));
            tkView.IntersectionPlaneEnabled = ChildForm.CNC_Prog_SimData.AdvSim_EnableIntersection;
            tkView.ObjectColor(GLIndex_IntersectionPlane, Color.Red);
            tkView.ObjectTransparency(GLIndex_IntersectionPlane, 0.2);

        }

        private void PrikaziProgram()
        {
        }

        private void RefreshCode(Parser Parsano)
        {
            ltvCode.VirtualListSize = Parsano.NoOfLines;
        }

        private void ParsajProgram()
        {
        }

        /// <summary>
        /// This builds one control per program tool, stacked with a 3 px gap. Machine types 2 and 3
        /// get the setup angle control; they are the same types that get the fixed orientation in
        /// PopuniSetupTab and the P correction in PomakniAlatIStol.
        /// </summary>
        private void PopuniAlate()
        {
            ControlsLocked = true;
            panAlati.Controls.Clear();
            var y = 0;
            for (int i = 0; i < OriginalPath.ToolList.Count; i++)
            {
                var thetool = OriginalPath.ToolList[i];
                AssignedToolControl ttControl = new AssignedToolControl(thetool, DBPath, ChildForm.CNC_Prog_Control);
                ttControl.SetupAngleControlVisible = (ChildForm.CNC_Prog_Control.MachineType == 2 ||
                    ChildForm.CNC_Prog_Control.MachineType == 3);
                ttControl.ToolChanged += new EventHandler(AssTool_ToolChanged);
                ttControl.ToolSetupAngleChanged += new EventHandler(AssTool_SetupAngleChanged);
                ttControl.Top = y;
                y = y + ttControl.Height + 3;
                panAlati.Controls.Add(ttControl);
            }
            ControlsLocked = false;
        }

        /// <summary>
        /// Saved assignments are matched by program tool number and then, within a tool, by
        /// correction number. Tools or corrections with no saved entry keep what the parser gave
        /// them.
        /// </summary>
        private void UpdateProgToolsFromSimData()
        {
            for (int i = 0; i < OriginalPath.ToolList.Count; i++)
            {
                int Index = ChildForm.CNC_Prog_SimData.IndexOfTool(OriginalPath.ToolList[i].ToolNo);
                if (Index > -1)
                {
                    OriginalPath.AssignToolNoToTool(i, ChildForm.CNC_Prog_SimData.AssignedTools[Index].AssignedToolNo, 
                        ChildForm.CNC_Prog_SimData.AssignedTools[Index].ToolColor, ChildForm.CNC_Prog_SimData.AssignedTools[Index].ToolSetupAngle);
                    for (int j = 0; j < OriginalPath.ToolList[i].AssignedToolCorrections.Count; j++)
                    {
                        int Index2 = ChildForm.CNC_Prog_SimData.AssignedTools[Index].IndexOfAssignedToolCorrection(OriginalPath.ToolList[i].AssignedToolCorrections[j].Cor);
                        if (Index2 > -1)
                        {
                            OriginalPath.AssignToolCorrection(i, j, ChildForm.CNC_Prog_SimData.AssignedTools[Index].AssignedToolCorrections[Index2].ACor);
                        }
                    }
                }
            }
        }
        private void AssTool_ToolChanged(object sender, EventArgs e)
        {
            //Kad se u prikazu animacije promjeni alat, promjenu stavljamo i u AdvPath
            AssignedToolControl AssTool = ((AssignedToolControl)sender);

            AssignedTool PrikazanAlat = AssTool.AssTool;
            ChildForm.CNC_Prog_SimData.UpdateTool(PrikazanAlat);
            ChildForm.CNC_Prog_SimData.Changed = true;
            OriginalPath.UpdateTool(PrikazanAlat);
            OriginalPath.IzracunajGibanjeCentraAlata();

            // -1 matches no program tool, so the next CheckToolAndCorrection reloads the tool
            // model and its correction with the new assignment.
            CurrentToolNo = -1;
            CurrentToolCorrNo = 0;
            OriginalPath.IzracunajPolozajeAlata();
            UpdateToolPathsPosition();

            // The old error list is closed first, because DisplayErrors may put a new one in its
            // place through the ref parameter.
            if (ErrorsForm != null)
            {
                ErrorsForm.Close();
            }
            if (OriginalPath.HasErrors)
            {
                OriginalPath.DisplayErrors(ref ErrorsForm);
            }
        }

        /// <summary>
        /// Only the drawn orientation uses the setup angle (see PomakniAlatIStol), so the path is
        /// not recalculated here.
        /// </summary>
        private void AssTool_SetupAngleChanged(object sender, EventArgs e)
        {
            //Kad se u prikazu animacije promjeni alat, promjenu stavljamo i u AdvPath
            AssignedToolControl AssTool = ((AssignedToolControl)sender);

            AssignedTool PrikazanAlat = AssTool.AssTool;
            ChildForm.CNC_Prog_SimData.UpdateTool(PrikazanAlat);
            ChildForm.CNC_Prog_SimData.Changed = true;
            OriginalPath.UpdateTool(PrikazanAlat);

            UpdateToolPathsPosition();
            tkView.ReDraw();
        }

        private void PopuniNullPoints()
        {
            ControlsLocked = true;
            UpdateListOfNullPoints();
            ControlsLocked = false;
        }

        /// <summary>
        /// This guarantees a usable offset list. If none are saved, it creates four zeroed offsets,
        /// G54 to G57. Any offset with fewer than four axis values is reset to zeros, since the
        /// editors read indexes 0 to 3. Editors for axes the machine does not name are hidden.
        /// </summary>
        private void UpdateListOfNullPoints()
        {
            if (ChildForm.CNC_Prog_SimData.NulPoints.Count == 0)
            {
                DodajDefaultNuleUSim();
            }
            ProvjeriNulTocke(ChildForm.CNC_Prog_SimData.NulPoints);
            lblZeroX.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_X);
            numZeroX.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_X);
            lblZeroY.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Y);
            numZeroY.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Y);
            lblZeroZ.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Z);
            numZeroZ.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Z);
            lblZeroW.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_W);
            numZeroW.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_W);
            // The designer's G54..G57 items are replaced by the saved names.
            cboNullPoints.Items.Clear();
            for (int i = 0; i < ChildForm.CNC_Prog_SimData.NulPoints.Count; i++)
            {
                cboNullPoints.Items.Add(ChildForm.CNC_Prog_SimData.NulPoints[i].Name);
            }

            if (cboNullPoints.Items.Count > 0)
            {
                // SelectedIndexChanged is ignored while the caller holds the lock, so the values
                // are loaded explicitly.
                cboNullPoints.SelectedIndex = 0;
                UpdateNullPointValues();
            }
        }

        private void PopuniJogTab()
        {
            lblJogX.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_X);
            numJogX.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_X);
            lblJogY.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Y);
            numJogY.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Y);
            lblJogZ.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Z);
            numJogZ.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Z);
            lblJogB.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_B);
            numJogB.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_B);
            if (!String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_X)) { lblJogX.Text = ChildForm.CNC_Prog_Control.Simple_X; }
            if (!String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Y)) { lblJogY.Text = ChildForm.CNC_Prog_Control.Simple_Y; }
            if (!String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_Z)) { lblJogZ.Text = ChildForm.CNC_Prog_Control.Simple_Z; }
            if (!String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_B)) { lblJogB.Text = ChildForm.CNC_Prog_Control.Simple_B; }
        }

        private void ProvjeriNulTocke(List<ZeroOffset> NulTocke)
        {
            for (int i = 0; i < NulTocke.Count; i++)
            {
                int BrojPolja = NulTocke[i].AxesValues.Count;
                // Such an offset loses its values, because four entries are needed for X, Y, Z and
                // W.
                if (BrojPolja < 4)
                {
                    NulTocke[i].AxesValues = new List<double>() { 0, 0, 0, 0 };
                }
            }
        }

        /// <summary>
        /// NumericUpDown rejects values outside its Minimum and Maximum, which the designer sets to
        /// ±10000 for these editors.
        /// </summary>
        private void UpdateNullPointValues()
        {
            int Index = cboNullPoints.SelectedIndex;
            if (Index < ChildForm.CNC_Prog_SimData.NulPoints.Count)
            {
                numZeroX.Value = (decimal)ChildForm.CNC_Prog_SimData.NulPoints[Index].AxesValues[0];
                numZeroY.Value = (decimal)ChildForm.CNC_Prog_SimData.NulPoints[Index].AxesValues[1];
                numZeroZ.Value = (decimal)ChildForm.CNC_Prog_SimData.NulPoints[Index].AxesValues[2];
                numZeroW.Value = (decimal)ChildForm.CNC_Prog_SimData.NulPoints[Index].AxesValues[3];
            }
            lblZeroW.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_W);
            numZeroW.Visible = !String.IsNullOrEmpty(ChildForm.CNC_Prog_Control.Simple_W);
        }

        /// <summary>
        /// A marker exists for each of the first four offsets only. Offsets that are not set are
        /// hidden.
        /// </summary>
        private void OsvjeziPrikazNulPoints()
        {
            for (int i = 0; i < ChildForm.CNC_Prog_SimData.NulPoints.Count; i++)
            {
                if (ChildForm.CNC_Prog_SimData.NulPoints[i].IsSet())
                {
                    // W is added to Z for the marker height: Z 50 with W -20 places it at 30.
                    tkView.ObjectPos(ZeroPointsGLStartIndex + i, ChildForm.CNC_Prog_SimData.NulPoints[i].AxesValues[0],
                        ChildForm.CNC_Prog_SimData.NulPoints[i].AxesValues[1], 
                        ChildForm.CNC_Prog_SimData.NulPoints[i].AxesValues[2] + ChildForm.CNC_Prog_SimData.NulPoints[i].AxesValues[3]);
                    tkView.ShowObject(ZeroPointsGLStartIndex + i, false);
                }
                else
                {
                    tkView.HideObject(ZeroPointsGLStartIndex + i, false);
                }
            }
            tkView.ReDraw();
        }

        /// <summary>
        /// The names follow 54 + i: G54, G55, G56 and G57.
        /// </summary>
        private void DodajDefaultNuleUSim()
        {
            for (int i = 0; i < 4; i++)
            {
                ZeroOffset T = new ZeroOffset();
                T.Name = "G" + (54 + i).ToString();
                T.AxesValues = new List<double>() { 0, 0, 0, 0 };
                ChildForm.CNC_Prog_SimData.NulPoints.Add(T);
            }
        }

        /// <summary>
        /// For machine types 2 and 3, the tool orientation comes from LatheToolOrientation and
        /// overwrites the saved one: 0 gives A180 B270 C0, and 1 gives A0 B90 C0. The user can then
        /// neither edit it nor rotate the coordinate system with the tool. The orientation editors
        /// accept ±359.999.
        /// </summary>
        private void PopuniSetupTab()
        {
            ControlsLocked = true;
            chkRotateCoordSystem.Checked = ChildForm.CNC_Prog_SimData.RotateCoordSystemWithTool;
            if (ChildForm.CNC_Prog_Control.MachineType == 2 || ChildForm.CNC_Prog_Control.MachineType == 3)
            {
                if (ChildForm.CNC_Prog_Control.LatheToolOrientation == 0)
                {
                    ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.A = 180;
                    ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.B = 270;
                    ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.C = 0;
                }
                else if (ChildForm.CNC_Prog_Control.LatheToolOrientation == 1)
                {
                    ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.A = 0;
                    ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.B = 90;
                    ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.C = 0;
                }
                OriginalPath.ToolOrientation = ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.Q;
                OriginalPath.IzracunajPolozajeAlata();
                grpToolOrientation.Enabled = false;
                chkRotateCoordSystem.Checked = false;
                chkRotateCoordSystem.Enabled = false;
            }
            numAdvSimul_toolA.Value = (decimal)ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.A;
            numAdvSimul_toolB.Value = (decimal)ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.B;
            numAdvSimul_toolC.Value = (decimal)ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.C;
            chkAdvDisplayTool.Checked = ChildForm.CNC_Prog_SimData.AdvSim_DisplayTool;
            chkAdvDisplayToolPath.Checked = ChildForm.CNC_Prog_SimData.AdvSim_DisplayToolpath;
            chkAdvDisplayToolCircles.Checked = ChildForm.CNC_Prog_SimData.AdvSim_DisplayToolDiameter;
            cboToolColoringStyle.SelectedIndex = ChildForm.CNC_Prog_SimData.AdvSim_ToolColoringStyle;
            chkEnableIntersection.Checked = ChildForm.CNC_Prog_SimData.AdvSim_EnableIntersection;
            plaIntersectionPlane.Enabled = ChildForm.CNC_Prog_SimData.AdvSim_EnableIntersection;
            plaIntersectionPlane.DefinedPlane = ChildForm.CNC_Prog_SimData.AdvSim_IntersectionPlane;
            mnuFocusOnTool.Checked = ChildForm.CNC_Prog_SimData.FocusOnTool;
            ControlsLocked = false;

            // The menu offers every other open program window by title, leaving out this one. It
            // is hidden when no other window is open.
            mnuImportFrom.DropDownItems.Clear();
            for (int i = 0; i < PopisChildFormi.Count; i++)
            {
                if (PopisChildFormi[i] != ChildForm.Text)
                {
                    System.Windows.Forms.ToolStripMenuItem ItemCNCProg = new System.Windows.Forms.ToolStripMenuItem(PopisChildFormi[i], null, new System.EventHandler(ChildItemNameClicked));
                    mnuImportFrom.DropDownItems.Add(ItemCNCProg);
                }
            }

            if (mnuImportFrom.DropDownItems.Count == 0)
            {
                mnuImportFrom.Visible = false;
            }
        }

        /// <summary>
        /// Windows are matched by title, and the first match is used. A same-titled form that is
        /// not a frmChild fails the cast, which is swallowed, and the search ends there.
        /// </summary>
        private void ChildItemNameClicked(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem menuEntry = (System.Windows.Forms.ToolStripMenuItem)sender;
            string name = menuEntry.Text;
            for (var i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].Text == name)
                {
                    try
                    {
                        var targetForm = (frmChild)Application.OpenForms[i];
                        if (targetForm != null)
                        {
                            ChildForm.AssignSimData(targetForm.CNC_Prog_SimData);
                            ReloadSimulation();
                        }
                    }
                    catch (Exception) { }
                    break;
                }
            }
        }

        private void frmSimulationWindow_Resize(object sender, EventArgs e)
        {
            ResizeNulPointPanel();
        }
        /// <summary>
        /// This keeps the offset panel 39 px below the top of the tab, under the offset selector,
        /// filling the rest of the height less 3 px.
        /// </summary>
        private void ResizeNulPointPanel()
        {
            panNulPoints.Location = new Point(0, 39);
            panNulPoints.Size = new Size(336, tabPage5.Height - 42);
        }

        private void tabPage5_Enter(object sender, EventArgs e)
        {
            ResizeNulPointPanel();
        }

        private void cboNullPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateNullPointValues();
            }
        }

        private void ltbCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateToolPathsPosition();
            }
        }

        /// <summary>
        /// This jumps the tool to the end of the selected block. PostotakAnimacijeBloka is set to 1
        /// first, so the correction and the M05 icon are taken as at block end. Comment lines do
        /// not move the tool and only refresh the spindle icon from the last real block.
        /// </summary>
        private void UpdateToolPathsPosition()
        {
            int Index = GetSelectedIndex(ltvCode);
            if (Index > -1)
            {
                if (!OriginalPath.ToolPathBlock(Index).CommentLine)
                {
                    tkView.Adv_SetActiveBlock(0, Index);
                    PostotakAnimacijeBloka = 1;

                    CheckToolAndCorrection();

                    Point3d TCP = OriginalPath.GetLastToolPosition();
                    CoordDisplayValue WKSTocka = OriginalPath.GetLastWKSPos();
                    PomakniAlatIStol(Index, TCP, OriginalPath.ToolPathBlock(Index).Table_EndPos, 1);
                    UpdateDisplayValues(WKSTocka);
                    // Jog offsets are relative to the position drawn here, so they are cleared
                    // whenever a block is shown.
                    ResetJog();
                }
                else
                {
                    UpdateSpindleStatusInLastNonComment(Index);
                }
                UpdateDisplayTime();
            }
        }
        private void ResetJog()
        {
            ControlsLocked = true;
            numJogX.Value = 0;
            numJogY.Value = 0;
            numJogZ.Value = 0;
            numJogB.Value = 0;
            ControlsLocked = false;
        }

        private void numAdvSimul_toolA_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.A = (double)numAdvSimul_toolA.Value;
                ChildForm.CNC_Prog_SimData.Changed = true;
                OriginalPath.ToolOrientation = ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.Q;
                OriginalPath.IzracunajPolozajeAlata();

                UpdateAdvListInGLView();
                UpdateToolPathsPosition();
                tkView.ReDraw();
            }
        }

        private void numAdvSimul_toolB_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.B = (double)numAdvSimul_toolB.Value;
                ChildForm.CNC_Prog_SimData.Changed = true;
                OriginalPath.ToolOrientation = ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.Q;
                OriginalPath.IzracunajPolozajeAlata();

                UpdateAdvListInGLView();
                UpdateToolPathsPosition();
                tkView.ReDraw();
            }
        }

        private void numAdvSimul_toolC_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.C = (double)numAdvSimul_toolC.Value;
                ChildForm.CNC_Prog_SimData.Changed = true;
                OriginalPath.ToolOrientation = ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.Q;
                OriginalPath.IzracunajPolozajeAlata();

                UpdateAdvListInGLView();
                UpdateToolPathsPosition();
                tkView.ReDraw();
            }
        }

        private void chkAdvDisplayTool_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.AdvSim_DisplayTool = chkAdvDisplayTool.Checked;
                ChildForm.CNC_Prog_SimData.Changed = true;
                UpdateToolPathsPosition();
            }
        }

        private void chkAdvDisplayToolPath_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.AdvSim_DisplayToolpath = chkAdvDisplayToolPath.Checked;
                ChildForm.CNC_Prog_SimData.Changed = true;
                OriginalPath.DisplayToolCenterPath = ChildForm.CNC_Prog_SimData.AdvSim_DisplayToolpath;
                OriginalPath.IzracunajPolozajeAlata();

                UpdateAdvListInGLView();

                UpdateToolPathsPosition();
                tkView.ReDraw();
            }
        }

        /// <summary>
        /// This rebuilds the path in the view after a settings change, and the section plane is set
        /// again at the origin.
        /// </summary>
        private void UpdateAdvListInGLView()
        {
            tkView.DeleteAdvancedToolPaths();
            tkView.AddAdvancedToolPath(OriginalPath, false);
            tkView.SetIntersectionPlane(ChildForm.CNC_Prog_SimData.AdvSim_IntersectionPlane, PartGLStartIndex, GLIndex_IntersectionPlane,
                new Point3d(0, 0, 0));
            tkView.IntersectionPlaneEnabled = ChildForm.CNC_Prog_SimData.AdvSim_EnableIntersection;
        }

        private void chkAdvDisplayToolCircles_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.AdvSim_DisplayToolDiameter = chkAdvDisplayToolCircles.Checked;
                ChildForm.CNC_Prog_SimData.Changed = true;
                OriginalPath.DisplayToolDiam = ChildForm.CNC_Prog_SimData.AdvSim_DisplayToolDiameter;
                OriginalPath.IzracunajPolozajeAlata();

                UpdateAdvListInGLView();

                UpdateToolPathsPosition();
                tkView.ReDraw();
            }
        }

        private void toStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateLtvPos(0);
        }

        private void blockBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateLtvPos(GetSelectedIndex(ltvCode) - 5);
        }

        private int KorigirajPos(int NewPos)
        {
            int NPos = NewPos;
            if (NewPos < 0) { NPos = 0; }
            if (NewPos >= ltvCode.VirtualListSize) { NPos = ltvCode.VirtualListSize - 1; }
            return NPos;
        }
        private void blockBackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            UpdateLtvPos(GetSelectedIndex(ltvCode) - 1);
        }

        private void blockForwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateLtvPos(GetSelectedIndex(ltvCode) + 1);
        }

        private void blocksForwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateLtvPos(GetSelectedIndex(ltvCode) + 5);
        }

        private void toEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateLtvPos(ltvCode.VirtualListSize - 1);
        }

        /// <summary>
        /// The selection is changed under the lock, and the view is then updated once explicitly.
        /// </summary>
        private void UpdateLtvPos(int NewPos)
        {
            NewPos = KorigirajPos(NewPos);
            ControlsLocked = true;
            SetSelectedIndex(ltvCode, NewPos);
            ControlsLocked = false;
            KorigirajTopItem();
            UpdateToolPathsPosition();
            tabTabovi.SelectedIndex = 0;
        }

        private void trkSimSpeed_Scroll(object sender, EventArgs e)
        {
            SimulationSpeed = trkSimSpeed.Value;
            PomakUTicku = IzracunajNoviPomak(SimulationSpeed);
        }

        /// <summary>
        /// Maps the 1..120 track bar to how far the tool advances per 50 ms timer tick. It uses
        /// three linear pieces that meet at the breakpoints: speed 1 gives 0.5, 50 gives about 10,
        /// 85 about 100 and 100 about 500. Above 100 the step stays at 500, and whole blocks are
        /// skipped instead.
        /// </summary>
        private double IzracunajNoviPomak(int SimulationSpeed)
        {
            double PomakUTicku = 0;
            SimulationBlockJump = 1;

            if (SimulationSpeed <= 50)
            {
                PomakUTicku = SimulationSpeed * 0.19387 + 0.30613;
            }
            else if (SimulationSpeed > 50 && SimulationSpeed <= 85)
            {
                PomakUTicku = SimulationSpeed * 2.57143 - 118.5715;
            }
            else if (SimulationSpeed > 85 && SimulationSpeed <= 100)
            {
                PomakUTicku = SimulationSpeed * 26.667 - 2166.667;
            }
            else if (SimulationSpeed > 100)
            {
                PomakUTicku = 500;
                // Speed 105 jumps 5 blocks per completed block and 120 jumps 500. Speeds 101 to
                // 104 come out negative and are raised to 1 below.
                SimulationBlockJump = (SimulationSpeed - 100) * 33 - 160;
                if (SimulationBlockJump < 1) { SimulationBlockJump = 1; }
            }

            // The pieces are in millimetres, so an inch program covers the same physical distance
            // at the same setting: 10 mm becomes about 0.394 in.
            if (ChildForm.CNC_Prog_Control.Units == UnitsType.inch)
            {
                PomakUTicku = PomakUTicku / 25.4;
            }
            return PomakUTicku;
        }

        /// <summary>
        /// From the last line, the run restarts at the first. TrenutniBlok starts at the selected
        /// block, and the first tick moves on from it when that block is already complete.
        /// </summary>
        private void cmdStartSim_Click(object sender, EventArgs e)
        {
            ToStart();
            TrenutniBlok = GetSelectedIndex(ltvCode);

            timerSim.Enabled = true;
            tabTabovi.SelectedIndex = 0;
        }

        private void ToStart()
        {
            if (GetSelectedIndex(ltvCode) == ltvCode.VirtualListSize - 1)
            {
                SetSelectedIndex(ltvCode, 0);
            }
        }

        private void cmdStopSim_Click(object sender, EventArgs e)
        {
            timerSim.Enabled = false;
        }

        private void cmdSimBack_Click(object sender, EventArgs e)
        {
            timerSim.Enabled = false;
            blockBackToolStripMenuItem1_Click(null, null);
        }

        private void cmdSimForward_Click(object sender, EventArgs e)
        {
            blockForwardToolStripMenuItem_Click(null, null);
        }

        private void cmdSimRewind_Click(object sender, EventArgs e)
        {
            timerSim.Enabled = false;
            toStartToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// This draws the tool at TCEnd with the table turned to KutStola. The point is turned by
        /// -KutStola about the rotary axis through the origin. RotirajStol applies the same turn to
        /// the table, parts and path, so the tool stays on the turned workpiece.
        /// </summary>
        private void PomakniAlatIStol(int BrojBloka, Point3d TCEnd, double KutStola, double Postotak)
        {
            RotirajStol(KutStola);
            TCEnd.RotateAroundVectorAndPoint(Funkcije.GetVectorFromRotationAxis(ChildForm.CNC_Prog_Control.Simple_RotaryAxis),
                new Point3d(0, 0, 0), -KutStola);

            if (ChildForm.CNC_Prog_SimData.AdvSim_DisplayTool)
            {
                tkView.ShowObject(ToolGLIndex, false);
                if (OriginalPath.ToolPathBlock(OriginalPath.ActiveBlock).MovingBlock)
                {
                    // This is kept for numJog_ValueChanged, which offsets from the last drawn
                    // position.
                    JOG_TCPos = TCEnd.Copy();
                    JOG_TablePos = KutStola;
                    Rot3D SetupRot = new Rot3D();
                    int ToolIndex = OriginalPath.IndexOfTool(OriginalPath.ToolPathBlock(BrojBloka).ToolNo);
                    double ToolSetupAngle = 0;
                    if (ToolIndex > -1)
                    {
                        ToolSetupAngle = OriginalPath.ToolList[ToolIndex].ToolSetupAngle;
                        SetupRot = new Rot3D(0, ToolSetupAngle, 0);
                    }
                    Rot3D Orient_Busenije = new Rot3D();
                    // The orientation is the configured one combined with the tool's setup angle,
                    // which is passed as Rot3D's second angle.
                    Orient_Busenije.Q = ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.Q * SetupRot.Q;
                    // The correction vector takes L2, L3 and L1 as its X, Y and Z;
                    // numJog_ValueChanged builds it the same way.
                    Point3d Korekcije = new Point3d(PreviousCorrData.L2, PreviousCorrData.L3, PreviousCorrData.L1);
                    Point3d NovaKorekcija = new Point3d(CurrentCorrData.L2, CurrentCorrData.L3, CurrentCorrData.L1);

                    Point3d MedjuTocka = Funkcije.Medjutocka(Korekcije, NovaKorekcija, Postotak);
                    if (ChildForm.CNC_Prog_Control.MachineType == 2
                        || ChildForm.CNC_Prog_Control.MachineType == 3)
                    {
                        Point3d KorekcijeP = new Point3d(0, 0, 0);
                        StatusKorekcijeRadijusa StatusKorekcijeRad = OriginalPath.StatusKorekcijeRad(BrojBloka);
                        // For types 2 and 3, active radius compensation adds the offset derived
                        // from P and R. UkljucujeSe and IskljucujeSe hand Postotak to
                        // KorigirajKorekcijuPremaPostotku, but only when P is nonzero. Other
                        // states apply the full offset for the whole block.
                        if (StatusKorekcijeRad != StatusKorekcijeRadijusa.Iskljuceno)
                        {
                            KorekcijeP = Funkcije.DefinirajKorekcijuPremaP(CurrentCorrData.P, CurrentCorrData.R);
                            if (StatusKorekcijeRad == StatusKorekcijeRadijusa.UkljucujeSe || StatusKorekcijeRad == StatusKorekcijeRadijusa.IskljucujeSe)
                            {
                                if (CurrentCorrData.P != 0)
                                {
                                    KorekcijeP = KorigirajKorekcijuPremaPostotku(KorekcijeP, StatusKorekcijeRad, Postotak);
                                }
                            }
                            MedjuTocka.X = MedjuTocka.X + KorekcijeP.X;
                            MedjuTocka.Y = MedjuTocka.Y + KorekcijeP.Y;
                            MedjuTocka.Z = MedjuTocka.Z + KorekcijeP.Z;
                        }
                    }
                    // The offset is turned with the tool before being added, so it lies along the
                    // tool's own axes.
                    Quaternion T = Orient_Busenije.Q;
                    T.Rotate(ref MedjuTocka);

                    tkView.ObjectRot(ToolGLIndex, Orient_Busenije);
                    tkView.ObjectPos(ToolGLIndex, TCEnd.X + MedjuTocka.X, TCEnd.Y + MedjuTocka.Y, TCEnd.Z + MedjuTocka.Z);
                    if (ChildForm.CNC_Prog_SimData.FocusOnTool)
                    {
                        tkView.FocusPoint(TCEnd.X + MedjuTocka.X, TCEnd.Y + MedjuTocka.Y, TCEnd.Z + MedjuTocka.Z);
                    }
                    else
                    {
                        tkView.FocusOnToolPath();
                    }
                    // With FollowTooltip, the section plane moves to the tool point on every drawn
                    // step. Otherwise it stays where it was last placed.
                    if (ChildForm.CNC_Prog_SimData.AdvSim_EnableIntersection && ChildForm.CNC_Prog_SimData.AdvSim_IntersectionPlane.FollowTooltip)
                    {
                        tkView.SetIntersectionPlane(ChildForm.CNC_Prog_SimData.AdvSim_IntersectionPlane, PartGLStartIndex, GLIndex_IntersectionPlane,
                TCEnd);
                    }
                }
                tkView.ReDraw();
            }
            else
            {
                tkView.HideObject(ToolGLIndex, true);
            }

            if (!OriginalPath.ToolPathBlock(OriginalPath.ActiveBlock).CommentLine)
            {
                UpdateSpindleStatus(OriginalPath.ActiveBlock);
            }
            else
            {
                UpdateSpindleStatusInLastNonComment(OriginalPath.ActiveBlock);
            }
        }

        /// <summary>
        /// UkljucujeSe passes zero first and the full offset second, and IskljucujeSe the reverse, so the two
        /// states move the offset in opposite directions over the block.
        /// </summary>
        private Point3d KorigirajKorekcijuPremaPostotku(Point3d KorekcijeP, StatusKorekcijeRadijusa StatusKorekcijeRad, double Postotak)
        {
            if (StatusKorekcijeRad == StatusKorekcijeRadijusa.UkljucujeSe)
            {
                KorekcijeP = Funkcije.Medjutocka(new Point3d(0, 0, 0), KorekcijeP, Postotak);
            }
            if (StatusKorekcijeRad == StatusKorekcijeRadijusa.IskljucujeSe)
            {
                KorekcijeP = Funkcije.Medjutocka(KorekcijeP, new Point3d(0, 0, 0), Postotak);
            }
            return KorekcijeP;
        }

        /// <summary>
        /// The tool model is reloaded only when the block's tool number changes. The correction is
        /// reloaded only when the D number or the tool changes.
        /// </summary>
        private void CheckToolAndCorrection()
        {
            int ToolNo = OriginalPath.ToolPathBlock(OriginalPath.ActiveBlock).ToolNo;
            int CorNo = OriginalPath.ToolPathBlock(OriginalPath.ActiveBlock).D;
            int AssignedToolNo = -1;
            int AssignedCorNo = -1;
            bool ToolChanged = false;
            int index;
            bool OK;
            if (ToolNo != CurrentToolNo)
            {
                index = OriginalPath.IndexOfTool(ToolNo);
                if (index > -1)
                {
                    AssignedToolNo = OriginalPath.AssignedToolNoFromToolIndex(index);
                    OK = LoadTool(AssignedToolNo, index);
                    if (!OK)
                    {
                        Funkcije.PrikaziPoruku("Unable to load assigned tool (" + AssignedToolNo.ToString() + ") for tool no."
                            + ToolNo.ToString() + "!", "Warning");
                    }
                }
                // This is recorded even when the tool is not found or fails to load, so the
                // warning appears once per change rather than on every block.
                CurrentToolNo = ToolNo;
                ToolChanged = true;
            }

            // When the tool is not in the program's tool list, CurrentCorrData stays as it was.
            if (CorNo != CurrentToolCorrNo || ToolChanged)
            {
                int tool_Index = OriginalPath.IndexOfTool(ToolNo);
                if (tool_Index > -1)
                {
                    if (CorNo > 0)
                    {
                        int cor_Index = OriginalPath.IndexOfCorrection(tool_Index, CorNo);
                        if (cor_Index > -1)
                        {
                            AssignedCorNo = OriginalPath.AssignedCorrection(tool_Index, cor_Index);
                            AssignedToolNo = OriginalPath.AssignedToolNoFromToolIndex(tool_Index);
                            CurrentCorrData = Funkcije.LoadCorDataFromTool(AssignedToolNo, AssignedCorNo, DBPath);
                        }
                        else
                        {
                            //Toolnot rpesets tool correction, so we use tool correction 0
                            AssignedCorNo = 0;

                            CurrentCorrData = new CorrData();
                        }
                        CurrentToolCorrNo = CorNo;
                    }
                    else if (CorNo == 0)
                    {
                        CurrentCorrData = new CorrData();
                        CurrentToolCorrNo = CorNo;
                    }
                    else if (ToolNo == 0)
                    {
                        // A negative D with tool 0 uses correction 1 of the tool assigned to tool
                        // 0.
                        int tind = OriginalPath.IndexOfTool(0);
                        int acc = OriginalPath.AssignedToolNoFromToolIndex(tind);
                        CurrentCorrData = Funkcije.LoadCorDataFromTool(acc, 1, DBPath);
                        CurrentToolCorrNo = -1;
                    }
                    else
                    {
                        // Otherwise the nearest earlier block with a D number supplies the
                        // correction. CurrentToolCorrNo -1 then equals the D of the following
                        // blocks that have none, so they keep this correction without searching
                        // again until D or the tool changes.
                        int ToolBackIndex = OriginalPath.ActiveBlock - 1;
                        int BackCorNo = -1;
                        int BackToolNo = -1;
                        while (ToolBackIndex >= 0 && BackCorNo == -1)
                        {
                            BackCorNo = OriginalPath.ToolPathBlock(ToolBackIndex).D;
                            BackToolNo = OriginalPath.ToolPathBlock(ToolBackIndex).ToolNo;
                            ToolBackIndex--;
                        }
                        if (ToolBackIndex == -1)
                        {
                            CurrentCorrData = new CorrData();
                            CurrentToolCorrNo = -1;
                        }
                        else
                        {
                            int toolindex = OriginalPath.IndexOfTool(BackToolNo);
                            int assignedtool = OriginalPath.AssignedToolNoFromToolIndex(toolindex);
                            int corindex = OriginalPath.IndexOfCorrection(toolindex, BackCorNo);
                            int assignedcor = OriginalPath.AssignedCorrection(toolindex,corindex);
                            CurrentCorrData = Funkcije.LoadCorDataFromTool(assignedtool, assignedcor, DBPath);
                            CurrentToolCorrNo = -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The icon changes only when the direction changes. Values other than M03, M04 and M05
        /// leave it as it is.
        /// </summary>
        private void UpdateSpindleStatus(int BlockNo)
        {
            int SpindleDir = (OriginalPath.ToolPathBlock(BlockNo)).SpindleDir;
            if (SpindleDir != CurrentSpindleDir)
            {
                switch (SpindleDir)
                {
                    case M.M03:
                        picSpindleDir.Image = Properties.Resources.M03;
                        CurrentSpindleDir = SpindleDir;
                        break;
                    case M.M04:
                        picSpindleDir.Image = Properties.Resources.M04;
                        CurrentSpindleDir = SpindleDir;
                        break;
                    case M.M05:
                        //Workaround as the M5 also has movemens on it e.g "M5 Z50" so we have to wait for M5 to be displayed until animation is done
                        if (PostotakAnimacijeBloka == 1)
                        {
                            picSpindleDir.Image = Properties.Resources.M05;
                            CurrentSpindleDir = SpindleDir;
                        }
                        break;
                }
            }
        }

        private void UpdateSpindleStatusInLastNonComment(int BlockNo)
        {
            int Index = OriginalPath.GetPreviousNonCommentBlockIndex(BlockNo);
            UpdateSpindleStatus(Index);
        }

        /// <summary>
        /// The turn is applied on top of the table's fixed mounting rotation, which is copied so
        /// TableRotation stays untouched. Each part is turned the same way on top of its own A, B
        /// and C.
        /// </summary>
        public void RotirajStol(double KutStola)
        {
            Rot3D Rotacija1 = new Rot3D();
            switch (ChildForm.CNC_Prog_Control.Simple_RotaryAxis)
            {
                case 0:
                    Rotacija1 = new Rot3D(-KutStola, 0, 0);
                    break;
                case 1:
                    Rotacija1 = new Rot3D(0, -KutStola, 0);
                    break;
                case 2:
                    Rotacija1 = new Rot3D(0, 0, -KutStola);
                    break;
            }

            Rot3D MojaRotacija = TableRotation.Copy();
            MojaRotacija.Q = Rotacija1.Q * MojaRotacija.Q;
            
            tkView.ObjectRot(TableGLIndex, MojaRotacija);
            for (int i = 0; i < 4; i++)
            {
                // When parts are saved, the list is expected to hold four entries, as
                // UpdateListeAdvSimPartova writes it.
                if (ChildForm.CNC_Prog_SimData.AdvSim_Parts.Count > 0)
                {
                    Rot3D MojaRotacija2 = new Rot3D(ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].A, ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].B, ChildForm.CNC_Prog_SimData.AdvSim_Parts[i].C);
                    MojaRotacija2.Q = Rotacija1.Q * MojaRotacija2.Q;
                    tkView.ObjectRot(PartGLStartIndex + i, MojaRotacija2);
                }
            }
                // Path 0 is the only toolpath in the view, because every add is preceded by
                // DeleteAdvancedToolPaths.
                tkView.AdvancedToolPath(0).ToolPathRotAngle = -KutStola;
                tkView.AdvancedToolPath(0).ToolPathRotVector = Funkcije.GetVectorFromRotationAxis(ChildForm.CNC_Prog_Control.Simple_RotaryAxis);
           
        }

        /// <summary>
        /// The model is loaded by assigned tool number. The colour is applied only when the load
        /// succeeds.
        /// </summary>
        private bool LoadTool(int ToolNo, int ToolIndex)
        {
            bool OK = tkView.ReloadToolTypeObject(ToolGLIndex, ToolNo.ToString());
            if (OK)
            {
                tkView.ObjectColor(ToolGLIndex, Color.FromArgb(OriginalPath.ToolList[ToolIndex].ToolColor));
            }
            return OK;
        }

        private void timerSim_Tick(object sender, EventArgs e)
        {
            // This guards against re-entry. A message box raised while loading a tool runs a modal
            // message loop, and further timer ticks are still delivered inside it.
            if (!InAnimation)
            {
                InAnimation = true;
                AnimateMove();
                InAnimation = false;
            }
        }

        /// <summary>
        /// This runs once per timer tick. PostotakAnimacijeBloka runs from 0 to 1 within the
        /// current block. Reaching 1 means the block is done, and only then does the next tick move
        /// on to the next block.
        /// </summary>
        private void AnimateMove()
        {
            if (PostotakAnimacijeBloka == 1)
            {
                //Ispod koda trebalo bi sačuvati PreviousCorData za proračun srednje točke
                if (OriginalPath.ToolPathBlock(OriginalPath.ActiveBlock).MovingBlock)
                {
                    // This is saved before CheckToolAndCorrection below loads the new block's
                    // correction. The drawn tool offset can then pass from the old correction to
                    // the new one during this block.
                    PreviousCorrData = CurrentCorrData;
                }

                TrenutniBlok += SimulationBlockJump;
                bool LastBlock = false;
                // With SimulationBlockJump above 1 the jump can overshoot the end. It is clamped
                // so the last block is still shown.
                if (TrenutniBlok > (OriginalPath.NoOfBlocks - 1))
                {
                    TrenutniBlok = OriginalPath.NoOfBlocks - 1;
                    LastBlock = true;
                }

                // Stopping is deferred by one completed block. The last block gets its full
                // animation first, and the tick after it finishes stops the timer without touching
                // the selection.
                if (StopSimInNextMove)
                {
                    cmdStopSim_Click(null, null);
                    StopSimInNextMove = false;
                    return;
                }
                if (LastBlock)
                {
                    StopSimInNextMove = true;
                }

                // The selection is changed under the lock so the list's selection handler does not
                // jump the tool straight to the block end.
                ControlsLocked = true;
                SetSelectedIndex(ltvCode, TrenutniBlok);
                KorigirajTopItem();
                tkView.Adv_SetActiveBlock(0, GetSelectedIndex(ltvCode));
                ControlsLocked = false;
                if (!OriginalPath.ToolPathBlock(TrenutniBlok).CommentLine)
                {
                    CheckToolAndCorrection();
                }

                // This is reset after the correction check so the new block animates from its
                // beginning.
                PostotakAnimacijeBloka = 0;
            }

            if (OriginalPath.ToolPathBlock(TrenutniBlok).MovingBlock)
            {
                Point3d P = new Point3d(PreviousCorrData.L1, PreviousCorrData.L2, PreviousCorrData.L3);
                Point3d N = new Point3d(CurrentCorrData.L1, CurrentCorrData.L2, CurrentCorrData.L3);
                // A change of tool length correction counts as extra travel, so a block that only
                // changes correction still takes time to animate. Both points use the same L1, L2,
                // L3 order, so the distance does not depend on how they map to axes.
                double KorekcijaLen = P.Distance(N);
                double BlockLength = OriginalPath.TotalBlockMoveLength(TrenutniBlok) + KorekcijaLen;
                // For example, a 100 mm block at a step of 10 gains 0.1 per tick: 10 ticks, or
                // about 0.5 s at the 50 ms interval. A zero-length block gives an infinite step in
                // double arithmetic, which the clamp below turns into 1.
                PostotakAnimacijeBloka = PostotakAnimacijeBloka + (PomakUTicku / BlockLength);
                if (PostotakAnimacijeBloka > 1)
                {
                    PostotakAnimacijeBloka = 1;
                }
            }
            else
            {
                // Non-moving blocks complete in a single tick.
                PostotakAnimacijeBloka = 1;
            }
            PomakniAlatUAnimaciji(TrenutniBlok, PostotakAnimacijeBloka);
        }

        /// <summary>
        /// When the block yields no position, only the spindle icon is updated and the tool stays
        /// where it was.
        /// </summary>
        private void PomakniAlatUAnimaciji(int BrojBloka, double Postotak)
        {
            Point3d TocnaPos;
            TocnaPos = new Point3d();
            double L;
            CoordDisplayValue WKSTocka;
            WKSTocka = new CoordDisplayValue();
            bool ok = OriginalPath.ToolPathBlock(BrojBloka).VratiPolozajAlataPremaPostotku(Postotak, ref TocnaPos, out L, out WKSTocka);
            if (ok)
            {
                PomakniAlatIStol(BrojBloka, TocnaPos, L, Postotak);
                UpdateDisplayValues(WKSTocka);
                UpdateDisplayTime();
            }
            else
            {
                if (!OriginalPath.ToolPathBlock(BrojBloka).CommentLine)
                {
                    UpdateSpindleStatus(OriginalPath.ActiveBlock);
                }
                else
                {
                    UpdateSpindleStatusInLastNonComment(OriginalPath.ActiveBlock);
                }
            }
        }

        /// <summary>
        /// The timer is stopped first so no tick runs while the form closes.
        /// </summary>
        private void frm3DSimulationWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            cmdStopSim_Click(null, null);
            if (ErrorsForm != null)
            {
                ErrorsForm.Close();
            }

            Properties.Settings.Default.intSimSpeed = trkSimSpeed.Value;
            Application.RemoveMessageFilter(gmh);
        }

        /// <summary>
        /// The saved list is rebuilt first so LoadPart reads the new file name. The control's
        /// position in panParts is the part index, and an empty path removes the view object.
        /// </summary>
        private void Part_FileChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateListeAdvSimPartova();
                MountPointControl.MountPointControl mpc = (MountPointControl.MountPointControl)sender;
                int index = panParts.Controls.IndexOf(mpc);
                if (!String.IsNullOrEmpty(mpc.FilePath))
                {
                    LoadPart(index);
                    PozicionirajPart(index);
                }
                else
                {
                    tkView.DeleteObject(PartGLStartIndex + index);
                }
            }
        }
        private void Part_Position_Color_Rotation_Changed(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateListeAdvSimPartova();
                MountPointControl.MountPointControl mpc = (MountPointControl.MountPointControl)sender;
                int index = panParts.Controls.IndexOf(mpc);
                PozicionirajPart(index);
            }
        }

        private void PozicionirajPart(int index)
        {
                if (ChildForm.CNC_Prog_SimData.AdvSim_Parts[index].Visible)
                {
                    tkView.ObjectColor(PartGLStartIndex + index, Funkcije.ColorFromARGB(ChildForm.CNC_Prog_SimData.AdvSim_Parts[index].PartColor));
                    tkView.ObjectPos(PartGLStartIndex + index, ChildForm.CNC_Prog_SimData.AdvSim_Parts[index].X, 
                        ChildForm.CNC_Prog_SimData.AdvSim_Parts[index].Y, ChildForm.CNC_Prog_SimData.AdvSim_Parts[index].Z);
                    Rot3D PartRot = new Rot3D(ChildForm.CNC_Prog_SimData.AdvSim_Parts[index].A, 
                        ChildForm.CNC_Prog_SimData.AdvSim_Parts[index].B, ChildForm.CNC_Prog_SimData.AdvSim_Parts[index].C);
                    tkView.ObjectRot(PartGLStartIndex + index, PartRot);
                    tkView.ShowObject(PartGLStartIndex + index, true);
                }
                else
                {
                    tkView.HideObject(PartGLStartIndex + index, true);
                }
        }
        private void mnuLight1_Click(object sender, EventArgs e)
        {
            CekirajLightMeni(1);
            PostaviSvjetla(1);
        }

        private void mnuLight2_Click(object sender, EventArgs e)
        {
            CekirajLightMeni(2);
            PostaviSvjetla(2);
        }

        private void mnuLight3_Click(object sender, EventArgs e)
        {
            CekirajLightMeni(3);
            PostaviSvjetla(3);
        }

        private void CekirajLightMeni(int p)
        {
            mnuLight1.Checked = p == 1;
            mnuLight2.Checked = p == 2;
            mnuLight3.Checked = p == 3;
        }

        private void chkRotateCoordSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.RotateCoordSystemWithTool = chkRotateCoordSystem.Checked;
                ChildForm.CNC_Prog_SimData.Changed = true;
                OriginalPath.RotateCoordSystemWithTool = ChildForm.CNC_Prog_SimData.RotateCoordSystemWithTool;
                OriginalPath.IzracunajPolozajeAlata();

                UpdateAdvListInGLView();
                UpdateToolPathsPosition();
                tkView.ReDraw();
            }
        }

        private void KorigirajTopItem()
        {
            int SelectedIndex = GetSelectedIndex(ltvCode);
            if (SelectedIndex > 15)
            {
                ltvCode.TopItem = ltvCode.Items[SelectedIndex - 15];
                ltvCode.Refresh();
            }
        }

        private void mnuStartStop_Click(object sender, EventArgs e)
        {
            if (!timerSim.Enabled)
            {
                cmdStartSim_Click(null, null);
            }
            else
            {
                cmdStopSim_Click(null, null);
            }
        }

        private void cboToolColoringStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.AdvSim_ToolColoringStyle = cboToolColoringStyle.SelectedIndex;
                ChildForm.CNC_Prog_SimData.Changed = true;
                OriginalPath.ToolColoringStyle = ChildForm.CNC_Prog_SimData.AdvSim_ToolColoringStyle;

                UpdateAdvListInGLView();

                tkView.ReDraw();
            }
        }

        private void UpdateDisplayValues(CoordDisplayValue WKS_Tocka)
        {
            IspisiWKSVrijednosti(WKS_Tocka);
        }

        private void PonistiDisplay()
        {
            lblToolNo.Text = "-";
            lblToolName.Text = "-";
            lblX.Text = ChildForm.CNC_Prog_Control.Simple_X;
            lblY.Text = ChildForm.CNC_Prog_Control.Simple_Y;
            lblZ.Text = ChildForm.CNC_Prog_Control.Simple_Z;
            lblB.Text = ChildForm.CNC_Prog_Control.Simple_B;
            NumberFormat NF = Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control);
            NF.TrailingZeros = true;
            string Format = Funkcije.FormatirajBroj(0, NF);
            lblX_value.Text = Format;
            lblY_value.Text = Format;
            lblZ_value.Text = Format;
            lblB_value.Text = Format;
        }

        /// <summary>
        /// CurrentToolNo is expected to be in ToolList here, because IndexOfTool signals absence
        /// with -1, which is not a valid index.
        /// </summary>
        private void IspisiWKSVrijednosti(CoordDisplayValue WKSTocka)
        {
            lblToolNo.Text = CurrentToolNo.ToString();
            int toolindex = OriginalPath.IndexOfTool(CurrentToolNo);
            lblToolName.Text = OriginalPath.ToolList[toolindex].ToolName;
            lblX.Text = ChildForm.CNC_Prog_Control.Simple_X;
            lblY.Text = ChildForm.CNC_Prog_Control.Simple_Y;
            lblZ.Text = ChildForm.CNC_Prog_Control.Simple_Z;
            lblB.Text = ChildForm.CNC_Prog_Control.Simple_B;
            NumberFormat NF = Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control);
            NF.TrailingZeros = true;
            double coefX = 1;
            // X shown as a diameter is doubled, so 12.5 is displayed as 25.
            if (ChildForm.CNC_Prog_Control.Simple_XasDiameter)
            {
                coefX = 2;
            }
            lblX_value.Text = Funkcije.FormatirajBroj(WKSTocka.X * coefX, NF);
            lblY_value.Text = Funkcije.FormatirajBroj(WKSTocka.Y, NF);
            lblZ_value.Text = Funkcije.FormatirajBroj(WKSTocka.Z, NF);
            // Limit mode 1 shows B through NormirajKut; any other mode shows the raw value.
            if (ChildForm.CNC_Prog_Control.Simple_RotaryAxisValueLimits == 1)
            {
                lblB_value.Text = Funkcije.FormatirajBroj(Funkcije.NormirajKut(WKSTocka.B), NF);
            }
            else
            {
                lblB_value.Text = Funkcije.FormatirajBroj(WKSTocka.B, NF);
            }
            // Axes the machine does not name are hidden, and nothing in this method shows them
            // again.
            if (String.IsNullOrEmpty(lblX.Text))
            {
                lblX.Visible = false;
                lblX_value.Visible = false;
            }
            if (String.IsNullOrEmpty(lblY.Text))
            {
                lblY.Visible = false;
                lblY_value.Visible = false;
            }
            if (String.IsNullOrEmpty(lblZ.Text))
            {
                lblZ.Visible = false;
                lblZ_value.Visible = false;
            }
            if (String.IsNullOrEmpty(lblB.Text))
            {
                lblB.Visible = false;
                lblB_value.Visible = false;
            }
        }

        /// <summary>
        /// This shows the time of the selected block and the accumulated time up to it.
        /// </summary>
        private void UpdateDisplayTime()
        {
            int Blok = GetSelectedIndex(ltvCode);
            if (Blok > -1)
            {
                lblBlockTimeValue.Text = Funkcije.FormatirajVrijeme(OriginalPath.ToolPathBlock(Blok).BlockTime);
                lblTotalTimeValue.Text = Funkcije.FormatirajVrijeme(OriginalPath.ToolPathBlock(Blok).UpToTime);
            }
        }

        private void mnuFocusOnTool_Click(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.FocusOnTool = mnuFocusOnTool.Checked;
                ChildForm.CNC_Prog_SimData.Changed = true;
                UpdateToolPathsPosition();
                tkView.ReDraw();
            }
        }

        /// <summary>
        /// Enabled follows the checkbox even under the lock, so the plane editor matches the
        /// restored state.
        /// </summary>
        private void chkEnableIntersection_CheckedChanged(object sender, EventArgs e)
        {
            plaIntersectionPlane.Enabled = chkEnableIntersection.Checked;
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.AdvSim_EnableIntersection = chkEnableIntersection.Checked;
                ChildForm.CNC_Prog_SimData.Changed = true;
                tkView.IntersectionPlaneEnabled = ChildForm.CNC_Prog_SimData.AdvSim_EnableIntersection;
                tkView.ReDraw();
            }
        }

        private void plaIntersectionPlane_Changed(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                ChildForm.CNC_Prog_SimData.AdvSim_IntersectionPlane = plaIntersectionPlane.DefinedPlane;
                ChildForm.CNC_Prog_SimData.Changed = true;
                tkView.SetIntersectionPlane(ChildForm.CNC_Prog_SimData.AdvSim_IntersectionPlane, PartGLStartIndex, GLIndex_IntersectionPlane,
                    new Point3d(0, 0, 0));
                tkView.ReDraw();
            }
        }

        /// <summary>
        /// The axis comes from the control's designer name: X is 0, Y 1, Z 2 and W 3. Only these
        /// four editors may use this handler.
        /// </summary>
        private void numZero_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                NumericUpDown NUD = (NumericUpDown)sender;
                int Smjer = -1;
                switch (NUD.Name)
                {
                    case "numZeroX":
                        Smjer = 0;
                        break;
                    case "numZeroY":
                        Smjer = 1;
                        break;
                    case "numZeroZ":
                        Smjer = 2;
                        break;
                    case "numZeroW":
                        Smjer = 3;
                        break;
                }

                if (cboNullPoints.SelectedIndex > -1)
                {
                    ChildForm.CNC_Prog_SimData.NulPoints[cboNullPoints.SelectedIndex].AxesValues[Smjer] = (double)NUD.Value;
                    ChildForm.CNC_Prog_SimData.Changed = true;
                    OriginalPath.AssignZeroOffsets(ChildForm.CNC_Prog_SimData.NulPoints);
                    OsvjeziPrikazNulPoints();
                }

                OriginalPath.IzracunajPolozajeAlata();

                UpdateAdvListInGLView();

                UpdateToolPathsPosition();
                tkView.ReDraw();
            }
        }

        /// <summary>
        /// This previews a manual move without changing the program. The tool is drawn at the last
        /// block position plus the current correction turned with the tool, plus the X, Y and Z jog
        /// values in view axes. B adds to the table angle.
        /// </summary>
        private void numJog_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                double dx = (double)numJogX.Value;
                double dy = (double)numJogY.Value;
                double dz = (double)numJogZ.Value;
                double dB = (double)numJogB.Value;
                Point3d NovaKorekcija = new Point3d(CurrentCorrData.L2, CurrentCorrData.L3, CurrentCorrData.L1);
                int BlockNo = GetSelectedIndex(ltvCode);
                if (BlockNo > -1)
                {
                    Rot3D SetupRot = new Rot3D();
                    int ToolIndex = OriginalPath.IndexOfTool(OriginalPath.ToolPathBlock(BlockNo).ToolNo);
                    double ToolSetupAngle = 0;
                    if (ToolIndex > -1)
                    {
                        ToolSetupAngle = OriginalPath.ToolList[ToolIndex].ToolSetupAngle;
                        SetupRot = new Rot3D(0, ToolSetupAngle, 0);
                    }
                    Rot3D Orient_Busenije = new Rot3D();
                    Orient_Busenije.Q = ChildForm.CNC_Prog_SimData.AdvSim_ToolOrientation.Q * SetupRot.Q;
                    Quaternion T = Orient_Busenije.Q;
                    T.Rotate(ref NovaKorekcija);

                    tkView.ObjectPos(ToolGLIndex, JOG_TCPos.X + NovaKorekcija.X + dx, JOG_TCPos.Y + NovaKorekcija.Y + dy, JOG_TCPos.Z + NovaKorekcija.Z + dz);
                    RotirajStol(JOG_TablePos + dB);
                    tkView.ReDraw();
                }
            }
        }

        /// <summary>
        /// The chosen program file itself is not read. Only the settings file next to it is loaded,
        /// with the same name and a .sim extension, so part.nc gives part.sim.
        /// </summary>
        private void mnuImportSimData_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = Program.DefinirajFilter();
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                string Simfile = Funkcije.BezEkstenzije(OFD.FileName) + ".sim";
                if (File.Exists(Simfile))
                {
                    ChildForm.LoadSimData(Simfile);
                    ChildForm.CNC_Prog_SimData.Changed = true;
                    ReloadSimulation();
                }
                else
                {
                    Funkcije.PrikaziPoruku("There is no saved simulation settings for selected CNC program!", "Error");
                }
            }
        }

        /// <summary>
        /// This repeats the form load sequence after the path settings. The toolpath is rebuilt in
        /// the view before the selected block is redrawn.
        /// </summary>
        private void ReloadSimulation()
        {
            InitOriginalPathFromSimData();
            InitParts();
            for (int i = 0; i < ChildForm.CNC_Prog_SimData.AdvSim_Parts.Count; i++)
            {
                LoadPart(i);
            }
            UpdatePartsFromSimdata();
            PopuniAlate();
            PopuniNullPoints();
            OsvjeziPrikazNulPoints();
            PopuniSetupTab();
            UpdateAdvListInGLView();
            UpdateToolPathsPosition();
            tkView.ZoomToTPLimits();
            tkView.ReDraw();
        }

        private void tkView_Paint(object sender, PaintEventArgs e)
        {
            Font fnt = new Font("Arial", 14);
            using (fnt) { 
            e.Graphics.DrawString("Hello!", fnt, Brushes.Yellow, new Point(1000, 200));

            }
        }

        private void mnuExportToDXF_Click(object sender, EventArgs e)
        {
            frmExportToDXF frmExportF = new frmExportToDXF(this, ChildForm.CNC_Prog_Control);
            frmExportF.ShowDialog();
        }

        public void SetView(int Index, bool Animate = false)
        {
            tkView.SetView(Index, Animate);
        }

        public int OdabraniTipBojanja()
        {
            return cboToolColoringStyle.SelectedIndex;
        }

        public bool DisplayTC()
        {
            return chkAdvDisplayToolPath.Checked;
        }

        public bool DisplayToolCircles()
        {
            return chkAdvDisplayToolCircles.Checked;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            Funkcije.OpenWebPage("http://www.editor-help.example/help-CNC_program_simulation_verification.html");
        }

        private void plaIntersectionPlane_Load(object sender, EventArgs e)
        {

        }

        private void Part1_Load(object sender, EventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In virtual mode the list asks for each visible line. The line index and the block index
        /// are the same throughout this form.
        /// </summary>
        private void ltvCode_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            ListViewItem itm = new ListViewItem(Parsano.OriginalBlockText(e.ItemIndex));
            itm.Font = new Font("Verdana", 8);
            e.Item = itm;
        }

        private void ltvCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                UpdateToolPathsPosition();
            }
        }

        /// <summary>
        /// This returns -1 when nothing is selected. MultiSelect is off, so there is at most one
        /// index.
        /// </summary>
        private int GetSelectedIndex(ListView ltv)
        {
            ListView.SelectedIndexCollection l = ltv.SelectedIndices;
            if (l.Count > 0)
            {
                return l[0];
            }
            else
            {
                return -1;
            }
        }

        private void SetSelectedIndex(ListView ltv, int index)
        {
            ltv.SelectedIndices.Clear();
            ltv.SelectedIndices.Add(index);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm3DSimulationWindow));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabTabovi = new System.Windows.Forms.TabControl();
            this.tabCNCProgram = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panParts = new System.Windows.Forms.Panel();
            this.Part1 = new MountPointControl.MountPointControl();
            this.Part2 = new MountPointControl.MountPointControl();
            this.Part3 = new MountPointControl.MountPointControl();
            this.Part4 = new MountPointControl.MountPointControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panAlati = new System.Windows.Forms.Panel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panNulPoints = new System.Windows.Forms.Panel();
            this.numZeroW = new System.Windows.Forms.NumericUpDown();
            this.numZeroZ = new System.Windows.Forms.NumericUpDown();
            this.numZeroY = new System.Windows.Forms.NumericUpDown();
            this.numZeroX = new System.Windows.Forms.NumericUpDown();
            this.lblZeroW = new System.Windows.Forms.Label();
            this.lblZeroZ = new System.Windows.Forms.Label();
            this.lblZeroY = new System.Windows.Forms.Label();
            this.lblZeroX = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboNullPoints = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.plaIntersectionPlane = new CommonClasses.PlaneDefControl();
            this.grpToolOrientation = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.numAdvSimul_toolA = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.numAdvSimul_toolB = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.numAdvSimul_toolC = new System.Windows.Forms.NumericUpDown();
            this.chkEnableIntersection = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboToolColoringStyle = new System.Windows.Forms.ComboBox();
            this.chkRotateCoordSystem = new System.Windows.Forms.CheckBox();
            this.chkAdvDisplayTool = new System.Windows.Forms.CheckBox();
            this.chkAdvDisplayToolCircles = new System.Windows.Forms.CheckBox();
            this.chkAdvDisplayToolPath = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.numJogB = new System.Windows.Forms.NumericUpDown();
            this.numJogZ = new System.Windows.Forms.NumericUpDown();
            this.numJogY = new System.Windows.Forms.NumericUpDown();
            this.numJogX = new System.Windows.Forms.NumericUpDown();
            this.lblJogB = new System.Windows.Forms.Label();
            this.lblJogZ = new System.Windows.Forms.Label();
            this.lblJogY = new System.Windows.Forms.Label();
            this.lblJogX = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picCoolingState = new System.Windows.Forms.PictureBox();
            this.picSpindleDir = new System.Windows.Forms.PictureBox();
            this.trkSimSpeed = new System.Windows.Forms.TrackBar();
            this.cmdSimRewind = new System.Windows.Forms.Button();
            this.cmdSimForward = new System.Windows.Forms.Button();
            this.cmdSimBack = new System.Windows.Forms.Button();
            this.cmdStopSim = new System.Windows.Forms.Button();
            this.cmdStartSim = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotalTimeValue = new System.Windows.Forms.Label();
            this.lblBlockTimeValue = new System.Windows.Forms.Label();
            this.lblTotalTime = new System.Windows.Forms.Label();
            this.lblBlockTime = new System.Windows.Forms.Label();
            this.lblB_value = new System.Windows.Forms.Label();
            this.lblZ_value = new System.Windows.Forms.Label();
            this.lblY_value = new System.Windows.Forms.Label();
            this.lblX_value = new System.Windows.Forms.Label();
            this.lblB = new System.Windows.Forms.Label();
            this.lblZ = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.lblToolName = new System.Windows.Forms.Label();
            this.lblToolNo = new System.Windows.Forms.Label();
            this.tkView = new tkOpenGL.tkOpenGL();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockBackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.blockForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blocksForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sceneLightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLight1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLight2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLight3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFocusOnTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportFrom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportSimData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportToDXF = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.timerSim = new System.Windows.Forms.Timer(this.components);
            this.ltvCode = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabTabovi.SuspendLayout();
            this.tabCNCProgram.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panParts.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panNulPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZeroW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZeroZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZeroY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZeroX)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.grpToolOrientation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAdvSimul_toolA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdvSimul_toolB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdvSimul_toolC)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numJogB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJogZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJogY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJogX)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCoolingState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpindleDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSimSpeed)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabTabovi);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1MinSize = 300;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblTotalTimeValue);
            this.splitContainer1.Panel2.Controls.Add(this.lblBlockTimeValue);
            this.splitContainer1.Panel2.Controls.Add(this.lblTotalTime);
            this.splitContainer1.Panel2.Controls.Add(this.lblBlockTime);
            this.splitContainer1.Panel2.Controls.Add(this.lblB_value);
            this.splitContainer1.Panel2.Controls.Add(this.lblZ_value);
            this.splitContainer1.Panel2.Controls.Add(this.lblY_value);
            this.splitContainer1.Panel2.Controls.Add(this.lblX_value);
            this.splitContainer1.Panel2.Controls.Add(this.lblB);
            this.splitContainer1.Panel2.Controls.Add(this.lblZ);
            this.splitContainer1.Panel2.Controls.Add(this.lblY);
            this.splitContainer1.Panel2.Controls.Add(this.lblX);
            this.splitContainer1.Panel2.Controls.Add(this.lblToolName);
            this.splitContainer1.Panel2.Controls.Add(this.lblToolNo);
            this.splitContainer1.Panel2.Controls.Add(this.tkView);
            this.splitContainer1.Size = new System.Drawing.Size(1148, 626);
            this.splitContainer1.SplitterDistance = 370;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 2;
            // 
            // tabTabovi
            // 
            this.tabTabovi.Controls.Add(this.tabCNCProgram);
            this.tabTabovi.Controls.Add(this.tabPage2);
            this.tabTabovi.Controls.Add(this.tabPage3);
            this.tabTabovi.Controls.Add(this.tabPage5);
            this.tabTabovi.Controls.Add(this.tabPage4);
            this.tabTabovi.Controls.Add(this.tabPage1);
            this.tabTabovi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTabovi.Location = new System.Drawing.Point(0, 87);
            this.tabTabovi.Name = "tabTabovi";
            this.tabTabovi.SelectedIndex = 0;
            this.tabTabovi.Size = new System.Drawing.Size(370, 539);
            this.tabTabovi.TabIndex = 2;
            // 
            // tabCNCProgram
            // 
            this.tabCNCProgram.Controls.Add(this.ltvCode);
            this.tabCNCProgram.Location = new System.Drawing.Point(4, 22);
            this.tabCNCProgram.Name = "tabCNCProgram";
            this.tabCNCProgram.Size = new System.Drawing.Size(362, 513);
            this.tabCNCProgram.TabIndex = 4;
            this.tabCNCProgram.Text = "CNC Program";
            this.tabCNCProgram.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panParts);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(362, 520);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Parts";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panParts
            // 
            this.panParts.AutoScroll = true;
            this.panParts.Controls.Add(this.Part1);
            this.panParts.Controls.Add(this.Part2);
            this.panParts.Controls.Add(this.Part3);
            this.panParts.Controls.Add(this.Part4);
            this.panParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panParts.Location = new System.Drawing.Point(3, 3);
            this.panParts.Name = "panParts";
            this.panParts.Size = new System.Drawing.Size(356, 514);
            this.panParts.TabIndex = 0;
            // 
            // Part1
            // 
            this.Part1.A = 0D;
            this.Part1.B = 0D;
            this.Part1.C = 0D;
            this.Part1.Color = -4343957;
            this.Part1.ElemUID = 0;
            this.Part1.FilePath = "";
            this.Part1.Location = new System.Drawing.Point(6, 5);
            this.Part1.Name = "Part1";
            this.Part1.Size = new System.Drawing.Size(246, 117);
            this.Part1.TabIndex = 3;
            this.Part1.Type = 0;
            this.Part1.X = 0D;
            this.Part1.Y = 0D;
            this.Part1.Z = 0D;
            this.Part1.VisibleCheckChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            this.Part1.FileChanged += new System.EventHandler(this.Part_FileChanged);
            this.Part1.ColorChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            this.Part1.PositionChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            this.Part1.Load += new System.EventHandler(this.Part1_Load);
            // 
            // Part2
            // 
            this.Part2.A = 0D;
            this.Part2.B = 0D;
            this.Part2.C = 0D;
            this.Part2.Color = -4343957;
            this.Part2.ElemUID = 0;
            this.Part2.FilePath = "";
            this.Part2.Location = new System.Drawing.Point(6, 128);
            this.Part2.Name = "Part2";
            this.Part2.Size = new System.Drawing.Size(246, 117);
            this.Part2.TabIndex = 2;
            this.Part2.Type = 0;
            this.Part2.X = 0D;
            this.Part2.Y = 0D;
            this.Part2.Z = 0D;
            this.Part2.VisibleCheckChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            this.Part2.FileChanged += new System.EventHandler(this.Part_FileChanged);
            this.Part2.ColorChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            this.Part2.PositionChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            // 
            // Part3
            // 
            this.Part3.A = 0D;
            this.Part3.B = 0D;
            this.Part3.C = 0D;
            this.Part3.Color = -4343957;
            this.Part3.ElemUID = 0;
            this.Part3.FilePath = "";
            this.Part3.Location = new System.Drawing.Point(6, 251);
            this.Part3.Name = "Part3";
            this.Part3.Size = new System.Drawing.Size(246, 117);
            this.Part3.TabIndex = 1;
            this.Part3.Type = 0;
            this.Part3.X = 0D;
            this.Part3.Y = 0D;
            this.Part3.Z = 0D;
            this.Part3.VisibleCheckChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            this.Part3.FileChanged += new System.EventHandler(this.Part_FileChanged);
            this.Part3.ColorChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            this.Part3.PositionChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            // 
            // Part4
            // 
            this.Part4.A = 0D;
            this.Part4.B = 0D;
            this.Part4.C = 0D;
            this.Part4.Color = -4343957;
            this.Part4.ElemUID = 0;
            this.Part4.FilePath = "";
            this.Part4.Location = new System.Drawing.Point(6, 374);
            this.Part4.Name = "Part4";
            this.Part4.Size = new System.Drawing.Size(246, 117);
            this.Part4.TabIndex = 0;
            this.Part4.Type = 0;
            this.Part4.X = 0D;
            this.Part4.Y = 0D;
            this.Part4.Z = 0D;
            this.Part4.VisibleCheckChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            this.Part4.FileChanged += new System.EventHandler(this.Part_FileChanged);
            this.Part4.ColorChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            this.Part4.PositionChanged += new System.EventHandler(this.Part_Position_Color_Rotation_Changed);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panAlati);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(362, 520);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Tools";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panAlati
            // 
            this.panAlati.AutoScroll = true;
            this.panAlati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAlati.Location = new System.Drawing.Point(3, 3);
            this.panAlati.Name = "panAlati";
            this.panAlati.Size = new System.Drawing.Size(356, 514);
            this.panAlati.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panNulPoints);
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this.cboNullPoints);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(362, 520);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "Work Offsets";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Enter += new System.EventHandler(this.tabPage5_Enter);
            // 
            // panNulPoints
            // 
            this.panNulPoints.AutoScroll = true;
            this.panNulPoints.BackColor = System.Drawing.Color.Transparent;
            this.panNulPoints.Controls.Add(this.numZeroW);
            this.panNulPoints.Controls.Add(this.numZeroZ);
            this.panNulPoints.Controls.Add(this.numZeroY);
            this.panNulPoints.Controls.Add(this.numZeroX);
            this.panNulPoints.Controls.Add(this.lblZeroW);
            this.panNulPoints.Controls.Add(this.lblZeroZ);
            this.panNulPoints.Controls.Add(this.lblZeroY);
            this.panNulPoints.Controls.Add(this.lblZeroX);
            this.panNulPoints.Location = new System.Drawing.Point(0, 39);
            this.panNulPoints.Name = "panNulPoints";
            this.panNulPoints.Size = new System.Drawing.Size(342, 340);
            this.panNulPoints.TabIndex = 4;
            // 
            // numZeroW
            // 
            this.numZeroW.DecimalPlaces = 3;
            this.numZeroW.Location = new System.Drawing.Point(77, 94);
            this.numZeroW.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numZeroW.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numZeroW.Name = "numZeroW";
            this.numZeroW.Size = new System.Drawing.Size(120, 20);
            this.numZeroW.TabIndex = 11;
            this.numZeroW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numZeroW.ValueChanged += new System.EventHandler(this.numZero_ValueChanged);
            // 
            // numZeroZ
            // 
            this.numZeroZ.DecimalPlaces = 3;
            this.numZeroZ.Location = new System.Drawing.Point(77, 68);
            this.numZeroZ.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numZeroZ.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numZeroZ.Name = "numZeroZ";
            this.numZeroZ.Size = new System.Drawing.Size(120, 20);
            this.numZeroZ.TabIndex = 10;
            this.numZeroZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numZeroZ.ValueChanged += new System.EventHandler(this.numZero_ValueChanged);
            // 
            // numZeroY
            // 
            this.numZeroY.DecimalPlaces = 3;
            this.numZeroY.Location = new System.Drawing.Point(77, 42);
            this.numZeroY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numZeroY.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numZeroY.Name = "numZeroY";
            this.numZeroY.Size = new System.Drawing.Size(120, 20);
            this.numZeroY.TabIndex = 9;
            this.numZeroY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numZeroY.ValueChanged += new System.EventHandler(this.numZero_ValueChanged);
            // 
            // numZeroX
            // 
            this.numZeroX.DecimalPlaces = 3;
            this.numZeroX.Location = new System.Drawing.Point(77, 16);
            this.numZeroX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numZeroX.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numZeroX.Name = "numZeroX";
            this.numZeroX.Size = new System.Drawing.Size(120, 20);
            this.numZeroX.TabIndex = 8;
            this.numZeroX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numZeroX.ValueChanged += new System.EventHandler(this.numZero_ValueChanged);
            // 
            // lblZeroW
            // 
            this.lblZeroW.AutoSize = true;
            this.lblZeroW.Location = new System.Drawing.Point(25, 96);
            this.lblZeroW.Name = "lblZeroW";
            this.lblZeroW.Size = new System.Drawing.Size(39, 13);
            this.lblZeroW.TabIndex = 6;
            this.lblZeroW.Text = "W axis";
            // 
            // lblZeroZ
            // 
            this.lblZeroZ.AutoSize = true;
            this.lblZeroZ.Location = new System.Drawing.Point(25, 70);
            this.lblZeroZ.Name = "lblZeroZ";
            this.lblZeroZ.Size = new System.Drawing.Size(35, 13);
            this.lblZeroZ.TabIndex = 4;
            this.lblZeroZ.Text = "Z axis";
            // 
            // lblZeroY
            // 
            this.lblZeroY.AutoSize = true;
            this.lblZeroY.Location = new System.Drawing.Point(25, 44);
            this.lblZeroY.Name = "lblZeroY";
            this.lblZeroY.Size = new System.Drawing.Size(35, 13);
            this.lblZeroY.TabIndex = 2;
            this.lblZeroY.Text = "Y axis";
            // 
            // lblZeroX
            // 
            this.lblZeroX.AutoSize = true;
            this.lblZeroX.Location = new System.Drawing.Point(25, 18);
            this.lblZeroX.Name = "lblZeroX";
            this.lblZeroX.Size = new System.Drawing.Size(35, 13);
            this.lblZeroX.TabIndex = 0;
            this.lblZeroX.Text = "X axis";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Work Offset:";
            // 
            // cboNullPoints
            // 
            this.cboNullPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNullPoints.FormattingEnabled = true;
            this.cboNullPoints.Items.AddRange(new object[] {
            "G54",
            "G55",
            "G56",
            "G57"});
            this.cboNullPoints.Location = new System.Drawing.Point(94, 12);
            this.cboNullPoints.Name = "cboNullPoints";
            this.cboNullPoints.Size = new System.Drawing.Size(109, 21);
            this.cboNullPoints.TabIndex = 0;
            this.cboNullPoints.SelectedIndexChanged += new System.EventHandler(this.cboNullPoints_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.plaIntersectionPlane);
            this.tabPage4.Controls.Add(this.grpToolOrientation);
            this.tabPage4.Controls.Add(this.chkEnableIntersection);
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Controls.Add(this.cboToolColoringStyle);
            this.tabPage4.Controls.Add(this.chkRotateCoordSystem);
            this.tabPage4.Controls.Add(this.chkAdvDisplayTool);
            this.tabPage4.Controls.Add(this.chkAdvDisplayToolCircles);
            this.tabPage4.Controls.Add(this.chkAdvDisplayToolPath);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(362, 520);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Setup";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // plaIntersectionPlane
            // 
            this.plaIntersectionPlane.Location = new System.Drawing.Point(19, 320);
            this.plaIntersectionPlane.Name = "plaIntersectionPlane";
            this.plaIntersectionPlane.Size = new System.Drawing.Size(307, 192);
            this.plaIntersectionPlane.TabIndex = 32;
            this.plaIntersectionPlane.Title = "Plane";
            this.plaIntersectionPlane.Changed += new System.EventHandler(this.plaIntersectionPlane_Changed);
            this.plaIntersectionPlane.Load += new System.EventHandler(this.plaIntersectionPlane_Load);
            // 
            // grpToolOrientation
            // 
            this.grpToolOrientation.Controls.Add(this.label49);
            this.grpToolOrientation.Controls.Add(this.numAdvSimul_toolA);
            this.grpToolOrientation.Controls.Add(this.label50);
            this.grpToolOrientation.Controls.Add(this.numAdvSimul_toolB);
            this.grpToolOrientation.Controls.Add(this.label51);
            this.grpToolOrientation.Controls.Add(this.numAdvSimul_toolC);
            this.grpToolOrientation.Location = new System.Drawing.Point(38, 12);
            this.grpToolOrientation.Name = "grpToolOrientation";
            this.grpToolOrientation.Size = new System.Drawing.Size(206, 115);
            this.grpToolOrientation.TabIndex = 31;
            this.grpToolOrientation.TabStop = false;
            this.grpToolOrientation.Text = "Tool Orientation:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(35, 31);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(17, 13);
            this.label49.TabIndex = 18;
            this.label49.Text = "A:";
            // 
            // numAdvSimul_toolA
            // 
            this.numAdvSimul_toolA.DecimalPlaces = 3;
            this.numAdvSimul_toolA.Location = new System.Drawing.Point(77, 29);
            this.numAdvSimul_toolA.Maximum = new decimal(new int[] { 359999, 0, 0, 196608 });
            this.numAdvSimul_toolA.Minimum = new decimal(new int[] { 359999, 0, 0, -2147287040 });
            this.numAdvSimul_toolA.Name = "numAdvSimul_toolA";
            this.numAdvSimul_toolA.Size = new System.Drawing.Size(87, 20);
            this.numAdvSimul_toolA.TabIndex = 19;
            this.numAdvSimul_toolA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAdvSimul_toolA.ValueChanged += new System.EventHandler(this.numAdvSimul_toolA_ValueChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(35, 57);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(17, 13);
            this.label50.TabIndex = 20;
            this.label50.Text = "B:";
            // 
            // numAdvSimul_toolB
            // 
            this.numAdvSimul_toolB.DecimalPlaces = 3;
            this.numAdvSimul_toolB.Location = new System.Drawing.Point(77, 55);
            this.numAdvSimul_toolB.Maximum = new decimal(new int[] { 359999, 0, 0, 196608 });
            this.numAdvSimul_toolB.Minimum = new decimal(new int[] { 359999, 0, 0, -2147287040 });
            this.numAdvSimul_toolB.Name = "numAdvSimul_toolB";
            this.numAdvSimul_toolB.Size = new System.Drawing.Size(87, 20);
            this.numAdvSimul_toolB.TabIndex = 21;
            this.numAdvSimul_toolB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAdvSimul_toolB.ValueChanged += new System.EventHandler(this.numAdvSimul_toolB_ValueChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(35, 83);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(17, 13);
            this.label51.TabIndex = 22;
            this.label51.Text = "C:";
            // 
            // numAdvSimul_toolC
            // 
            this.numAdvSimul_toolC.DecimalPlaces = 3;
            this.numAdvSimul_toolC.Location = new System.Drawing.Point(77, 81);
            this.numAdvSimul_toolC.Maximum = new decimal(new int[] { 359999, 0, 0, 196608 });
            this.numAdvSimul_toolC.Minimum = new decimal(new int[] { 359999, 0, 0, -2147287040 });
            this.numAdvSimul_toolC.Name = "numAdvSimul_toolC";
            this.numAdvSimul_toolC.Size = new System.Drawing.Size(87, 20);
            this.numAdvSimul_toolC.TabIndex = 23;
            this.numAdvSimul_toolC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAdvSimul_toolC.ValueChanged += new System.EventHandler(this.numAdvSimul_toolC_ValueChanged);
            // 
            // chkEnableIntersection
            // 
            this.chkEnableIntersection.AutoSize = true;
            this.chkEnableIntersection.Location = new System.Drawing.Point(19, 300);
            this.chkEnableIntersection.Name = "chkEnableIntersection";
            this.chkEnableIntersection.Size = new System.Drawing.Size(137, 17);
            this.chkEnableIntersection.TabIndex = 30;
            this.chkEnableIntersection.Text = "Enable part intersection";
            this.chkEnableIntersection.UseVisualStyleBackColor = true;
            this.chkEnableIntersection.CheckedChanged += new System.EventHandler(this.chkEnableIntersection_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 267);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Toolpath coloring:";
            // 
            // cboToolColoringStyle
            // 
            this.cboToolColoringStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolColoringStyle.FormattingEnabled = true;
            this.cboToolColoringStyle.Items.AddRange(new object[] {
            "Simple rapid / feedrate coloring",
            "Different color for each tool",
            "Different color acording to feedrate",
            "Only machining moves",
            "Only rapid moves"});
            this.cboToolColoringStyle.Location = new System.Drawing.Point(114, 264);
            this.cboToolColoringStyle.Name = "cboToolColoringStyle";
            this.cboToolColoringStyle.Size = new System.Drawing.Size(222, 21);
            this.cboToolColoringStyle.TabIndex = 28;
            this.cboToolColoringStyle.SelectedIndexChanged += new System.EventHandler(this.cboToolColoringStyle_SelectedIndexChanged);
            // 
            // chkRotateCoordSystem
            // 
            this.chkRotateCoordSystem.AutoSize = true;
            this.chkRotateCoordSystem.Location = new System.Drawing.Point(41, 144);
            this.chkRotateCoordSystem.Name = "chkRotateCoordSystem";
            this.chkRotateCoordSystem.Size = new System.Drawing.Size(197, 17);
            this.chkRotateCoordSystem.TabIndex = 27;
            this.chkRotateCoordSystem.Text = "Rotate coordinate system with a tool";
            this.chkRotateCoordSystem.UseVisualStyleBackColor = true;
            this.chkRotateCoordSystem.CheckedChanged += new System.EventHandler(this.chkRotateCoordSystem_CheckedChanged);
            // 
            // chkAdvDisplayTool
            // 
            this.chkAdvDisplayTool.AutoSize = true;
            this.chkAdvDisplayTool.Checked = true;
            this.chkAdvDisplayTool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdvDisplayTool.Location = new System.Drawing.Point(41, 183);
            this.chkAdvDisplayTool.Name = "chkAdvDisplayTool";
            this.chkAdvDisplayTool.Size = new System.Drawing.Size(80, 17);
            this.chkAdvDisplayTool.TabIndex = 26;
            this.chkAdvDisplayTool.Text = "Display tool";
            this.chkAdvDisplayTool.UseVisualStyleBackColor = true;
            this.chkAdvDisplayTool.CheckedChanged += new System.EventHandler(this.chkAdvDisplayTool_CheckedChanged);
            // 
            // chkAdvDisplayToolCircles
            // 
            this.chkAdvDisplayToolCircles.AutoSize = true;
            this.chkAdvDisplayToolCircles.Location = new System.Drawing.Point(41, 229);
            this.chkAdvDisplayToolCircles.Name = "chkAdvDisplayToolCircles";
            this.chkAdvDisplayToolCircles.Size = new System.Drawing.Size(187, 17);
            this.chkAdvDisplayToolCircles.TabIndex = 25;
            this.chkAdvDisplayToolCircles.Text = "Display tool diameter at end points";
            this.chkAdvDisplayToolCircles.UseVisualStyleBackColor = true;
            this.chkAdvDisplayToolCircles.CheckedChanged += new System.EventHandler(this.chkAdvDisplayToolCircles_CheckedChanged);
            // 
            // chkAdvDisplayToolPath
            // 
            this.chkAdvDisplayToolPath.AutoSize = true;
            this.chkAdvDisplayToolPath.Location = new System.Drawing.Point(41, 206);
            this.chkAdvDisplayToolPath.Name = "chkAdvDisplayToolPath";
            this.chkAdvDisplayToolPath.Size = new System.Drawing.Size(166, 17);
            this.chkAdvDisplayToolPath.TabIndex = 24;
            this.chkAdvDisplayToolPath.Text = "Display toolpath of tool center";
            this.chkAdvDisplayToolPath.UseVisualStyleBackColor = true;
            this.chkAdvDisplayToolPath.CheckedChanged += new System.EventHandler(this.chkAdvDisplayToolPath_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.numJogB);
            this.tabPage1.Controls.Add(this.numJogZ);
            this.tabPage1.Controls.Add(this.numJogY);
            this.tabPage1.Controls.Add(this.numJogX);
            this.tabPage1.Controls.Add(this.lblJogB);
            this.tabPage1.Controls.Add(this.lblJogZ);
            this.tabPage1.Controls.Add(this.lblJogY);
            this.tabPage1.Controls.Add(this.lblJogX);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(362, 520);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "Jog";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // numJogB
            // 
            this.numJogB.DecimalPlaces = 3;
            this.numJogB.Location = new System.Drawing.Point(114, 96);
            this.numJogB.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numJogB.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numJogB.Name = "numJogB";
            this.numJogB.Size = new System.Drawing.Size(120, 20);
            this.numJogB.TabIndex = 19;
            this.numJogB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numJogB.ValueChanged += new System.EventHandler(this.numJog_ValueChanged);
            // 
            // numJogZ
            // 
            this.numJogZ.DecimalPlaces = 3;
            this.numJogZ.Location = new System.Drawing.Point(114, 70);
            this.numJogZ.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numJogZ.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numJogZ.Name = "numJogZ";
            this.numJogZ.Size = new System.Drawing.Size(120, 20);
            this.numJogZ.TabIndex = 18;
            this.numJogZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numJogZ.ValueChanged += new System.EventHandler(this.numJog_ValueChanged);
            // 
            // numJogY
            // 
            this.numJogY.DecimalPlaces = 3;
            this.numJogY.Location = new System.Drawing.Point(114, 44);
            this.numJogY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numJogY.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numJogY.Name = "numJogY";
            this.numJogY.Size = new System.Drawing.Size(120, 20);
            this.numJogY.TabIndex = 17;
            this.numJogY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numJogY.ValueChanged += new System.EventHandler(this.numJog_ValueChanged);
            // 
            // numJogX
            // 
            this.numJogX.DecimalPlaces = 3;
            this.numJogX.Location = new System.Drawing.Point(114, 18);
            this.numJogX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numJogX.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numJogX.Name = "numJogX";
            this.numJogX.Size = new System.Drawing.Size(120, 20);
            this.numJogX.TabIndex = 16;
            this.numJogX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numJogX.ValueChanged += new System.EventHandler(this.numJog_ValueChanged);
            // 
            // lblJogB
            // 
            this.lblJogB.AutoSize = true;
            this.lblJogB.Location = new System.Drawing.Point(62, 98);
            this.lblJogB.Name = "lblJogB";
            this.lblJogB.Size = new System.Drawing.Size(35, 13);
            this.lblJogB.TabIndex = 15;
            this.lblJogB.Text = "B axis";
            // 
            // lblJogZ
            // 
            this.lblJogZ.AutoSize = true;
            this.lblJogZ.Location = new System.Drawing.Point(62, 72);
            this.lblJogZ.Name = "lblJogZ";
            this.lblJogZ.Size = new System.Drawing.Size(35, 13);
            this.lblJogZ.TabIndex = 14;
            this.lblJogZ.Text = "Z axis";
            // 
            // lblJogY
            // 
            this.lblJogY.AutoSize = true;
            this.lblJogY.Location = new System.Drawing.Point(62, 46);
            this.lblJogY.Name = "lblJogY";
            this.lblJogY.Size = new System.Drawing.Size(35, 13);
            this.lblJogY.TabIndex = 13;
            this.lblJogY.Text = "Y axis";
            // 
            // lblJogX
            // 
            this.lblJogX.AutoSize = true;
            this.lblJogX.Location = new System.Drawing.Point(62, 20);
            this.lblJogX.Name = "lblJogX";
            this.lblJogX.Size = new System.Drawing.Size(35, 13);
            this.lblJogX.TabIndex = 12;
            this.lblJogX.Text = "X axis";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.picCoolingState);
            this.panel1.Controls.Add(this.picSpindleDir);
            this.panel1.Controls.Add(this.trkSimSpeed);
            this.panel1.Controls.Add(this.cmdSimRewind);
            this.panel1.Controls.Add(this.cmdSimForward);
            this.panel1.Controls.Add(this.cmdSimBack);
            this.panel1.Controls.Add(this.cmdStopSim);
            this.panel1.Controls.Add(this.cmdStartSim);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 87);
            this.panel1.TabIndex = 1;
            // 
            // picCoolingState
            // 
            this.picCoolingState.Image = telvoRio._0.Properties.Resources.Cool_of;
            this.picCoolingState.Location = new System.Drawing.Point(292, 7);
            this.picCoolingState.Name = "picCoolingState";
            this.picCoolingState.Size = new System.Drawing.Size(32, 32);
            this.picCoolingState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCoolingState.TabIndex = 7;
            this.picCoolingState.TabStop = false;
            this.picCoolingState.Visible = false;
            // 
            // picSpindleDir
            // 
            this.picSpindleDir.Image = telvoRio._0.Properties.Resources.M05;
            this.picSpindleDir.Location = new System.Drawing.Point(254, 7);
            this.picSpindleDir.Name = "picSpindleDir";
            this.picSpindleDir.Size = new System.Drawing.Size(32, 32);
            this.picSpindleDir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSpindleDir.TabIndex = 6;
            this.picSpindleDir.TabStop = false;
            // 
            // trkSimSpeed
            // 
            this.trkSimSpeed.AutoSize = false;
            this.trkSimSpeed.Location = new System.Drawing.Point(5, 54);
            this.trkSimSpeed.Maximum = 120;
            this.trkSimSpeed.Minimum = 1;
            this.trkSimSpeed.Name = "trkSimSpeed";
            this.trkSimSpeed.Size = new System.Drawing.Size(361, 23);
            this.trkSimSpeed.TabIndex = 5;
            this.trkSimSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkSimSpeed.Value = 50;
            this.trkSimSpeed.Scroll += new System.EventHandler(this.trkSimSpeed_Scroll);
            // 
            // cmdSimRewind
            // 
            this.cmdSimRewind.Image = telvoRio._0.Properties.Resources.Rewind;
            this.cmdSimRewind.Location = new System.Drawing.Point(200, 3);
            this.cmdSimRewind.Margin = new System.Windows.Forms.Padding(0);
            this.cmdSimRewind.Name = "cmdSimRewind";
            this.cmdSimRewind.Size = new System.Drawing.Size(48, 48);
            this.cmdSimRewind.TabIndex = 4;
            this.cmdSimRewind.TabStop = false;
            this.cmdSimRewind.UseVisualStyleBackColor = false;
            this.cmdSimRewind.Click += new System.EventHandler(this.cmdSimRewind_Click);
            // 
            // cmdSimForward
            // 
            this.cmdSimForward.Image = telvoRio._0.Properties.Resources.Forward;
            this.cmdSimForward.Location = new System.Drawing.Point(153, 3);
            this.cmdSimForward.Margin = new System.Windows.Forms.Padding(0);
            this.cmdSimForward.Name = "cmdSimForward";
            this.cmdSimForward.Size = new System.Drawing.Size(48, 48);
            this.cmdSimForward.TabIndex = 3;
            this.cmdSimForward.TabStop = false;
            this.cmdSimForward.UseVisualStyleBackColor = false;
            this.cmdSimForward.Click += new System.EventHandler(this.cmdSimForward_Click);
            // 
            // cmdSimBack
            // 
            this.cmdSimBack.Image = telvoRio._0.Properties.Resources.Back;
            this.cmdSimBack.Location = new System.Drawing.Point(105, 3);
            this.cmdSimBack.Margin = new System.Windows.Forms.Padding(0);
            this.cmdSimBack.Name = "cmdSimBack";
            this.cmdSimBack.Size = new System.Drawing.Size(48, 48);
            this.cmdSimBack.TabIndex = 2;
            this.cmdSimBack.TabStop = false;
            this.cmdSimBack.UseVisualStyleBackColor = false;
            this.cmdSimBack.Click += new System.EventHandler(this.cmdSimBack_Click);
            // 
            // cmdStopSim
            // 
            this.cmdStopSim.Image = telvoRio._0.Properties.Resources.Stop;
            this.cmdStopSim.Location = new System.Drawing.Point(57, 3);
            this.cmdStopSim.Margin = new System.Windows.Forms.Padding(0);
            this.cmdStopSim.Name = "cmdStopSim";
            this.cmdStopSim.Size = new System.Drawing.Size(48, 48);
            this.cmdStopSim.TabIndex = 1;
            this.cmdStopSim.TabStop = false;
            this.cmdStopSim.UseVisualStyleBackColor = false;
            this.cmdStopSim.Click += new System.EventHandler(this.cmdStopSim_Click);
            // 
            // cmdStartSim
            // 
            this.cmdStartSim.Image = telvoRio._0.Properties.Resources.Play;
            this.cmdStartSim.Location = new System.Drawing.Point(9, 3);
            this.cmdStartSim.Margin = new System.Windows.Forms.Padding(0);
            this.cmdStartSim.Name = "cmdStartSim";
            this.cmdStartSim.Size = new System.Drawing.Size(48, 48);
            this.cmdStartSim.TabIndex = 0;
            this.cmdStartSim.TabStop = false;
            this.cmdStartSim.UseVisualStyleBackColor = false;
            this.cmdStartSim.Click += new System.EventHandler(this.cmdStartSim_Click);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(370, 626);
            this.panel2.TabIndex = 3;
            // 
            // lblTotalTimeValue
            // 
            this.lblTotalTimeValue.AutoSize = true;
            this.lblTotalTimeValue.BackColor = System.Drawing.Color.Black;
            this.lblTotalTimeValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalTimeValue.ForeColor = System.Drawing.Color.Yellow;
            this.lblTotalTimeValue.Location = new System.Drawing.Point(97, 163);
            this.lblTotalTimeValue.Name = "lblTotalTimeValue";
            this.lblTotalTimeValue.Size = new System.Drawing.Size(68, 16);
            this.lblTotalTimeValue.TabIndex = 14;
            this.lblTotalTimeValue.Text = "00:00:00";
            // 
            // lblBlockTimeValue
            // 
            this.lblBlockTimeValue.AutoSize = true;
            this.lblBlockTimeValue.BackColor = System.Drawing.Color.Black;
            this.lblBlockTimeValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlockTimeValue.ForeColor = System.Drawing.Color.Yellow;
            this.lblBlockTimeValue.Location = new System.Drawing.Point(97, 147);
            this.lblBlockTimeValue.Name = "lblBlockTimeValue";
            this.lblBlockTimeValue.Size = new System.Drawing.Size(68, 16);
            this.lblBlockTimeValue.TabIndex = 13;
            this.lblBlockTimeValue.Text = "00:00:00";
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.BackColor = System.Drawing.Color.Black;
            this.lblTotalTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalTime.ForeColor = System.Drawing.Color.Yellow;
            this.lblTotalTime.Location = new System.Drawing.Point(12, 163);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(84, 16);
            this.lblTotalTime.TabIndex = 12;
            this.lblTotalTime.Text = "Total time:";
            // 
            // lblBlockTime
            // 
            this.lblBlockTime.BackColor = System.Drawing.Color.Black;
            this.lblBlockTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlockTime.ForeColor = System.Drawing.Color.Yellow;
            this.lblBlockTime.Location = new System.Drawing.Point(12, 147);
            this.lblBlockTime.Name = "lblBlockTime";
            this.lblBlockTime.Size = new System.Drawing.Size(84, 16);
            this.lblBlockTime.TabIndex = 11;
            this.lblBlockTime.Text = "Block time:";
            // 
            // lblB_value
            // 
            this.lblB_value.BackColor = System.Drawing.Color.Black;
            this.lblB_value.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblB_value.ForeColor = System.Drawing.Color.Yellow;
            this.lblB_value.Location = new System.Drawing.Point(54, 114);
            this.lblB_value.Name = "lblB_value";
            this.lblB_value.Size = new System.Drawing.Size(150, 23);
            this.lblB_value.TabIndex = 10;
            this.lblB_value.Text = "-100000.000";
            this.lblB_value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblZ_value
            // 
            this.lblZ_value.BackColor = System.Drawing.Color.Black;
            this.lblZ_value.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZ_value.ForeColor = System.Drawing.Color.Yellow;
            this.lblZ_value.Location = new System.Drawing.Point(54, 94);
            this.lblZ_value.Name = "lblZ_value";
            this.lblZ_value.Size = new System.Drawing.Size(150, 23);
            this.lblZ_value.TabIndex = 9;
            this.lblZ_value.Text = "-10000.000";
            this.lblZ_value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblY_value
            // 
            this.lblY_value.BackColor = System.Drawing.Color.Black;
            this.lblY_value.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblY_value.ForeColor = System.Drawing.Color.Yellow;
            this.lblY_value.Location = new System.Drawing.Point(54, 74);
            this.lblY_value.Name = "lblY_value";
            this.lblY_value.Size = new System.Drawing.Size(150, 23);
            this.lblY_value.TabIndex = 8;
            this.lblY_value.Text = "-10000.000";
            this.lblY_value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblX_value
            // 
            this.lblX_value.BackColor = System.Drawing.Color.Black;
            this.lblX_value.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblX_value.ForeColor = System.Drawing.Color.Yellow;
            this.lblX_value.Location = new System.Drawing.Point(54, 54);
            this.lblX_value.Name = "lblX_value";
            this.lblX_value.Size = new System.Drawing.Size(150, 23);
            this.lblX_value.TabIndex = 7;
            this.lblX_value.Text = "-10000.000";
            this.lblX_value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblB
            // 
            this.lblB.BackColor = System.Drawing.Color.Black;
            this.lblB.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblB.ForeColor = System.Drawing.Color.Yellow;
            this.lblB.Location = new System.Drawing.Point(11, 114);
            this.lblB.Name = "lblB";
            this.lblB.Size = new System.Drawing.Size(45, 23);
            this.lblB.TabIndex = 6;
            this.lblB.Text = "B";
            // 
            // lblZ
            // 
            this.lblZ.BackColor = System.Drawing.Color.Black;
            this.lblZ.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZ.ForeColor = System.Drawing.Color.Yellow;
            this.lblZ.Location = new System.Drawing.Point(11, 94);
            this.lblZ.Name = "lblZ";
            this.lblZ.Size = new System.Drawing.Size(45, 23);
            this.lblZ.TabIndex = 5;
            this.lblZ.Text = "Z";
            // 
            // lblY
            // 
            this.lblY.BackColor = System.Drawing.Color.Black;
            this.lblY.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblY.ForeColor = System.Drawing.Color.Yellow;
            this.lblY.Location = new System.Drawing.Point(11, 74);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(45, 23);
            this.lblY.TabIndex = 4;
            this.lblY.Text = "Y";
            // 
            // lblX
            // 
            this.lblX.BackColor = System.Drawing.Color.Black;
            this.lblX.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblX.ForeColor = System.Drawing.Color.Yellow;
            this.lblX.Location = new System.Drawing.Point(11, 54);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(45, 23);
            this.lblX.TabIndex = 3;
            this.lblX.Text = "X";
            // 
            // lblToolName
            // 
            this.lblToolName.AutoSize = true;
            this.lblToolName.BackColor = System.Drawing.Color.Black;
            this.lblToolName.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblToolName.ForeColor = System.Drawing.Color.Yellow;
            this.lblToolName.Location = new System.Drawing.Point(12, 30);
            this.lblToolName.Name = "lblToolName";
            this.lblToolName.Size = new System.Drawing.Size(113, 23);
            this.lblToolName.TabIndex = 2;
            this.lblToolName.Text = "Tool Name";
            // 
            // lblToolNo
            // 
            this.lblToolNo.AutoSize = true;
            this.lblToolNo.BackColor = System.Drawing.Color.Black;
            this.lblToolNo.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblToolNo.ForeColor = System.Drawing.Color.Yellow;
            this.lblToolNo.Location = new System.Drawing.Point(12, 7);
            this.lblToolNo.Name = "lblToolNo";
            this.lblToolNo.Size = new System.Drawing.Size(78, 23);
            this.lblToolNo.TabIndex = 1;
            this.lblToolNo.Text = "ToolNo";
            // 
            // tkView
            // 
            this.tkView.Azimuth = 45D;
            this.tkView.CanSelectObjects = false;
            this.tkView.DBPath = null;
            this.tkView.Distance = 10000D;
            this.tkView.DListOffset = 0;
            this.tkView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tkView.Elevation = 45D;
            this.tkView.FocusOnSelect = true;
            this.tkView.IntersectionPlaneEnabled = false;
            this.tkView.IntersectionPlaneShowed = false;
            this.tkView.LimitElevation = true;
            this.tkView.Location = new System.Drawing.Point(0, 0);
            this.tkView.Name = "tkView";
            this.tkView.PanX = 0D;
            this.tkView.PanY = 0D;
            this.tkView.PartGLStartIndex = 0;
            this.tkView.SelectedObjectColor = System.Drawing.Color.Blue;
            this.tkView.SelectedObjectIndex = -1;
            this.tkView.SelectedObjectTransparency = 1D;
            this.tkView.Size = new System.Drawing.Size(773, 626);
            this.tkView.TabIndex = 0;
            this.tkView.ViewCoordSystems = true;
            this.tkView.Zoom = 90D;
            this.tkView.Paint += new System.Windows.Forms.PaintEventHandler(this.tkView_Paint);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.viewToolStripMenuItem,
            this.toolStripMenuItem1,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1148, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStartStop,
            this.toolStripSeparator1,
            this.toStartToolStripMenuItem,
            this.blockBackToolStripMenuItem,
            this.blockBackToolStripMenuItem1,
            this.blockForwardToolStripMenuItem,
            this.blocksForwardToolStripMenuItem,
            this.toEndToolStripMenuItem,
            this.toolStripSeparator2,
            this.closeToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(75, 20);
            this.toolStripMenuItem2.Text = "Toolpath";
            // 
            // mnuStartStop
            // 
            this.mnuStartStop.Name = "mnuStartStop";
            this.mnuStartStop.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuStartStop.Size = new System.Drawing.Size(232, 22);
            this.mnuStartStop.Text = "Start/Stop simulation";
            this.mnuStartStop.Click += new System.EventHandler(this.mnuStartStop_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(229, 6);
            // 
            // toStartToolStripMenuItem
            // 
            this.toStartToolStripMenuItem.Name = "toStartToolStripMenuItem";
            this.toStartToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toStartToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.toStartToolStripMenuItem.Text = "To Start";
            this.toStartToolStripMenuItem.Click += new System.EventHandler(this.toStartToolStripMenuItem_Click);
            // 
            // blockBackToolStripMenuItem
            // 
            this.blockBackToolStripMenuItem.Name = "blockBackToolStripMenuItem";
            this.blockBackToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.blockBackToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.blockBackToolStripMenuItem.Text = "5 Blocks Back";
            this.blockBackToolStripMenuItem.Click += new System.EventHandler(this.blockBackToolStripMenuItem_Click);
            // 
            // blockBackToolStripMenuItem1
            // 
            this.blockBackToolStripMenuItem1.Name = "blockBackToolStripMenuItem1";
            this.blockBackToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.blockBackToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.blockBackToolStripMenuItem1.Text = "1 Block Back";
            this.blockBackToolStripMenuItem1.Click += new System.EventHandler(this.blockBackToolStripMenuItem1_Click);
            // 
            // blockForwardToolStripMenuItem
            // 
            this.blockForwardToolStripMenuItem.Name = "blockForwardToolStripMenuItem";
            this.blockForwardToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.blockForwardToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.blockForwardToolStripMenuItem.Text = "1 Block Forward";
            this.blockForwardToolStripMenuItem.Click += new System.EventHandler(this.blockForwardToolStripMenuItem_Click);
            // 
            // blocksForwardToolStripMenuItem
            // 
            this.blocksForwardToolStripMenuItem.Name = "blocksForwardToolStripMenuItem";
            this.blocksForwardToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.blocksForwardToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.blocksForwardToolStripMenuItem.Text = "5 Blocks Forward";
            this.blocksForwardToolStripMenuItem.Click += new System.EventHandler(this.blocksForwardToolStripMenuItem_Click);
            // 
            // toEndToolStripMenuItem
            // 
            this.toEndToolStripMenuItem.Name = "toEndToolStripMenuItem";
            this.toEndToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toEndToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.toEndToolStripMenuItem.Text = "To End";
            this.toEndToolStripMenuItem.Click += new System.EventHandler(this.toEndToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(229, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sceneLightToolStripMenuItem,
            this.mnuFocusOnTool});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // sceneLightToolStripMenuItem
            // 
            this.sceneLightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLight1,
            this.mnuLight2,
            this.mnuLight3});
            this.sceneLightToolStripMenuItem.Name = "sceneLightToolStripMenuItem";
            this.sceneLightToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.sceneLightToolStripMenuItem.Text = "Scene Light";
            // 
            // mnuLight1
            // 
            this.mnuLight1.Checked = true;
            this.mnuLight1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuLight1.Name = "mnuLight1";
            this.mnuLight1.Size = new System.Drawing.Size(160, 22);
            this.mnuLight1.Text = "Light Setup 1";
            this.mnuLight1.Click += new System.EventHandler(this.mnuLight1_Click);
            // 
            // mnuLight2
            // 
            this.mnuLight2.Name = "mnuLight2";
            this.mnuLight2.Size = new System.Drawing.Size(160, 22);
            this.mnuLight2.Text = "Light Setup 2";
            this.mnuLight2.Click += new System.EventHandler(this.mnuLight2_Click);
            // 
            // mnuLight3
            // 
            this.mnuLight3.Name = "mnuLight3";
            this.mnuLight3.Size = new System.Drawing.Size(160, 22);
            this.mnuLight3.Text = "Light Setup 3";
            this.mnuLight3.Click += new System.EventHandler(this.mnuLight3_Click);
            // 
            // mnuFocusOnTool
            // 
            this.mnuFocusOnTool.CheckOnClick = true;
            this.mnuFocusOnTool.Name = "mnuFocusOnTool";
            this.mnuFocusOnTool.Size = new System.Drawing.Size(181, 22);
            this.mnuFocusOnTool.Text = "Focus on tool tip";
            this.mnuFocusOnTool.Click += new System.EventHandler(this.mnuFocusOnTool_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImportFrom,
            this.mnuImportSimData,
            this.mnuExportToDXF});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(53, 20);
            this.toolStripMenuItem1.Text = "Tools";
            // 
            // mnuImportFrom
            // 
            this.mnuImportFrom.Name = "mnuImportFrom";
            this.mnuImportFrom.Size = new System.Drawing.Size(426, 22);
            this.mnuImportFrom.Text = "Import simulation settings from";
            // 
            // mnuImportSimData
            // 
            this.mnuImportSimData.Name = "mnuImportSimData";
            this.mnuImportSimData.Size = new System.Drawing.Size(426, 22);
            this.mnuImportSimData.Text = "Import simulation settings from another CNC program...";
            this.mnuImportSimData.Click += new System.EventHandler(this.mnuImportSimData_Click);
            // 
            // mnuExportToDXF
            // 
            this.mnuExportToDXF.Name = "mnuExportToDXF";
            this.mnuExportToDXF.Size = new System.Drawing.Size(426, 22);
            this.mnuExportToDXF.Text = "Export to DXF...";
            this.mnuExportToDXF.Click += new System.EventHandler(this.mnuExportToDXF_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelp});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(206, 22);
            this.mnuHelp.Text = "3D Simulation - Help";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // timerSim
            // 
            this.timerSim.Interval = 50;
            this.timerSim.Tick += new System.EventHandler(this.timerSim_Tick);
            // 
            // ltvCode
            // 
            this.ltvCode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ltvCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ltvCode.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ltvCode.FullRowSelect = true;
            this.ltvCode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ltvCode.HideSelection = false;
            this.ltvCode.Location = new System.Drawing.Point(0, 0);
            this.ltvCode.MultiSelect = false;
            this.ltvCode.Name = "ltvCode";
            this.ltvCode.Size = new System.Drawing.Size(362, 513);
            this.ltvCode.TabIndex = 15;
            this.ltvCode.UseCompatibleStateImageBehavior = false;
            this.ltvCode.View = System.Windows.Forms.View.Details;
            this.ltvCode.VirtualMode = true;
            this.ltvCode.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.ltvCode_RetrieveVirtualItem);
            this.ltvCode.SelectedIndexChanged += new System.EventHandler(this.ltvCode_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "col1";
            this.columnHeader1.Width = 300;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkRed;
            this.panel3.Location = new System.Drawing.Point(308, 75);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(50, 5);
            this.panel3.TabIndex = 8;
            // 
            // frm3DSimulationWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 650);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm3DSimulationWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "quadeBex Editor - Simulation Window";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm3DSimulationWindow_FormClosing);
            this.Load += new System.EventHandler(this.frm3DSimulationWindow_Load);
            this.Resize += new System.EventHandler(this.frmSimulationWindow_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabTabovi.ResumeLayout(false);
            this.tabCNCProgram.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panParts.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.panNulPoints.ResumeLayout(false);
            this.panNulPoints.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZeroW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZeroZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZeroY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZeroX)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.grpToolOrientation.ResumeLayout(false);
            this.grpToolOrientation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAdvSimul_toolA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdvSimul_toolB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdvSimul_toolC)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numJogB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJogZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJogY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJogX)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCoolingState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpindleDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSimSpeed)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabTabovi;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Panel panParts;
        private System.Windows.Forms.Panel panAlati;
        private System.Windows.Forms.TabPage tabCNCProgram;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button cmdStartSim;
        private System.Windows.Forms.Button cmdStopSim;
        private System.Windows.Forms.Button cmdSimRewind;
        private System.Windows.Forms.Button cmdSimForward;
        private System.Windows.Forms.Button cmdSimBack;
        private System.Windows.Forms.TrackBar trkSimSpeed;
        private System.Windows.Forms.PictureBox picSpindleDir;
        private System.Windows.Forms.PictureBox picCoolingState;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboNullPoints;
        private System.Windows.Forms.Panel panNulPoints;
        private System.Windows.Forms.Label lblZeroX;
        private System.Windows.Forms.Label lblZeroY;
        private System.Windows.Forms.Label lblZeroW;
        private System.Windows.Forms.Label lblZeroZ;
        private tkOpenGL.tkOpenGL tkView;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sceneLightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuLight1;
        private System.Windows.Forms.ToolStripMenuItem mnuLight2;
        private System.Windows.Forms.ToolStripMenuItem mnuLight3;
        private System.Windows.Forms.CheckBox chkAdvDisplayTool;
        private System.Windows.Forms.CheckBox chkAdvDisplayToolCircles;
        private System.Windows.Forms.CheckBox chkAdvDisplayToolPath;
        private System.Windows.Forms.NumericUpDown numAdvSimul_toolC;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown numAdvSimul_toolB;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown numAdvSimul_toolA;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blockBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blockBackToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem blockForwardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blocksForwardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toEndToolStripMenuItem;
        private System.Windows.Forms.Timer timerSim;
        private System.Windows.Forms.CheckBox chkRotateCoordSystem;
        private System.Windows.Forms.Label lblToolName;
        private System.Windows.Forms.Label lblToolNo;
        private MountPointControl.MountPointControl Part4;
        private MountPointControl.MountPointControl Part1;
        private MountPointControl.MountPointControl Part2;
        private MountPointControl.MountPointControl Part3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboToolColoringStyle;
        private System.Windows.Forms.ToolStripMenuItem mnuStartStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuFocusOnTool;
        private System.Windows.Forms.Label lblB;
        private System.Windows.Forms.Label lblZ;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.Label lblB_value;
        private System.Windows.Forms.Label lblZ_value;
        private System.Windows.Forms.Label lblY_value;
        private System.Windows.Forms.Label lblX_value;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox chkEnableIntersection;
        private System.Windows.Forms.GroupBox grpToolOrientation;
        private CommonClasses.PlaneDefControl plaIntersectionPlane;
        private System.Windows.Forms.NumericUpDown numZeroW;
        private System.Windows.Forms.NumericUpDown numZeroZ;
        private System.Windows.Forms.NumericUpDown numZeroY;
        private System.Windows.Forms.NumericUpDown numZeroX;
        private System.Windows.Forms.NumericUpDown numJogB;
        private System.Windows.Forms.NumericUpDown numJogZ;
        private System.Windows.Forms.NumericUpDown numJogY;
        private System.Windows.Forms.NumericUpDown numJogX;
        private System.Windows.Forms.Label lblJogB;
        private System.Windows.Forms.Label lblJogZ;
        private System.Windows.Forms.Label lblJogY;
        private System.Windows.Forms.Label lblJogX;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuImportSimData;
        private System.Windows.Forms.ToolStripMenuItem mnuExportToDXF;
        private System.Windows.Forms.ToolStripMenuItem mnuImportFrom;
        private System.Windows.Forms.Label lblTotalTimeValue;
        private System.Windows.Forms.Label lblBlockTimeValue;
        private System.Windows.Forms.Label lblTotalTime;
        private System.Windows.Forms.Label lblBlockTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ListView ltvCode;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Panel panel3;
    }
}
