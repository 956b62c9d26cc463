/*
 * Edits the point P1 of a drawn element. The caller sets Loc, DrawnElement and BrojDecimala before
 * showing the dialog. Load fills the X, Y and Z boxes from P1 through Funkcije.Zaokruzi with
 * BrojDecimala. OK replaces P1 with the parsed box values, while Cancel has no handler and leaves
 * P1 as it was.
 */
using System;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmEditZeroPoint : Form
    {
        public System.Drawing.Point Loc;
        public cTempDrawnElement DrawnElement;
        public int BrojDecimala;

        public frmEditZeroPoint(OpenGL_2D_control pf)
        {
            InitializeComponent();
        }

        private void frmEditZeroPoint_Load(object sender, EventArgs e)
        {
            // As in frmEditLineArc, the stored position is used only if the form fits on screen.
            if (this.Loc.X < System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width)
                if (this.Loc.Y < System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height)
                    this.Location = this.Loc;

            this.txtX.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(this.DrawnElement.P1.X, BrojDecimala));
            this.txtY.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(this.DrawnElement.P1.Y, BrojDecimala));
            this.txtZ.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(this.DrawnElement.P1.Z, BrojDecimala));
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A new Point3d is built from the box text, so pressing OK without edits stores the
            // values Load displayed rather than the original coordinates.
            this.DrawnElement.P1 = new Point3d(Funkcije.StringToDouble(this.txtX.Text), Funkcije.StringToDouble(this.txtY.Text), Funkcije.StringToDouble(this.txtZ.Text));
        }
    }
}
