/*
 * Warning dialog whose OK button stores the "do not show again" checkbox in application settings,
 * then closes the form.
 */
using System;
using System.Windows.Forms;
using telvoRio._0.Properties;

namespace telvoRio._0
{
    public partial class frmADE_Warning : Form
    {
        public frmADE_Warning()
        {
            InitializeComponent();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Settings.Default.boolDoNotShowADEWarning = chkDoNotShow.Checked;
            // Without Save the choice would last only for this run.
            Settings.Default.Save();
            this.Close();
        }
    }
}
