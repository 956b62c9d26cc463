using System;
using System.Collections.Generic;
using System.Drawing;

namespace CommonClasses
{
    /// <summary>
    /// The simulated program: parsed blocks with tool, correction, zero offset, feed and spindle
    /// state, the tools the program calls, and per block the tool moves with their lengths and
    /// times. The parser must be prepared with PripremiAdvancedToolpathCode.
    /// </summary>
    public class AdvancedToolPath
    {
        List<AdvancedToolPathBlock> mBlocks;
        List<double> mDodatnoVrijeme;   // vrijeme bloka bez gibanja (G4, izmjena alata), s
        cncControl CNCControl;
        List<string> mGreske;
        List<string> mGreskeAlata;
        List<ZeroOffset> mNulTocke;
        string mDBPath;

        public List<AssignedTool> ToolList { get; private set; }
        public int NoOfBlocks { get { return mBlocks.Count; } }
        /// <summary>
        /// Set by the view to the selected block; the GetLast... methods read up to it.
        /// </summary>
        public int ActiveBlock { get; set; }
        public bool HasErrors { get { return mGreske.Count + mGreskeAlata.Count > 0; } }

        public bool DisplayTool { get; set; }
        public bool DisplayToolDiam { get; set; }
        public bool DisplayToolCenterPath { get; set; }
        public int ToolColoringStyle { get; set; }
        /// <summary>
        /// Direction of the tool axis; with RotateCoordSystemWithTool the program coordinates turn
        /// with it too.
        /// </summary>
        public Quaternion ToolOrientation { get; set; }
        public bool RotateCoordSystemWithTool { get; set; }
        /// <summary>
        /// Turn of the drawn path with the table (degrees, about ToolPathRotVector through the
        /// origin).
        /// </summary>
        public double ToolPathRotAngle { get; set; }
        public Vector3d ToolPathRotVector { get; set; }

        /// <summary>
        /// Walks every parsed block once, carrying modal state and the running position from block
        /// to block, as cSimplePolarPath does. Tools enter ToolList in the order they are first
        /// used; tool 0 stands for moves before the first tool call.
        /// </summary>
        public AdvancedToolPath(Parser Parsano)
        {
            mBlocks = new List<AdvancedToolPathBlock>();
            mDodatnoVrijeme = new List<double>();
            mGreske = new List<string>();
            mGreskeAlata = new List<string>();
            mNulTocke = new List<ZeroOffset>();
            ToolList = new List<AssignedTool>();
            ToolOrientation = new Quaternion(1, 0, 0, 0);

            CNCControl = Parsano.Control;
            ToolPathRotVector = Funkcije.GetVectorFromRotationAxis(CNCControl.Simple_RotaryAxis);

            Point3d Pozicija = new Point3d(0, 0, 0);
            double w = 0, b = 0;
            int movement = 0, plane = CNCControl.Simple_DefPlane, comp = 40, zero = 54;
            int toolNo = 0, preselected = 0, d = 0, spindle = 5;
            int feedMode = (CNCControl.DefaultFeedrateMode == 1) ? 95 : 94;
            int spindleMode = (CNCControl.DefaultSpindleMode == 1) ? 96 : 97;
            // Feed per minute is G94 or G98, per revolution G95 or G99, as the control defines it.
            string FMin = (CNCControl.FperMinuteDefinedWith == 1) ? "98" : "94";
            string FRev = (CNCControl.FperRevolutionDefinedWith == 1) ? "99" : "95";
            double speed = 0, feedrate = 0, maxSpeed = CNCControl.MaxSpindleTableSpeed;
            bool incremental = false;
            bool firstMovingBlok = true;

            for (int i = 0; i < Parsano.CNCCode.Blocks.Count; i++)
            {
                CNCBlock cb = Parsano.CNCCode.Blocks[i];
                AdvancedToolPathBlock tb = new AdvancedToolPathBlock();
                tb.OriginalCode = Parsano.OriginalBlockText(i);
                tb.LineNo = i + 1;
                double Dodatno = 0;

                if (cb.Words.Count > 0)
                {
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G0).ToString())) { movement = 0; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G1).ToString())) { movement = 1; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G2).ToString())) { movement = 2; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G3).ToString())) { movement = 3; }
                    bool dwell = cb.Contains("G", "4");
                    for (int p = 17; p <= 19; p++) { if (cb.Contains("G", p.ToString())) plane = p; }
                    for (int c = 40; c <= 42; c++) { if (cb.Contains("G", c.ToString())) comp = c; }
                    for (int z = 54; z <= 57; z++) { if (cb.Contains("G", z.ToString())) zero = z; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G90).ToString())) { incremental = false; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G91).ToString())) { incremental = true; }
                    if (cb.Contains("G", FMin)) { feedMode = 94; }
                    if (cb.Contains("G", FRev)) { feedMode = 95; }
                    if (cb.Contains("G", "96")) { spindleMode = 96; }
                    if (cb.Contains("G", "97")) { spindleMode = 97; }
                    if (cb.Contains("M", CNCControl.Simple_M03)) { spindle = 3; }
                    if (cb.Contains("M", CNCControl.Simple_M04)) { spindle = 4; }
                    if (cb.Contains("M", CNCControl.Simple_M05)) { spindle = 5; }
                    // The spindle limit comes with G50 S, G92 S or LIMS=, as the control defines it;
                    // the S of a G50/G92 block is then no speed.
                    bool Ogranicenje = CNCControl.MaxSpeedDefinedWith < 2 && cb.Contains("G", (CNCControl.MaxSpeedDefinedWith == 0) ? "50" : "92");
                    if (Ogranicenje) { cb.Contains("S", ref maxSpeed); }
                    if (CNCControl.MaxSpeedDefinedWith == 2) { cb.ContainsWithExpression("LIMS", ref maxSpeed); }
                    double s = 0;
                    if (!Ogranicenje && cb.Contains("S", ref s)) { speed = s * CNCControl.S_factor; }
                    // In a G4 block F is the dwell time, not a feed.
                    if (!dwell) { cb.Contains("F", ref feedrate); }
                    cb.Contains("D", ref d);
                    tb.Movement = movement;
                    tb.ActiveBlockPlane = plane;
                    tb.ToolRadiusCompensation = comp;
                    tb.ActiveZeroOffset = zero;
                    tb.Incremental = incremental;
                    tb.SpindleDir = spindle;
                    tb.SpindleSpeed = speed;
                    tb.Feedrate = feedrate;
                    tb.FeedrateMode = feedMode;
                    tb.SpindleMode = spindleMode;
                    tb.MaxSpindleTableSpeed = maxSpeed;

                    // T preselects the tool; with Tool_Change 0 it is also the change, otherwise
                    // M6 changes it. Preselection 2 is the lathe form T0101: tool 01, correction 01.
                    string comm = "", par = "";
                    if (cb.Contains(24, ref comm, ref par))
                    {
                        int t = Funkcije.StringToInt(Funkcije.TrimDoubleQuotes(par));
                        preselected = t;
                        if (CNCControl.Tool_Preselection == 2 && par.Length > 2)
                        {
                            preselected = t / 100;
                            d = t % 100;
                        }
                    }
                    if ((CNCControl.Tool_Change == 0 && cb.Contains(24)) || (CNCControl.Tool_Change != 0 && cb.Contains("M", "6")))
                    {
                        toolNo = preselected;
                        DodajAlat(toolNo);
                        Dodatno += CNCControl.ToolChangeTime;
                    }

                    double xx = 0, yy = 0, zz = 0, ww = 0, bb = 0, ff = 0;
                    bool hasX = cb.Contains(CNCControl.Simple_X, ref xx);
                    bool hasY = cb.Contains(CNCControl.Simple_Y, ref yy);
                    bool hasZ = cb.Contains(CNCControl.Simple_Z, ref zz);
                    bool hasW = cb.Contains(CNCControl.Simple_W, ref ww);
                    bool hasB = cb.Contains(CNCControl.Simple_B, ref bb);
                    if (dwell)
                    {
                        // The dwell time is the X or F word of the G4 block, in seconds.
                        cb.Contains("F", ref ff);
                        if (!CNCControl.Simple_IgnoreG4) { Dodatno += hasX ? xx : ff; }
                    }
                    else if (hasX || hasY || hasZ || hasW || hasB)
                    {
                        if (hasX && CNCControl.Simple_XasDiameter && !incremental) { xx = xx / 2; }
                        tb.StartPoint = new Point3d(Pozicija.X, Pozicija.Y, Pozicija.Z + w);
                        tb.Table_StartPos = b;
                        if (incremental)
                        {
                            Pozicija = new Point3d(Pozicija.X + xx, Pozicija.Y + yy, Pozicija.Z + zz);
                            w += ww;
                            b += bb;
                        }
                        else
                        {
                            Pozicija = new Point3d(hasX ? xx : Pozicija.X, hasY ? yy : Pozicija.Y, hasZ ? zz : Pozicija.Z);
                            if (hasW) w = ww;
                            if (hasB) b = bb;
                        }
                        // W moves along Z, so the tool point carries Z + W.
                        tb.EndPoint = new Point3d(Pozicija.X, Pozicija.Y, Pozicija.Z + w);
                        tb.MovingBlock = true;
                        tb.MovingInPlane = SimpleToolPath.Normala(tb.StartPoint, plane) == SimpleToolPath.Normala(tb.EndPoint, plane);
                        if (movement > 1)
                        {
                            tb.ArcDefinedWithR = SimpleToolPath.DefinirajLuk(cb, CNCControl, tb.LineNo, tb.StartPoint, tb.EndPoint, plane, movement,
                                                                             mGreske, out Point3d Centar, out double R);
                            tb.ArcCenterPoint = Centar;
                            tb.ArcRadius = Math.Abs(R);
                        }
                        if (toolNo == 0) DodajAlat(0);
                    }
                    if (d > 0) DodajKorekciju(toolNo, d);
                }
                else
                {
                    tb.CommentLine = true;
                }
                // Every block carries the table position, so the view can turn the table to it.
                if (!tb.MovingBlock) tb.Table_StartPos = b;
                tb.Table_EndPos = b;
                tb.Table_Rot = Funkcije.UtvrdiAbsoluteTableDirection(tb.Table_StartPos, tb.Table_EndPos);
                tb.ToolNo = toolNo;
                tb.D = d;

                if (firstMovingBlok && tb.MovingBlock)
                {
                    firstMovingBlok = false;
                    tb.FirstMovingBlock = true;
                }
                mBlocks.Add(tb);
                mDodatnoVrijeme.Add(Dodatno);
            }
            ActiveBlock = mBlocks.Count - 1;
        }

        public AdvancedToolPathBlock ToolPathBlock(int i)
        {
            return mBlocks[i];
        }

        public void SetDBPath(string DBPath)
        {
            mDBPath = DBPath;
        }

        public void AssignZeroOffsets(List<ZeroOffset> NulTocke)
        {
            mNulTocke = NulTocke;
        }

        public void DisplayErrors(ref frmErrorsAndWarnings ErrorsForm)
        {
            List<string> Sve = new List<string>(mGreske);
            Sve.AddRange(mGreskeAlata);
            frmErrorsAndWarnings.Prikazi(ref ErrorsForm, Sve);
        }

        #region Alati

        /// <summary>
        /// A new tool is assigned the control's default tool of the database.
        /// </summary>
        private void DodajAlat(int ToolNo)
        {
            if (IndexOfTool(ToolNo) > -1) return;
            AssignedTool Alat = new AssignedTool();
            Alat.ToolNo = ToolNo;
            Alat.AssignedToolNo = CNCControl.DefaultToolNo;
            ToolList.Add(Alat);
        }

        /// <summary>
        /// Program correction D is assigned database correction D at first. A tool not in
        /// ToolList gets no correction.
        /// </summary>
        private void DodajKorekciju(int ToolNo, int D)
        {
            int Index = IndexOfTool(ToolNo);
            if (Index > -1 && ToolList[Index].IndexOfAssignedToolCorrection(D) == -1)
            {
                ToolList[Index].AssignedToolCorrections.Add(new AssignedCorr { Cor = D, ACor = D });
            }
        }

        public int IndexOfTool(int ToolNo)
        {
            for (int i = 0; i < ToolList.Count; i++)
            {
                if (ToolList[i].ToolNo == ToolNo) return i;
            }
            return -1;
        }

        public int IndexOfCorrection(int ToolIndex, int Cor)
        {
            if (ToolIndex < 0 || ToolIndex >= ToolList.Count) return -1;
            return ToolList[ToolIndex].IndexOfAssignedToolCorrection(Cor);
        }

        /// <summary>
        /// -1 for an index outside ToolList.
        /// </summary>
        public int AssignedToolNoFromToolIndex(int ToolIndex)
        {
            if (ToolIndex < 0 || ToolIndex >= ToolList.Count) return -1;
            return ToolList[ToolIndex].AssignedToolNo;
        }

        /// <summary>
        /// 0 (no correction) for indexes outside the lists.
        /// </summary>
        public int AssignedCorrection(int ToolIndex, int CorIndex)
        {
            if (ToolIndex < 0 || ToolIndex >= ToolList.Count) return 0;
            if (CorIndex < 0 || CorIndex >= ToolList[ToolIndex].AssignedToolCorrections.Count) return 0;
            return ToolList[ToolIndex].AssignedToolCorrections[CorIndex].ACor;
        }

        public void AssignToolNoToTool(int ToolIndex, int AssignedToolNo, int ToolColor, double ToolSetupAngle)
        {
            if (ToolIndex < 0 || ToolIndex >= ToolList.Count) return;
            ToolList[ToolIndex].AssignedToolNo = AssignedToolNo;
            ToolList[ToolIndex].ToolColor = ToolColor;
            ToolList[ToolIndex].ToolSetupAngle = ToolSetupAngle;
        }

        public void AssignToolCorrection(int ToolIndex, int CorIndex, int AssignedCor)
        {
            if (ToolIndex < 0 || ToolIndex >= ToolList.Count) return;
            if (CorIndex < 0 || CorIndex >= ToolList[ToolIndex].AssignedToolCorrections.Count) return;
            ToolList[ToolIndex].AssignedToolCorrections[CorIndex].ACor = AssignedCor;
        }

        /// <summary>
        /// Replaces the tool with the same program number by a clone, so later edits of the passed
        /// object do not reach the list. Unknown tool numbers are ignored.
        /// </summary>
        public void UpdateTool(AssignedTool ChangedTool)
        {
            int Index = IndexOfTool(ChangedTool.ToolNo);
            if (Index > -1) ToolList[Index] = (AssignedTool)ChangedTool.Clone();
        }

        /// <summary>
        /// The radius of the database correction assigned to the block's tool and D; 0 without D.
        /// </summary>
        private double RadijusAlata(AdvancedToolPathBlock Blok, Dictionary<string, double> Radijusi)
        {
            if (Blok.D <= 0) return 0;
            int ToolIndex = IndexOfTool(Blok.ToolNo);
            int Alat = AssignedToolNoFromToolIndex(ToolIndex);
            int Kor = AssignedCorrection(ToolIndex, IndexOfCorrection(ToolIndex, Blok.D));
            string Kljuc = Alat.ToString() + "/" + Kor.ToString();
            if (!Radijusi.ContainsKey(Kljuc))
                Radijusi[Kljuc] = Funkcije.FindToolRadius(Alat, Kor, mDBPath);
            return Radijusi[Kljuc];
        }

        #endregion

        #region Izracun gibanja

        /// <summary>
        /// Sets each block's ToolRadius from its tool correction and, except on lathes (machine
        /// types 2 and 3, where the view applies the P correction), the tool-centre points of the
        /// blocks under G41/G42, offset as in SimpleToolPath.
        /// </summary>
        public void IzracunajGibanjeCentraAlata()
        {
            mGreskeAlata.Clear();
            Dictionary<string, double> Radijusi = new Dictionary<string, double>();
            bool Tokarilica = CNCControl.MachineType == 2 || CNCControl.MachineType == 3;
            List<SimpleToolPathBlock> Putanja = new List<SimpleToolPathBlock>();
            int[] Strane = new int[mBlocks.Count];
            double[] Vrijednosti = new double[mBlocks.Count];
            for (int i = 0; i < mBlocks.Count; i++)
            {
                AdvancedToolPathBlock A = mBlocks[i];
                A.ToolRadius = RadijusAlata(A, Radijusi);
                Strane[i] = (!Tokarilica && A.ToolRadius > 0 && A.ToolRadiusCompensation > 40) ? A.ToolRadiusCompensation - 41 : -1;
                Vrijednosti[i] = A.ToolRadius;
                Putanja.Add(new SimpleToolPathBlock
                {
                    LineNo = A.LineNo, MovingBlock = A.MovingBlock, FirstMovingBlock = A.FirstMovingBlock, Movement = A.Movement,
                    ActiveBlockPlane = A.ActiveBlockPlane, StartPoint = A.StartPoint, EndPoint = A.EndPoint,
                    ArcCenterPoint = A.ArcCenterPoint, ArcRadius = A.ArcRadius
                });
            }
            List<SimpleToolPathBlock> TC = SimpleToolPath.OffsetirajBlokove(Putanja, 0, Strane, Vrijednosti, false, mGreskeAlata);
            for (int i = 0; i < mBlocks.Count; i++)
            {
                mBlocks[i].TC_StartPoint = TC[i].StartPoint;
                mBlocks[i].TC_EndPoint = TC[i].EndPoint;
                mBlocks[i].TC_ArcRadius = TC[i].ArcRadius;
            }
        }

        /// <summary>
        /// Rebuilds every block's moves, lengths and times. A point goes from program coordinates
        /// through the tool orientation (with RotateCoordSystemWithTool), the block's zero offset
        /// (X, Y, Z + W; the start point takes the one it was reached under, the previous moving
        /// block's) and the table angle (about the rotary axis through the origin) into the
        /// frame of the table. Arcs are drawn in 36 segments and table turns in steps of at most 5
        /// degrees. The first moving block, whose start is not known, holds only its end point.
        /// </summary>
        public void IzracunajPolozajeAlata()
        {
            IzracunajGibanjeCentraAlata();
            Vector3d OsStola = Funkcije.GetVectorFromRotationAxis(CNCControl.Simple_RotaryAxis);
            double UkupnoVrijeme = 0;
            int NulaPrije = 54;

            for (int i = 0; i < mBlocks.Count; i++)
            {
                AdvancedToolPathBlock Blok = mBlocks[i];
                Blok.ClearToolPathMoves();
                if (Blok.MovingBlock)
                {
                    List<Point3d> Tocke = TockeBloka(Blok, Blok.StartPoint, Blok.EndPoint, Blok.ArcRadius);
                    List<Point3d> TockeTC = TockeBloka(Blok, Blok.TC_StartPoint, Blok.TC_EndPoint, Blok.TC_ArcRadius);
                    bool DodajTC = DisplayToolCenterPath && Blok.ToolRadiusCompensation > 40;
                    for (int k = 0; k < Tocke.Count; k++)
                    {
                        double Udio = (Tocke.Count > 1) ? (double)k / (Tocke.Count - 1) : 1;
                        double Kut = Funkcije.Medjuvrijednost(Blok.Table_StartPos, Blok.Table_EndPos, Udio);
                        int Nula = (k == 0) ? NulaPrije : Blok.ActiveZeroOffset;
                        Blok.DodajToolPathMove(Tocke[k], UStol(Tocke[k], Nula, Kut, OsStola), TockeTC[k], UStol(TockeTC[k], Nula, Kut, OsStola),
                                               Kut, Blok.Movement == 0, CNCControl.LinearMoveMaxRapidFeedRate, Blok.Feedrate, DodajTC, false);
                    }
                    if (DisplayToolDiam && Blok.ToolRadius > 0)
                    {
                        // A circle of the tool radius round the end point, square to the tool axis.
                        Point3d Centar = UStol((Blok.ToolRadiusCompensation > 40) ? Blok.TC_EndPoint : Blok.EndPoint, Blok.ActiveZeroOffset, Blok.Table_EndPos, OsStola);
                        for (int k = 0; k <= 24; k++)
                        {
                            Point3d T = new Point3d(Blok.ToolRadius * Math.Cos(k * Math.PI / 12), Blok.ToolRadius * Math.Sin(k * Math.PI / 12), 0);
                            ToolOrientation.Rotate(ref T);
                            Point3d Tocka = new Point3d(Centar.X + T.X, Centar.Y + T.Y, Centar.Z + T.Z);
                            Blok.ToolRepresentationPoints.Add(Tocka);
                        }
                    }
                    NulaPrije = Blok.ActiveZeroOffset;
                }
                Blok.AddToMachiningTime(mDodatnoVrijeme[i]);
                UkupnoVrijeme += Blok.BlockTime;
                Blok.UpToTime = UkupnoVrijeme;
            }
        }

        /// <summary>
        /// Program points of a move from S to E in the block's plane and direction.
        /// </summary>
        private List<Point3d> TockeBloka(AdvancedToolPathBlock Blok, Point3d S, Point3d E, double R)
        {
            List<Point3d> Tocke = new List<Point3d>();
            if (Blok.FirstMovingBlock)
            {
                Tocke.Add(E);
            }
            else if (Blok.Movement > 1)
            {
                int Plane = Blok.ActiveBlockPlane;
                PointF PS = SimpleToolPath.URavnini(S, Plane), PE = SimpleToolPath.URavnini(E, Plane);
                PointF PC = SimpleToolPath.URavnini(Blok.ArcCenterPoint, Plane);
                float NS = (float)SimpleToolPath.Normala(S, Plane), NE = (float)SimpleToolPath.Normala(E, Plane);
                Tocke = (Blok.Movement == 2) ? Funkcije.Generiraj3DTockeLukaCW(PS, PE, PC, NS, NE, R, Plane)
                                             : Funkcije.Generiraj3DTockeLukaCCW(PS, PE, PC, NS, NE, R, Plane);
            }
            else
            {
                int Koraka = Math.Max(1, (int)Math.Ceiling(Math.Abs(Blok.Table_EndPos - Blok.Table_StartPos) / 5));
                for (int k = 0; k <= Koraka; k++)
                {
                    Tocke.Add(Funkcije.Medjutocka(S, E, (double)k / Koraka));
                }
            }
            return Tocke;
        }

        private Point3d UStol(Point3d P, int ZeroOffset, double KutStola, Vector3d OsStola)
        {
            Point3d M = P;
            if (RotateCoordSystemWithTool) ToolOrientation.Rotate(ref M);
            int Nula = ZeroOffset - 54;
            if (Nula >= 0 && Nula < mNulTocke.Count && mNulTocke[Nula].AxesValues.Count > 3)
            {
                List<double> V = mNulTocke[Nula].AxesValues;
                M = new Point3d(M.X + V[0], M.Y + V[1], M.Z + V[2] + V[3]);
            }
            M.RotateAroundVectorAndPoint(OsStola, new Point3d(0, 0, 0), KutStola);
            return M;
        }

        #endregion

        #region Podaci za prikaz

        /// <summary>
        /// The block with the last move up to ActiveBlock; -1 when there is none.
        /// </summary>
        private int ZadnjiBlokSGibanjem()
        {
            for (int i = Math.Min(ActiveBlock, mBlocks.Count - 1); i >= 0; i--)
            {
                if (mBlocks[i].ToolPathMoves.Count > 0) return i;
            }
            return -1;
        }

        /// <summary>
        /// The tool point after ActiveBlock, in the frame of the table: the tool centre where it
        /// is shown, otherwise the path point.
        /// </summary>
        public Point3d GetLastToolPosition()
        {
            int i = ZadnjiBlokSGibanjem();
            if (i == -1) return new Point3d(0, 0, 0);
            sToolpathMove Zadnji = mBlocks[i].ToolPathMoves[mBlocks[i].ToolPathMoves.Count - 1];
            return Zadnji.TC_Prikazan ? Zadnji.ToolpathTCPoint : Zadnji.ToolpathPoint;
        }

        /// <summary>
        /// The program (workpiece) coordinates and table angle after ActiveBlock.
        /// </summary>
        public CoordDisplayValue GetLastWKSPos()
        {
            int i = ZadnjiBlokSGibanjem();
            if (i == -1) return new CoordDisplayValue();
            return mBlocks[i].ToolPathMoves[mBlocks[i].ToolPathMoves.Count - 1].WKSDisplayPoint;
        }

        public double GetLastTablePos()
        {
            return (mBlocks.Count > 0) ? mBlocks[mBlocks.Count - 1].Table_EndPos : 0;
        }

        public int GetLastMovingBlockIndex()
        {
            for (int i = mBlocks.Count - 1; i >= 0; i--)
            {
                if (mBlocks[i].MovingBlock) return i;
            }
            return -1;
        }

        /// <summary>
        /// The nearest block at or before BlockNo that is not a comment line; 0 when there is none.
        /// </summary>
        public int GetPreviousNonCommentBlockIndex(int BlockNo)
        {
            for (int i = Math.Min(BlockNo, mBlocks.Count - 1); i >= 0; i--)
            {
                if (!mBlocks[i].CommentLine) return i;
            }
            return 0;
        }

        public double TotalBlockMoveLength(int BlockNo)
        {
            return mBlocks[BlockNo].RapidMoveLength + mBlocks[BlockNo].MachiningMoveLength;
        }

        /// <summary>
        /// Compared with the moving block before: switching on, on, switching off or off.
        /// </summary>
        public StatusKorekcijeRadijusa StatusKorekcijeRad(int BlockNo)
        {
            bool Sada = mBlocks[BlockNo].ToolRadiusCompensation > 40;
            bool Prije = false;
            for (int i = BlockNo - 1; i >= 0; i--)
            {
                if (mBlocks[i].MovingBlock)
                {
                    Prije = mBlocks[i].ToolRadiusCompensation > 40;
                    break;
                }
            }
            if (Sada) return Prije ? StatusKorekcijeRadijusa.Ukljuceno : StatusKorekcijeRadijusa.UkljucujeSe;
            return Prije ? StatusKorekcijeRadijusa.IskljucujeSe : StatusKorekcijeRadijusa.Iskljuceno;
        }

        #endregion
    }
}
