/*
 * Holds one parsed NC program block with its modal state and, after simulation, the tool path
 * moves it produced along with their rapid and machining lengths and estimated time. Moves are
 * appended in order through DodajToolPathMove. It measures each new point against the previous
 * entry and adds the length, and a time from IzracunajVrijemePremaTipuPosmaka, to the block
 * totals. FeedrateMode, SpindleMode, SpindleSpeed and MaxSpindleTableSpeed must be set before
 * moves are added, because each time is computed at that moment. VratiPolozajAlataPremaPostotku
 * later walks the same moves to place the tool at a fraction of the block's length, and
 * ClearToolPathMoves empties them and the totals for a fresh pass.
 */
using System;
using System.Collections.Generic;
using OpenTK;

namespace CommonClasses
{
    public class AdvancedToolPathBlock: ICloneable
    {
        public int LineNo {get;set;}
        public string OriginalCode { get; set; }
        public bool CommentLine { get;set;}
        public int Movement {get;set;}
        public bool MovingBlock {get;set;}
        public bool MovingInPlane { get; set; }
        public bool FirstMovingBlock { get; set; }
        public int ActiveBlockPlane { get; set; }
        public int ActiveZeroOffset { get; set; }
        public Point3d StartPoint { get; set; }
        public Point3d EndPoint { get; set; }
        public Point3d ArcCenterPoint { get; set; }
        public double ArcRadius { get; set; }
        public bool ArcDefinedWithR { get; set; }
        public double Table_StartPos { get; set; }
        public double Table_EndPos { get; set; }
        public int Table_Rot { get; set; } //5 - desno, 6 - lijevo, (ostalo - do zadnje pozicije)
        public int ToolRadiusCompensation { get; set; }
        public int ToolLengthCompensation { get; set; }
        public int ToolNo { get; set; }
        public int D { get; set; }
        public bool Incremental {get;set;}
        public int SpindleDir { get; set; } // M3 (5) DESNA, M4 (6) LIJEVA, M5 (7) STANI
        public double SpindleSpeed { get; set; }
        public double Feedrate { get; set; }
        public bool Selected { get; set;}
        public Point3d TC_StartPoint { get; set; }
        public Point3d TC_EndPoint { get; set; }
        public double TC_ArcRadius { get; set; }
        public double ToolRadius { get; set; }
        public List<Point3d> ToolRepresentationPoints { get; set; }
        public double UpToTime { get; set; }
        public int ActiveCycle { get; set; }
        public List<sRawPoint> SiroveTockeCiklusa { get; set; }

        //Nove varijable
        public List<sToolpathMove> ToolPathMoves;
        /// <summary>
        /// Not set by the constructor, so it starts at 0. That value matches neither branch of the
        /// time calculation, so every move time stays 0 until this is set.
        /// </summary>
        public int FeedrateMode; // 95: mm/rev, 94: mm/min
        public int SpindleMode; // 96: CSS, 97: RPM
        /// <summary>
        /// Used by the constant cutting speed branch as the spindle speed ceiling; at 0 or below no
        /// ceiling region is computed.
        /// </summary>
        public double MaxSpindleTableSpeed; //m/min
        public double RapidMoveLength; //mm
        public double MachiningMoveLength; //mm
        /// <summary>
        /// Sum of the times DodajToolPathMove computes plus anything passed to AddToMachiningTime.
        /// </summary>
        public double BlockTime; //s
        /// <summary>
        /// The constructor leaves this null.
        /// </summary>
        public cCycleData CycleData;

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares ToolPathMoves, ToolRepresentationPoints,
        /// SiroveTockeCiklusa and CycleData with the original, so a move appended through one shows
        /// in both lists while the length and time totals change in only one.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Defaults use the same G and M numbers these fields hold elsewhere: plane 17, zero offset
        /// 54, both compensations 40, and spindle direction 5, which the field comment maps to M3.
        /// </summary>
        public AdvancedToolPathBlock()
        {
            LineNo = -1;
            CommentLine = false;
            Movement = 0;
            ActiveBlockPlane = 17;
            ActiveZeroOffset = 54;
            StartPoint = new Point3d();
            EndPoint = new Point3d();
            ArcCenterPoint = new Point3d();
            TC_StartPoint = new Point3d();
            TC_EndPoint = new Point3d();
            ToolNo = 0;
            D = 0;
            Incremental = false;
            OriginalCode = "";
            SpindleDir = 5;
            Selected = false;
            ToolRadiusCompensation = 40;
            ToolLengthCompensation = 40;
            FirstMovingBlock = false;
            ToolRepresentationPoints = new List<Point3d>();
            SiroveTockeCiklusa = new List<sRawPoint>();

            //Nove varijable
            ToolPathMoves = new List<sToolpathMove>();
            RapidMoveLength = 0;
            MachiningMoveLength = 0;
            BlockTime = 0;
        }
        /// <summary>
        /// ToolpathTocka and TablePos only feed the displayed coordinates, with TablePos becoming
        /// the B value. Lengths and times are measured on the computed points:
        /// IzracunataToolPathTocka, or Izracunata_TC_Tocka when DodajTC is set.
        /// </summary>
        public void DodajToolPathMove(Point3d ToolpathTocka, Point3d IzracunataToolPathTocka, Point3d TC_Tocka, Point3d Izracunata_TC_Tocka, 
                                        double TablePos, bool Rapid, double RapidFeedrate, double MoveFeedrate, bool DodajTC, bool U_Ciklusu,
                                        bool RacunajVrijeme = true, double FeedrateCorrFactor = 1)
        {
            sToolpathMove TP_Move=new sToolpathMove();
            TP_Move.ToolpathPoint = IzracunataToolPathTocka;
            TP_Move.ToolpathTCPoint = Izracunata_TC_Tocka;
            TP_Move.WKSDisplayPoint = new CoordDisplayValue(ToolpathTocka.X, ToolpathTocka.Y, ToolpathTocka.Z, TablePos);
            TP_Move.TC_Prikazan = DodajTC;
            TP_Move.Rapid = Rapid;
            TP_Move.CyclePoint = U_Ciklusu;
            // With an empty list the move is only stored as the start point, and no length or time
            // is added.
            int LastIndex = ToolPathMoves.Count-1;

            if (LastIndex > -1)
            {
                //podaci za length i time:
                double DuzinaSegmenta = 0;
                double X1 = 0, X2 = 0;
                double dVrijeme = 0;

                //TC Move
                if (DodajTC)
                {
                    DuzinaSegmenta = ToolPathMoves[LastIndex].ToolpathTCPoint.Distance(TP_Move.ToolpathTCPoint);
                    X1 = ToolPathMoves[LastIndex].ToolpathTCPoint.X;
                    X2 = (TP_Move.ToolpathTCPoint.X);
                }
                //General Move
                else
                {
                    DuzinaSegmenta = ToolPathMoves[LastIndex].ToolpathPoint.Distance(TP_Move.ToolpathPoint);
                    X1 = ToolPathMoves[LastIndex].ToolpathPoint.X;
                    X2 = (TP_Move.ToolpathPoint.X);
                }

                //Rapid vs. machining move
                if (Rapid)
                {
                    RapidMoveLength += DuzinaSegmenta;
                    if (RacunajVrijeme)
                    {
                        dVrijeme = IzracunajVrijemePremaTipuPosmaka(DuzinaSegmenta, RapidFeedrate, RapidFeedrate, X1, X2);
                    }
                }
                else
                {
                    MachiningMoveLength += DuzinaSegmenta;
                    if (RacunajVrijeme)
                    {
                        dVrijeme = IzracunajVrijemePremaTipuPosmaka(DuzinaSegmenta, MoveFeedrate, RapidFeedrate, X1, 
                                                                    X2, FeedrateCorrFactor: FeedrateCorrFactor);
                    }
                }

                BlockTime += dVrijeme;
            }

            ToolPathMoves.Add(TP_Move);
        }

        /// <summary>
        /// Adds time that comes from no move length; ClearToolPathMoves resets it with the other
        /// totals.
        /// </summary>
        public void AddToMachiningTime(double Seconds)
        {
            BlockTime += Seconds;
        }

        /// <summary>
        /// Converts one segment into seconds under the current feed and spindle modes, capping the
        /// resulting table feed at MaxRapidFeedrate. X1 and X2 are the segment's end X values and
        /// matter only for constant cutting speed. Any other mode combination, or a table feed of 0
        /// or below, gives 0.
        /// </summary>
        private double IzracunajVrijemePremaTipuPosmaka(double DuzinaSegmenta, double MoveFeedrate, double MaxRapidFeedrate,  
                                                            double X1, double X2, double FeedrateCorrFactor = 1)
        {
            double Vrijeme = 0;

            // The factor is applied before the rapid cap, so a large factor cannot push the feed
            // past the rapid rate.
            MoveFeedrate *= FeedrateCorrFactor;

            //1. mm/min (izravan feedrate)
            if (FeedrateMode == 94)
            {
                // Example: 10 mm at 200 mm/min gives 10 / 200 * 60 = 3 s.
                if (MoveFeedrate > MaxRapidFeedrate)
                    MoveFeedrate = MaxRapidFeedrate;

                if (MoveFeedrate > 0)
                    Vrijeme = DuzinaSegmenta / MoveFeedrate * 60; //sec
            }

            //2. mm/rev
            else if (FeedrateMode == 95)
            {
                //2.1. min-1 - visina alata u mm * mm/rev * min-1
                if (SpindleMode == 97)
                {
                    // Feed per revolution times revolutions per minute gives mm/min: 0.2 mm/rev at
                    // 1000 min-1 is 200 mm/min, so a 10 mm segment takes 3 s.
                    double TableMove = SpindleSpeed * MoveFeedrate;
                    if (TableMove > MaxRapidFeedrate)
                        TableMove = MaxRapidFeedrate;

                    if (TableMove > 0)
                        Vrijeme = DuzinaSegmenta / TableMove * 60; //sec
                }

                //2.2. m min-1 - CSS
                else if (SpindleMode == 96)
                {
                    //za izračun Ss = si + (so - si) / (1 - min(Y1 ,Y2) / max(Y1, Y2)) * (X - min(Y1, Y2)) / (max(Y1, Y2)- min(Y1, Y2))
                    X1 = Math.Abs(X1);
                    X2 = Math.Abs(X2);
                    // After Abs and the swap, X1 is the larger and X2 the smaller distance from
                    // the axis, so the three branches below compare x_ino against one ordered
                    // range.
                    if (X1 < X2)
                        Funkcije.Swap(ref X1, ref X2);
                    
                    //1. Izračun x_ino gdje postoji diskontinuitet
                    double x_ino = 0;
                    // x_ino is the X distance at which the cutting speed needs exactly
                    // MaxSpindleTableSpeed revolutions: 200 m/min with a limit of 2000 gives
                    // 200000 / (2000 * 2 * pi) ≈ 15.92 mm. When the limit is 0 or below, x_ino
                    // stays 0 and the first branch is always taken.
                    if (MaxSpindleTableSpeed > 0)
                        x_ino = (SpindleSpeed * 1000) / (MaxSpindleTableSpeed * 2 * Math.PI); // mm

                    // The whole segment lies at or beyond x_ino, so the speed follows the cutting
                    // speed at the mean distance. With X1 = 40 and X2 = 20, xk = 30 and sk =
                    // 200000 / (60 * pi) ≈ 1061 min-1, which at 0.2 mm/rev gives about 212 mm/min.
                    if (x_ino <= X2)
                    {    
                        double xk = (X1 + X2) / 2;
                        double sk = 0;
                        if(xk > 0)
                            sk = (SpindleSpeed * 1000) / (2 * xk * Math.PI);    // min-1

                        double TableMove = sk * MoveFeedrate;
                        if (TableMove > MaxRapidFeedrate)
                            TableMove = MaxRapidFeedrate;

                        if(TableMove > 0)
                            Vrijeme = DuzinaSegmenta / TableMove * 60; //sec
                    }
                    else if (x_ino >= X1)
                    {
                        // The whole segment lies at or inside x_ino, where the spindle is held at
                        // MaxSpindleTableSpeed.
                        double TableMove = MaxSpindleTableSpeed * MoveFeedrate;
                        if (TableMove > MaxRapidFeedrate)
                            TableMove = MaxRapidFeedrate;

                        if (TableMove > 0)
                            Vrijeme = DuzinaSegmenta / TableMove * 60; //sec
                    }
                    else
                    {
                        //Vrijeme = c / So + (a - c) / Sk'
                        //c -> S = So
                        double c = (x_ino - X2) / (X1 - X2) * DuzinaSegmenta;
                        // Reached only when X2 < x_ino < X1, so X1 - X2 is never 0 here. The
                        // length is split in proportion to X: with X1 = 40, X2 = 10, x_ino ≈ 15.92
                        // and 30 mm of length, about 5.92 mm runs at the limit speed. The
                        // remaining 24.08 mm runs at the speed for the mean distance (40 + 15.92)
                        // / 2 ≈ 27.96 mm.
                        double TableMove = MaxSpindleTableSpeed * MoveFeedrate;
                        if (TableMove > MaxRapidFeedrate)
                            TableMove = MaxRapidFeedrate;

                        if (TableMove > 0)
                            Vrijeme = c / TableMove * 60; //sec

                        //a - c -> S = Sk'
                        double Ostatak = (X1 - x_ino) / (X1 - X2) * DuzinaSegmenta;
                        double xk = (X1 + x_ino) / 2;
                        double sk = 0;
                        if (xk > 0)
                            sk = (SpindleSpeed * 1000) / (2 * xk * Math.PI);    // min-1
                        TableMove = sk * MoveFeedrate;
                        if (TableMove > MaxRapidFeedrate)
                            TableMove = MaxRapidFeedrate;
                        if (TableMove > 0)
                            Vrijeme += Ostatak / TableMove * 60; //sec
                    }
                }
            }

            return Vrijeme;
        }

        /// <summary>
        /// Empties the moves and zeroes every total so a new simulation pass can append from
        /// scratch; the block's program data and SiroveTockeCiklusa stay as they are.
        /// </summary>
        public void ClearToolPathMoves()
        {
            ToolPathMoves.Clear();
            ToolRepresentationPoints.Clear();
            RapidMoveLength = 0;
            MachiningMoveLength = 0;
            BlockTime = 0;
            UpToTime = 0;
        }

        /// <summary>
        /// Places the tool at fraction Postotak (0 to 1) of the block's total move length. It
        /// returns the interpolated machine point in TC_Tocka, the display coordinates in WKS_Tocka
        /// and their B value in Kut. With no moves it returns false and leaves TC_Tocka untouched.
        /// </summary>
        public bool VratiPolozajAlataPremaPostotku(double Postotak, ref Point3d TC_Tocka, out double Kut, out CoordDisplayValue WKS_Tocka)
        {
            Kut = 0; WKS_Tocka = new CoordDisplayValue();
            if (ToolPathMoves.Count == 0)
                return false;

            // A single move has no segment, so its own point is returned whatever Postotak is.
            if (ToolPathMoves.Count == 1)
            {
                if (ToolPathMoves[0].TC_Prikazan)
                    TC_Tocka = ToolPathMoves[0].ToolpathTCPoint;
                else
                    TC_Tocka = ToolPathMoves[0].ToolpathPoint;

                Kut = ToolPathMoves[0].WKSDisplayPoint.B;
                WKS_Tocka = ToolPathMoves[0].WKSDisplayPoint;
                return true;
            }

            // Segment lengths are measured again below with the same TC-or-plain choice
            // DodajToolPathMove used, so their sum matches this total as long as the list was
            // filled only through that method.
            double MaxDuzina = RapidMoveLength + MachiningMoveLength;
            double UkupnaDuzina = MaxDuzina * Postotak;
            double Duzina = 0;
            double DuzinaStart = 0, DuzinaKraj = 0;
            int j = 0;
            // Walks forward until the running length reaches the target or the last move is
            // reached; j is at least 1 on exit and names the segment to interpolate. Example:
            // segments of 10 and 30 mm with a target of 25 stop at j = 2, with DuzinaStart = 10
            // and DuzinaKraj = 30.
            do
            {
                double Duz = 0;
                j++;

                if (ToolPathMoves[j].TC_Prikazan)
                {
                    Point3d OldPoint = ToolPathMoves[j - 1].ToolpathTCPoint;
                    Duz = OldPoint.Distance(ToolPathMoves[j].ToolpathTCPoint);
                }
                else
                {
                    Point3d OldPoint = ToolPathMoves[j - 1].ToolpathPoint;
                    Duz = OldPoint.Distance(ToolPathMoves[j].ToolpathPoint);
                }
               
                DuzinaStart = Duzina;
                DuzinaKraj = Duz;
                Duzina += Duz;
            } 
            while (Duzina < UkupnaDuzina && j < ToolPathMoves.Count-1);
                        
            // Fraction along that segment: (25 - 10) / 30 = 0.5 in the example. A zero-length
            // segment gives 0, its start point.
            double UkupnaDuzinaOdStarta = UkupnaDuzina - DuzinaStart;

            double Vrijednost = 0;
            if (DuzinaKraj > 0)
                Vrijednost = UkupnaDuzinaOdStarta / DuzinaKraj;
            else
                Vrijednost = 0;

            if (j < ToolPathMoves.Count)
            {
                if (ToolPathMoves[j].TC_Prikazan)
                {
                    TC_Tocka = Funkcije.Medjutocka(ToolPathMoves[j - 1].ToolpathTCPoint, ToolPathMoves[j].ToolpathTCPoint, Vrijednost);
                }
                else
                {
                    TC_Tocka = Funkcije.Medjutocka(ToolPathMoves[j - 1].ToolpathPoint, ToolPathMoves[j].ToolpathPoint, Vrijednost);
                }

                //WKS tocka
                Point3d P1 = new Point3d(ToolPathMoves[j - 1].WKSDisplayPoint.X, ToolPathMoves[j - 1].WKSDisplayPoint.Y, ToolPathMoves[j - 1].WKSDisplayPoint.Z);
                // The display position is interpolated from the stored display coordinates, not
                // from the computed points, and B is interpolated separately to give the angle.
                Point3d P2 = new Point3d(ToolPathMoves[j].WKSDisplayPoint.X, ToolPathMoves[j].WKSDisplayPoint.Y, ToolPathMoves[j].WKSDisplayPoint.Z);
                Point3d WKS_Tocka3d = Funkcije.Medjutocka(P1, P2, Vrijednost);

                Kut = Funkcije.Medjuvrijednost(ToolPathMoves[j - 1].WKSDisplayPoint.B, ToolPathMoves[j].WKSDisplayPoint.B, Vrijednost);
                WKS_Tocka = new CoordDisplayValue(WKS_Tocka3d.X, WKS_Tocka3d.Y, WKS_Tocka3d.Z, Kut);

                return true;
            }
            else
                return false;
        }

    }
}
