using System;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmVectorDefinition : Form
    {
        /// <summary>
        /// The vector as "x,y,z", the text Vector3d.FromString reads.
        /// </summary>
        public string Result;

        public frmVectorDefinition(string Vektor)
        {
            InitializeComponent();
            Result = Vektor;
            Vector3d V = Vector3d.FromString(Vektor);
            txtX.Text = Funkcije.DoubleToString(V.X);
            txtY.Text = Funkcije.DoubleToString(V.Y);
            txtZ.Text = Funkcije.DoubleToString(V.Z);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Result = new Point3D(Funkcije.StringToDouble(txtX.Text), Funkcije.StringToDouble(txtY.Text), Funkcije.StringToDouble(txtZ.Text)).ToString();
        }
    }
}
