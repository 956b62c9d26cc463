/*
 * Value type of four doubles, X, Y, Z and F, which the constructor fills in argument order.
 */
using System;

namespace CommonClasses
{
    public struct sRawPoint
    {
        public Double X;
        public Double Y;
        public Double Z;
        public Double F;

        public sRawPoint(Double x, Double y, Double z, Double f)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.F = f;
        }
    }          
}
