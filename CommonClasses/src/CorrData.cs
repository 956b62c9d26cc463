/*
 * Holds one set of correction data: D_No, R, L1 to L3 and P.
 */
namespace CommonClasses
{
    public struct CorrData
    {
        public int D_No;
        public double R;
        public double L1;
        public double L2;
        public double L3;
        public int P;
    }
}
