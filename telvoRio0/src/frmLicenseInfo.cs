using System;
using System.Windows.Forms;

namespace telvoRio._0
{
    public partial class frmLicenseInfo : Form
    {
        /// <summary>
        /// Text shown to the user about the state of the licence.
        /// </summary>
        public string Msg = "";
        /// <summary>
        /// When false, the only way on is to leave the program or to enter a valid key.
        /// </summary>
        public bool AccessGranted = false;
        /// <summary>
        /// Set when a valid key was entered in this dialog.
        /// </summary>
        public bool JustRegistered = false;

        public frmLicenseInfo()
        {
            InitializeComponent();
        }

        private void frmLicenseInfo_Load(object sender, EventArgs e)
        {
            lblMsg.Text = Msg;
            cmdContinue.Enabled = AccessGranted;
        }

        private void cmdEnterKey_Click(object sender, EventArgs e)
        {
            frmEnterRegKey F = new frmEnterRegKey();
            if (F.ShowDialog() == DialogResult.OK)
            {
                JustRegistered = true;
                AccessGranted = true;
                lblMsg.Text = "Thank you for your registration!";
                cmdEnterKey.Enabled = false;
                cmdContinue.Enabled = true;
            }
        }
    }
}
