/*
 * Lets the user type exact coordinates for a temporary line, arc or circle being drawn and pushes
 * each accepted edit straight back to the parent OpenGL control. Before the form is shown, the
 * caller fills ElemType, Loc, DrawnElement and BrojDecimala. Load then shapes the layout for the
 * element type, fills the boxes from DrawnElement and focuses the box that matches the element's
 * current step. Leaving a box or changing the direction goes through an *_Updated dispatcher,
 * which picks a recalculation by DrawnElement.ElemType; that method derives the dependent value
 * and calls UpisiSveUObjektDrawElemAndSend, which copies every box into DrawnElement and sends it.
 * The shared ControlsLocked flag silences this chain while code writes the boxes itself, and
 * fRadiusError keeps OK from closing the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmEditLineArc : Form
    {
        /// <summary>
        /// Largest allowed difference, in coordinate units, between the center-to-P1 and
        /// center-to-P2 distances before CalculateRadiusForArc rejects the center.
        /// </summary>
        private const double mArcError = 0.002;

        /// <summary>
        /// Drives only the layout and focus in Load; the update dispatchers branch on
        /// DrawnElement.ElemType instead, so the two should name the same type.
        /// </summary>
        public TempElementType ElemType;
        /// <summary>
        /// Requested screen position for the dialog; Load uses it only when the whole form fits on
        /// the primary screen.
        /// </summary>
        public System.Drawing.Point Loc;
        /// <summary>
        /// The element is changed in place: UpisiSveUObjektDrawElemAndSend writes the box values
        /// into this same object before sending it to ParentControl.
        /// </summary>
        public cTempDrawnElement DrawnElement;
        /// <summary>
        /// Decimal places used when PopuniPodatke fills the boxes; values computed later in the
        /// dialog are always rounded to 3 places instead.
        /// </summary>
        public int BrojDecimala;

        /// <summary>
        /// Set whenever a recalculation finds the typed geometry impossible; cmdOK_Click will not
        /// close the form while it is true.
        /// </summary>
        private bool fRadiusError = false;
        /// <summary>
        /// A plain bool, not a nesting count: any method that sets it back to false also unlocks
        /// every caller that had set it to true.
        /// </summary>
        private bool ControlsLocked;

        /// <summary>
        /// Receives UpdateTempDrawnElem after each accepted edit, so it must be set before any box
        /// is edited.
        /// </summary>
        private OpenGL_2D_control ParentControl;

        public frmEditLineArc(OpenGL_2D_control pf)
        {
            InitializeComponent();
            this.ParentControl = pf;
        }

        private void frmEditLineArc_Load(object sender, EventArgs e)
        {
            // Both bounds are checked against the form's current size; for example, with a
            // 1920-pixel screen and a 460-pixel form, Loc.X must be below 1460, or the form keeps
            // its CenterScreen position.
            if (this.Loc.X < System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width)
                if (this.Loc.Y < System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height)
                    this.Location = this.Loc;

            // Set labels
            if (this.ElemType == TempElementType.Line_2_Points)
            {
                // A two-point line has no center, radius or direction, so those rows are hidden
                // and the form is made shorter.
                this.Text = "Line definition:";
                this.lblPc.Visible = false;
                this.lblPc_X.Visible = false;
                this.lblPc_Y.Visible = false;
                this.lblPc_Z.Visible = false;
                this.txtPc_X.Visible = false;
                this.txtPc_Y.Visible = false;
                this.txtPc_Z.Visible = false;

                this.lblR.Visible = false;
                this.lblDirection.Visible = false;
                this.txtR.Visible = false;
                this.cboDirection.Visible = false;

                this.Height = 131;
            }
            else if (this.ElemType == TempElementType.Arc)
            {
                this.Text = "Arc definition:";
                // For this arc type the center is only ever derived from P1, P2, radius and
                // direction, so the user cannot type it.
                this.txtPc_X.ReadOnly = true;
                this.txtPc_Y.ReadOnly = true;
                this.txtPc_Z.ReadOnly = true;
            }
            else if (this.ElemType == TempElementType.Arc_Start_Center)
            {
                // For this arc type the radius is only ever derived from P1, P2 and the center, so
                // the user cannot type it.
                this.Text = "Arc definition:";
                this.txtR.ReadOnly = true;
            }
            else if ((this.ElemType == TempElementType.Circle_Center_Radius) || (this.ElemType == TempElementType.Circle_Start_Center))
            {
                // Circles use P1 and the center only; the radius and direction rows stay visible.
                this.Text = "Circle definition:";

                this.lblP2.Visible = false;
                this.lblP2_X.Visible = false;
                this.lblP2_Y.Visible = false;
                this.lblP2_Z.Visible = false;
                this.txtP2_X.Visible = false;
                this.txtP2_Y.Visible = false;
                this.txtP2_Z.Visible = false;
            }

            // Populate data from drawnElement to data edit boxes
            this.PopuniPodatke();

            // Set focus to appropriate edit box
            ControlsLocked = true;
            // Focus follows the drawing step: later checks overwrite earlier ones, so for an arc
            // at step 3 the radius box wins. The lock makes any Leave raised by these focus moves
            // do nothing.
            if (this.DrawnElement.GetStep() == 2)
                this.ActiveControl = this.txtP2_X;
            if ((this.ElemType == TempElementType.Arc) && (this.DrawnElement.GetStep() == 3))
                this.ActiveControl = this.txtR;
            if (this.ElemType == TempElementType.Arc_Start_Center)
            {
                if (this.DrawnElement.GetStep() == 3)
                    this.ActiveControl = this.txtPc_X;
                if (this.DrawnElement.GetStep() == 4)
                    this.ActiveControl = this.cboDirection;
            }
            // PopuniPodatke has already released the lock when it finished, so this line only
            // repeats that release.
            ControlsLocked = false;
        }


        /// <summary>
        /// Boxes are filled from DrawnElement rounded to BrojDecimala. For Arc_Start_Center and
        /// circles, the radius is then rebuilt from the points rather than taken from R. Those
        /// helpers clear ControlsLocked before their own send, so for these types the element
        /// reaches the parent while the form is still loading.
        /// </summary>
        private void PopuniPodatke()
        {
            ControlsLocked = true;
            this.txtP1_X.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P1.X, BrojDecimala));
            this.txtP1_Y.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P1.Y, BrojDecimala));
            this.txtP1_Z.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P1.Z, BrojDecimala));
            this.txtP2_X.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P2.X, BrojDecimala));
            this.txtP2_Y.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P2.Y, BrojDecimala));
            this.txtP2_Z.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P2.Z, BrojDecimala));

            // The direction combo is only set here for arcs and circles; for a line it stays
            // unselected.
            if ((this.DrawnElement.ElemType == TempElementType.Arc) || (this.DrawnElement.ElemType == TempElementType.Arc_Start_Center))
            {
                this.txtR.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.R, BrojDecimala));
                if (this.DrawnElement.Dir == cContourElement.CCW)
                    this.cboDirection.SelectedIndex = 0;
                else
                    this.cboDirection.SelectedIndex = 1;

                if (this.DrawnElement.ElemType == TempElementType.Arc_Start_Center)
                {
                    this.txtPc_X.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P3.X, BrojDecimala));
                    this.txtPc_Y.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P3.Y, BrojDecimala));
                    this.txtPc_Z.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P3.Z, BrojDecimala));
                    this.CalculateRadiusForArc();
                }
            }

            if ((this.DrawnElement.ElemType == TempElementType.Circle_Center_Radius) || (this.DrawnElement.ElemType == TempElementType.Circle_Start_Center))
            {
                this.txtR.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.R, BrojDecimala));
                if (this.DrawnElement.Dir == cContourElement.CCW)
                    this.cboDirection.SelectedIndex = 0;
                else
                    this.cboDirection.SelectedIndex = 1;
                this.txtPc_X.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P3.X, BrojDecimala));
                this.txtPc_Y.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P3.Y, BrojDecimala));
                this.txtPc_Z.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P3.Z, BrojDecimala));
                this.CalculateCircleRadius();
            }
            ControlsLocked = false;
        }


        /// <summary>
        /// The OK button already carries DialogResult.OK, so setting None here is what keeps the
        /// form open while a radius or center error is shown.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Check and accept changes
            if (this.fRadiusError)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        /// <summary>
        /// Only X and Y reach ArcCenter; the center's Z is copied from DrawnElement.P1.Z, not from
        /// the P1 Z box. On failure the center boxes keep their old values and only the radius box
        /// turns red.
        /// </summary>
        private void CalculateCenterPointofArc()
        {
            System.Drawing.PointF p1 = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtP1_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtP1_Y.Text));
            System.Drawing.PointF p2 = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtP2_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtP2_Y.Text));

            int dir;
            // Combo index 0 is CCW (G3) and index 1 is CW (G2), matching the order of its Items
            // list.
            if (this.cboDirection.SelectedIndex == 0) //CCW G3
                dir = cContourElement.CCW;
            else    //CW G2
                dir = cContourElement.CW;

            string error = "";
            System.Drawing.PointF pc = CommonClasses.Funkcije.ArcCenter(p1, p2, CommonClasses.Funkcije.StringToDouble(this.txtR.Text), dir, ref error);

            if (error != "")
            {
                this.fRadiusError = true;
                this.txtR.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                // The lock stops the center boxes' own update path from reacting while they are
                // rewritten here.
                ControlsLocked = true;
                this.txtPc_X.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(pc.X, 3));
                this.txtPc_Y.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(pc.Y, 3));
                this.txtPc_Z.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P1.Z, 3));
                this.fRadiusError = false;
                this.txtR.BackColor = System.Drawing.SystemColors.Window;
                ControlsLocked = false;
                this.UpisiSveUObjektDrawElemAndSend();
            }
        }

        /// <summary>
        /// The center is valid only if P1 and P2 lie at the same distance from it, within
        /// mArcError. For example, distances 10.000 and 10.001 differ by 0.001 and are accepted,
        /// while 10.000 and 10.005 are rejected. The radius written out is the P1 distance.
        /// </summary>
        private void CalculateRadiusForArc()
        {
            System.Drawing.PointF p1 = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtP1_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtP1_Y.Text));
            System.Drawing.PointF p2 = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtP2_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtP2_Y.Text));
            System.Drawing.PointF pc = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtPc_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtPc_Y.Text));

            double radius1 = CommonClasses.Funkcije.PointDistance(pc, p1);
            double radius2 = CommonClasses.Funkcije.PointDistance(pc, p2);

            if (Math.Abs(radius1 - radius2) < mArcError)
            {
                ControlsLocked = true;
                this.fRadiusError = false;
                int dir = cContourElement.CCW;
                if (this.cboDirection.SelectedIndex == 1)   //clockwise
                {
                    dir = cContourElement.CW;
                }
                // The radius is written with a negative sign when TotalAngleGreaterThan180deg
                // returns true for the chosen direction, and positive otherwise.
                if (CommonClasses.Funkcije.TotalAngleGreaterThan180deg(p1, p2, pc, dir))    //moramo uneti negativan radius ako je ukupni ugao veci od 180 deg - da bi se dobio manji luk (G2 ili G3)
                {
                    this.txtR.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(-radius1, 3));
                }
                else
                {
                    this.txtR.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(radius1, 3));
                }
                this.txtPc_X.BackColor = System.Drawing.SystemColors.Window;
                this.txtPc_Y.BackColor = System.Drawing.SystemColors.Window;
                this.txtPc_Z.BackColor = System.Drawing.SystemColors.Window;
                ControlsLocked = false;
                this.UpisiSveUObjektDrawElemAndSend();
            }
            else
            {
                // On failure the radius box is emptied and nothing is sent, so the parent keeps
                // the last valid element.
                ControlsLocked = true;
                this.fRadiusError = true;
                this.txtR.Text = "";
                ControlsLocked = false;
                this.txtPc_X.BackColor = System.Drawing.Color.Red;
                this.txtPc_Y.BackColor = System.Drawing.Color.Red;
                this.txtPc_Z.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// The radius is simply the center-to-P1 distance in XY, so this path never sets
        /// fRadiusError and always sends the element.
        /// </summary>
        private void CalculateCircleRadius()
        {
            System.Drawing.PointF p1 = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtP1_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtP1_Y.Text));
            System.Drawing.PointF pc = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtPc_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtPc_Y.Text));

            double radius1 = CommonClasses.Funkcije.PointDistance(pc, p1);

            ControlsLocked = true;
            this.fRadiusError = false;
            this.txtR.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(radius1, 3));
            this.txtR.BackColor = System.Drawing.SystemColors.Window;
            ControlsLocked = false;
            this.UpisiSveUObjektDrawElemAndSend();
        }


        /// <summary>
        /// P1 is moved along its current direction from the center to the new distance. For
        /// example, with the center at (0,0), angle a = 0 and R = 8, the new P1 is (8,0). Its Z is
        /// taken from DrawnElement.P3.Z.
        /// </summary>
        private void CalculateNewP1FromRadius()
        {
            double radius = CommonClasses.Funkcije.StringToDouble(this.txtR.Text);
            // Zero or negative radii are refused: the box turns red, fRadiusError is set and
            // nothing is sent.
            if (radius > 0)
            {
                System.Drawing.PointF p1_Old = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtP1_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtP1_Y.Text));
                System.Drawing.PointF pc = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtPc_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtPc_Y.Text));

                double a = CommonClasses.Funkcije.CalculateAngle(pc, p1_Old);

                System.Drawing.PointF p1_New = new System.Drawing.PointF((float)(pc.X + radius * Math.Cos(a)), (float)(pc.Y + radius * Math.Sin(a)));

                ControlsLocked = true;
                this.fRadiusError = false;
                this.txtP1_X.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(p1_New.X, 3));
                this.txtP1_Y.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(p1_New.Y, 3));
                this.txtP1_Z.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P3.Z, 3));
                this.txtR.BackColor = System.Drawing.SystemColors.Window;
                ControlsLocked = false;
                this.UpisiSveUObjektDrawElemAndSend();
            }
            else
            {
                ControlsLocked = true;
                this.fRadiusError = true;
                this.txtR.BackColor = System.Drawing.Color.Red;
                ControlsLocked = false;
            }
        }

        /// <summary>
        /// P1 stays fixed and the center is moved back along the same ray until it sits at distance
        /// R. For example, with P1 at (10,0), a = 0 and R = 4, the new center is (6,0). Its Z comes
        /// from DrawnElement.P1.Z.
        /// </summary>
        private void CalculateNewPcFromRadius()
        {
            double radius = CommonClasses.Funkcije.StringToDouble(this.txtR.Text);
            if (radius > 0)
            {
                System.Drawing.PointF p1 = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtP1_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtP1_Y.Text));
                System.Drawing.PointF pc_Old = new System.Drawing.PointF(CommonClasses.Funkcije.StringToFloat(this.txtPc_X.Text), CommonClasses.Funkcije.StringToFloat(this.txtPc_Y.Text));

                double a = CommonClasses.Funkcije.CalculateAngle(pc_Old, p1);

                System.Drawing.PointF pc_New = new System.Drawing.PointF((float)(p1.X - radius * Math.Cos(a)), (float)(p1.Y - radius * Math.Sin(a)));

                ControlsLocked = true;
                this.fRadiusError = false;
                this.txtPc_X.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(pc_New.X, 3));
                this.txtPc_Y.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(pc_New.Y, 3));
                this.txtPc_Z.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(this.DrawnElement.P1.Z, 3));
                this.txtR.BackColor = System.Drawing.SystemColors.Window;
                ControlsLocked = false;
                this.UpisiSveUObjektDrawElemAndSend();
            }
            else
            {
                ControlsLocked = true;
                this.fRadiusError = true;
                this.txtR.BackColor = System.Drawing.Color.Red;
                ControlsLocked = false;
            }
        }



        /// <summary>
        /// Every box is written back, hidden ones included, so the element always mirrors the whole
        /// form. Nothing happens while ControlsLocked is true, which is why each calculation clears
        /// the lock before calling this.
        /// </summary>
        private void UpisiSveUObjektDrawElemAndSend()
        {
            if (!ControlsLocked)
            {
                this.DrawnElement.P1.X = CommonClasses.Funkcije.StringToDouble(this.txtP1_X.Text);
                this.DrawnElement.P1.Y = CommonClasses.Funkcije.StringToDouble(this.txtP1_Y.Text);
                this.DrawnElement.P1.Z = CommonClasses.Funkcije.StringToDouble(this.txtP1_Z.Text);
                this.DrawnElement.P2.X = CommonClasses.Funkcije.StringToDouble(this.txtP2_X.Text);
                this.DrawnElement.P2.Y = CommonClasses.Funkcije.StringToDouble(this.txtP2_Y.Text);
                this.DrawnElement.P2.Z = CommonClasses.Funkcije.StringToDouble(this.txtP2_Z.Text);

                this.DrawnElement.P3.X = CommonClasses.Funkcije.StringToDouble(this.txtPc_X.Text);
                this.DrawnElement.P3.Y = CommonClasses.Funkcije.StringToDouble(this.txtPc_Y.Text);
                this.DrawnElement.P3.Z = CommonClasses.Funkcije.StringToDouble(this.txtPc_Z.Text);

                this.DrawnElement.R = CommonClasses.Funkcije.StringToDouble(this.txtR.Text);

                // Any index other than 0 stores CW, including -1 when nothing is selected, as for
                // a line.
                if (this.cboDirection.SelectedIndex == 0)
                    this.DrawnElement.Dir = cContourElement.CCW;
                else
                    this.DrawnElement.Dir = cContourElement.CW;

                this.SendTempDrawnElementToParent();
            }
        }


        /// <summary>
        /// The element is marked as being at its final step before it goes to the parent, so the
        /// parent receives a complete element rather than one still being drawn.
        /// </summary>
        private void SendTempDrawnElementToParent()
        {
            this.DrawnElement.SetFinalStep();
            this.ParentControl.UpdateTempDrawnElem(this.DrawnElement);
        }

        /// <summary>
        /// The X, Y and Z boxes of each point share one update method, so editing any coordinate of
        /// a point triggers the same recalculation.
        /// </summary>
        private void txtP1_X_Leave(object sender, EventArgs e)
        {
            this.P1_Updated();
        }

        private void txtP1_Y_Leave(object sender, EventArgs e)
        {
            this.P1_Updated();
        }

        private void txtP1_Z_Leave(object sender, EventArgs e)
        {
            this.P1_Updated();
        }

        private void txtP2_X_Leave(object sender, EventArgs e)
        {
            this.P2_Updated();
        }

        private void txtP2_Y_Leave(object sender, EventArgs e)
        {
            this.P2_Updated();
        }

        private void txtP2_Z_Leave(object sender, EventArgs e)
        {
            this.P2_Updated();
        }

        private void txtPc_X_Leave(object sender, EventArgs e)
        {
            this.Pc_Updated();
        }

        private void txtPc_Y_Leave(object sender, EventArgs e)
        {
            this.Pc_Updated();
        }

        private void txtPc_Z_Leave(object sender, EventArgs e)
        {
            this.Pc_Updated();
        }

        private void txtR_Leave(object sender, EventArgs e)
        {
            this.R_Updated();
        }

        private void cboDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Dir_Updated();
        }

        //P1 is changed
        private void P1_Updated()
        {
            // The element types are mutually exclusive, so at most one of these branches runs.
            if (this.ControlsLocked == false)
            {
                if (this.DrawnElement.ElemType == TempElementType.Line_2_Points)
                    this.UpisiSveUObjektDrawElemAndSend();
                if (this.DrawnElement.ElemType == TempElementType.Arc)
                    this.CalculateCenterPointofArc();
                if (this.DrawnElement.ElemType == TempElementType.Arc_Start_Center)
                    this.CalculateRadiusForArc();
                if ((this.DrawnElement.ElemType == TempElementType.Circle_Center_Radius) || (this.DrawnElement.ElemType == TempElementType.Circle_Start_Center))
                    this.CalculateCircleRadius();
            }
        }

        //P2 is changed
        private void P2_Updated()
        {
            // Circles have no P2 (its boxes are hidden), so there is no circle branch here.
            if (this.ControlsLocked == false)
            {
                if (this.DrawnElement.ElemType == TempElementType.Line_2_Points)
                    this.UpisiSveUObjektDrawElemAndSend();
                if (this.DrawnElement.ElemType == TempElementType.Arc)
                    this.CalculateCenterPointofArc();
                if (this.DrawnElement.ElemType == TempElementType.Arc_Start_Center)
                    this.CalculateRadiusForArc();
            }
        }

        //Center point is changed
        private void Pc_Updated()
        {
            // Arc and Line_2_Points have no branch because, for those types, the center is
            // read-only or hidden.
            if (this.ControlsLocked == false)
            {
                if (this.DrawnElement.ElemType == TempElementType.Arc_Start_Center)
                    this.CalculateRadiusForArc();
                if ((this.DrawnElement.ElemType == TempElementType.Circle_Center_Radius) || (this.DrawnElement.ElemType == TempElementType.Circle_Start_Center))
                    this.CalculateCircleRadius();
            }
        }

        //Radius is changed
        private void R_Updated()
        {
            // Arc_Start_Center has no branch because its radius box is read-only. For
            // Circle_Center_Radius the center stays put and P1 moves; for Circle_Start_Center, P1
            // stays put and the center moves.
            if (this.ControlsLocked == false)
            {
                if (this.DrawnElement.ElemType == TempElementType.Arc)
                    this.CalculateCenterPointofArc();
                if (this.DrawnElement.ElemType == TempElementType.Circle_Center_Radius)
                    this.CalculateNewP1FromRadius();
                if (this.DrawnElement.ElemType == TempElementType.Circle_Start_Center)
                    this.CalculateNewPcFromRadius();
            }
        }

        //Direction is changed
        private void Dir_Updated()
        {
            // For lines and circles the direction changes no geometry, so the element is only
            // resent with the new Dir.
            if (this.ControlsLocked == false)
            {
                if (this.DrawnElement.ElemType == TempElementType.Arc)
                    this.CalculateCenterPointofArc();
                else if (this.DrawnElement.ElemType == TempElementType.Arc_Start_Center)
                    this.CalculateRadiusForArc();
                else
                    this.UpisiSveUObjektDrawElemAndSend();
            }
        }

        private void frmEditLineArc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus to OK makes a text box that still has focus raise Leave, so its last
            // edit goes through the usual update path even when the dialog is closed with Enter or
            // Esc.
            this.ActiveControl = this.cmdOK;
        }


    }
}
