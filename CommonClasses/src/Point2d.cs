using System;

namespace CommonClasses
{
    /// <summary>
    /// Cartesian point in a plane; R and Q are its polar radius and angle (radians) about the origin.
    /// </summary>
    public struct Point2d
    {
        public double X;
        public double Y;

        public Point2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double R { get { return Math.Sqrt(X * X + Y * Y); } }
        public double Q { get { return Math.Atan2(Y, X); } }

        public void FromPolar(double r, double q)
        {
            X = r * Math.Cos(q);
            Y = r * Math.Sin(q);
        }

        public double Distance(Point2d P)
        {
            return Math.Sqrt((X - P.X) * (X - P.X) + (Y - P.Y) * (Y - P.Y));
        }
    }
}
