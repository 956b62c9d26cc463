/*
 * Edits the X, Y and Z of a vector given as a string. The constructor parses it with
 * Vector3d.FromString, and OK writes the boxes back as Vector3d text in Result. Result stays null
 * unless OK was clicked.
 */
using System;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmVectorDefinition : Form
    {
        /// <summary>
        /// The vector as Vector3d.ToString writes it.
        /// </summary>
        public string Result;

        public frmVectorDefinition(string Vektor)
        {
            InitializeComponent();
            Vector3d V = Vector3d.FromString(Vektor);
            txtX.Text = Funkcije.DoubleToString(V.X);
            txtY.Text = Funkcije.DoubleToString(V.Y);
            txtZ.Text = Funkcije.DoubleToString(V.Z);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Result = new Vector3d(Funkcije.StringToDouble(txtX.Text), Funkcije.StringToDouble(txtY.Text), Funkcije.StringToDouble(txtZ.Text)).ToString();
        }
    }
}
