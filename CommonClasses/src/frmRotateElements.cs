/*
 * A dialog for a rotation around origin P by Angle degrees, with an option to make a copy. The
 * caller sets the public fields before showing it, and Load shows them rounded to the parent's
 * BrojDecimala. Each time a box loses focus, the fields are read again and the parent's temporary
 * rotated contour is updated with the angle in radians. OK reads the boxes once more.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmRotateElements : Form
    {
        public PointF P;
        /// <summary>
        /// In degrees; the caller turns it into radians.
        /// </summary>
        public double Angle;
        public bool MakeCopy;

        private OpenGL_2D_control ParentControl;

        public frmRotateElements(OpenGL_2D_control pf)
        {
            InitializeComponent();
            this.ParentControl = pf;
        }

        private void frmRotateElements_Load(object sender, EventArgs e)
        {
            txtPX.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(P.X, ParentControl.BrojDecimala));
            txtPY.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(P.Y, ParentControl.BrojDecimala));
            txtAngle.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(Angle, ParentControl.BrojDecimala));
            chkMakeCopy.Checked = MakeCopy;
        }

        private void PreuzmiPodatke()
        {
            P = new PointF(Funkcije.StringToFloat(txtPX.Text), Funkcije.StringToFloat(txtPY.Text));
            Angle = Funkcije.StringToDouble(txtAngle.Text);
            MakeCopy = chkMakeCopy.Checked;
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            PreuzmiPodatke();
            // The angle is converted to radians here: 90 degrees gives π/2 ≈ 1.5708.
            ParentControl.UpdateTempRotateContour(P, Angle * Math.PI / 180);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Enter fires OK through AcceptButton without the focused box losing focus, so its
            // Leave may never run. This read catches that last edit before DialogResult.OK closes
            // the form.
            PreuzmiPodatke();
        }
    }
}
