/*
 * Takes a pasted registration key and checks it with Funkcije.CheckLicense. If the key passes, its
 * cleaned form is saved as a licence file in the startup folder, and the dialog closes with OK
 * only after both steps succeed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmEnterRegKey : Form
    {
        public frmEnterRegKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A key that Funkcije.CheckLicense accepts is written beside the program as quadeBex3.lic;
        /// any other key is refused and the dialog stays open.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // CheckLicense fills these by reference, and only CleanKey is used here.
            string Name = "";
            DateTime Datum = default(DateTime);
            int ID = 0;
            int Tip = 0;
            string CleanKey = "";
            if (!Funkcije.CheckLicense(txtKey.Text, ref Name, ref Datum, ref ID, ref Tip, ref CleanKey))
            {
                MessageBox.Show("The registration key is not valid!", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The cleaned key is saved, not the pasted text, and WriteAllText replaces any
                // existing file.
                File.WriteAllText(Application.StartupPath + "\\quadeBex3.lic", CleanKey);
            }
            catch (Exception exc)
            {
                // The dialog also stays open when the save fails, so DialogResult is not set.
                MessageBox.Show("Error saving the licence file: " + exc.Message, "Registration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
