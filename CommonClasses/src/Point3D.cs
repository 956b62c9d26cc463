/*
 * Holds a mutable, serializable 3D point with double coordinates. Add and Subtract change this
 * instance in place, and Copy returns a separate point. ToString and FromString turn a point into
 * comma-separated text and back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CommonClasses
{
    [Serializable]
    public class Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Point3D()
        {
            X = 0;
            Y = 0;
            Z = 0;
        }
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
        
        public override string ToString()
        {
            string st;
            // Any decimal comma the current culture puts in a number becomes a period, so commas
            // only separate coordinates. For example, (1,5; 2; 3) in a comma culture becomes
            // "1.5,2,3", which FromString splits into exactly three parts.
            st = X.ToString().Replace(",", ".") + "," + 
                Y.ToString().Replace(",", ".") + "," +
                Z.ToString().Replace(",", "."); 
            return st;
        }

        /// <summary>
        /// Changes this point and returns nothing, so a caller that still needs the old value must
        /// Copy it first.
        /// </summary>
        public void Add(Point3D p)
        {
            X = X + p.X;
            Y = Y + p.Y;
            Z = Z + p.Z;
        }
        public void Subtract(Point3D p)
        {
            X = X - p.X;
            Y = Y - p.Y;
            Z = Z - p.Z;
        }

        public static Point3D FromString(string st)
        {
            Point3D p = new Point3D();
            string[] xyz = Regex.Split(st, ",");
            // Text with fewer than three parts leaves the point at (0,0,0). Any parts after the
            // third are ignored.
            if (xyz.Count() > 2)
            {
                p.X = Funkcije.StringToDouble(xyz[0]);
                p.Y = Funkcije.StringToDouble(xyz[1]);
                p.Z = Funkcije.StringToDouble(xyz[2]);
            }
            return p;
        }
        
        public Point3D Copy()
        {
            return new Point3D(X, Y, Z);
        }
    }
}
