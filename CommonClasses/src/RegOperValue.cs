/*
 * Groups a register text with an integer operation code and a value.
 */
namespace CommonClasses
{
    public struct RegOperValue
    {
        public string RegisterText;
        public int Operation;
        public double Value;
    }
}
