/*
 * Pairs one row of text with its row number.
 */
namespace CommonClasses
{
    public struct ToolRow
    {
        public string RowText;
        public int RowNo;
    }
}
