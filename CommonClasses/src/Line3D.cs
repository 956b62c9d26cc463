using System;

namespace CommonClasses
{
    /// <summary>
    /// Segment between two points; the constructor copies both endpoints, so later changes to the
    /// caller's points do not move the segment.
    /// </summary>
    public class Line3D
    {
        public Point3d P1 { get; set; }
        public Point3d P2 { get; set; }

        public Line3D(Point3d Point1, Point3d Point2)
        {
            this.P1 = new Point3d(Point1.X, Point1.Y, Point1.Z);
            this.P2 = new Point3d(Point2.X, Point2.Y, Point2.Z);
        }

        /// <summary>
        /// Returns the shortest distance between this segment and Line2, clamping both
        /// closest-point parameters to 0..1 so endpoints are honoured.
        /// </summary>
        public double ShortestDistanceBetweenLines(Line3D Line2)
        {
            // Tolerance for treating the segments as parallel and for snapping tiny numerators to
            // zero before dividing.
            double SMALL_NUM = 0.00000001;

            CommonClasses.Point3d u = new Point3d();

            u.X = this.P2.X - this.P1.X;
            u.Y = this.P2.Y - this.P1.Y;
            u.Z = this.P2.Z - this.P1.Z;

            CommonClasses.Point3d v = new Point3d();

            v.X = Line2.P2.X - Line2.P1.X;
            v.Y = Line2.P2.Y - Line2.P1.Y;
            v.Z = Line2.P2.Z - Line2.P1.Z;

            CommonClasses.Point3d w = new Point3d();
            
            w.X = this.P1.X - Line2.P1.X;
            w.Y = this.P1.Y - Line2.P1.Y;
            w.Z = this.P1.Z - Line2.P1.Z;

            double a = dot(u, u);         // always >= 0
            double b = dot(u, v);
            double c = dot(v, v);         // always >= 0
            double d = dot(u, w);
            double e = dot(v, w);
            // D = |u|²|v|² − (u·v)², zero when the directions are parallel; e.g. u=(1,0,0),
            // v=(2,0,0) gives 1*4 − 2*2 = 0.
            double D = a * c - b * b;        // always >= 0
            double sc, sN, sD = D;     // sc = sN / sD, default sD = D >= 0
            double tc, tN, tD = D;     // tc = tN / tD, default tD = D >= 0

                // compute the line parameters of the two closest points
                if (D < SMALL_NUM)
                { // the lines are almost parallel
                    
                    sN = 0.0;         // force using point P0 on segment S1
                    sD = 1.0;         // to prevent possible division by 0.0 later
                    
                    // With s fixed at 0, t is the projection of P1 onto Line2, e/c.
                    tN = e;
                    tD = c;
                
                }
                
                else
                {

                    sN = (b * e - c * d);
                    tN = (a * e - b * d);
                
                    // Clamping s to an end means t must be recomputed for that end before t is
                    // clamped below.
                    if (sN < 0.0)
                    { // sc < 0 => the s=0 edge is visible
                        sN = 0.0;
                        tN = e;
                        tD = c;
                    }
                    else if (sN > sD)
                    { // sc > 1 => the s=1 edge is visible
                        sN = sD;
                        tN = e + b;
                        tD = c;
                    }
                
                
                }
                
                // Clamping t can move the best s, so s is recomputed against the chosen end of
                // Line2 and clamped again.
                if (tN < 0.0)
                { // tc < 0 => the t=0 edge is visible
                    tN = 0.0;
                    // recompute sc for this edge
                    if (-d < 0.0)
                        sN = 0.0;
                    
                    else if (-d > a)
                        sN = sD;
                    
                    else
                    {
                        sN = -d;
                        sD = a;
                    }
                
                }
                
                else if (tN > tD)
                { // tc > 1 => the t=1 edge is visible
                    tN = tD;
                    // recompute sc for this edge
                    if ((-d + b) < 0.0)
                        sN = 0;
                    
                    else if ((-d + b) > a)
                        sN = sD;
                    
                    else
                    {
                        sN = (-d + b);
                        sD = a;
                    }
                
                }

            // A zero-length segment leaves a or c at zero; the snap avoids dividing a zero
            // numerator by that zero.
            sc = (Math.Abs(sN) < SMALL_NUM ? 0.0 : sN / sD);
            tc = (Math.Abs(tN) < SMALL_NUM ? 0.0 : tN / tD);

            // get the difference of the two closest points
            
            CommonClasses.Point3d dP = new Point3d();

            // dP runs from the closest point on Line2 to the closest point on this segment.
            dP.X = w.X + (sc * u.X) - (tc * v.X);
            dP.Y = w.Y + (sc * u.Y) - (tc * v.Y);
            dP.Z = w.Z + (sc * u.Z) - (tc * v.Z);

            return Math.Sqrt(dot(dP, dP));  // return the closest distance
        }

        private Double dot(Point3d c1, Point3d c2)
        {
            return c1.X * c2.X + c1.Y * c2.Y + c1.Z * c2.Z;
        }

        private Double norm(Point3d c1)
        {
            return Math.Sqrt(dot(c1, c1));
        }
    }
}
