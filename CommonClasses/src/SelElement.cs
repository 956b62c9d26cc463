/*
 * Pairs a contour index with an element index to pick out one element.
 */
namespace CommonClasses
{
    public struct SelElement
    {
        public int ContourIndex;
        public int ElementIndex;

        public SelElement(int c, int e)
        {
            ContourIndex = c;
            ElementIndex = e;
        }
    }
}
