/*
 * Edits a shift dX, dY for an OpenGL_2D_control. The caller sets both before showing the dialog,
 * Load writes them into the text boxes, leaving either box reads both back and redraws the
 * parent's move preview, and OK reads them once more for the caller.
 */
using System;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmPomak : Form
    {
        public double dX;
        public double dY;

        private OpenGL_2D_control ParentControl;

        public frmPomak(OpenGL_2D_control pf)
        {
            InitializeComponent();
            this.ParentControl = pf;
        }

        private void frmPomak_Load(object sender, EventArgs e)
        {
            txtdX.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dX, ParentControl.BrojDecimala));
            txtdY.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dY, ParentControl.BrojDecimala));
        }

        private void PreuzmiPodatke()
        {
            // Both boxes are read together, so a Leave from one box also sends the other box's
            // current text.
            dX = Funkcije.StringToDouble(txtdX.Text);
            dY = Funkcije.StringToDouble(txtdY.Text);
        }

        /// <summary>
        /// MoveFor subtracts its point, so the preview is sent the negated shift, as the caller
        /// does when it applies the move.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            PreuzmiPodatke();
            ParentControl.UpdateTempMoveCopyContour(new Point3d(-dX, -dY, 0));
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            PreuzmiPodatke();
        }
    }
}
