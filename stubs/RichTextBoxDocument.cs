// Stands in for PrintPreviewRichTextBox.RichTextBoxDocument: a PrintDocument that lays a RichTextBox's
// text out in pages, line by line in the box's font, with a Footer at the bottom of each page
// (tab-separated left, centre and right parts; [page] and [pages] are filled in).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintPreviewRichTextBox
{
    public class RichTextBoxDocument : PrintDocument
    {
        private readonly RichTextBox Rtb;
        private int Line;
        private int Page;

        public string Footer { get; set; }

        public RichTextBoxDocument(RichTextBox rtb)
        {
            Rtb = rtb;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            Line = 0;
            Page = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            string[] lines = Rtb.Lines;
            Font font = Rtb.Font;
            Rectangle r = e.MarginBounds;
            float lh = font.GetHeight(e.Graphics);
            // The last line of the page holds the footer.
            int perPage = Math.Max(1, (int)(r.Height / lh) - 1);
            int pages = Math.Max(1, (lines.Length + perPage - 1) / perPage);
            Page++;
            StringFormat clip = new StringFormat(StringFormatFlags.NoWrap);
            for (int i = 0; i < perPage && Line < lines.Length; i++, Line++)
            {
                e.Graphics.DrawString(lines[Line], font, Brushes.Black, new RectangleF(r.Left, r.Top + i * lh, r.Width, lh), clip);
            }
            if (Footer != null)
            {
                string[] parts = Footer.Replace("[pages]", pages.ToString()).Replace("[page]", Page.ToString()).Split('\t');
                StringAlignment[] align = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
                for (int i = 0; i < parts.Length && i < align.Length; i++)
                {
                    e.Graphics.DrawString(parts[i], font, Brushes.Black, new RectangleF(r.Left, r.Bottom - lh, r.Width, lh), new StringFormat { Alignment = align[i] });
                }
            }
            e.HasMorePages = Line < lines.Length;
        }
    }
}
