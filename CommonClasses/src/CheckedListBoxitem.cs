/*
 * Holds display text and an integer value for a checked list entry; ToString returns the text.
 */
namespace CommonClasses
{
    public class CheckedListBoxItem
    {
        public string Text { get; set; }
        public int Value { get; set; }
        public bool Checked { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
