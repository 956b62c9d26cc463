/*
 * Fills the about dialog's labels on load with the product version and the registered licence
 * name, if there is one.
 */
using System;
using System.Windows.Forms;

namespace telvoRio._0
{
    public partial class frmNewAbout : Form
    {
        public frmNewAbout()
        {
            InitializeComponent();
        }

        private void frmNewAbout_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Version " + Application.ProductVersion;
            // A null or empty licence name shows "Not registered".
            lblLicence.Text = String.IsNullOrEmpty(Program.LicName) ? "Not registered" : "Licensed to: " + Program.LicName;
        }
    }
}
