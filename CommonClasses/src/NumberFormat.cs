/*
 * Holds settings for printing a number: leading zeros, decimal count, trailing zeros, forced
 * decimal point and micron units.
 */
namespace CommonClasses
{
    public struct NumberFormat
    {
        public int NoOfLeadingZeros;
        public int NoOfDecimals;
        public bool TrailingZeros;
        public bool AlwaysPrintPoint;
        public bool InMicrons;
    }
}
