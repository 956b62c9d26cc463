using System.Windows.Forms;

namespace telvoRio._0
{
    /// <summary>
    /// Asks for the address and the start and step with which frmChild renumbers that address in the selection.
    /// </summary>
    public partial class frmAddressRenum : Form
    {
        public frmAddressRenum()
        {
            InitializeComponent();
        }
    }
}
