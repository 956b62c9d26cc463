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
            // Mono prints no text drawn into a layout rectangle, and its printer takes hundredths of an inch
            // as points: the text is drawn at points, scaled to the printed page (the preview is as it is).
            float k = PrintController.IsPreview ? 1 : 0.72f;
            for (int i = 0; i < perPage && Line < lines.Length; i++, Line++)
            {
                e.Graphics.DrawString(lines[Line], font, Brushes.Black, k * r.Left, k * (r.Top + i * lh));
            }
            if (Footer != null)
            {
                string[] parts = Footer.Replace("[pages]", pages.ToString()).Replace("[page]", Page.ToString()).Split('\t');
                StringAlignment[] align = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
                for (int i = 0; i < parts.Length && i < align.Length; i++)
                {
                    e.Graphics.DrawString(parts[i], font, Brushes.Black, new PointF(k * (r.Left + r.Width * i / 2f), k * (r.Bottom - lh)), new StringFormat { Alignment = align[i] });
                }
            }
            e.HasMorePages = Line < lines.Length;
        }
    }
}
