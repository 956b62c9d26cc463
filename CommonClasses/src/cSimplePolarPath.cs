/*
 * Reads parsed CNC blocks into a list of polar path blocks and writes them back out as new program
 * text. The output is either converted with Point4d.ToCartesian, optionally subdivided to a
 * tolerance, or has its B angle mirrored and optionally sorted. The constructor walks the parser's
 * blocks once. It carries motion mode, absolute or incremental mode, feedrate and current position
 * from block to block, and stores one cSimplePolarPathBlock per source line in mPolarBlocks. Each
 * public Vrati method first rebuilds mConvertedPolarBlocks from clones of mPolarBlocks, then
 * passes it to GenerirajKod, which writes only the words that changed since the previous moving
 * block. After construction no property of a block in mPolarBlocks is reassigned, so the Vrati
 * methods can be called repeatedly and in any order.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System;


namespace CommonClasses
{
    public class cSimplePolarPath
    {
        /// <summary>
        /// One entry per source block in source order, including empty and non-moving lines; filled
        /// only by the constructor.
        /// </summary>
        List<cSimplePolarPathBlock> mPolarBlocks;
        /// <summary>
        /// Result of the latest conversion: cleared and refilled by P2C, InterpoliraniP2C or
        /// PolarMirror, then read by GenerirajKod.
        /// </summary>
        List<cSimplePolarPathBlock> mConvertedPolarBlocks;
        cncControl CNCControl;
        /// <summary>
        /// Set by VratiInterpoliraniP2Ckod; PrepoloviTocke checks each midpoint deviation against
        /// it.
        /// </summary>
        double InterpolationTolerance;
        /// <summary>
        /// Counts source blocks, not converted ones, so it differs from the output length after
        /// interpolation.
        /// </summary>
        public int NoOfBlocks { get { return mPolarBlocks.Count; } }

        private void Init()
        {
            mPolarBlocks = new List<cSimplePolarPathBlock>();
            mConvertedPolarBlocks = new List<cSimplePolarPathBlock>();
        }

        public cSimplePolarPath(Parser Parsano)
        {
            Init();

            this.CNCControl = Parsano.Control;

            // Current position and modal state, carried across blocks; the walk starts with all
            // four axes at zero.
            double start_x = 0;
            double start_y = 0;
            double start_z = 0;
            double start_b = 0;
            int movement = 0;
            bool incremental = false;
            double feedrate = 0;
            // Stays true until the first block that moves, so exactly one block at most gets
            // FirstMovingBlock.
            bool firstMovingBlok = true;

            for (int i = 0; i < Parsano.CNCCode.Blocks.Count; i++)
            {
                CNCBlock cb = Parsano.CNCCode.Blocks[i];
                cSimplePolarPathBlock pb = new cSimplePolarPathBlock();
                pb.OriginalCode = Parsano.OriginalBlockText(i);

                bool dwell = false;

                // A block with no words becomes a comment line and keeps the constructor defaults
                // for everything but LineNo.
                if (cb.Words.Count > 0)
                {
                    //--------------------------------USER INPUTS----------------------
                    if (cb.Contains("G", Funkcije.StringToInt(Parsano.Control.Simple_G0).ToString())) { movement = 0; }
                    // These checks run in order, so when one block holds several codes the later
                    // wins: G0 with G1 leaves movement 1, and G90 with G91 leaves incremental on.
                    // Each configured code passes through Funkcije.StringToInt and back to text
                    // before matching.
                    if (cb.Contains("G", Funkcije.StringToInt(Parsano.Control.Simple_G1).ToString())) { movement = 1; }
                    // A G4 block is treated as a dwell: any coordinates in it leave the position
                    // untouched and the block is not marked as moving.
                    if (cb.Contains("G", "4")) { dwell = true; }
                    if (cb.Contains("G", Funkcije.StringToInt(Parsano.Control.Simple_G90).ToString())) { incremental = false; } //apsolutno
                    if (cb.Contains("G", Funkcije.StringToInt(Parsano.Control.Simple_G91).ToString())) { incremental = true; } //inkrementalno
                    // The has flags record which axes the block names, because absolute mode
                    // updates only those axes.
                    bool BlockHasMovingCoordinates = false;
                    double xx = 0;
                    double yy = 0;
                    double zz = 0;
                    double bb = 0;
                    bool hasX = false;
                    bool hasY = false;
                    bool hasZ = false;
                    bool hasB = false;
                    // Example with Simple_XasDiameter set: absolute X40 sets start_x to 20, and
                    // incremental X4 adds 2.
                    if (cb.Contains(Parsano.Control.Simple_X, ref xx)) 
                    {
                        // A diameter value, absolute or incremental, is halved to a radius.
                        if (Parsano.Control.Simple_XasDiameter) { xx = xx / 2; }
                        hasX = true;
                        BlockHasMovingCoordinates = true; 
                    }
                    if (cb.Contains(Parsano.Control.Simple_Y, ref yy)) { hasY = true; BlockHasMovingCoordinates = true; }
                    if (cb.Contains(Parsano.Control.Simple_Z, ref zz)) { hasZ = true; BlockHasMovingCoordinates = true; }
                    if (cb.Contains(Parsano.Control.Simple_B, ref bb)) { hasB = true; BlockHasMovingCoordinates = true; }
                    if (BlockHasMovingCoordinates)
                    {
                        if (!dwell)
                        {
                            // The start point is the position before this block; both points pass
                            // B through Funkcije.NormirajKut, while start_b itself keeps the raw
                            // running value.
                            pb.StartPoint = new Point4d(start_x, start_y, start_z, Funkcije.NormirajKut(start_b));
                            // Axes the block does not name add 0, since xx, yy, zz and bb stay 0
                            // when absent.
                            if (incremental)
                            {
                                start_x += xx;
                                start_y += yy;
                                start_z += zz;
                                start_b += bb;
                            }
                            else
                            {
                                if (hasX) { start_x = xx; }
                                if (hasY) { start_y = yy; }
                                if (hasZ) { start_z = zz; }
                                if (hasB) { start_b = bb; }
                            }
                            pb.EndPoint = new Point4d(start_x, start_y, start_z, Funkcije.NormirajKut(start_b));
                            pb.MovingBlock = true;
                            // P2C and InterpoliraniP2C overwrite this value with 5.
                            pb.Table_Rot = Funkcije.UtvrdiAbsoluteTableDirection(pb.StartPoint.B, pb.EndPoint.B);
                        }
                    }

                    // The feedrate is modal: a block without F keeps the previous value, and every
                    // non-empty block records it whether it moves or not.
                    double ff = 0;
                    if (cb.Contains("F", ref ff)) { feedrate = ff; }
                    pb.Feedrate = feedrate;
                    pb.Movement = movement;
                    pb.Incremental = incremental;
                }
                else
                {
                    pb.CommentLine = true;
                }
                // LineNo is one-based: source block i becomes line i + 1.
                pb.LineNo = i + 1;

                // This block starts from the all-zero position the walk began with, and
                // InterpoliraniP2C does not subdivide it.
                if (firstMovingBlok && pb.MovingBlock)
                {
                    firstMovingBlok = false;
                    pb.FirstMovingBlock = true;
                }
                this.mPolarBlocks.Add(pb);
            }
        }

        /// <summary>
        /// Builds the converted blocks, then writes them with SwapAxes on.
        /// </summary>
        public string VratiP2Ckod(bool ConvertFeedrate)
        {
            P2C(ConvertFeedrate);
            return GenerirajKod(true);
        }
        private void P2C(bool ConvertFeedrate)
        {
            mConvertedPolarBlocks.Clear();

            for (int i = 0; i < mPolarBlocks.Count; i++)
            {
                // Working on a clone lets the Point4d properties be reassigned without replacing
                // those of the block in mPolarBlocks.
                cSimplePolarPathBlock Blok = (cSimplePolarPathBlock)mPolarBlocks[i].Clone();
                if (CNCControl.MachineType == 0) //fiktivni lathe, shiftamo sve tocke u desno za duzinu noze
                {
                    Blok.StartPoint = Blok.StartPoint.ShiftPointRight();
                    Blok.EndPoint = Blok.EndPoint.ShiftPointRight();
                }
                // The feedrate below is computed from these converted X values, not from the polar
                // ones.
                Blok.StartPoint = Blok.StartPoint.ToCartesian();
                Blok.EndPoint = Blok.EndPoint.ToCartesian();
                // Resets Table_Rot to 5, the same value the block constructor gives.
                Blok.Table_Rot = 5;
                // Example: converted X values 10 and 30 give 20, which goes to
                // Funkcije.LinearFeedrate together with the block's feedrate; the result passes
                // through Funkcije.Zaokruzi with 1. Abs makes a pair of negative X values give a
                // positive value.
                if (ConvertFeedrate) { Blok.Feedrate = Funkcije.Zaokruzi(Funkcije.LinearFeedrate(Blok.Feedrate, (Math.Abs(Blok.StartPoint.X + Blok.EndPoint.X) / 2)), 1); }
                this.mConvertedPolarBlocks.Add(Blok);
            }
        }
        /// <summary>
        /// The tolerance must be stored first, because PrepoloviTocke reads it during
        /// InterpoliraniP2C.
        /// </summary>
        public string VratiInterpoliraniP2Ckod(double Tolerance, bool ConvertFeedrate)
        {
            InterpolationTolerance = Tolerance;
            InterpoliraniP2C(ConvertFeedrate);
            return GenerirajKod(true);
        }
        private void InterpoliraniP2C(bool ConvertFeedrate)
        {
            mConvertedPolarBlocks.Clear();

            for (int i = 0; i < mPolarBlocks.Count; i++)
            {
                // This single clone acts as a template: it is reshaped for each segment and cloned
                // again on each add.
                cSimplePolarPathBlock OriginalniBlok = (cSimplePolarPathBlock)mPolarBlocks[i].Clone();
                if (CNCControl.MachineType == 0) //fiktivni lathe, shiftamo sve tocke u desno za duzinu noze
                {
                    OriginalniBlok.StartPoint = OriginalniBlok.StartPoint.ShiftPointRight();
                    OriginalniBlok.EndPoint = OriginalniBlok.EndPoint.ShiftPointRight();
                }
                OriginalniBlok.Table_Rot = 5;
                // The returned points are already converted by ToCartesian; for the first moving
                // block only its two ends come back.
                List<Point4d> InterpolatedPoints = VratiSveInterpoliraneTocke(OriginalniBlok.StartPoint, OriginalniBlok.EndPoint, OriginalniBlok.FirstMovingBlock);
                // Kept aside because OriginalniBlok.Feedrate is overwritten on each segment;
                // converting the already converted value would compound across segments.
                double OriginalFeedrate = OriginalniBlok.Feedrate;

                // n points give n - 1 segments, each with the source block's other properties.
                for (int j = 0; j < InterpolatedPoints.Count - 1; j++)
                {
                    OriginalniBlok.StartPoint = InterpolatedPoints[j].Copy();
                    OriginalniBlok.EndPoint = InterpolatedPoints[j + 1].Copy();
                    if (ConvertFeedrate) { OriginalniBlok.Feedrate = Funkcije.Zaokruzi(Funkcije.LinearFeedrate(OriginalFeedrate, (Math.Abs(OriginalniBlok.StartPoint.X + OriginalniBlok.EndPoint.X) / 2)), 1); }

                    // The clone is required because OriginalniBlok is changed on the next pass;
                    // without it, every entry would be the same object holding the last segment.
                    this.mConvertedPolarBlocks.Add((cSimplePolarPathBlock)OriginalniBlok.Clone());
                }
            }
        }


        /// <summary>
        /// Writes with SwapAxes off, so X, Y and Z values keep their own letters.
        /// </summary>
        public string VratiMirroredPolarCode(int MirrorType, bool Sorted, int SortType)
        {
            PolarMirror(MirrorType, Sorted, SortType);
            return GenerirajKod();
        }
        private void PolarMirror(int MirrorType, bool Sorted, int SortType)
        {
            //Useful when working with symmetrical part on a machine
            //Original block for e.g. (-10, 142)
            //A) MirrorType = 0 -> mirrors the angle around 0 (X, 218)
            //B) MirrorType = 1 -> mirrors the angle around 90 (X, 38)

            mConvertedPolarBlocks.Clear();

            for (int i = 0; i < mPolarBlocks.Count; i++)
            {
                cSimplePolarPathBlock Blok = (cSimplePolarPathBlock)mPolarBlocks[i].Clone();
                // Only B is changed; any MirrorType other than 0 or 1 copies the blocks unchanged.
                if (MirrorType == 0)
                {
                    double StartB = Funkcije.NormirajKut(-1 * Blok.StartPoint.B + 360);
                    double EndB = Funkcije.NormirajKut(-1 * Blok.EndPoint.B + 360);
                    Blok.StartPoint = new Point4d(Blok.StartPoint.X, Blok.StartPoint.Y, Blok.StartPoint.Z, StartB);
                    Blok.EndPoint = new Point4d(Blok.EndPoint.X, Blok.EndPoint.Y, Blok.EndPoint.Z, EndB);
                }
                else if (MirrorType == 1)
                {
                    double StartB = Funkcije.NormirajKut(-1 * Blok.StartPoint.B + 180);
                    double EndB = Funkcije.NormirajKut(-1 * Blok.EndPoint.B + 180);
                    Blok.StartPoint = new Point4d(Blok.StartPoint.X, Blok.StartPoint.Y, Blok.StartPoint.Z, StartB);
                    Blok.EndPoint = new Point4d(Blok.EndPoint.X, Blok.EndPoint.Y, Blok.EndPoint.Z, EndB);
                }
                this.mConvertedPolarBlocks.Add(Blok);
            }
            if (Sorted)
            {
                SortirajConvertedBlocks(SortType);
            }
        }
        /// <summary>
        /// OrderBy is stable, so blocks with equal end angles keep source order. Non-moving blocks
        /// are sorted too, by whatever EndPoint.B they carry, so their original lines can end up
        /// away from their neighbours. Any other SortType leaves the order unchanged.
        /// </summary>
        private void SortirajConvertedBlocks(int SortType)
        {
            //Sorts converted polar blocks by end angle

            if (SortType == 0) //Angle ascending
            {
                mConvertedPolarBlocks = mConvertedPolarBlocks.OrderBy(X => X.EndPoint.B).ToList();
            }
            else if (SortType == 1) //Angle descending
            {
                mConvertedPolarBlocks = mConvertedPolarBlocks.OrderByDescending(X => X.EndPoint.B).ToList();
            }
        }

        /// <summary>
        /// Returns P1, the accepted intermediate points and P2, all converted with ToCartesian. The
        /// walk steps from P1 toward P2 in polar values, each step taking the longest halving that
        /// PronadjiMedjutocku accepts. The list always has at least two points.
        /// </summary>
        private List<Point4d> VratiSveInterpoliraneTocke(Point4d P1, Point4d P2, bool FirstMovingBlokFlag)
        {
            List<Point4d> A = new List<Point4d>();
            A.Add(P1.ToCartesian());

            bool PotrebnoDalje = false;
            if (!FirstMovingBlokFlag)
            {
                Point4d True_Point = P1.Copy();
                // Each pass moves True_Point forward; the loop stops once the remaining span to P2
                // passes the tolerance, and that final stretch is closed by adding P2.
                do
                {
                    True_Point = PronadjiMedjutocku(True_Point, P2, ref PotrebnoDalje);
                    if (PotrebnoDalje)
                    {
                        A.Add(True_Point.ToCartesian());
                    }
                } while (PotrebnoDalje);
            }
            A.Add(P2.ToCartesian());

            return A;
        }
        /// <summary>
        /// If the whole P1 to P2 span passes, this clears PotrebnoDalje and the returned midpoint
        /// goes unused by the caller. Otherwise it halves toward P1 until the span from P1 passes,
        /// and returns that end. Example: P1 to P2 fails but P1 to their midpoint passes, so the
        /// midpoint is returned and the next call starts there.
        /// </summary>
        private Point4d PronadjiMedjutocku(Point4d P1, Point4d P2, ref bool PotrebnoDalje)
        {
            bool ManjeOdTol = false;
            Point4d Pg = PrepoloviTocke(P1, P2, ref ManjeOdTol);

            if (ManjeOdTol)
            {
                PotrebnoDalje = false;
                return Pg;
            }
            else
            {
                PotrebnoDalje = true;

                // Each pass halves the polar distance from P1 to Pg; Pg is only moved while the
                // shorter span still fails.
                while (!ManjeOdTol)
                {
                    Point4d P3 = PrepoloviTocke(P1, Pg, ref ManjeOdTol);

                    if (!ManjeOdTol)
                    {
                        Pg = P3.Copy();
                    }
                }
                return Pg;
            }
        }
        /// <summary>
        /// Returns the midpoint of the polar values. The flag compares that midpoint after
        /// ToCartesian with the midpoint of the two converted ends, measured by
        /// Funkcije.Udaljenost3DTocaka.
        /// </summary>
        private Point4d PrepoloviTocke(Point4d P1, Point4d P2, ref bool ManjeOdTol)
        {
            //Polar point prepolovljen
            Point4d P = new Point4d((P1.X + P2.X) / 2, (P1.Y + P2.Y) / 2, (P1.Z + P2.Z) / 2, (P1.B + P2.B) / 2);

            //Twisted raw path cartesiaj prepolovljen
            P1 = P1.ToCartesian();
            // Reassigning the parameters changes only these local references, not the caller's
            // variables.
            P2 = P2.ToCartesian();
            Point4d CartTF = new Point4d((P1.X + P2.X) / 2, (P1.Y + P2.Y) / 2, (P1.Z + P2.Z) / 2, 0);

            //Cartesijan polar tocke            
            Point4d CartP = P.ToCartesian();

            //Udaljenost tocaka
            double Udaljenost = Funkcije.Udaljenost3DTocaka(new Point3d(CartTF.X, CartTF.Y, CartTF.Z), new Point3d(CartP.X, CartP.Y, CartP.Z));

            // The comparison is strict, so a deviation exactly equal to the tolerance counts as
            // too large.
            if (Udaljenost < InterpolationTolerance)
            {
                ManjeOdTol = true;
            }
            else
            {
                ManjeOdTol = false;
            }
            return P;
        }


        /// <summary>
        /// Writes modal output: non-moving blocks come out as their original text, while moving
        /// blocks get only the G words, coordinates and feedrate that differ from the previous
        /// moving block. SwapAxes changes letters only on MachineType 0.
        /// </summary>
        private string GenerirajKod(bool SwapAxes = false)
        {
            StringBuilder NewCode = new StringBuilder();

            // Because the last values start at 0, an axis at 0 on the first moving block is left
            // out. last_move of -1 forces a G word on the first written moving line. G90 appears
            // only when a block returns to absolute after incremental.
            double last_x = 0;
            double last_y = 0;
            double last_z = 0;
            double last_b = 0;
            double last_f = 0;
            int last_move = -1;
            bool last_incremental = false;

            cBlockNoGenerator BG = new cBlockNoGenerator(CNCControl);

            for (int i = 0; i < mConvertedPolarBlocks.Count; i++)
            {
                StringBuilder CodeLine = new StringBuilder();
                cSimplePolarPathBlock Blok = mConvertedPolarBlocks[i];
                string Movement = "";

                // Non-moving blocks, such as comments and dwells, are copied as they were read and
                // do not change any last value.
                if (!Blok.MovingBlock)
                {
                    NewCode.AppendLine(Blok.OriginalCode);
                }
                else
                {

                    // Rounding happens before the comparisons, so differences smaller than
                    // NoOfDecimals produce no words. It reassigns the points of the converted
                    // block only.
                    Blok.ZaokruziKoordinateNaDecimale(this.CNCControl.NoOfDecimals);

                    if(Blok.Movement != last_move)
                    {
                        switch(Blok.Movement)
                        {
                            case 0: Movement = " G" + CNCControl.Simple_G0; break;
                            case 1: Movement = " G" + CNCControl.Simple_G1; break;
                        }
                    }

                    if(Blok.Incremental != last_incremental)
                    {
                        if (Blok.Incremental )
                        {
                            CodeLine.Append( " G" + CNCControl.Simple_G91);
                        }
                        else
                        {
                            CodeLine.Append(" G" + CNCControl.Simple_G90);
                        }
                    }

                    string Position_X = "";
                    string Position_Y = "";
                    string Position_Z = "";
                    string Position_B = "";

                    string ToolAxis_X = "X";
                    string ToolAxis_Y = "Y";
                    string ToolAxis_Z = "Z";

                    // With SwapAxes on a MachineType 0 control, the X value is written with letter
                    // Z, Y with X, and Z with Y.
                    if(this.CNCControl.MachineType == 0)
                    {
                        if(SwapAxes)
                        {
                            ToolAxis_X = "Z";
                            ToolAxis_Y = "X";
                            ToolAxis_Z = "Y";
                        }
                    }
                    // In incremental mode the difference from the last end is written. Example
                    // with diameter output: last_x 10 and end 12 give X4, while absolute mode
                    // would give X24.
                    if (Blok.EndPoint.X != last_x)
                    {
                        if (!Blok.Incremental)
                        {
                            if (CNCControl.Simple_XasDiameter)
                            {
                                Position_X = " " + ToolAxis_X + Funkcije.FormatirajBroj(Blok.EndPoint.X * 2, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                            }
                            else
                            {
                                Position_X = " " + ToolAxis_X + Funkcije.FormatirajBroj(Blok.EndPoint.X, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                            }
                        }
                        else
                        {
                            if (CNCControl.Simple_XasDiameter)
                            {
                                Position_X = " " + ToolAxis_X + Funkcije.FormatirajBroj((Blok.EndPoint.X - last_x) * 2, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                            }
                            else
                            {
                                Position_X = " " + ToolAxis_X + Funkcije.FormatirajBroj(Blok.EndPoint.X - last_x, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                            }
                        }
                    }
                    if (Blok.EndPoint.Y != last_y)
                    {
                        if (!Blok.Incremental)
                        {
                            Position_Y = " " + ToolAxis_Y + Funkcije.FormatirajBroj(Blok.EndPoint.Y, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                        }
                        else
                        {
                            Position_Y = " " + ToolAxis_Y + Funkcije.FormatirajBroj(Blok.EndPoint.Y - last_y, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                        }                       
                    }
                    if (Blok.EndPoint.Z != last_z)
                    {
                        if (!Blok.Incremental)
                        {
                            Position_Z = " " + ToolAxis_Z + Funkcije.FormatirajBroj(Blok.EndPoint.Z, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                        }
                        else
                        {
                            Position_Z = " " + ToolAxis_Z + Funkcije.FormatirajBroj(Blok.EndPoint.Z - last_z, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                        }
                    }
                    // B uses the configured Simple_B letter, whereas X, Y and Z use the literal
                    // letters chosen above.
                    if (Blok.EndPoint.B != last_b)
                    {
                        if (!Blok.Incremental)
                        {
                            Position_B = " " + CNCControl.Simple_B + Funkcije.FormatirajBroj(Blok.EndPoint.B, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                        }
                        else
                        {
                            Position_B = " " + CNCControl.Simple_B + Funkcije.FormatirajBroj(Blok.EndPoint.B - last_b, Funkcije.VratiTrenutniNumberFormat(CNCControl));
                        }
                    }

                    CodeLine.Append(Position_X);
                    CodeLine.Append(Position_Y);
                    CodeLine.Append(Position_Z);
                    CodeLine.Append(Position_B);

                    // Written only when it changed and is non-zero. A zero feedrate never updates
                    // last_f, so the next block is compared with the last non-zero value.
                    if (Blok.Feedrate != last_f && Blok.Feedrate != 0)
                    {
                        CodeLine.Append(" F" + Funkcije.FormatirajBroj(Blok.Feedrate, Funkcije.VratiTrenutniNumberFormat(CNCControl)));
                    }
                    
                    // CodeLine holds G90 or G91, coordinates and feed but not G0 or G1. A block
                    // that changes only the motion mode therefore writes nothing and last_move
                    // stays as it was, so the G word appears on the next line that is written.
                    if (CodeLine.Length > 0)
                    {
                        if (this.CNCControl.AddBlockNumbersToNewBlocks)
                        {
                            NewCode.Append(BG.GetN());
                            NewCode.Append(Movement);
                            NewCode.Append(CodeLine);
                        }
                        else
                        {
                            // Without block numbers, TrimStart removes the leading space that each
                            // word carries.
                            NewCode.Append((Movement + CodeLine.ToString()).TrimStart());
                        }

                        NewCode.Append("\n");
                        last_move = Blok.Movement;
                    }

                    // These are updated for every moving block, even when no line was written for
                    // it.
                    last_incremental = Blok.Incremental;
                    last_x = Blok.EndPoint.X;
                    last_y = Blok.EndPoint.Y;
                    last_z = Blok.EndPoint.Z;
                    last_b = Blok.EndPoint.B;
                    if (Blok.Feedrate != 0) { last_f = Blok.Feedrate; }
                }
            }
            return NewCode.ToString();
        }

    }
}
