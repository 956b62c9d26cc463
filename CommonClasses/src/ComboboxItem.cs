/*
 * Holds display text with integer and double values for a combo box entry; ToString returns the
 * text.
 */
namespace CommonClasses
{
    public class ComboboxItem
    {
        public string Text { get; set; }
        public int Value { get; set; }
        public double Double_Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

}
