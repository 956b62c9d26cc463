/*
 * Edits the two points of a mirror line and a copy flag for an OpenGL_2D_control. The caller sets
 * P1, P2 and MakeCopy before showing the dialog. Load writes them into the text boxes, leaving any
 * text box reads every field back and sends both points to the parent's UpdateTempMirrorContour,
 * and OK reads them once more for the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmMirrorElements : Form
    {
        /// <summary>
        /// Two points of the mirror line.
        /// </summary>
        public PointF P1;
        public PointF P2;
        public bool MakeCopy;

        private OpenGL_2D_control ParentControl;

        public frmMirrorElements(OpenGL_2D_control pf)
        {
            InitializeComponent();
            this.ParentControl = pf;
        }

        private void frmMirrorElements_Load(object sender, EventArgs e)
        {
            // Each value passes through Zaokruzi with the parent's BrojDecimala, so the parent
            // given to the constructor must be set before Load runs.
            txtP1X.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(P1.X, ParentControl.BrojDecimala));
            txtP1Y.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(P1.Y, ParentControl.BrojDecimala));
            txtP2X.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(P2.X, ParentControl.BrojDecimala));
            txtP2Y.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(P2.Y, ParentControl.BrojDecimala));
            chkMakeCopy.Checked = MakeCopy;
        }

        private void PreuzmiPodatke()
        {
            P1 = new PointF(Funkcije.StringToFloat(txtP1X.Text), Funkcije.StringToFloat(txtP1Y.Text));
            P2 = new PointF(Funkcije.StringToFloat(txtP2X.Text), Funkcije.StringToFloat(txtP2Y.Text));
            MakeCopy = chkMakeCopy.Checked;
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            PreuzmiPodatke();
            ParentControl.UpdateTempMirrorContour(P1, P2);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            PreuzmiPodatke();
        }
    }
}
