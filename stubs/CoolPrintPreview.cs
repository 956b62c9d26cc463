// Stands in for the CoolPrintPreview library (CoolPrintPreviewDialog, CoolPrintPreviewControl):
// hands on to WinForms' PrintPreviewDialog, PrintPreviewControl and PrintDocument.
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CoolPrintPreview
{
    public class CoolPrintPreviewDialog : PrintPreviewDialog
    {
        public CoolPrintPreviewDialog(Form owner)
        {
            // Opens over the window that asks for it.
            StartPosition = FormStartPosition.Manual;
            Bounds = owner.Bounds;
        }
    }

    public class CoolPrintPreviewControl : PrintPreviewControl
    {
        /// <summary>The pages that the document lays out with its current settings.</summary>
        public int PageCount
        {
            get { return RenderPages().Length; }
        }

        /// <summary>Prints the document; a page range chosen in a PrintDialog prints those pages only.</summary>
        public void Print()
        {
            PrinterSettings ps = Document.PrinterSettings;
            if (ps.PrintRange != PrintRange.SomePages)
            {
                Document.Print();
                return;
            }
            PreviewPageInfo[] pages = RenderPages();
            int page = ps.FromPage - 1;
            PrintDocument range = new PrintDocument();
            range.PrinterSettings = ps;
            range.DefaultPageSettings = Document.DefaultPageSettings;
            range.DocumentName = Document.DocumentName;
            range.PrintPage += (s, e) =>
            {
                e.Graphics.DrawImage(pages[page].Image, e.PageBounds);
                page++;
                e.HasMorePages = page < ps.ToPage && page < pages.Length;
            };
            range.Print();
        }

        private PreviewPageInfo[] RenderPages()
        {
            PrintController old = Document.PrintController;
            PreviewPrintController preview = new PreviewPrintController();
            Document.PrintController = preview;
            Document.Print();
            Document.PrintController = old;
            return preview.GetPreviewPageInfo();
        }
    }
}
