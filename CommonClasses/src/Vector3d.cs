using System;

namespace CommonClasses
{
    public class Vector3d
    {
        public double X;
        public double Y;
        public double Z;

        public Vector3d()
        {
        }

        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>"x,y,z" as Point3D.ToString writes it; with fewer than three parts the vector is 0,0,0.</summary>
        public static Vector3d FromString(string st)
        {
            Point3D p = Point3D.FromString(st);
            return new Vector3d(p.X, p.Y, p.Z);
        }

        /// <summary>The text FromString reads; PlaneDefControl shows it.</summary>
        public override string ToString()
        {
            return new Point3D(X, Y, Z).ToString();
        }

        /// <summary>Turns the vector by the angles A, B, C (degrees) as Rot3D does.</summary>
        public void Rotate(double A, double B, double C)
        {
            Point3d P = new Point3d(X, Y, Z);
            new Quaternion().FromEulerAngles(A, B, C).Rotate(ref P);
            X = P.X;
            Y = P.Y;
            Z = P.Z;
        }
    }
}
