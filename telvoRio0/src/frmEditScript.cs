using System.Windows.Forms;

namespace telvoRio._0
{
    /// <summary>
    /// Edits the name and the code of one script of the machine.
    /// </summary>
    public partial class frmEditScript : Form
    {
        public string ScriptName
        {
            get { return txtScriptName.Text; }
            set { txtScriptName.Text = value; }
        }

        public string ScriptCode
        {
            get { return txtScriptCode.Text; }
            set { txtScriptCode.Text = value; }
        }

        public frmEditScript()
        {
            InitializeComponent();
        }
    }
}
