using System.Windows.Forms;

namespace telvoRio._0
{
    /// <summary>
    /// Asks for the code that frmChild inserts below every selected line (Funkcije.InsertBehindLines).
    /// </summary>
    public partial class frmInsertLines : Form
    {
        public frmInsertLines()
        {
            InitializeComponent();
        }
    }
}
