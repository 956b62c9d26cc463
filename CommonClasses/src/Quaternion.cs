/*
 * Represents rotations as quaternions: FromAxisAngle and FromEulerAngles build unit ones, the *
 * operator composes them, and Rotate applies one to a Point3d by conjugation.
 */
using System;

namespace CommonClasses
{
    /// <summary>
    /// Rotation quaternion, W first. P * Q turns by Q first, then by P. Angles of FromEulerAngles
    /// are degrees about X, Y, Z turned in that order about the fixed axes; FromAxisAngle takes
    /// radians.
    /// </summary>
    [Serializable]
    public class Quaternion
    {
        public double W { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Quaternion()
        {
            // The identity rotation, so a default quaternion turns nothing.
            W = 1;
        }

        public Quaternion(double w, double x, double y, double z)
        {
            W = w;
            X = x;
            Y = y;
            Z = z;
        }

        public Quaternion Copy()
        {
            return new Quaternion(W, X, Y, Z);
        }

        public static Quaternion FromAxisAngle(Vector3d Axis, double Angle)
        {
            double d = Math.Sqrt(Axis.X * Axis.X + Axis.Y * Axis.Y + Axis.Z * Axis.Z);
            // A zero-length axis gives the identity instead of dividing by zero.
            if (d == 0) return new Quaternion();
            // Dividing the sine by the axis length normalises the axis: axis (0,0,2) with angle pi
            // gives (about 0, 0, 0, 1), a half turn about Z.
            double s = Math.Sin(Angle / 2) / d;
            return new Quaternion(Math.Cos(Angle / 2), Axis.X * s, Axis.Y * s, Axis.Z * s);
        }

        public Quaternion FromEulerAngles(double A, double B, double C)
        {
            Quaternion qa = FromAxisAngle(new Vector3d(1, 0, 0), A * Math.PI / 180);
            Quaternion qb = FromAxisAngle(new Vector3d(0, 1, 0), B * Math.PI / 180);
            Quaternion qc = FromAxisAngle(new Vector3d(0, 0, 1), C * Math.PI / 180);
            // Reads right to left: qa turns first, then qb, then qc; this instance's own values
            // are not used.
            return qc * qb * qa;
        }

        /// <summary>P becomes Q P Q*.</summary>
        public void Rotate(ref Point3d P)
        {
            // The conjugate undoes Q only for a unit quaternion, as FromAxisAngle returns, so P
            // keeps its length only then; r's W part is dropped.
            Quaternion r = this * new Quaternion(0, P.X, P.Y, P.Z) * new Quaternion(W, -X, -Y, -Z);
            P = new Point3d(r.X, r.Y, r.Z);
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            // Hamilton product; the order of the operands matters, so a * b and b * a generally
            // differ.
            return new Quaternion(
                a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z,
                a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y,
                a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X,
                a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W);
        }
    }
}
