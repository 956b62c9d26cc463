/*
 * Represents a circular arc by its center, radius, end points and direction code, and stores the
 * end angles unwrapped by a full turn. With direction 3, Angle1 lies below Angle2; with direction
 * 2, above it. The mid-point, length, offset and tangents are all derived from those angles.
 * Intersections with lines and arcs are first found on the full circle through Kruznica, then
 * filtered by NaLuku. Problems are recorded in ErrText instead of being thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace CommonClasses
{
    //Klasa za predstvaljanje luka
    public class Luk
    {
        private PointF mP1;
        private PointF mP2;
        private double mR;
        private PointF mCentar;
        private double mAngle1;
        private double mAngle2;
        private int mSmjer;
        private double mTolError;
        private string mErrText;

        public Luk()
        {
            mP1 = new PointF(0, 0);
            mP2 = new PointF(0, 0);
            mCentar = new PointF(0, 0);
            mR = 0;
            mAngle1 = 0;
            mAngle2 = 0;
            mSmjer = 0;
            mErrText = "";
            mTolError = 0.002;
        }

        public Luk(PointF Centar, PointF P1, PointF P2, double r, int smjer, double ErrTol = 0.002) //smjer 3 pozitivan, 2 negativan
        {
            mCentar = new PointF(Centar.X, Centar.Y);
            mP1 = new PointF(P1.X, P1.Y);
            mP2 = new PointF(P2.X, P2.Y);

            // The radius is stored as an absolute value, so its sign carries no meaning; direction
            // comes only from smjer.
            mR = Math.Abs(r);
            mSmjer = smjer;
            mTolError = ErrTol;
            mErrText = "";
            // The angles are computed once, here. Later changes to Center, P1 or P2 through the
            // properties do not recompute them.
            PodesiKuteve();
        }

        private void PodesiKuteve()
        {
            mAngle1 = Funkcije.CalculateAngle(mCentar, mP1);
            mAngle2 = Funkcije.CalculateAngle(mCentar, mP2);

            // Example: direction 3 with a start angle of 3π/2 and an end angle of π/2 shifts
            // Angle1 to -π/2, so the arc runs upward from -π/2 to π/2.
            if (mSmjer == 3)
            {
                if (mAngle1 >= mAngle2)
                    mAngle1 = mAngle1 - 2 * Math.PI;
            }
            else if (mSmjer == 2)
            {
                if (mAngle1 <= mAngle2)
                    mAngle1 = mAngle1 + 2 * Math.PI;
            }
            else
            {
                // Any other code leaves the raw angles as they are and only records the error.
                mErrText = "Wrong arc direction data!";
            }
        }

        public PointF Center
        {
            get { return mCentar; }
            set { mCentar = value; }
        }

        public double Angle1
        {
            get { return mAngle1; }
            set { mAngle1 = value; }
        }

        public double Angle2
        {
            get { return mAngle2; }
            set { mAngle2 = value; }
        }

        public int Smjer
        {
            get { return mSmjer; }
            set { mSmjer = value; }
        }

        public string ErrText
        {
            get { return mErrText; }
            set { mErrText = value; }
        }

        public PointF P1
        {
            get { return mP1; }
            set { mP1 = value; }
        }

        public PointF P2
        {
            get { return mP2; }
            set { mP2 = value; }
        }

        public double R
        {
            get { return mR; }
            set { mR = value; }
        }

        public double TolError
        {
            get { return mTolError; }
            set { mTolError = value; }
        }

        //Offsets the current arc
        public Luk Offset(int Side, double value) //Side; value - 0 move left, 1 move right
        {
            // The copy recomputes its angles from the same center and end points, so the offset
            // arc keeps this arc's span and direction. It gets the default tolerance, not this
            // arc's TolError.
            Luk LukRzlt = new Luk(mCentar, mP1, mP2, mR, mSmjer);

            double OffsetR = mR;
            // For direction 3, side 0 shrinks the radius and side 1 grows it; for direction 2 this
            // is reversed. Example: R = 10, direction 3, side 0 and value 2 give a radius of 8,
            // with both ends moved onto that circle at the same angles.
            if (LukRzlt.Smjer == 3)
            {
                if (Side == 0)
                    OffsetR = OffsetR - value;
                else if (Side == 1)
                    OffsetR = OffsetR + value;
                else
                    LukRzlt.ErrText = "Wrong offset side definition!";
            }
            else //ako je druga smjer 2
            {
               if (Side == 0)
                    OffsetR = OffsetR + value;
                else if (Side == 1)
                    OffsetR = OffsetR - value;
                else
                    LukRzlt.ErrText = "Wrong offset side definition!";
            }

            // A zero or negative radius leaves the copy with the original radius and points and
            // sets ErrText, so callers must check ErrText. An invalid Side keeps the radius
            // unchanged, but the points are still recomputed.
            if (OffsetR > 0)
            {
                LukRzlt.R = OffsetR;
                LukRzlt.P1 = new PointF((float)(LukRzlt.Center.X + (OffsetR) * Math.Cos(LukRzlt.Angle1)), (float)(LukRzlt.Center.Y + (OffsetR) * Math.Sin(LukRzlt.Angle1)));
                LukRzlt.P2 = new PointF((float)(LukRzlt.Center.X + (OffsetR) * Math.Cos(LukRzlt.Angle2)), (float)(LukRzlt.Center.Y + (OffsetR) * Math.Sin(LukRzlt.Angle2)));
            }
            else
            {
                LukRzlt.ErrText = "Offset value too big!";
            }

            return LukRzlt;
        }

        public PointF MidPoint()
        {
            // Averaging the unwrapped angles places the point halfway along the arc even across
            // the angle wrap. For example, -π/2 and π/2 give angle 0. MidAngle returns the same
            // average after NormirajKutURadijanima.
            double m_kut = (mAngle1 + mAngle2) / 2;
            return new PointF((float)(Center.X + mR * Math.Cos(m_kut)), (float)(Center.Y + mR * Math.Sin(m_kut)));
        }

        public double MidAngle()
        {
            return Funkcije.NormirajKutURadijanima((mAngle1 + mAngle2) / 2);
        }

        public double Opseg()
        {
            // Length is the swept angle times the radius; a quarter arc of radius 10 gives about
            // 15.71.
            return Math.Abs(mAngle1 - mAngle2) * mR;
        }

        //Vraca pravac koji predstavlja tangentu na pocetak luka
        public UsmjereniPravac Tangent1()
        {
            // The tangent at an end is the normal to the radius line at that point. The direction
            // code picks which way NormalThroughPoint rotates the center about the end point to
            // set the tangent's start point.
            UsmjereniPravac UsmPravac = new UsmjereniPravac(this.mCentar, this.mP1);
            UsmjereniPravac NormPravac = UsmPravac.NormalThroughPoint(mP1, this.mSmjer);
            return NormPravac;
        }

        //Vraca pravac koji predstavlja tangentu na kraj luka
        public UsmjereniPravac Tangent2()
        {
            UsmjereniPravac UsmPravac = new UsmjereniPravac(this.mCentar, this.mP2);
            UsmjereniPravac NormPravac = UsmPravac.NormalThroughPoint(mP2, this.mSmjer);
            return NormPravac;
        }

        //Vaca sjeciste luka i usmjerenog pravca
        public PointF[] Intersection(UsmjereniPravac Pravac)
        {
            // The full circle is intersected first, then only points whose angle falls within the
            // arc, with tolerance, are kept.
            Kruznica KrugZaPresjek = new Kruznica(this.Center, this.R);
            PointF[] Luk_Pravac = KrugZaPresjek.Intersection(Pravac); //sjecista s kruznicom

            return TockeNaLuku(Luk_Pravac); 
        }

        //vraca sjecista unutar granica pravca
        public PointF[] LineIntersection(UsmjereniPravac Pravac)
        {
            // Points are then also limited to those within the line's end points, checked by
            // NaLiniji.
            PointF[] Rzlt = this.Intersection(Pravac);

            return Pravac.NaLiniji(Rzlt);
        }

        //Provjera da li su tocke na luku
        public PointF[] TockeNaLuku(PointF[] Tocke)
        {
            PointF[] TockeUnutar = new PointF[0];

            // The array grows by one slot per hit, so the result is exactly sized and keeps the
            // input order.
            int br = 0;
            for (int i = 0; i < Tocke.Count(); i++)
            {
                if (this.NaLuku(Tocke[i]) == true) //Tocka je na luku
                {
                    br++;
                    Array.Resize(ref TockeUnutar, br);
                    TockeUnutar[br - 1] = new PointF(Tocke[i].X, Tocke[i].Y);
                }
            }

            return TockeUnutar;
        }

        //Ispitivanje da li se tocka nalazi na kruznici - kruznicu si izracunal            
        public bool NaLuku(PointF Pt)
        {
            double TestKut = Funkcije.CalculateAngle(Center, Pt);

            if (Smjer == 3)
            {
                // The test angle is moved down one turn only when it is within the tolerance of a
                // full turn or more above Angle1, so it can be compared with the unwrapped range.
                if (TestKut - Angle1 > 2*Math.PI - mTolError)
                {
                    TestKut = TestKut - 2 * Math.PI;
                }

                // The range check allows the stored tolerance, so points found from circle
                // intersections right at an end are kept.
                if (TestKut >= Angle1 - mTolError && TestKut <= Angle2 + mTolError)
                {
                    return true;
                }
            }
            else //opcenita se smjer ne provjerava nego se pretpostavlja da je negativna
            {
                // This mirrors the direction-3 case: here Angle1 is the upper bound, so the test
                // angle is raised one turn when it lies nearly a full turn below Angle1.
                if (Angle1 - TestKut > 2 * Math.PI - mTolError)
                {
                    TestKut = TestKut + 2 * Math.PI;
                }


                if (TestKut >= Angle2 - mTolError && TestKut <= Angle1 + mTolError)
                {
                    return true;
                }
            }

            return false;
        }
        
        //Request the intersection points of two arcs
        public PointF[] Intersection(Luk Luk2)
        {
            // Points are filtered by this arc and then by Luk2, so only points on both arcs
            // remain. Coincident arcs return empty because Kruznica reports no points for
            // identical circles.
            Kruznica K1 = new Kruznica(this.Center, this.R);
            Kruznica K2 = new Kruznica(Luk2.Center, Luk2.R);
            PointF[] Pt = K1.Intersection(K2);
            Pt = this.TockeNaLuku(Pt);
            Pt = Luk2.TockeNaLuku(Pt);
            return Pt;
        }
    }

    

}
