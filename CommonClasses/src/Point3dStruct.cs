using System;
using System.Drawing;

namespace CommonClasses
{
    /// <summary>
    /// A value type with public fields, so a copy is made on every assignment and struct members
    /// (sPoligon, sToolpathMove) can be assigned into. Plane-order points (G18: Z,X,Y; G19: Y,Z,X)
    /// are turned back to X,Y,Z with ShiftPointLeft / ShiftPointRight.
    /// </summary>
    [Serializable]
    public struct Point3d
    {
        public double X;
        public double Y;
        public double Z;

        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Point3d Copy()
        {
            return new Point3d(X, Y, Z);
        }

        public double Distance(Point3d P)
        {
            return Funkcije.Udaljenost3DTocaka(this, P);
        }

        public Point3d Round(int BrojDecimala)
        {
            return new Point3d(Math.Round(X, BrojDecimala), Math.Round(Y, BrojDecimala), Math.Round(Z, BrojDecimala));
        }

        public void Offset(double dx, double dy, double dz)
        {
            X += dx;
            Y += dy;
            Z += dz;
        }

        public PointF PointXY()
        {
            return new PointF((float)X, (float)Y);
        }

        /// <summary>(a,b,c) becomes (b,c,a): a G18 point (Z,X,Y) becomes (X,Y,Z).</summary>
        public Point3d ShiftPointLeft()
        {
            return new Point3d(Y, Z, X);
        }

        /// <summary>(a,b,c) becomes (c,a,b): a G19 point (Y,Z,X) becomes (X,Y,Z).</summary>
        public Point3d ShiftPointRight()
        {
            return new Point3d(Z, X, Y);
        }

        /// <summary>Scales X and Y from P; Z stays.</summary>
        public Point3d Scale(PointF P, double ScaleFactor)
        {
            return new Point3d(P.X + (X - P.X) * ScaleFactor, P.Y + (Y - P.Y) * ScaleFactor, Z);
        }

        /// <summary>Turns X and Y about P by Angle in radians, counterclockwise; Z stays.</summary>
        public Point3d Rotate2D(PointF P, double Angle)
        {
            double dx = X - P.X;
            double dy = Y - P.Y;
            double c = Math.Cos(Angle);
            double s = Math.Sin(Angle);
            return new Point3d(P.X + dx * c - dy * s, P.Y + dx * s + dy * c, Z);
        }

        /// <summary>Mirrors X and Y across the line through P1 and P2; Z stays.</summary>
        public Point3d Mirror2D(PointF P1, PointF P2)
        {
            double ux = P2.X - P1.X;
            double uy = P2.Y - P1.Y;
            double d = ux * ux + uy * uy;
            if (d == 0) return Copy();
            double t = ((X - P1.X) * ux + (Y - P1.Y) * uy) / d;
            double fx = P1.X + t * ux;
            double fy = P1.Y + t * uy;
            return new Point3d(2 * fx - X, 2 * fy - Y, Z);
        }

        public Point3d RotateAroundCenterPointWithQ(Quaternion Q, Point3d Center)
        {
            Point3d P = new Point3d(X - Center.X, Y - Center.Y, Z - Center.Z);
            Q.Rotate(ref P);
            return new Point3d(P.X + Center.X, P.Y + Center.Y, P.Z + Center.Z);
        }

        /// <summary>Turns this point by Angle in degrees (right hand) about the axis Vektor through Center.</summary>
        public void RotateAroundVectorAndPoint(Vector3d Vektor, Point3d Center, double Angle)
        {
            this = RotateAroundCenterPointWithQ(Quaternion.FromAxisAngle(Vektor, Angle * Math.PI / 180), Center);
        }
    }
}
