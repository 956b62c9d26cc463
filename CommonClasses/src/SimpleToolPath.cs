using System;
using System.Collections.Generic;
using System.Drawing;

namespace CommonClasses
{
    /// <summary>
    /// Holds the parsed blocks of a cartesian program. Every transformation returns a new path and
    /// leaves this one unchanged; frmModifyCode writes the copies back as program text.
    /// </summary>
    public class SimpleToolPath
    {
        List<SimpleToolPathBlock> mBlocks;
        cncControl CNCControl;
        List<string> mGreske;        // greske parsiranja i transformacija
        List<string> mGreskeAlata;   // greske putanje centra alata, racunaju se iznova
        double mToolRadius;

        public int NoOfBlocks { get { return mBlocks.Count; } }
        /// <summary>
        /// Set by the view to the selected block; GetLastToolPosition reads up to it.
        /// </summary>
        public int ActiveBlock { get; set; }
        public bool DisplayTool { get; set; }
        public bool DisplayToolDiam { get; set; }
        public Quaternion ToolOrientation { get; set; }
        public bool HasErrors { get { return mGreske.Count + mGreskeAlata.Count > 0; } }

        /// <summary>
        /// Setting the radius recalculates the tool-centre points (TC_*) of every block.
        /// </summary>
        public double ToolRadius
        {
            get { return mToolRadius; }
            set { mToolRadius = value; IzracunajCentarAlata(); }
        }

        private void Init()
        {
            mBlocks = new List<SimpleToolPathBlock>();
            mGreske = new List<string>();
            mGreskeAlata = new List<string>();
            ToolOrientation = new Quaternion(1, 0, 0, 0);
        }

        /// <summary>
        /// Walks every parsed block once, carrying modal state (movement, plane, absolute or
        /// incremental mode, compensation, D, S, F, spindle) and the running position from block
        /// to block, as cSimplePolarPath does. The parser must be prepared with
        /// PripremiSimpleToolpathCode.
        /// </summary>
        public SimpleToolPath(Parser Parsano)
        {
            Init();

            this.CNCControl = Parsano.Control;

            // The running position starts at zero on every axis, so the first move always starts
            // at the origin.
            Point3d Pozicija = new Point3d(0, 0, 0);
            int movement = 0;
            int plane = CNCControl.Simple_DefPlane;
            int comp = 40;
            int d = 0;
            int spindle = 3;
            bool incremental = false;
            double speed = 0;
            double feedrate = 0;
            bool firstMovingBlok = true;

            for (int i = 0; i < Parsano.CNCCode.Blocks.Count; i++)
            {
                CNCBlock cb = Parsano.CNCCode.Blocks[i];
                SimpleToolPathBlock tb = new SimpleToolPathBlock();
                tb.OriginalCode = Parsano.OriginalBlockText(i);
                tb.LineNo = i + 1;

                if (cb.Words.Count > 0)
                {
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G0).ToString())) { movement = 0; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G1).ToString())) { movement = 1; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G2).ToString())) { movement = 2; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G3).ToString())) { movement = 3; }
                    // A G4 block is a dwell: its X or F word is a time, not a position.
                    bool dwell = cb.Contains("G", "4");
                    if (cb.Contains("G", "17")) { plane = 17; }
                    if (cb.Contains("G", "18")) { plane = 18; }
                    if (cb.Contains("G", "19")) { plane = 19; }
                    if (cb.Contains("G", "40")) { comp = 40; }
                    if (cb.Contains("G", "41")) { comp = 41; }
                    if (cb.Contains("G", "42")) { comp = 42; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G90).ToString())) { incremental = false; }
                    if (cb.Contains("G", Funkcije.StringToInt(CNCControl.Simple_G91).ToString())) { incremental = true; }
                    if (cb.Contains("M", CNCControl.Simple_M03)) { spindle = 3; }
                    if (cb.Contains("M", CNCControl.Simple_M04)) { spindle = 4; }
                    if (cb.Contains("M", CNCControl.Simple_M05)) { spindle = 5; }
                    cb.Contains("D", ref d);
                    cb.Contains("S", ref speed);
                    cb.Contains("F", ref feedrate);
                    tb.ActiveBlockPlane = plane;
                    tb.Movement = movement;
                    tb.ToolRadiusCompensation = comp;
                    tb.D = d;
                    tb.Incremental = incremental;
                    tb.SpindleDir = spindle;
                    tb.SpindleSpeed = speed;
                    tb.Feedrate = feedrate;

                    double xx = 0, yy = 0, zz = 0;
                    bool hasX = cb.Contains(CNCControl.Simple_X, ref xx);
                    bool hasY = cb.Contains(CNCControl.Simple_Y, ref yy);
                    bool hasZ = cb.Contains(CNCControl.Simple_Z, ref zz);
                    // A diameter value is halved to a radius only in absolute mode.
                    if (hasX && CNCControl.Simple_XasDiameter && !incremental) { xx = xx / 2; }

                    if ((hasX || hasY || hasZ) && !dwell)
                    {
                        tb.StartPoint = Pozicija;
                        if (incremental)
                        {
                            Pozicija = new Point3d(Pozicija.X + xx, Pozicija.Y + yy, Pozicija.Z + zz);
                        }
                        else
                        {
                            Pozicija = new Point3d(hasX ? xx : Pozicija.X, hasY ? yy : Pozicija.Y, hasZ ? zz : Pozicija.Z);
                        }
                        tb.EndPoint = Pozicija;
                        tb.MovingBlock = true;
                        tb.MovingInPlane = Normala(tb.StartPoint, plane) == Normala(tb.EndPoint, plane);
                        if (movement > 1)
                        {
                            tb.ArcDefinedWithR = DefinirajLuk(cb, CNCControl, tb.LineNo, tb.StartPoint, tb.EndPoint, plane, movement, mGreske,
                                                              out Point3d Centar, out double R);
                            tb.ArcCenterPoint = Centar;
                            tb.ArcRadius = R;
                        }
                    }
                }
                else
                {
                    tb.CommentLine = true;
                }

                if (firstMovingBlok && tb.MovingBlock)
                {
                    firstMovingBlok = false;
                    tb.FirstMovingBlock = true;
                }
                mBlocks.Add(tb);
            }
            ActiveBlock = mBlocks.Count - 1;
            IzracunajCentarAlata();
        }

        /// <summary>
        /// Copy with the same settings; the blocks are cloned, or left out when KopirajBlokove is
        /// false.
        /// </summary>
        private SimpleToolPath(SimpleToolPath Izvor, bool KopirajBlokove = true)
        {
            Init();
            CNCControl = Izvor.CNCControl;
            mToolRadius = Izvor.mToolRadius;
            DisplayTool = Izvor.DisplayTool;
            DisplayToolDiam = Izvor.DisplayToolDiam;
            ToolOrientation = Izvor.ToolOrientation;
            if (KopirajBlokove)
            {
                foreach (SimpleToolPathBlock Blok in Izvor.mBlocks)
                    mBlocks.Add((SimpleToolPathBlock)Blok.Clone());
            }
            ActiveBlock = mBlocks.Count - 1;
        }

        /// <summary>
        /// The centre comes from R (a negative R gives the arc over 180 degrees) or from I, J, K,
        /// which are offsets from the start point S unless Simple_IJK_ABS is set. The centre keeps
        /// S's coordinate on the plane normal. R is the programmed R or the centre's distance from
        /// S; returns whether the arc is defined with R.
        /// </summary>
        internal static bool DefinirajLuk(CNCBlock cb, cncControl Control, int LineNo, Point3d S, Point3d E, int plane, int movement,
                                          List<string> Greske, out Point3d Centar, out double R)
        {
            R = 0;
            if (cb.Contains(Control.Simple_R, ref R))
            {
                string Greska = "";
                PointF C = Funkcije.ArcCenter(URavnini(S, plane), URavnini(E, plane), R, movement, ref Greska);
                if (Greska != "") { Greske.Add("Line " + LineNo.ToString() + ": " + Greska); }
                Centar = IzRavnine(C, Normala(S, plane), plane);
                return true;
            }
            double ii = 0, jj = 0, kk = 0;
            bool hasI = cb.Contains("I", ref ii);
            bool hasJ = cb.Contains("J", ref jj);
            bool hasK = cb.Contains("K", ref kk);
            Point3d C3 = Control.Simple_IJK_ABS ? new Point3d(hasI ? ii : S.X, hasJ ? jj : S.Y, hasK ? kk : S.Z)
                                                : new Point3d(S.X + ii, S.Y + jj, S.Z + kk);
            Centar = IzRavnine(URavnini(C3, plane), Normala(S, plane), plane);
            R = Funkcije.PointDistance(URavnini(C3, plane), URavnini(S, plane));
            return false;
        }

        public SimpleToolPathBlock ToolPathBlock(int i)
        {
            return mBlocks[i];
        }

        public void SetToolOrientation(double A, double B, double C)
        {
            ToolOrientation = new Rot3D(A, B, C).Q;
        }

        public void DisplayErrors(ref frmErrorsAndWarnings ErrorsForm)
        {
            List<string> Sve = new List<string>(mGreske);
            Sve.AddRange(mGreskeAlata);
            frmErrorsAndWarnings.Prikazi(ref ErrorsForm, Sve);
        }

        #region Trazenje blokova

        /// <summary>
        /// Returns -1 when no block moves.
        /// </summary>
        public int NadjiPrviMovingBlok()
        {
            for (int i = 0; i < mBlocks.Count; i++)
            {
                if (mBlocks[i].MovingBlock) return i;
            }
            return -1;
        }

        /// <summary>
        /// Searches backwards from OdBloka (inclusive); -1 when no block up to it moves.
        /// </summary>
        public int NadjiZadnjiMovingBlok(int OdBloka)
        {
            for (int i = Math.Min(OdBloka, mBlocks.Count - 1); i >= 0; i--)
            {
                if (mBlocks[i].MovingBlock) return i;
            }
            return -1;
        }

        public Point3d GetLastEndPoint()
        {
            int i = NadjiZadnjiMovingBlok(mBlocks.Count - 1);
            return (i > -1) ? mBlocks[i].EndPoint : new Point3d(0, 0, 0);
        }

        /// <summary>
        /// The tool-centre end point of the last moving block up to ActiveBlock.
        /// </summary>
        public Point3d GetLastToolPosition()
        {
            int i = NadjiZadnjiMovingBlok(ActiveBlock);
            return (i > -1) ? mBlocks[i].TC_EndPoint : new Point3d(0, 0, 0);
        }

        #endregion

        #region Transformacije

        /// <summary>
        /// Ravnina 0, 1, 2 is XY, ZX, YZ and Linija 0, 1, 2 the X, Y, Z axis, 3 the line P1-P2 in
        /// the plane's coordinates. Mirroring about a line in the plane swaps G2/G3 and G41/G42.
        /// The axis normal to the plane mirrors about both plane axes, which is a half turn and
        /// swaps nothing.
        /// </summary>
        public SimpleToolPath CreateMirrorToolPath(int Ravnina, int Linija, PointF P1, PointF P2)
        {
            int Plane = Ravnina + 17;
            SimpleToolPath Novi = new SimpleToolPath(this);
            List<PointF[]> Osi = new List<PointF[]>();
            PointF O = new PointF(0, 0);
            PointF H = new PointF(1, 0);    // horizontalna os ravnine
            PointF V = new PointF(0, 1);    // vertikalna os ravnine
            // Axis index of the plane's horizontal, vertical and normal axis (X 0, Y 1, Z 2).
            int[] Redoslijed = (Plane == 17) ? new int[] { 0, 1, 2 } : (Plane == 18) ? new int[] { 2, 0, 1 } : new int[] { 1, 2, 0 };
            if (Linija == 3) { Osi.Add(new PointF[] { P1, P2 }); }
            else if (Linija == Redoslijed[0]) { Osi.Add(new PointF[] { O, H }); }
            else if (Linija == Redoslijed[1]) { Osi.Add(new PointF[] { O, V }); }
            else { Osi.Add(new PointF[] { O, H }); Osi.Add(new PointF[] { O, V }); }

            foreach (SimpleToolPathBlock Blok in Novi.mBlocks)
            {
                foreach (PointF[] Os in Osi)
                {
                    Blok.StartPoint = Zrcali(Blok.StartPoint, Plane, Os);
                    Blok.EndPoint = Zrcali(Blok.EndPoint, Plane, Os);
                    Blok.ArcCenterPoint = Zrcali(Blok.ArcCenterPoint, Plane, Os);
                    Obrni(Blok);
                }
            }
            Novi.IzracunajCentarAlata();
            return Novi;
        }

        /// <summary>
        /// Swaps G2 with G3 and G41 with G42.
        /// </summary>
        private static void Obrni(SimpleToolPathBlock Blok)
        {
            if (Blok.Movement == 2) Blok.Movement = 3;
            else if (Blok.Movement == 3) Blok.Movement = 2;
            if (Blok.ToolRadiusCompensation == 41) Blok.ToolRadiusCompensation = 42;
            else if (Blok.ToolRadiusCompensation == 42) Blok.ToolRadiusCompensation = 41;
        }

        private static Point3d Zrcali(Point3d P, int Plane, PointF[] Os)
        {
            PointF T = URavnini(P, Plane);
            Point3d Z = new Point3d(T.X, T.Y, 0).Mirror2D(Os[0], Os[1]);
            return IzRavnine(new PointF((float)Z.X, (float)Z.Y), Normala(P, Plane), Plane);
        }

        /// <summary>
        /// Ravnina 0, 1, 2 is XY, ZX, YZ; Strana 0 and 1 offset left and right of the direction of
        /// travel, 2 shifts the path along the plane normal. A failed offset is reported through
        /// HasErrors.
        /// </summary>
        public SimpleToolPath CreateOffsetToolPath(int Ravnina, int Strana, double Vrijednost)
        {
            int Plane = Ravnina + 17;
            SimpleToolPath Novi = new SimpleToolPath(this, false);
            if (Strana == 2)
            {
                foreach (SimpleToolPathBlock Blok in mBlocks)
                    Novi.mBlocks.Add(Blok.MovingBlock ? Blok.AxialOffset(Plane, Vrijednost) : (SimpleToolPathBlock)Blok.Clone());
            }
            else
            {
                int[] Strane = new int[mBlocks.Count];
                double[] Vrijednosti = new double[mBlocks.Count];
                for (int i = 0; i < mBlocks.Count; i++)
                {
                    Strane[i] = Strana;
                    Vrijednosti[i] = Vrijednost;
                }
                Novi.mBlocks = OffsetirajBlokove(mBlocks, Plane, Strane, Vrijednosti, true, Novi.mGreske);
            }
            Novi.ActiveBlock = Novi.mBlocks.Count - 1;
            Novi.IzracunajCentarAlata();
            return Novi;
        }

        /// <summary>
        /// The copy is shifted by Faktor times Pomak, so copy n of a series lies n steps away.
        /// </summary>
        public SimpleToolPath TranslateToolPath(Point3d Pomak, int Faktor)
        {
            SimpleToolPath Novi = new SimpleToolPath(this);
            foreach (SimpleToolPathBlock Blok in Novi.mBlocks)
            {
                if (Blok.MovingBlock) Blok.Translate(Pomak, Faktor);
            }
            Novi.IzracunajCentarAlata();
            return Novi;
        }

        /// <summary>
        /// Ravnina 0, 1, 2 is XY, ZX, YZ; the centre is in the plane's coordinates and the angle
        /// in degrees. Blocks of another plane stay as they are (SimpleToolPathBlock.Rotate2D).
        /// </summary>
        public SimpleToolPath Rotate_ToolPath_2D(int Ravnina, PointF Centar, double Kut)
        {
            SimpleToolPath Novi = new SimpleToolPath(this);
            foreach (SimpleToolPathBlock Blok in Novi.mBlocks)
            {
                if (Blok.MovingBlock) Blok.Rotate2D(Ravnina + 17, Centar, Kut);
            }
            Novi.IzracunajCentarAlata();
            return Novi;
        }

        /// <summary>
        /// Arcs become chains of G1 blocks within Preciznost, because the rotation can tilt them
        /// out of their plane.
        /// </summary>
        public SimpleToolPath Rotate_ToolPath_3D(Point3d Centar, Vector3d Os, double Kut, double Preciznost)
        {
            SimpleToolPath Novi = new SimpleToolPath(this, false);
            foreach (SimpleToolPathBlock Blok in mBlocks)
            {
                if (!Blok.MovingBlock)
                {
                    Novi.mBlocks.Add((SimpleToolPathBlock)Blok.Clone());
                    continue;
                }
                List<SimpleToolPathBlock> Rotirani = Blok.Rotate3D(Centar, Os, Kut, Preciznost);
                for (int i = 1; i < Rotirani.Count; i++) Rotirani[i].FirstMovingBlock = false;
                Novi.mBlocks.AddRange(Rotirani);
            }
            Novi.ActiveBlock = Novi.mBlocks.Count - 1;
            Novi.IzracunajCentarAlata();
            return Novi;
        }

        /// <summary>
        /// The geometry stays; only the output mode changes. With OdPrvogBloka the first moving
        /// block keeps its absolute coordinates and the rest are measured from it; otherwise every
        /// block is measured from zero.
        /// </summary>
        public SimpleToolPath ToIncremental(bool OdPrvogBloka)
        {
            SimpleToolPath Novi = new SimpleToolPath(this);
            foreach (SimpleToolPathBlock Blok in Novi.mBlocks)
            {
                Blok.Incremental = !(OdPrvogBloka && Blok.FirstMovingBlock);
            }
            return Novi;
        }

        /// <summary>
        /// The parsed coordinates are already absolute, measured from zero, so the start option
        /// changes nothing here.
        /// </summary>
        public SimpleToolPath ToAbsolute(bool OdPrvogBloka)
        {
            SimpleToolPath Novi = new SimpleToolPath(this);
            foreach (SimpleToolPathBlock Blok in Novi.mBlocks)
            {
                Blok.Incremental = false;
            }
            return Novi;
        }

        /// <summary>
        /// Non-moving blocks keep their places. The first moving block now positions to the old
        /// end point, and the other moving places take the old moves from last to first, each run
        /// backwards with G2/G3 and G41/G42 swapped.
        /// </summary>
        public SimpleToolPath ReverseDirection()
        {
            SimpleToolPath Novi = new SimpleToolPath(this);
            List<int> Gibanja = new List<int>();
            for (int i = 0; i < mBlocks.Count; i++)
            {
                if (mBlocks[i].MovingBlock) Gibanja.Add(i);
            }
            if (Gibanja.Count == 0) return Novi;

            Novi.mBlocks[Gibanja[0]].EndPoint = GetLastEndPoint();
            for (int k = 1; k < Gibanja.Count; k++)
            {
                SimpleToolPathBlock Blok = (SimpleToolPathBlock)mBlocks[Gibanja[Gibanja.Count - k]].Clone();
                Blok.StartPoint = mBlocks[Gibanja[Gibanja.Count - k]].EndPoint;
                Blok.EndPoint = mBlocks[Gibanja[Gibanja.Count - k]].StartPoint;
                Obrni(Blok);
                Blok.FirstMovingBlock = false;
                Novi.mBlocks[Gibanja[k]] = Blok;
            }
            Novi.IzracunajCentarAlata();
            return Novi;
        }

        /// <summary>
        /// Converts to a table angle (B, degrees) and a radius on the plane's first axis: X for
        /// XY (Ravnina 0), Z for ZX (Ravnina 1); the second axis becomes 0. Points are measured
        /// from the table centre (CentarX, CentarY in plane coordinates). TipKonverzije 0 breaks
        /// every move into points within Tolerancija (arcs first into chords), 1 converts only the
        /// end points. The angle is kept in 0..360 unless BeskonacnaOs, where it runs on
        /// continuously; OdNultogKuta turns the result so that the first point is at angle 0.
        /// PretvoriF turns feeds into deg/min at the mean radius of each move.
        /// </summary>
        public SimpleToolPath C2P(int Ravnina, double CentarX, double CentarY, double Tolerancija, bool PretvoriF,
                                  int TipKonverzije, bool OdNultogKuta, bool BeskonacnaOs)
        {
            int Plane = (Ravnina == 1) ? 18 : 17;
            SimpleToolPath Novi = new SimpleToolPath(this, false);
            bool ImaKut = false;
            double PrviKut = 0, ZadnjiKut = 0, ZadnjiR = 0;
            Point3d ZadnjaTocka = new Point3d(0, 0, 0);

            foreach (SimpleToolPathBlock Blok in mBlocks)
            {
                if (!Blok.MovingBlock)
                {
                    Novi.mBlocks.Add((SimpleToolPathBlock)Blok.Clone());
                    continue;
                }
                PointF S = URavnini(Blok.StartPoint, Plane);
                PointF E = URavnini(Blok.EndPoint, Plane);
                double Sn = Normala(Blok.StartPoint, Plane), En = Normala(Blok.EndPoint, Plane);
                // Points in plane coordinates (first axis, second axis, normal), relative to the
                // table centre.
                List<Point3d> Tocke = new List<Point3d>();
                if (Blok.FirstMovingBlock || TipKonverzije == 1)
                {
                    Tocke.Add(new Point3d(E.X - CentarX, E.Y - CentarY, En));
                }
                else
                {
                    List<Point3d> Vrhovi = new List<Point3d>();
                    if (Blok.Movement > 1)
                    {
                        PointF C = URavnini(Blok.ArcCenterPoint, Plane);
                        double R = Math.Abs(Blok.ArcRadius);
                        Vrhovi = (Blok.Movement == 2)
                            ? Funkcije.Generiraj3DTockeLukaCWsaTolerancijom(S, E, C, (float)Sn, (float)En, R, 17, Tolerancija)
                            : Funkcije.Generiraj3DTockeLukaCCWsaTolerancijom(S, E, C, (float)Sn, (float)En, R, 17, Tolerancija);
                    }
                    else
                    {
                        Vrhovi.Add(new Point3d(S.X, S.Y, Sn));
                        Vrhovi.Add(new Point3d(E.X, E.Y, En));
                    }
                    for (int j = 1; j < Vrhovi.Count; j++)
                    {
                        if (Vrhovi[j - 1].Distance(Vrhovi[j]) < 0.000001) continue;
                        Tocke.AddRange(Funkcije.RazlomiLinijuPolarno(Vrhovi[j - 1], Vrhovi[j], Tolerancija, CentarX, CentarY));
                    }
                }

                bool PrvaTocka = true;
                foreach (Point3d T in Tocke)
                {
                    double R = Math.Sqrt(T.X * T.X + T.Y * T.Y);
                    double Kut = Math.Atan2(T.Y, T.X) * 180 / Math.PI;
                    if (!ImaKut)
                    {
                        PrviKut = OdNultogKuta ? Kut : 0;
                        ZadnjiKut = 0;
                        ZadnjiR = R;
                        ImaKut = true;
                    }
                    Kut -= PrviKut;
                    double StartKut = ZadnjiKut;
                    if (BeskonacnaOs)
                    {
                        // The shortest turn from the last angle, so the axis never jumps back a
                        // full circle.
                        double Razlika = Funkcije.NormirajKut(Kut - ZadnjiKut);
                        if (Razlika > 180) Razlika -= 360;
                        Kut = ZadnjiKut + Razlika;
                    }
                    else
                    {
                        Kut = Funkcije.NormirajKut(Kut);
                    }

                    SimpleToolPathBlock NB = (SimpleToolPathBlock)Blok.Clone();
                    // Only the first block made from the first moving block keeps its flag.
                    NB.FirstMovingBlock = Blok.FirstMovingBlock && PrvaTocka;
                    NB.Movement = (Blok.Movement == 0) ? 0 : 1;
                    NB.ArcDefinedWithR = false;
                    NB.Incremental = false;
                    NB.StartPoint = ZadnjaTocka;
                    NB.EndPoint = IzRavnine(new PointF((float)R, 0), T.Z, Plane);
                    NB.MovingInPlane = Normala(NB.StartPoint, Plane) == T.Z;
                    NB.Table_StartPos = StartKut;
                    NB.Table_EndPos = Kut;
                    NB.Table_Rot = BeskonacnaOs ? Funkcije.UtvrdiAbsoluteTableDirection(StartKut, Kut) : Funkcije.UtvrdiTableDirection(StartKut, Kut);
                    if (PretvoriF && NB.Movement > 0)
                    {
                        NB.Feedrate = Funkcije.Zaokruzi(Funkcije.PolarFeedrate(Blok.Feedrate, (ZadnjiR + R) / 2), 1);
                    }
                    Novi.mBlocks.Add(NB);
                    PrvaTocka = false;
                    ZadnjaTocka = NB.EndPoint;
                    ZadnjiKut = Kut;
                    ZadnjiR = R;
                }
            }
            Novi.ActiveBlock = Novi.mBlocks.Count - 1;
            Novi.IzracunajCentarAlata();
            return Novi;
        }

        #endregion

        #region Spajanje s drugim putanjama

        /// <summary>
        /// Puts a copy of Blok in front of the first moving block. The copy becomes the first
        /// moving block, and the old one now starts at its end point.
        /// </summary>
        public void InsertStartBlock(SimpleToolPathBlock Blok)
        {
            int Prvi = NadjiPrviMovingBlok();
            SimpleToolPathBlock Novi = (SimpleToolPathBlock)Blok.Clone();
            Novi.FirstMovingBlock = true;
            if (Prvi > -1)
            {
                mBlocks[Prvi].FirstMovingBlock = false;
                mBlocks[Prvi].StartPoint = Novi.EndPoint;
            }
            mBlocks.Insert(Math.Max(Prvi, 0), Novi);
            ActiveBlock = mBlocks.Count - 1;
            IzracunajCentarAlata();
        }

        /// <summary>
        /// Inserts the moves from Od (the end of the path before) to the end point of this path's
        /// first moving block: straight, or with AxialJump first up by JumpValue along the normal
        /// of Ravnina (0, 1, 2 is XY, ZX, YZ), across, and down. Nacin 0 is rapid, 1 machining at
        /// Feedrate.
        /// </summary>
        public void InsertTransition(int Ravnina, Point3d Od, int Nacin, double Feedrate, bool AxialJump, double JumpValue)
        {
            int Prvi = NadjiPrviMovingBlok();
            if (Prvi == -1) return;
            int Plane = Ravnina + 17;
            SimpleToolPathBlock Cilj = mBlocks[Prvi];

            List<Point3d> Tocke = new List<Point3d>();
            Tocke.Add(Od);
            if (AxialJump)
            {
                double Visina = Normala(Od, Plane) + JumpValue;
                Tocke.Add(IzRavnine(URavnini(Od, Plane), Visina, Plane));
                Tocke.Add(IzRavnine(URavnini(Cilj.EndPoint, Plane), Visina, Plane));
            }
            Tocke.Add(Cilj.EndPoint);

            for (int i = 1; i < Tocke.Count; i++)
            {
                SimpleToolPathBlock Prijelaz = (SimpleToolPathBlock)Cilj.Clone();
                Prijelaz.OriginalCode = "";
                Prijelaz.FirstMovingBlock = false;
                Prijelaz.Movement = (Nacin == 0) ? 0 : 1;
                if (Nacin != 0) Prijelaz.Feedrate = Feedrate;
                Prijelaz.ActiveBlockPlane = Plane;
                Prijelaz.ToolRadiusCompensation = 40;
                Prijelaz.Incremental = false;
                Prijelaz.StartPoint = Tocke[i - 1];
                Prijelaz.EndPoint = Tocke[i];
                Prijelaz.MovingInPlane = Normala(Tocke[i - 1], Plane) == Normala(Tocke[i], Plane);
                mBlocks.Insert(Prvi + i - 1, Prijelaz);
            }
            Cilj.FirstMovingBlock = false;
            Cilj.StartPoint = Cilj.EndPoint;
            ActiveBlock = mBlocks.Count - 1;
            IzracunajCentarAlata();
        }

        /// <summary>
        /// The first moving block starts from Tocka instead of the assumed origin.
        /// </summary>
        public void SetNewStartPoint(Point3d Tocka)
        {
            int Prvi = NadjiPrviMovingBlok();
            if (Prvi == -1) return;
            mBlocks[Prvi].StartPoint = Tocka;
            mBlocks[Prvi].FirstMovingBlock = false;
            IzracunajCentarAlata();
        }

        #endregion

        #region Offset i centar alata

        /// <summary>
        /// Blocks under G41/G42 are offset left/right by ToolRadius in their own plane; all others
        /// keep the programmed path.
        /// </summary>
        private void IzracunajCentarAlata()
        {
            mGreskeAlata.Clear();
            int[] Strane = new int[mBlocks.Count];
            double[] Vrijednosti = new double[mBlocks.Count];
            for (int i = 0; i < mBlocks.Count; i++)
            {
                Strane[i] = (mToolRadius != 0 && mBlocks[i].ToolRadiusCompensation > 40) ? mBlocks[i].ToolRadiusCompensation - 41 : -1;
                Vrijednosti[i] = mToolRadius;
            }
            List<SimpleToolPathBlock> TC = OffsetirajBlokove(mBlocks, 0, Strane, Vrijednosti, false, mGreskeAlata);
            for (int i = 0; i < mBlocks.Count; i++)
            {
                mBlocks[i].TC_StartPoint = TC[i].StartPoint;
                mBlocks[i].TC_EndPoint = TC[i].EndPoint;
                mBlocks[i].TC_ArcRadius = TC[i].ArcRadius;
            }
        }

        /// <summary>
        /// Offsets the moving blocks by Strane[i] (0 left, 1 right, -1 none) and Vrijednosti[i]
        /// in Ravnina (17, 18, 19; 0 takes each block's own plane) and joins neighbouring offset
        /// elements at the intersection nearest their common corner. Where they do not meet,
        /// UmetniLukove inserts an arc around the corner; otherwise the gap stays. Offset moves
        /// along the plane normal stay at the previous offset end point (CorrectCoords); before
        /// the first offset element they, and an offset first moving block, go to its start.
        /// Lines that are not joined start at the previous end point. Errors go to Greske.
        /// </summary>
        internal static List<SimpleToolPathBlock> OffsetirajBlokove(List<SimpleToolPathBlock> Blokovi, int Ravnina, int[] Strane,
                                                                   double[] Vrijednosti, bool UmetniLukove, List<string> Greske)
        {
            List<SimpleToolPathBlock> Novi = new List<SimpleToolPathBlock>();
            List<int> NaCekanju = new List<int>();
            int Prethodni = -1;        // index u Novi zadnjeg offsetiranog elementa u ravnini
            int PrethodniIzvor = -1;   // njegov index u Blokovi
            SimpleToolPathBlock PrethodniSirovi = null;   // on prije pomicanja starta na PrethodniEP
            bool ImaEP = false;
            Point3d PrethodniEP = new Point3d(0, 0, 0);

            for (int i = 0; i < Blokovi.Count; i++)
            {
                SimpleToolPathBlock B = Blokovi[i];
                int Plane = (Ravnina > 0) ? Ravnina : B.ActiveBlockPlane;
                SimpleToolPathBlock N = (SimpleToolPathBlock)B.Clone();
                if (!B.MovingBlock)
                {
                    Novi.Add(N);
                    continue;
                }
                bool UR = !B.FirstMovingBlock && Normala(B.StartPoint, Plane) == Normala(B.EndPoint, Plane)
                          && (B.Movement < 2 || B.ActiveBlockPlane == Plane);

                if (Strane[i] > -1 && UR)
                {
                    N = B.Offset(Plane, Strane[i], Vrijednosti[i]);
                    if (B.Movement > 1)
                    {
                        // Counterclockwise arcs have the centre on the left, so a left offset
                        // shrinks them; clockwise arcs the other way round.
                        double R = Math.Abs(B.ArcRadius) + ((Strane[i] == 0) == (B.Movement == 3) ? -Vrijednosti[i] : Vrijednosti[i]);
                        if (R <= 0) Greske.Add("Line " + B.LineNo.ToString() + ": offset value too big for the arc");
                        if (B.ArcRadius < 0) N.ArcRadius = -N.ArcRadius;
                    }
                    foreach (int k in NaCekanju)
                    {
                        Novi[k] = Novi[k].FirstMovingBlock
                            ? PostaviURavnini(Novi[k], N.StartPoint, Plane)
                            : Novi[k].CorrectCoords(Plane, N.StartPoint);
                    }
                    if (NaCekanju.Count > 0) { PrethodniEP = N.StartPoint; ImaEP = true; }
                    NaCekanju.Clear();

                    bool Spojeno = false;
                    if (Prethodni > -1)
                    {
                        Spojeno = Spoji(Novi, Prethodni, PrethodniSirovi, N, B.StartPoint, Plane, Strane[i], Vrijednosti[i], UmetniLukove);
                        if (Blokovi[PrethodniIzvor].Movement < 2 && Smjer(Novi[Prethodni], Blokovi[PrethodniIzvor], Plane) <= 0)
                            Greske.Add("Line " + Blokovi[PrethodniIzvor].LineNo.ToString() + ": offset path intersects itself");
                    }
                    PrethodniSirovi = (SimpleToolPathBlock)N.Clone();
                    if (!Spojeno && ImaEP && N.Movement < 2) N.StartPoint = PrethodniEP;
                    Novi.Add(N);
                    Prethodni = Novi.Count - 1;
                    PrethodniIzvor = i;
                    PrethodniEP = N.EndPoint;
                    ImaEP = true;
                    continue;
                }

                Prethodni = -1;
                if (Strane[i] > -1)
                {
                    if (!ImaEP)
                    {
                        NaCekanju.Add(Novi.Count);
                        Novi.Add(N);
                        continue;
                    }
                    N = B.CorrectCoords(Plane, PrethodniEP);
                }
                else if (ImaEP && N.Movement < 2)
                {
                    N.StartPoint = PrethodniEP;
                }
                Novi.Add(N);
                PrethodniEP = N.EndPoint;
                ImaEP = true;
            }
            return Novi;
        }

        /// <summary>
        /// Joins Novi[Prethodni] and N at the intersection nearest the original corner K of their
        /// offset lines and circles (SiroviA is the previous element as offset); a point on a
        /// circle counts only if it lies on the arc. Returns false when they do not meet; then
        /// UmetniLukove inserts the corner arc before N.
        /// </summary>
        private static bool Spoji(List<SimpleToolPathBlock> Novi, int Prethodni, SimpleToolPathBlock SiroviA, SimpleToolPathBlock N,
                                  Point3d K, int Plane, int Strana, double Vrijednost, bool UmetniLukove)
        {
            SimpleToolPathBlock A = Novi[Prethodni];
            PointF AE = URavnini(A.EndPoint, Plane);
            PointF NS = URavnini(N.StartPoint, Plane);
            double Visina = Normala(N.StartPoint, Plane);
            if (Funkcije.PointDistance(AE, NS) < 0.001)
            {
                N.StartPoint = A.EndPoint;
                return true;
            }
            PointF Kut = URavnini(K, Plane);
            PointF[] Sjecista;
            if (A.Movement < 2 && N.Movement < 2)
                Sjecista = Pravac(SiroviA, Plane).Intersection(Pravac(N, Plane));
            else if (A.Movement < 2)
                Sjecista = LukBloka(N, Plane).Intersection(Pravac(SiroviA, Plane));
            else if (N.Movement < 2)
                Sjecista = LukBloka(A, Plane).Intersection(Pravac(N, Plane));
            else
                Sjecista = LukBloka(A, Plane).Intersection(LukBloka(N, Plane));

            if (Sjecista.Length > 0)
            {
                PointF Najbliza = Sjecista[0];
                foreach (PointF P in Sjecista)
                {
                    if (Funkcije.PointDistance(P, Kut) < Funkcije.PointDistance(Najbliza, Kut)) Najbliza = P;
                }
                A.EndPoint = IzRavnine(Najbliza, Visina, Plane);
                N.StartPoint = A.EndPoint;
                return true;
            }
            if (UmetniLukove)
            {
                SimpleToolPathBlock Luk = (SimpleToolPathBlock)N.Clone();
                // Going round the outside of the corner: clockwise for a left offset.
                Luk.Movement = (Strana == 0) ? 2 : 3;
                Luk.StartPoint = A.EndPoint;
                Luk.EndPoint = N.StartPoint;
                Luk.ArcCenterPoint = IzRavnine(Kut, Visina, Plane);
                Luk.ArcRadius = Vrijednost;
                Luk.ArcDefinedWithR = false;
                Luk.ActiveBlockPlane = Plane;
                Novi.Add(Luk);
                return true;
            }
            return false;
        }

        private static UsmjereniPravac Pravac(SimpleToolPathBlock B, int Plane)
        {
            return new UsmjereniPravac(URavnini(B.StartPoint, Plane), URavnini(B.EndPoint, Plane));
        }

        private static Luk LukBloka(SimpleToolPathBlock B, int Plane)
        {
            return new Luk(URavnini(B.ArcCenterPoint, Plane), URavnini(B.StartPoint, Plane), URavnini(B.EndPoint, Plane), B.ArcRadius, B.Movement);
        }

        /// <summary>
        /// Dot product of the offset line's direction with the original's; not above zero once
        /// trimming has turned the line round.
        /// </summary>
        private static double Smjer(SimpleToolPathBlock Offset, SimpleToolPathBlock Original, int Plane)
        {
            PointF A1 = URavnini(Offset.StartPoint, Plane), A2 = URavnini(Offset.EndPoint, Plane);
            PointF B1 = URavnini(Original.StartPoint, Plane), B2 = URavnini(Original.EndPoint, Plane);
            return (A2.X - A1.X) * (B2.X - B1.X) + (A2.Y - A1.Y) * (B2.Y - B1.Y);
        }

        private static SimpleToolPathBlock PostaviURavnini(SimpleToolPathBlock B, Point3d P, int Plane)
        {
            B.EndPoint = IzRavnine(URavnini(P, Plane), Normala(B.EndPoint, Plane), Plane);
            return B;
        }

        #endregion

        #region Ravnine

        // Plane coordinates as the block methods use them: 17 is (X, Y) with normal Z, 18 is
        // (Z, X) with normal Y, 19 is (Y, Z) with normal X.
        internal static PointF URavnini(Point3d P, int Plane)
        {
            switch (Plane)
            {
                case 18: return new PointF((float)P.Z, (float)P.X);
                case 19: return new PointF((float)P.Y, (float)P.Z);
                default: return new PointF((float)P.X, (float)P.Y);
            }
        }

        internal static double Normala(Point3d P, int Plane)
        {
            switch (Plane)
            {
                case 18: return P.Y;
                case 19: return P.X;
                default: return P.Z;
            }
        }

        internal static Point3d IzRavnine(PointF T, double N, int Plane)
        {
            switch (Plane)
            {
                case 18: return new Point3d(T.Y, N, T.X);
                case 19: return new Point3d(N, T.X, T.Y);
                default: return new Point3d(T.X, T.Y, N);
            }
        }

        #endregion
    }
}
