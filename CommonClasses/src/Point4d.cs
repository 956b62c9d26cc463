using System;

namespace CommonClasses
{
    /// <summary>
    /// A polar point: X, Y, Z plus the table angle B in degrees (turning about Z).
    /// </summary>
    public struct Point4d
    {
        public double X;
        public double Y;
        public double Z;
        public double B;

        public Point4d(double x, double y, double z, double b)
        {
            X = x;
            Y = y;
            Z = z;
            B = b;
        }

        public Point4d Copy()
        {
            return new Point4d(X, Y, Z, B);
        }

        public Point4d Round(int BrojDecimala)
        {
            return new Point4d(Math.Round(X, BrojDecimala), Math.Round(Y, BrojDecimala), Math.Round(Z, BrojDecimala), Math.Round(B, BrojDecimala));
        }

        /// <summary>(X,Y,Z) becomes (Z,X,Y), as Point3d.ShiftPointRight; B stays.</summary>
        public Point4d ShiftPointRight()
        {
            return new Point4d(Z, X, Y, B);
        }

        /// <summary>Turns X,Y by B about Z; the result has B = 0.</summary>
        public Point4d ToCartesian()
        {
            double k = B * Math.PI / 180;
            return new Point4d(X * Math.Cos(k) - Y * Math.Sin(k), X * Math.Sin(k) + Y * Math.Cos(k), Z, 0);
        }
    }
}
