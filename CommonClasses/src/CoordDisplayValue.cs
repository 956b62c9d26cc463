/*
 * Value type bundling four doubles, X, Y, Z and B, which the constructor assigns in argument
 * order.
 */
using System;

namespace CommonClasses
{
    public struct CoordDisplayValue
    {
        public Double X;
        public Double Y;
        public Double Z;

        public Double B;

        public CoordDisplayValue(Double x, Double y, Double z, Double b)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.B = b;
        }
    }
}
