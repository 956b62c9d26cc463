/*
 * Models a circle by center and radius and finds where it meets another circle or an
 * UsmjereniPravac line. Both Intersection methods return an array of zero, one or two points, and
 * an empty array means no intersection. Circles that are too far apart, nested or coincident
 * return empty. A touching case returns a single point.
 */
using System;
using System.Drawing;

namespace CommonClasses
{
    //Klasa za definiranje kruga
    public class Kruznica
    {
        private PointF mCentar;
        private double mR;

        //Constructors
        public Kruznica(PointF Centar, double Radijus)
        {
            mCentar = new PointF(Centar.X, Centar.Y);
            mR = Radijus;
        }

        public PointF Centar
        {
            get { return mCentar; }
            set { mCentar = value; }
        }

        public double Radijus
        {
            get { return mR; }
            set { mR = value; }
        }

        //Racunanje sjecista dvije kruznice
        public PointF[] Intersection(Kruznica Kruznica2)
        {
            // The method starts with an empty array, so each early return below reports no
            // intersection.
            PointF[] SjecisteKrug = new PointF[0];
            
            PointF P0 = Kruznica2.Centar;

            double dx = P0.X - this.mCentar.X;
            double dy = Kruznica2.Centar.Y - this.mCentar.Y;

            // d is the distance between the centers. Example: centers (0,0) and (10,0) with radii
            // 6 and 8 give d = 10, a = (36 - 64 + 100) / 20 = 3.6 and h = sqrt(36 - 12.96) = 4.8,
            // so the points are (3.6, 4.8) and (3.6, -4.8).
            double d = Math.Sqrt((dy * dy) + (dx * dx));

            if (d > this.mR + Kruznica2.Radijus) //Krugovi su predaleko                        
                return SjecisteKrug;

            if (d < Math.Abs(this.mR - Kruznica2.Radijus)) //Jedan krug je unutar drugog            
                return SjecisteKrug;

            // This check comes after the nesting test. For concentric circles of equal radius, d <
            // |r1 - r2| is false, so this test is the one that returns empty; it also keeps the
            // divisions by d below away from zero.
            if (d < 0.001 && Math.Abs(this.mR - Kruznica2.Radijus) < 0.001) //Ista je kruznica            
                return SjecisteKrug;

            // Determine the distance from point 0 to point 2
            double a = (mR * mR - Kruznica2.Radijus * Kruznica2.Radijus + d * d) / (2 * d);

            // Determine the coordinates of point 2
            PointF P2 = new PointF((float)(this.mCentar.X + (dx * a) / d), (float)(this.mCentar.Y + (dy * a) / d));

            // Determine the distance from point 2 to either of the intersection points
            double h = Math.Sqrt(this.mR * this.mR - a * a);

            // Determine the offsets of the intersection points from point 2
            double rx = -dy * (h / d);
            double ry = dx * (h / d);

            //2 Sjecista
            PointF Tocka1 = new PointF((float)(P2.X + rx), (float)(P2.Y + ry));
            PointF Tocka2 = new PointF((float)(P2.X - rx), (float)(P2.Y - ry));

            //vaaj barem jedno sjeciste
            SjecisteKrug = new PointF[1];
            SjecisteKrug[0] = new PointF(Tocka1.X, Tocka1.Y);

            // The float coordinates are compared exactly. When the circles touch, h is zero and
            // both points coincide, so only one point is returned.
            if (Tocka1.X != Tocka2.X || Tocka1.Y != Tocka2.Y)
            {
                Array.Resize(ref SjecisteKrug, 2);
                SjecisteKrug[1] = new PointF(Tocka2.X, Tocka2.Y);
            }

            return SjecisteKrug;
        }

        //Vraca sjeciste kruznice sa usmjerenim pravcem        
        public PointF[] Intersection(UsmjereniPravac UsmPravac)
        {
            PointF[] SjecisteKrug = new PointF[0];
            
            PointF P1 = new PointF(0, 0);
            PointF P2 = new PointF(0, 0);
          
            // The line is sampled at x = 0 and x = 1000, or at y = 0 and y = 1000 when it is
            // vertical. The quadratic below works on the infinite line through those two points,
            // so the results are not limited to that span.
            if (UsmPravac.Vertical) //Ako je pravac Okomit          
            {
                P1.X = (float)UsmPravac.X;
                P1.Y = 0;
                P2.X = (float)UsmPravac.X;
                P2.Y = 1000;
            }
            else           
            {
                P1.X = 0;
                P1.Y = (float)(UsmPravac.A * (double)P1.X + UsmPravac.B);
                
                P2.X = 1000;
                P2.Y = (float)(UsmPravac.A * (double)P2.X + UsmPravac.B);
            }

            double dx = 0;
            double dy = 0;
            double dr = 0;
            double DD = 0;
            double KoefB = 0;
            double Diskriminanta = 0;

            dx = P2.X - P1.X;
            dy = P2.Y - P1.Y;
            // Substituting P1 + t·(P2 - P1) into the circle equation gives dr·t² + KoefB·t + DD =
            // 0. Its discriminant decides between zero, one and two points.
            dr = dx * dx + dy * dy;
            KoefB = 2 * (dx * (P1.X - mCentar.X) + dy * (P1.Y - mCentar.Y));
            DD = ((P1.X - mCentar.X) * (P1.X - mCentar.X) + (P1.Y - mCentar.Y) * (P1.Y - mCentar.Y) - mR * mR);
            // Example: center (0,0), r = 5 and the horizontal line y = 3 give P1 = (0,3), P2 =
            // (1000,3), dr = 1e6, KoefB = 0, DD = -16 and a discriminant of 6.4e7. Then t =
            // ±0.004, so the points are (4,3) and (-4,3).
            Diskriminanta = KoefB * KoefB - 4 * dr * DD;

            if (dr > 0.0000001 && Diskriminanta >= 0) //Tocke nisu gusto uz sebe, jer vadjat ce potom korijen kvadrat na kraju
            {
                if (Diskriminanta == 0)
                {
                    SjecisteKrug = new PointF[1];

                    double tK = -KoefB / (2 * dr);

                    SjecisteKrug[0].X = (float)(P1.X + tK * dx);
                    SjecisteKrug[0].Y = (float)(P1.Y + tK * dy);
                }
                else
                {
                    SjecisteKrug = new PointF[2];

                    double tMinus = (-KoefB - Math.Sqrt(Diskriminanta)) / (2 * dr);
                    double tPlus = (-KoefB + Math.Sqrt(Diskriminanta)) / (2 * dr);

                    // The larger root comes first, so the point farther along the direction from
                    // P1 to P2 is element 0.
                    SjecisteKrug[0].X = (float)(P1.X + tPlus * dx);
                    SjecisteKrug[0].Y = (float)(P1.Y + tPlus * dy);

                    SjecisteKrug[1].X = (float)(P1.X + tMinus * dx);
                    SjecisteKrug[1].Y = (float)(P1.Y + tMinus * dy);
                }
            }

            return SjecisteKrug;
        }                          
    }


}
