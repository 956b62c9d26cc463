using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using OpenTK.Graphics.OpenGL;
using CommonClasses;

namespace tkOpenGL
{
    /// <summary>
    /// 3D scene: objects addressed by the index LoadObject returns, simple and advanced tool paths,
    /// two lights and a camera turning about the focus point. Object i is drawn from display list
    /// DListOffset + 1 + i.
    /// </summary>
    public partial class tkOpenGL : UserControl
    {
        /// <summary>
        /// Param holds the dimensions of the primitive shapes; Alat holds a tool as groups of four
        /// values (element type 1 cylinder, 2 cone, 3 radius concave, 4 radius convex, D1, D2, L)
        /// stacked upwards from AlatZ0.
        /// </summary>
        private class GLObjekt
        {
            public ObjectType Tip = ObjectType.None;
            public double[] Param = new double[3];
            public List<double> Alat = new List<double>();
            public double AlatZ0 = 0;
            public List<sPoligon> Poligoni = new List<sPoligon>();
            public List<Point3d> Linije = new List<Point3d>();
            public Point3d Pos = new Point3d();
            public Rot3D Rot = new Rot3D();
            public Color Boja = Color.White;
            public double Prozirnost = 1;
            public bool Vidljiv = false;
            public bool ListaOK = false;
        }

        /// <summary>
        /// The simulation window reserves four part objects from PartGLStartIndex; the intersection
        /// plane cuts those.
        /// </summary>
        private const int BrojPartova = 4;

        private List<GLObjekt> Objekti = new List<GLObjekt>();
        private List<SimpleToolPath> SimplePaths = new List<SimpleToolPath>();
        private List<CommonClasses.AdvancedToolPath> AdvPaths = new List<CommonClasses.AdvancedToolPath>();
        private cSTLstorage STLstorage = new cSTLstorage();
        private bool Loaded = false;

        private double mZoom;
        private Point3d Fokus;
        private int VerticalAxis = 2, TopViewOrientation = 0;
        private float[][] SvjetloPoz = new float[8][];
        private float[] SvjetloInt = new float[8];
        private bool[] SvjetloON = new bool[8];

        private int mSelectedObjectIndex = -1;
        private Point MouseLoc;
        private Point MouseDownLoc;

        private double LimitKut = 0;
        private int LimitOs = 2;

        private double[] PlaneJednadzba = new double[4];
        private int PlaneObjekt = -1;
        private int KorekcijeStart = 0, BrojKorekcija = 0;

        public event EventHandler SelectedObjectChanged;

        protected virtual void OnSelectedObjectChanged(EventArgs e)
        {
            if (SelectedObjectChanged != null) SelectedObjectChanged(this, e);
        }

        public tkOpenGL()
        {
            InitializeComponent();
            ResetScene();
            SelectedObjectColor = Color.Blue;
            SelectedObjectTransparency = 1;
            ViewCoordSystems = true;
        }

        /// <summary>
        /// Camera and lights as the designer code sets them: azimuth and elevation 45, parallel
        /// projection, light 0 above and light 1 below the scene, both on at full intensity.
        /// </summary>
        private void ResetScene()
        {
            Azimuth = 45;
            Elevation = 45;
            Distance = 10000;
            mZoom = 90;
            PanX = 0;
            PanY = 0;
            Fokus = new Point3d();
            Perspective = false;
            for (int i = 0; i < 8; i++)
            {
                SvjetloPoz[i] = new float[] { 0, 0, i == 1 ? -5000 : 5000, 1 };
                SvjetloInt[i] = 1;
                SvjetloON[i] = (i < 2);
            }
        }

        private void tkOpenGL_Load(object sender, EventArgs e)
        {
            Loaded = true;
        }

        #region Camera
        public double Azimuth { get; set; }
        public double Elevation { get; set; }
        public double Distance { get; set; }
        public double PanX { get; set; }
        public double PanY { get; set; }

        /// <summary>
        /// In parallel projection half the height of the view in drawing units at the focus point,
        /// in perspective the view's vertical angle in degrees. Setting it redraws.
        /// </summary>
        public double Zoom
        {
            get { return mZoom; }
            set { mZoom = value; ReDraw(); }
        }

        /// <summary>Half the height of the view in drawing units at the focus point.</summary>
        private double PolaVisine
        {
            get { return Perspective ? Distance * Math.Tan(mZoom * Math.PI / 360) : mZoom; }
        }

        public bool Perspective { get; set; }
        public bool Parallel { get { return !Perspective; } set { Perspective = !value; } }

        /// <summary>
        /// While set, turning with the mouse keeps the elevation within -90..90.
        /// </summary>
        public bool LimitElevation { get; set; }
        public bool SwapMouseDirection { get; set; }
        public bool ViewCoordSystems { get; set; }

        public void FocusPoint(double X, double Y, double Z)
        {
            Fokus = new Point3d(X, Y, Z);
        }

        /// <summary>
        /// VerticalAxis and TopViewOrientation take the control's Simple_VerticalAxis and
        /// Simple_TopViewOrientation codes, as Funkcije.OdrediQuaternion reads them.
        /// </summary>
        public void SetVerticalAxisAndTVO(int VertAxis, int TVO)
        {
            VerticalAxis = VertAxis;
            TopViewOrientation = TVO;
        }

        /// <summary>
        /// Views 0-5 are the six views of Funkcije.OdrediQuaternion (top, front, two sides, back,
        /// bottom) as elevation and azimuth; any other index is the isometric view. Animate moves
        /// the camera there in ten redrawn steps.
        /// </summary>
        public void SetView(int Index, bool Animate)
        {
            double[,] Pogledi = { { 90, 0 }, { 0, 0 }, { 0, -90 }, { 0, 90 }, { 0, 180 }, { -90, 0 } };
            double Elev = 45, Azim = 45;
            if (Index >= 0 && Index < 6)
            {
                Elev = Pogledi[Index, 0];
                Azim = Pogledi[Index, 1];
            }
            int Koraka = Animate ? 10 : 1;
            double E0 = Elevation, A0 = Azimuth;
            for (int k = 1; k <= Koraka; k++)
            {
                Elevation = E0 + (Elev - E0) * k / Koraka;
                Azimuth = A0 + (Azim - A0) * k / Koraka;
                if (Animate) ReDraw();
            }
        }

        /// <summary>
        /// Tool path limits are taken with the points turned by Angle (degrees) about the rotary axis
        /// (0 X, 1 Y, 2 Z) through the origin.
        /// </summary>
        public void RotateLimits(double Angle, int RotaryAxis)
        {
            LimitKut = Angle;
            LimitOs = RotaryAxis;
        }

        /// <summary>
        /// The focus moves to the centre of the tool path limits and Zoom becomes 0.55 of the
        /// limits' diagonal, so the whole box fits in any view. Without points nothing changes.
        /// </summary>
        public void ZoomToTPLimits()
        {
            Point3d Min, Max;
            if (IzracunajLimite(out Min, out Max))
            {
                Fokus = new Point3d((Min.X + Max.X) / 2, (Min.Y + Max.Y) / 2, (Min.Z + Max.Z) / 2);
                double Dijagonala = Min.Distance(Max);
                if (Dijagonala > 0) mZoom = Dijagonala * 0.55;
            }
        }

        public void FocusOnToolPath()
        {
            Point3d Min, Max;
            if (IzracunajLimite(out Min, out Max))
                Fokus = new Point3d((Min.X + Max.X) / 2, (Min.Y + Max.Y) / 2, (Min.Z + Max.Z) / 2);
        }

        /// <summary>
        /// Camera for the tool editor: front view from slightly above, parallel, focused on the
        /// tool reference point, 100 mm or 4 inch high, with selection by mouse.
        /// </summary>
        public void PrepareToolView(bool Metric)
        {
            SetVerticalAxisAndTVO(2, 0);
            Elevation = 20;
            Azimuth = 30;
            Parallel = true;
            Fokus = new Point3d();
            PanX = 0;
            PanY = 0;
            mZoom = Metric ? 100 : 4;
            CanSelectObjects = true;
        }
        #endregion

        #region Lights
        public void LightPos(int Light, double X, double Y, double Z)
        {
            SvjetloPoz[Light] = new float[] { (float)X, (float)Y, (float)Z, 1 };
        }

        /// <summary>Intensity 0..1 of the diffuse light.</summary>
        public void LightInt(int Light, double Intensity)
        {
            SvjetloInt[Light] = (float)Intensity;
        }

        public void LightON(int Light, bool ON)
        {
            SvjetloON[Light] = ON;
        }
        #endregion

        #region Objects
        public string DBPath { get; set; }

        /// <summary>First display list number less one; object i uses list DListOffset + 1 + i.</summary>
        public uint DListOffset { get; set; }

        /// <summary>The first of the four part objects that the intersection plane cuts.</summary>
        public uint PartGLStartIndex { get; set; }

        public int NoOfElements
        {
            get { return Objekti.Count; }
        }

        private int DodajObjekt(GLObjekt o)
        {
            Objekti.Add(o);
            return Objekti.Count - 1;
        }

        /// <summary>
        /// Shapes 0-4 take their dimensions from Params: cuboid length, width, height; cylinder and
        /// cone diameter and height; truncated cone diameter 1, diameter 2 and height; sphere
        /// diameter. Other types (-1 empty, 12 point, 14 and 17 coordinate systems, 15 tool path)
        /// need none. The new object is hidden; its index is returned.
        /// </summary>
        public int LoadObject(int Type, double[] Params = null)
        {
            GLObjekt o = new GLObjekt();
            o.Tip = (ObjectType)Type;
            if (Params != null) o.Param = (double[])Params.Clone();
            return DodajObjekt(o);
        }

        public int LoadObject(int Type, double P1, double P2, double P3 = 0)
        {
            return LoadObject(Type, new double[] { P1, P2, P3 });
        }

        /// <summary>
        /// A whole number is a tool number read from the tool database at DBPath; -1 is returned
        /// and nothing added when the database has no such tool. Anything else is a file: STL, DXF
        /// or TOL by its extension, an empty object otherwise, and it is added even when the file
        /// cannot be read, so object indices keep following the caller's list.
        /// </summary>
        public int LoadObject(string FileOrToolNo)
        {
            GLObjekt o = new GLObjekt();
            int ToolNo;
            if (int.TryParse(FileOrToolNo, out ToolNo))
            {
                o.Tip = ObjectType.Tool;
                if (!UcitajAlatIzBaze(o, ToolNo)) return -1;
            }
            else
            {
                switch (Funkcije.SamoEkstenzija(FileOrToolNo))
                {
                    case "STL": o.Tip = ObjectType.STL_File; break;
                    case "DXF": o.Tip = ObjectType.DXF_File; break;
                    case "TOL": o.Tip = ObjectType.TOL_File; break;
                }
                UcitajDatoteku(o, FileOrToolNo);
            }
            return DodajObjekt(o);
        }

        /// <summary>
        /// Types 5, 6, 7 and 16 read FileName as STL, DXF or TOL file, the tool types 7 and 16 also
        /// as a tool number from the database. Other types keep their dimensions.
        /// </summary>
        public void SetObjectType(int Index, int Type, string FileName)
        {
            GLObjekt o = Objekti[Index];
            o.Tip = (ObjectType)Type;
            int ToolNo;
            if ((o.Tip == ObjectType.Tool || o.Tip == ObjectType.TOL_File) && int.TryParse(FileName, out ToolNo))
                UcitajAlatIzBaze(o, ToolNo);
            else if (o.Tip == ObjectType.STL_File || o.Tip == ObjectType.DXF_File || o.Tip == ObjectType.TOL_File || o.Tip == ObjectType.Tool)
                UcitajDatoteku(o, FileName);
            o.ListaOK = false;
        }

        public ObjectType GetObjectType(int Index)
        {
            return Objekti[Index].Tip;
        }

        /// <summary>
        /// Loads tool ToolNo from the database into object Index. False, with the object unchanged,
        /// when the database has no such tool.
        /// </summary>
        public bool ReloadToolTypeObject(int Index, string ToolNo)
        {
            if (!UcitajAlatIzBaze(Objekti[Index], Funkcije.StringToInt(ToolNo))) return false;
            Objekti[Index].Tip = ObjectType.Tool;
            Objekti[Index].ListaOK = false;
            return true;
        }

        /// <summary>The object becomes an STL object drawn from these triangles.</summary>
        public void UpdateSTLDisplayList(int Index, List<sPoligon> Poligoni)
        {
            Objekti[Index].Tip = ObjectType.STL_File;
            Objekti[Index].Poligoni = Poligoni;
            Objekti[Index].ListaOK = false;
        }

        public void ObjectPos(int Index, double X, double Y, double Z)
        {
            Objekti[Index].Pos = new Point3d(X, Y, Z);
        }

        public void ObjectRot(int Index, Rot3D Rotation)
        {
            Objekti[Index].Rot = Rotation;
        }

        /// <summary>New dimensions; only the shapes 0-4 are rebuilt from them.</summary>
        public void ObjectSize(int Index, double[] Params)
        {
            Objekti[Index].Param = (double[])Params.Clone();
            if ((int)Objekti[Index].Tip >= 0 && (int)Objekti[Index].Tip < 5) Objekti[Index].ListaOK = false;
        }

        public void ObjectColor(int Index, Color Boja)
        {
            Objekti[Index].Boja = Boja;
        }

        /// <summary>Opacity: 1 is solid, 0 invisible.</summary>
        public void ObjectTransparency(int Index, double Transparency)
        {
            Objekti[Index].Prozirnost = Transparency;
        }

        public void ShowObject(int Index, bool Redraw)
        {
            Objekti[Index].Vidljiv = true;
            if (Redraw) ReDraw();
        }

        public void HideObject(int Index, bool Redraw)
        {
            Objekti[Index].Vidljiv = false;
            if (Redraw) ReDraw();
        }

        /// <summary>
        /// The object is emptied, not removed, so later objects keep their indices and the slot can
        /// be filled again.
        /// </summary>
        public void DeleteObject(int Index)
        {
            Objekti[Index] = new GLObjekt();
        }

        /// <summary>Removes every object and resets camera and lights.</summary>
        public void DeleteAllObjects()
        {
            DeleteAllObjectsWithoutSceneReset();
            ResetScene();
        }

        public void DeleteAllObjectsWithoutSceneReset()
        {
            Objekti.Clear();
            mSelectedObjectIndex = -1;
            BrojKorekcija = 0;
        }
        #endregion

        #region Tools
        /// <summary>
        /// A tool hangs down from its reference point at the origin with its first element at the
        /// tip, so a tool of total length L has its tip at Z = -L.
        /// </summary>
        private static void PostaviAlat(GLObjekt o, List<double> Params)
        {
            double Duljina = 0;
            for (int i = 3; i < Params.Count; i += 4) Duljina += Params[i];
            o.Alat = Params;
            o.AlatZ0 = -Duljina;
            o.Poligoni = new List<sPoligon>();
            o.Linije = new List<Point3d>();
        }

        /// <summary>
        /// Representation 1 is the parametric tool (RotatingToolParameters, ordered by SortNo), 2
        /// and 3 the files stl\&lt;ID&gt;.stl and dxf\&lt;ID&gt;.dxf beside the database.
        /// </summary>
        private bool UcitajAlatIzBaze(GLObjekt o, int ToolID)
        {
            // No values go into the SQL: the tool's rows are picked here.
            string[] Alat = Funkcije.Upit(DBPath, "Select TOOL_ID,ToolRepresentation_ID from Tools").Cast<string[]>().FirstOrDefault(r => Funkcije.StringToInt(r[0]) == ToolID);
            if (Alat == null) return false;
            string Folder = Funkcije.SamoPutanja(DBPath) + "\\";
            switch (Funkcije.StringToInt(Alat[1]))
            {
                case 1:
                    ArrayList Elementi = Funkcije.Upit(DBPath, "Select TOOL_ID,ToolElementType_ID,D1,D2,Length from RotatingToolParameters ORDER BY SortNo");
                    List<double> Params = new List<double>();
                    foreach (string[] zapis in Elementi)
                    {
                        if (Funkcije.StringToInt(zapis[0]) == ToolID)
                            foreach (string s in zapis.Skip(1)) Params.Add(Funkcije.StringToDouble(s));
                    }
                    PostaviAlat(o, Params);
                    return true;
                case 2:
                    UcitajDatoteku(o, Folder + "stl\\" + ToolID.ToString() + ".stl");
                    return true;
                case 3:
                    UcitajDatoteku(o, Folder + "dxf\\" + ToolID.ToString() + ".dxf");
                    return true;
            }
            return false;
        }

        private void UcitajDatoteku(GLObjekt o, string FileName)
        {
            o.Poligoni = new List<sPoligon>();
            o.Linije = new List<Point3d>();
            o.Alat = new List<double>();
            switch (Funkcije.SamoEkstenzija(FileName))
            {
                case "STL":
                    o.Poligoni = STLstorage.GetSTLPoligons(FileName);
                    break;
                case "DXF":
                    o.Linije = UcitajDXF(FileName);
                    break;
                case "TOL":
                    ToolData td = new ToolData().LoadToolData(FileName);
                    if (td != null)
                    {
                        List<double> Params = new List<double>();
                        for (int i = 0; i < td.NumberOfElements; i++)
                        {
                            Params.AddRange(new double[] { td.ElementType[i], td.Diam1[i], td.Diam2[i], td.Length[i] });
                        }
                        PostaviAlat(o, Params);
                    }
                    break;
            }
        }

        /// <summary>
        /// The lines, arcs and circles of a DXF file as pairs of segment end points; arcs and circles
        /// are split as Funkcije.Generiraj3DTockeLukaCCW splits them.
        /// </summary>
        private static List<Point3d> UcitajDXF(string FileName)
        {
            DXFObjekt DXF = new DXFObjekt(FileName);
            List<Point3d> Linije = new List<Point3d>();
            for (int i = 0; i < DXF.NumberOfElements; i++)
            {
                DXFElement E = DXF.Element(i);
                if (E.Tip == (int)Tip_DXF_elementa.Line)
                {
                    Linije.Add(E.P1);
                    Linije.Add(E.P2);
                    continue;
                }
                PointF C = E.ArcCenter.PointXY();
                PointF P1 = E.Tip == (int)Tip_DXF_elementa.Arc ? E.P1.PointXY() : new PointF(C.X + (float)E.R, C.Y);
                PointF P2 = E.Tip == (int)Tip_DXF_elementa.Arc ? E.P2.PointXY() : P1;
                List<Point3d> Luk = Funkcije.Generiraj3DTockeLukaCCW(P1, P2, C, (float)E.ArcCenter.Z, (float)E.ArcCenter.Z, E.R, 17);
                for (int k = 1; k < Luk.Count; k++)
                {
                    Linije.Add(Luk[k - 1]);
                    Linije.Add(Luk[k]);
                }
            }
            return Linije;
        }

        /// <summary>
        /// The tool editor's parametric tool: one object per element (four values each, see
        /// GLObjekt), placed where it sits in the whole tool and shown at once. Element SelIndex
        /// becomes the selected object.
        /// </summary>
        public void LoadToolObjects(List<double> Params, int SelIndex)
        {
            double z = 0;
            for (int i = 3; i < Params.Count; i += 4) z -= Params[i];
            int Prvi = Objekti.Count;
            for (int i = 0; i + 3 < Params.Count; i += 4)
            {
                GLObjekt o = new GLObjekt();
                o.Tip = ObjectType.Tool;
                o.Alat = Params.GetRange(i, 4);
                o.Pos = new Point3d(0, 0, z);
                o.Boja = Color.Silver;
                o.Vidljiv = true;
                z += Params[i + 3];
                DodajObjekt(o);
            }
            if (SelIndex > -1) mSelectedObjectIndex = Prvi + SelIndex;
            ReDraw();
        }

        /// <summary>
        /// A tool drawn from an STL or DXF file, as one visible object.
        /// </summary>
        public void LoadSTLDXFTool(string FileName)
        {
            int i = LoadObject(FileName);
            Objekti[i].Boja = Color.Silver;
            Objekti[i].Vidljiv = true;
            ReDraw();
        }

        /// <summary>
        /// One point per correction from the values length 1, length 2, length 3 of each row: the
        /// tool tip seen from the reference point, at (-L2, -L3, -L1). Correction SelIndex becomes
        /// the selected object.
        /// </summary>
        public void LoadCorrectionPoints(List<double> Params, int SelIndex)
        {
            KorekcijeStart = Objekti.Count;
            BrojKorekcija = Params.Count / 3;
            for (int i = 0; i < BrojKorekcija; i++)
            {
                GLObjekt o = new GLObjekt();
                o.Tip = ObjectType.Point;
                o.Boja = Color.Yellow;
                o.Vidljiv = true;
                DodajObjekt(o);
            }
            UpdateCorrectionPoints(Params, SelIndex);
        }

        public void UpdateCorrectionPoints(List<double> Params, int SelIndex)
        {
            for (int i = 0; i < BrojKorekcija && i * 3 + 2 < Params.Count; i++)
            {
                ObjectPos(KorekcijeStart + i, -Params[i * 3 + 1], -Params[i * 3 + 2], -Params[i * 3]);
            }
            if (SelIndex > -1)
                mSelectedObjectIndex = KorekcijeStart + SelIndex;
            else if (mSelectedObjectIndex >= KorekcijeStart && mSelectedObjectIndex < KorekcijeStart + BrojKorekcija)
                mSelectedObjectIndex = -1;
            ReDraw();
        }
        #endregion

        #region Selection
        /// <summary>Setting it selects without raising SelectedObjectChanged.</summary>
        public int SelectedObjectIndex
        {
            get { return mSelectedObjectIndex; }
            set { mSelectedObjectIndex = value; }
        }

        /// <summary>While set, a left click without dragging selects the object under the cursor.</summary>
        public bool CanSelectObjects { get; set; }

        /// <summary>While set, a click selection moves the focus to the selected object.</summary>
        public bool FocusOnSelect { get; set; }
        public Color SelectedObjectColor { get; set; }
        public double SelectedObjectTransparency { get; set; }
        #endregion

        #region Tool paths
        /// <summary>ZoomToLimits frames the paths once this one is added.</summary>
        public void AddToolPath(SimpleToolPath Path, bool ZoomToLimits)
        {
            SimplePaths.Add(Path);
            if (ZoomToLimits) ZoomToTPLimits();
        }

        public void AddAdvancedToolPath(CommonClasses.AdvancedToolPath Path, bool ZoomToLimits)
        {
            AdvPaths.Add(Path);
            if (ZoomToLimits) ZoomToTPLimits();
        }

        public CommonClasses.AdvancedToolPath AdvancedToolPath(int Index)
        {
            return AdvPaths[Index];
        }

        public void DeleteToolPaths()
        {
            SimplePaths.Clear();
        }

        public void DeleteAdvancedToolPaths()
        {
            AdvPaths.Clear();
        }

        public int NumberOfToolPaths
        {
            get { return SimplePaths.Count; }
        }

        /// <summary>A simple path is drawn whole with its active block highlighted.</summary>
        public void SetActiveBlock(int PathIndex, int Block)
        {
            SimplePaths[PathIndex].ActiveBlock = Block;
        }

        /// <summary>An advanced path is drawn up to and including its active block.</summary>
        public void Adv_SetActiveBlock(int PathIndex, int Block)
        {
            AdvPaths[PathIndex].ActiveBlock = Block;
        }

        /// <summary>
        /// Start, end and, for arcs (Movement 2 and 3), the points between, of the programmed path or
        /// of the tool centre path (TC).
        /// </summary>
        private static List<Point3d> TockeBloka(SimpleToolPathBlock B, bool TC)
        {
            Point3d S = TC ? B.TC_StartPoint : B.StartPoint;
            Point3d E = TC ? B.TC_EndPoint : B.EndPoint;
            double R = TC ? B.TC_ArcRadius : B.ArcRadius;
            Point3d C = B.ArcCenterPoint;
            if (B.Movement < 2 || B.Movement > 3) return new List<Point3d> { S, E };
            if (B.ActiveBlockPlane == 18)
            {
                S = S.ShiftPointRight(); E = E.ShiftPointRight(); C = C.ShiftPointRight();
            }
            else if (B.ActiveBlockPlane == 19)
            {
                S = S.ShiftPointLeft(); E = E.ShiftPointLeft(); C = C.ShiftPointLeft();
            }
            if (B.Movement == 2)
                return Funkcije.Generiraj3DTockeLukaCW(S.PointXY(), E.PointXY(), C.PointXY(), (float)S.Z, (float)E.Z, R, B.ActiveBlockPlane);
            return Funkcije.Generiraj3DTockeLukaCCW(S.PointXY(), E.PointXY(), C.PointXY(), (float)S.Z, (float)E.Z, R, B.ActiveBlockPlane);
        }

        /// <summary>
        /// Blocks that move, except the first moving block (the move from the start position), as
        /// the DXF export takes them.
        /// </summary>
        private static bool CrtaSe(bool MovingBlock, bool FirstMovingBlock)
        {
            return MovingBlock && !FirstMovingBlock;
        }

        private bool IzracunajLimite(out Point3d Min, out Point3d Max)
        {
            List<Point3d> Tocke = new List<Point3d>();
            foreach (SimpleToolPath P in SimplePaths)
            {
                for (int i = 0; i < P.NoOfBlocks; i++)
                {
                    if (CrtaSe(P.ToolPathBlock(i).MovingBlock, P.ToolPathBlock(i).FirstMovingBlock))
                        Tocke.AddRange(TockeBloka(P.ToolPathBlock(i), false));
                }
            }
            foreach (CommonClasses.AdvancedToolPath P in AdvPaths)
            {
                for (int i = 0; i < P.NoOfBlocks; i++)
                {
                    if (CrtaSe(P.ToolPathBlock(i).MovingBlock, P.ToolPathBlock(i).FirstMovingBlock))
                        foreach (sToolpathMove M in P.ToolPathBlock(i).ToolPathMoves) Tocke.Add(M.ToolpathPoint);
                }
            }
            Min = new Point3d(double.MaxValue, double.MaxValue, double.MaxValue);
            Max = new Point3d(double.MinValue, double.MinValue, double.MinValue);
            foreach (Point3d T in Tocke)
            {
                Point3d R = T;
                if (LimitKut != 0) R.RotateAroundVectorAndPoint(Funkcije.GetVectorFromRotationAxis(LimitOs), new Point3d(), LimitKut);
                Min = new Point3d(Math.Min(Min.X, R.X), Math.Min(Min.Y, R.Y), Math.Min(Min.Z, R.Z));
                Max = new Point3d(Math.Max(Max.X, R.X), Math.Max(Max.Y, R.Y), Math.Max(Max.Z, R.Z));
            }
            return Tocke.Count > 0;
        }
        #endregion

        #region Intersection plane
        /// <summary>While set, the four part objects are cut by the intersection plane.</summary>
        public bool IntersectionPlaneEnabled { get; set; }

        /// <summary>While set (and the cut is on), the plane object is drawn even when hidden.</summary>
        public bool IntersectionPlaneShowed { get; set; }

        /// <summary>
        /// The plane's normal comes from its type: +Z, +Y, +X, -Z, -Y, -X for types 0-5, turned by
        /// Angle about X, Y or Z for types 6-8, Vector for Custom. It lies DistanceFromCenter along
        /// the normal from Point, or through Point when it follows the tool tip. The half on the
        /// normal's side of the plane is cut away, and the plane object is laid on the plane.
        /// </summary>
        public void SetIntersectionPlane(CommonClasses.Plane Ravnina, int PartStartIndex, int PlaneObjectIndex, Point3d Point)
        {
            PartGLStartIndex = (uint)PartStartIndex;
            PlaneObjekt = PlaneObjectIndex;
            double a = Ravnina.Angle * Math.PI / 180;
            double[][] Normale = { new double[] { 0, 0, 1 }, new double[] { 0, 1, 0 }, new double[] { 1, 0, 0 },
                new double[] { 0, 0, -1 }, new double[] { 0, -1, 0 }, new double[] { -1, 0, 0 },
                new double[] { 0, Math.Cos(a), Math.Sin(a) }, new double[] { Math.Sin(a), 0, Math.Cos(a) },
                new double[] { Math.Cos(a), Math.Sin(a), 0 } };
            double[] n = new double[] { 0, 0, 1 };
            if (Ravnina.Type < PlaneType.Custom) n = Normale[(int)Ravnina.Type];
            else if (Ravnina.Vector != null) n = new double[] { Ravnina.Vector.X, Ravnina.Vector.Y, Ravnina.Vector.Z };
            double d = Math.Sqrt(n[0] * n[0] + n[1] * n[1] + n[2] * n[2]);
            n = new double[] { n[0] / d, n[1] / d, n[2] / d };
            double Pomak = Ravnina.FollowTooltip ? 0 : Ravnina.DistanceFromCenter;
            Point3d P = new Point3d(Point.X + n[0] * Pomak, Point.Y + n[1] * Pomak, Point.Z + n[2] * Pomak);
            PlaneJednadzba = new double[] { -n[0], -n[1], -n[2], n[0] * P.X + n[1] * P.Y + n[2] * P.Z };

            Rot3D Rot = new Rot3D();
            double Kut = Math.Acos(Math.Max(-1, Math.Min(1, n[2])));
            Vector3d Os = new Vector3d(-n[1], n[0], 0);
            if (Math.Abs(n[0]) + Math.Abs(n[1]) < 1e-12) Os = new Vector3d(1, 0, 0);
            Rot.Q = Quaternion.FromAxisAngle(Os, Kut);
            if (PlaneObjectIndex > -1 && PlaneObjectIndex < Objekti.Count)
            {
                ObjectPos(PlaneObjectIndex, P.X, P.Y, P.Z);
                ObjectRot(PlaneObjectIndex, Rot);
            }
        }
        #endregion

        #region Drawing
        public void ReDraw()
        {
            if (!Loaded || DesignMode) return;
            glView.MakeCurrent();
            Crtaj(false);
            glView.SwapBuffers();
        }

        /// <summary>
        /// Projection and camera: the scene is turned into the canonical frame of the vertical axis
        /// and top view orientation, then by the azimuth about the vertical axis and tilted by the
        /// elevation (90 looks straight down), around the focus point.
        /// </summary>
        private void PostaviKameru()
        {
            GL.Viewport(0, 0, glView.Width, glView.Height);
            double Omjer = (double)glView.Width / Math.Max(1, glView.Height);
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadIdentity();
            if (Perspective)
            {
                double Blizu = Distance / 100;
                double h = PolaVisine / Distance * Blizu;
                GL.Frustum(-h * Omjer, h * Omjer, -h, h, Blizu, Distance * 100);
            }
            else
            {
                GL.Ortho(-mZoom * Omjer, mZoom * Omjer, -mZoom, mZoom, -Distance * 100, Distance * 100);
            }
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadIdentity();
            if (Perspective) GL.Translate(0, 0, -Distance);
            GL.Translate(PanX, -PanY, 0);
            GL.Rotate(Elevation - 90, 1, 0, 0);
            GL.Rotate(-Azimuth, 0, 0, 1);
            Rotiraj(Funkcije.OdrediQuaternion(VerticalAxis, TopViewOrientation, 0));
            GL.Translate(-Fokus.X, -Fokus.Y, -Fokus.Z);
        }

        private static void Rotiraj(Quaternion Q)
        {
            double s = Math.Sqrt(Q.X * Q.X + Q.Y * Q.Y + Q.Z * Q.Z);
            if (s < 1e-12) return;
            GL.Rotate(2 * Math.Atan2(s, Q.W) * 180 / Math.PI, Q.X / s, Q.Y / s, Q.Z / s);
        }

        /// <summary>
        /// Odabir draws every visible object in a flat colour that encodes its index + 1, for
        /// picking; otherwise opaque objects are drawn before transparent ones, then the tool paths
        /// and the coordinate system.
        /// </summary>
        private void Crtaj(bool Odabir)
        {
            GL.ClearColor(Odabir ? Color.Black : BackColor);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            PostaviKameru();
            GL.Enable(EnableCap.DepthTest);
            GL.Enable(EnableCap.Normalize);
            GL.Disable(EnableCap.Dither);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
            GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse);
            GL.Enable(EnableCap.ColorMaterial);
            GL.LightModel(LightModelParameter.LightModelTwoSide, 1);
            for (int i = 0; i < 8; i++)
            {
                LightName L = LightName.Light0 + i;
                GL.Light(L, LightParameter.Position, SvjetloPoz[i]);
                GL.Light(L, LightParameter.Diffuse, new float[] { SvjetloInt[i], SvjetloInt[i], SvjetloInt[i], 1 });
                if (SvjetloON[i]) GL.Enable(EnableCap.Light0 + i); else GL.Disable(EnableCap.Light0 + i);
            }
            GL.ClipPlane(ClipPlaneName.ClipPlane0, PlaneJednadzba);

            for (int Prolaz = 0; Prolaz < 2; Prolaz++)
            {
                for (int i = 0; i < Objekti.Count; i++)
                {
                    GLObjekt o = Objekti[i];
                    bool Vidljiv = o.Vidljiv || (i == PlaneObjekt && IntersectionPlaneShowed && IntersectionPlaneEnabled);
                    double Alfa = (i == mSelectedObjectIndex) ? SelectedObjectTransparency : o.Prozirnost;
                    if (!Vidljiv || (!Odabir && (Alfa < 1) != (Prolaz == 1)) || (Odabir && Prolaz == 1)) continue;
                    Color Boja = (i == mSelectedObjectIndex) ? SelectedObjectColor : o.Boja;
                    if (Odabir)
                    {
                        GL.Disable(EnableCap.Lighting);
                        GL.Disable(EnableCap.Blend);
                        GL.Color3((byte)((i + 1) & 255), (byte)(((i + 1) >> 8) & 255), (byte)(((i + 1) >> 16) & 255));
                    }
                    else
                    {
                        GL.Enable(EnableCap.Lighting);
                        GL.Enable(EnableCap.Blend);
                        GL.DepthMask(Alfa >= 1);
                        GL.Color4(Boja.R, Boja.G, Boja.B, (byte)(Math.Max(0, Math.Min(1, Alfa)) * 255));
                    }
                    bool Rez = IntersectionPlaneEnabled && i >= PartGLStartIndex && i < PartGLStartIndex + BrojPartova;
                    if (Rez) GL.Enable(EnableCap.ClipPlane0);
                    CrtajObjekt(i, Odabir);
                    GL.Disable(EnableCap.ClipPlane0);
                }
            }
            GL.DepthMask(true);
            if (Odabir) return;

            GL.Disable(EnableCap.Lighting);
            foreach (SimpleToolPath P in SimplePaths) CrtajSimplePath(P);
            foreach (CommonClasses.AdvancedToolPath P in AdvPaths) CrtajAdvancedPath(P);
            if (ViewCoordSystems) KoordinatniSustav(true, 1);
        }

        private void CrtajObjekt(int i, bool Odabir)
        {
            GLObjekt o = Objekti[i];
            GL.PushMatrix();
            GL.Translate(o.Pos.X, o.Pos.Y, o.Pos.Z);
            Rotiraj(o.Rot.Q);
            switch (o.Tip)
            {
                case ObjectType.CoordinateSystem:
                case ObjectType.SimpleCoordinateSystem:
                    GL.Disable(EnableCap.Lighting);
                    KoordinatniSustav(false, o.Tip == ObjectType.CoordinateSystem ? 1 : 0.5);
                    break;
                case ObjectType.Point:
                    GL.Disable(EnableCap.Lighting);
                    GL.PointSize(8);
                    GL.Begin(PrimitiveType.Points);
                    GL.Vertex3(0d, 0d, 0d);
                    GL.End();
                    break;
                default:
                    int Lista = (int)DListOffset + 1 + i;
                    if (!o.ListaOK)
                    {
                        GL.NewList(Lista, ListMode.Compile);
                        Geometrija(o);
                        GL.EndList();
                        o.ListaOK = true;
                    }
                    GL.CallList(Lista);
                    break;
            }
            GL.PopMatrix();
        }

        /// <summary>
        /// Axes X, Y and Z in red, green and blue (Boje) or in the current colour, Velicina times a
        /// sixth of the view high: the view's own axes and coordinate system objects are full size,
        /// simple coordinate systems half.
        /// </summary>
        private void KoordinatniSustav(bool Boje, double Velicina)
        {
            float d = (float)(PolaVisine / 3 * Velicina);
            GL.LineWidth(2);
            GL.Begin(PrimitiveType.Lines);
            for (int k = 0; k < 3; k++)
            {
                if (Boje) GL.Color3(k == 0 ? Color.Red : k == 1 ? Color.Lime : Color.Blue);
                GL.Vertex3(0f, 0f, 0f);
                GL.Vertex3(k == 0 ? d : 0, k == 1 ? d : 0, k == 2 ? d : 0);
            }
            GL.End();
            GL.LineWidth(1);
        }

        private void Geometrija(GLObjekt o)
        {
            double[] p = o.Param;
            switch (o.Tip)
            {
                case ObjectType.Cuboid:
                    Kvadar(p[0], p[1], p[2]);
                    return;
                case ObjectType.Cylinder:
                    Rotacija(new double[] { 0, 0, p[0] / 2, 0, p[0] / 2, p[1], 0, p[1] });
                    return;
                case ObjectType.Cone:
                    Rotacija(new double[] { 0, 0, p[0] / 2, 0, 0, p[1] });
                    return;
                case ObjectType.Truncated_Cone:
                    Rotacija(new double[] { 0, 0, p[0] / 2, 0, p[1] / 2, p[2], 0, p[2] });
                    return;
                case ObjectType.Sphere:
                    List<double> Krug = new List<double>();
                    for (int k = 0; k <= 16; k++)
                    {
                        Krug.Add(p[0] / 2 * Math.Sin(Math.PI * k / 16));
                        Krug.Add(-p[0] / 2 * Math.Cos(Math.PI * k / 16));
                    }
                    Rotacija(Krug.ToArray());
                    return;
            }
            double z = o.AlatZ0;
            for (int i = 0; i + 3 < o.Alat.Count; i += 4)
            {
                Rotacija(ProfilElementa((int)o.Alat[i], o.Alat[i + 1] / 2, o.Alat[i + 2] / 2, o.Alat[i + 3], z));
                z += o.Alat[i + 3];
            }
            if (o.Poligoni.Count > 0)
            {
                GL.Begin(PrimitiveType.Triangles);
                foreach (sPoligon P in o.Poligoni)
                {
                    GL.Normal3(P.Normala.X, P.Normala.Y, P.Normala.Z);
                    GL.Vertex3(P.Vertex1.X, P.Vertex1.Y, P.Vertex1.Z);
                    GL.Vertex3(P.Vertex2.X, P.Vertex2.Y, P.Vertex2.Z);
                    GL.Vertex3(P.Vertex3.X, P.Vertex3.Y, P.Vertex3.Z);
                }
                GL.End();
            }
            if (o.Linije.Count > 0)
            {
                GL.Disable(EnableCap.Lighting);
                GL.Begin(PrimitiveType.Lines);
                foreach (Point3d T in o.Linije) GL.Vertex3(T.X, T.Y, T.Z);
                GL.End();
            }
        }

        /// <summary>
        /// Profile (r, z pairs, closed to the axis at both ends) of one tool element from radius r1
        /// at z0 to radius r2 at z0 + L; the radius elements follow a quarter ellipse, bulging out
        /// (convex, 4) or in (concave, 3).
        /// </summary>
        private static double[] ProfilElementa(int Tip, double r1, double r2, double L, double z0)
        {
            List<double> Pr = new List<double> { 0, z0 };
            for (int k = 0; k <= 8; k++)
            {
                double t = Math.PI / 2 * k / 8;
                if (Tip == 3) { Pr.Add(r1 + (r2 - r1) * (1 - Math.Cos(t))); Pr.Add(z0 + L * Math.Sin(t)); }
                else if (Tip == 4) { Pr.Add(r1 + (r2 - r1) * Math.Sin(t)); Pr.Add(z0 + L * (1 - Math.Cos(t))); }
                else { Pr.Add(Tip == 1 ? r1 : r1 + (r2 - r1) * k / 8); Pr.Add(z0 + L * k / 8); }
            }
            Pr.Add(0);
            Pr.Add(z0 + L);
            return Pr.ToArray();
        }

        /// <summary>Surface of revolution about Z of the profile given as r, z pairs.</summary>
        private static void Rotacija(double[] Profil)
        {
            const int N = 32;
            for (int j = 0; j + 3 < Profil.Length; j += 2)
            {
                double dr = Profil[j + 2] - Profil[j], dz = Profil[j + 3] - Profil[j + 1];
                if (dr == 0 && dz == 0) continue;
                GL.Begin(PrimitiveType.QuadStrip);
                for (int k = 0; k <= N; k++)
                {
                    double c = Math.Cos(2 * Math.PI * k / N), s = Math.Sin(2 * Math.PI * k / N);
                    GL.Normal3(dz * c, dz * s, -dr);
                    GL.Vertex3(Profil[j] * c, Profil[j] * s, Profil[j + 1]);
                    GL.Vertex3(Profil[j + 2] * c, Profil[j + 2] * s, Profil[j + 3]);
                }
                GL.End();
            }
        }

        /// <summary>Box centred on the Z axis from Z = 0 up to Z = H.</summary>
        private static void Kvadar(double L, double W, double H)
        {
            double x = L / 2, y = W / 2;
            double[,] n = { { 0, 0, -1 }, { 0, 0, 1 }, { -1, 0, 0 }, { 1, 0, 0 }, { 0, -1, 0 }, { 0, 1, 0 } };
            double[,,] v = {
                { { -x, -y, 0 }, { -x, y, 0 }, { x, y, 0 }, { x, -y, 0 } },
                { { -x, -y, H }, { x, -y, H }, { x, y, H }, { -x, y, H } },
                { { -x, -y, 0 }, { -x, -y, H }, { -x, y, H }, { -x, y, 0 } },
                { { x, -y, 0 }, { x, y, 0 }, { x, y, H }, { x, -y, H } },
                { { -x, -y, 0 }, { x, -y, 0 }, { x, -y, H }, { -x, -y, H } },
                { { -x, y, 0 }, { -x, y, H }, { x, y, H }, { x, y, 0 } } };
            GL.Begin(PrimitiveType.Quads);
            for (int f = 0; f < 6; f++)
            {
                GL.Normal3(n[f, 0], n[f, 1], n[f, 2]);
                for (int k = 0; k < 4; k++) GL.Vertex3(v[f, k, 0], v[f, k, 1], v[f, k, 2]);
            }
            GL.End();
        }

        private static void Linija(List<Point3d> Tocke)
        {
            GL.Begin(PrimitiveType.LineStrip);
            foreach (Point3d T in Tocke) GL.Vertex3(T.X, T.Y, T.Z);
            GL.End();
        }

        /// <summary>
        /// Rapid blocks red, machining green, the active block yellow and wider; the tool centre
        /// path in blue when DisplayTool is set, and a circle of ToolRadius in the block plane at
        /// each block end when DisplayToolDiam is set.
        /// </summary>
        private void CrtajSimplePath(SimpleToolPath P)
        {
            for (int i = 0; i < P.NoOfBlocks; i++)
            {
                SimpleToolPathBlock B = P.ToolPathBlock(i);
                if (!CrtaSe(B.MovingBlock, B.FirstMovingBlock)) continue;
                GL.LineWidth(i == P.ActiveBlock ? 3 : 1);
                GL.Color3(i == P.ActiveBlock ? Color.Yellow : B.Movement == 0 ? Color.Red : Color.Lime);
                Linija(TockeBloka(B, false));
                GL.LineWidth(1);
                if (P.DisplayTool)
                {
                    GL.Color3(Color.DeepSkyBlue);
                    Linija(TockeBloka(B, true));
                }
                if (P.DisplayToolDiam)
                {
                    GL.Color3(Color.Cyan);
                    List<Point3d> Krug = new List<Point3d>();
                    for (int k = 0; k <= 36; k++)
                    {
                        double c = P.ToolRadius * Math.Cos(Math.PI * k / 18), s = P.ToolRadius * Math.Sin(Math.PI * k / 18);
                        Point3d T = B.TC_EndPoint;
                        if (B.ActiveBlockPlane == 18) Krug.Add(new Point3d(T.X + s, T.Y, T.Z + c));
                        else if (B.ActiveBlockPlane == 19) Krug.Add(new Point3d(T.X, T.Y + c, T.Z + s));
                        else Krug.Add(new Point3d(T.X + c, T.Y + s, T.Z));
                    }
                    Linija(Krug);
                }
            }
        }

        /// <summary>
        /// Blocks up to the active one, turned with the table by ToolPathRotAngle about
        /// ToolPathRotVector. ToolColoringStyle: 0 rapid red and machining green, 1 the colour of
        /// the block's tool, 2 blue (slow) to red (the path's highest feedrate), 3 only machining
        /// and 4 only rapid moves. Cycle moves are magenta, the tool centre path blue and the tool
        /// outlines cyan.
        /// </summary>
        private void CrtajAdvancedPath(CommonClasses.AdvancedToolPath P)
        {
            GL.PushMatrix();
            if (P.ToolPathRotVector != null)
                GL.Rotate(P.ToolPathRotAngle, P.ToolPathRotVector.X, P.ToolPathRotVector.Y, P.ToolPathRotVector.Z);
            double MaxF = 0;
            for (int i = 0; i < P.NoOfBlocks; i++) MaxF = Math.Max(MaxF, P.ToolPathBlock(i).Feedrate);
            for (int i = 0; i <= P.ActiveBlock && i < P.NoOfBlocks; i++)
            {
                AdvancedToolPathBlock B = P.ToolPathBlock(i);
                if (!CrtaSe(B.MovingBlock, B.FirstMovingBlock)) continue;
                List<sToolpathMove> M = B.ToolPathMoves;
                List<Point3d> TC = new List<Point3d>();
                GL.Begin(PrimitiveType.Lines);
                for (int j = 0; j < M.Count; j++)
                {
                    if (M[j].TC_Prikazan) TC.Add(M[j].ToolpathTCPoint);
                    if (j == 0 || (P.ToolColoringStyle == 3 && M[j].Rapid) || (P.ToolColoringStyle == 4 && !M[j].Rapid)) continue;
                    Color Boja = M[j].Rapid ? Color.Red : Color.Lime;
                    if (M[j].CyclePoint) Boja = Color.Magenta;
                    else if (P.ToolColoringStyle == 1 && P.IndexOfTool(B.ToolNo) > -1)
                        Boja = Color.FromArgb(P.ToolList[P.IndexOfTool(B.ToolNo)].ToolColor);
                    else if (P.ToolColoringStyle == 2 && !M[j].Rapid && MaxF > 0)
                        Boja = Color.FromArgb((int)(255 * B.Feedrate / MaxF), 0, 255 - (int)(255 * B.Feedrate / MaxF));
                    GL.Color3(Boja);
                    GL.Vertex3(M[j - 1].ToolpathPoint.X, M[j - 1].ToolpathPoint.Y, M[j - 1].ToolpathPoint.Z);
                    GL.Vertex3(M[j].ToolpathPoint.X, M[j].ToolpathPoint.Y, M[j].ToolpathPoint.Z);
                }
                GL.End();
                GL.Color3(Color.DeepSkyBlue);
                Linija(TC);
                GL.Color3(Color.Cyan);
                Linija(B.ToolRepresentationPoints);
            }
            GL.PopMatrix();
        }
        #endregion

        #region Mouse
        private void glView_Paint(object sender, PaintEventArgs e)
        {
            ReDraw();
        }

        private void glView_Resize(object sender, EventArgs e)
        {
            ReDraw();
        }

        private void glView_MouseDown(object sender, MouseEventArgs e)
        {
            glView.Focus();
            MouseLoc = e.Location;
            MouseDownLoc = e.Location;
        }

        /// <summary>
        /// Left drag turns the view (half a degree per pixel), middle drag pans, right drag zooms by
        /// 1% per pixel; SwapMouseDirection reverses the zoom direction.
        /// </summary>
        private void glView_MouseMove(object sender, MouseEventArgs e)
        {
            double dx = e.X - MouseLoc.X, dy = e.Y - MouseLoc.Y;
            if (e.Button == MouseButtons.Left)
            {
                Azimuth += dx / 2;
                Elevation += dy / 2;
                if (LimitElevation) Elevation = Math.Max(-90, Math.Min(90, Elevation));
            }
            else if (e.Button == MouseButtons.Middle)
            {
                double S = 2 * PolaVisine / Math.Max(1, glView.Height);
                PanX += dx * S;
                PanY += dy * S;
            }
            else if (e.Button == MouseButtons.Right)
            {
                mZoom *= 1 + (SwapMouseDirection ? -dy : dy) / 100;
            }
            else return;
            MouseLoc = e.Location;
            ReDraw();
        }

        /// <summary>
        /// A left click that moved at most 2 pixels selects the object under the cursor (or none)
        /// and raises SelectedObjectChanged.
        /// </summary>
        private void glView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !CanSelectObjects || !Loaded) return;
            if (Math.Abs(e.X - MouseDownLoc.X) > 2 || Math.Abs(e.Y - MouseDownLoc.Y) > 2) return;
            glView.MakeCurrent();
            Crtaj(true);
            byte[] Piksel = new byte[4];
            GL.ReadPixels(e.X, glView.Height - 1 - e.Y, 1, 1, PixelFormat.Rgba, PixelType.UnsignedByte, Piksel);
            mSelectedObjectIndex = Piksel[0] + Piksel[1] * 256 + Piksel[2] * 65536 - 1;
            if (FocusOnSelect && mSelectedObjectIndex > -1) Fokus = Objekti[mSelectedObjectIndex].Pos;
            OnSelectedObjectChanged(EventArgs.Empty);
            ReDraw();
        }

        /// <summary>Each notch scales Zoom by 1.1; forward zooms in unless the direction is swapped.</summary>
        private void glView_MouseWheel(object sender, MouseEventArgs e)
        {
            if ((e.Delta > 0) != SwapMouseDirection) mZoom /= 1.1;
            else mZoom *= 1.1;
            ReDraw();
        }
        #endregion
    }
}
