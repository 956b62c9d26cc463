using System.Windows.Forms;

namespace telvoRio._0
{
    /// <summary>
    /// Asks for the start, step and bracket delimiters with which frmChild calls Funkcije.RenumberBrackets.
    /// </summary>
    public partial class frmBracketRenum : Form
    {
        public frmBracketRenum()
        {
            InitializeComponent();
        }
    }
}
