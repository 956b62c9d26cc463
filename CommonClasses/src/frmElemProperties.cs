/*
 * On load the dialog fetches the selected elements from the parent control and keeps that list in
 * SelElems, which OK later walks, so edits apply to the elements selected when the dialog opened.
 * With nothing selected it warns and cancels. Otherwise it shows the first element's contour, type
 * and points and seeds the F, S and direction fields from that element. OK records one undo point
 * and then writes those three values to every element in the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonClasses
{
    /// <summary>
    /// Shows the first selected element and edits the feedrate, spindle speed and spindle
    /// direction of all selected elements; GenerateCNCCode writes them with each element.
    /// </summary>
    public partial class frmElemProperties : Form
    {
        private OpenGL_2D_control ParentControl;
        private List<SelElement> SelElems;

        public frmElemProperties(OpenGL_2D_control pf)
        {
            InitializeComponent();
            this.ParentControl = pf;
        }

        private void frmElemProperties_Load(object sender, EventArgs e)
        {
            SelElems = ParentControl.GetSelectedElements();
            if (SelElems.Count == 0)
            {
                MessageBox.Show("No element selected!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting DialogResult closes a dialog opened with ShowDialog once Load ends, so
                // OK never runs with an empty list.
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            cContour Kontura = ParentControl.Contours[SelElems[0].ContourIndex];
            cContourElement Elem = Kontura.Elements[SelElems[0].ElementIndex];
            int bd = ParentControl.BrojDecimala;
            // Indexed by Movement from 0 to 3, so any other Movement value throws on the next use.
            string[] Tipovi = { "Rapid line (G0)", "Line (G1)", "CW arc (G2)", "CCW arc (G3)" };

            lblContour.Text = Kontura.Name + " (" + SelElems.Count.ToString() + " element(s) selected)";
            lblType.Text = Tipovi[Elem.Movement];
            lblStart.Text = TockaUTekst(Elem.StartPoint, bd);
            lblEnd.Text = TockaUTekst(Elem.EndPoint, bd);
            // Only Movement 2 and 3 are arcs, so only they show a centre and radius.
            if (Elem.Movement > 1)
                lblArc.Text = TockaUTekst(Elem.ArcCenter, bd) + "   R" + Funkcije.DoubleToString(Funkcije.Zaokruzi(Elem.ArcRadius, bd));
            else
                lblArc.Text = "-";

            txtF.Text = Funkcije.DoubleToString(Elem.F);
            txtS.Text = Funkcije.DoubleToString(Elem.S);
            // SpindleDir 3, 4 and 5 are M03, M04 and M05, in the order of the combo items.
            cboSpindleDir.SelectedIndex = Elem.SpindleDir - 3;
        }

        private string TockaUTekst(Point3d P, int bd)
        {
            return "X" + Funkcije.DoubleToString(Funkcije.Zaokruzi(P.X, bd)) +
                " Y" + Funkcije.DoubleToString(Funkcije.Zaokruzi(P.Y, bd)) +
                " Z" + Funkcije.DoubleToString(Funkcije.Zaokruzi(P.Z, bd));
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Taken before the loop, so one undo restores all the selected elements together.
            ParentControl.SetUndoPoint("Element(s) properties");
            foreach (SelElement se in SelElems)
            {
                cContourElement Elem = ParentControl.Contours[se.ContourIndex].Elements[se.ElementIndex];
                Elem.F = Funkcije.StringToDouble(txtF.Text);
                Elem.S = Funkcije.StringToDouble(txtS.Text);
                // Inverse of the mapping in Load: index 0, 1 and 2 give 3, 4 and 5.
                Elem.SpindleDir = cboSpindleDir.SelectedIndex + 3;
            }
        }
    }
}
