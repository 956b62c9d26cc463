using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace telvoRio._0
{
    public partial class frmCompareFiles : Form
    {
        public frmCompareFiles()
        {
            InitializeComponent();
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Program.DefinirajFilter();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Both Browse buttons share this handler, and the sender decides which box gets
                // the path.
                if (sender == cmdBrowse1) txtFile1.Text = dlg.FileName;
                else txtFile2.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Hands both files to the comparison program, which is found through the executable search path.
        /// </summary>
        private void cmdCompare_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile1.Text) || !File.Exists(txtFile2.Text))
            {
                MessageBox.Show("Select two existing files!", "Compare Files", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Each path is quoted, so a path with spaces reaches the program as one argument.
                Process.Start("ExamDiff.exe", "\"" + txtFile1.Text + "\" \"" + txtFile2.Text + "\"");
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error starting the comparison program: " + exc.Message, "Compare Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only when the start succeeded; after an error the form stays open.
            this.Close();
        }
    }
}
