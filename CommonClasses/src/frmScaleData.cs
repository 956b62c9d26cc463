/*
 * A dialog for scaling around origin P by ScaleFactor. Load shows the caller's values rounded to
 * the parent's BrojDecimala. Whenever a box loses focus, the values are read back and the parent's
 * temporary scaled contour is updated. OK reads the boxes again, so the fields hold the entered
 * values when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmScaleData : Form
    {
        public PointF P;
        /// <summary>
        /// The box shows this value unless the caller sets another before the form loads.
        /// </summary>
        public double ScaleFactor = 1;

        private OpenGL_2D_control ParentControl;

        public frmScaleData(OpenGL_2D_control pf)
        {
            InitializeComponent();
            this.ParentControl = pf;
        }

        private void frmScaleData_Load(object sender, EventArgs e)
        {
            txtPX.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(P.X, ParentControl.BrojDecimala));
            txtPY.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(P.Y, ParentControl.BrojDecimala));
            txtScaleFactor.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(ScaleFactor, ParentControl.BrojDecimala));
        }

        private void PreuzmiPodatke()
        {
            P = new PointF(Funkcije.StringToFloat(txtPX.Text), Funkcije.StringToFloat(txtPY.Text));
            ScaleFactor = Funkcije.StringToDouble(txtScaleFactor.Text);
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            PreuzmiPodatke();
            // The factor goes to the parent as entered, with no conversion.
            ParentControl.UpdateTempScaleContour(P, ScaleFactor);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            PreuzmiPodatke();
        }
    }
}
