using System.Windows.Forms;

namespace telvoRio._0
{
    /// <summary>
    /// Asks for one command with its variable, value and options. frmEditControl reads the
    /// fields after OK.
    /// </summary>
    public partial class frmAddOtherCommand : Form
    {
        public frmAddOtherCommand()
        {
            InitializeComponent();
        }
    }
}
