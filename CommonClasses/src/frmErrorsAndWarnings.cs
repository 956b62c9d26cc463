using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonClasses
{
    /// <summary>
    /// Lists the errors and warnings of a tool path. The tool paths' DisplayErrors open it through
    /// Prikazi.
    /// </summary>
    public partial class frmErrorsAndWarnings : Form
    {
        public frmErrorsAndWarnings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A closed or missing window is replaced by a new one, so the caller's reference always
        /// ends up on the window that shows the messages.
        /// </summary>
        public static void Prikazi(ref frmErrorsAndWarnings Forma, List<string> Poruke)
        {
            if (Forma == null || Forma.IsDisposed)
                Forma = new frmErrorsAndWarnings();
            Forma.lstPoruke.Items.Clear();
            foreach (string Poruka in Poruke)
                Forma.lstPoruke.Items.Add(Poruka);
            Forma.Show();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
