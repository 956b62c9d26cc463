using System.Windows.Forms;

namespace telvoRio._0
{
    /// <summary>
    /// Asks for one G or M command: the letter, its number, the variable it sets, the value and
    /// whether it is modal. frmEditControl reads the fields after OK.
    /// </summary>
    public partial class frmAddGMCommand : Form
    {
        public frmAddGMCommand()
        {
            InitializeComponent();
            cboCommand.SelectedIndex = 0;
            cboModal.SelectedIndex = 0;
        }
    }
}
