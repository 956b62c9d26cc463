/*
 * Edits the approach and retract settings of one contour and pushes every change straight to the
 * owning OpenGL_2D_control, so the view updates while the dialog is still open. Before showing it,
 * the caller must set dApproach, dRetract, ContourName and ContourIndex, because the Load handler
 * reads all four. Load fills the controls through PopuniPodatke with ControlsLocked set. After
 * that, each user change runs a handler that adjusts visibility or enablement, then reads the
 * whole approach or retract side back into its object through UpdateAppData or UpdateRetData. Each
 * update ends in UpdateView, which hands both objects to the parent together with ContourIndex.
 */
using System;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmApproachAndRetract : Form
    {
        /// <summary>
        /// Approach settings being edited. cmdCopyToApp reassigns this field to whatever
        /// dRetract.Copy() returns, so read the field back from the form after it closes instead of
        /// relying on the reference you assigned.
        /// </summary>
        public cAppRet dApproach;

        public cAppRet dRetract;

        /// <summary>
        /// Shown in lblContourName on load, replacing the designer text.
        /// </summary>
        public string ContourName;

        /// <summary>
        /// Passed unchanged to UpdateAppRetFromDialog, so the parent knows which contour the
        /// settings belong to.
        /// </summary>
        public int ContourIndex;

        private bool ControlsLocked;

        /// <summary>
        /// Supplies BrojDecimala for formatting numbers and receives every update through
        /// UpdateAppRetFromDialog.
        /// </summary>
        private OpenGL_2D_control ParentControl;

        public frmApproachAndRetract(OpenGL_2D_control pf)
        {
            InitializeComponent();
            this.ParentControl = pf;
        }

        /// <summary>
        /// Runs before the form is shown, so fields assigned between construction and ShowDialog
        /// are already in place here.
        /// </summary>
        private void frmApproachAndRetract_Load(object sender, EventArgs e)
        {
            lblContourName.Text = ContourName;
            PopuniPodatke();
        }

        /// <summary>
        /// Each number is passed with ParentControl.BrojDecimala through Funkcije.Zaokruzi and then
        /// DoubleToString. Type and Side are assigned straight to SelectedIndex, so the enum values
        /// must match the item order (0 to 3 for type, 0 or 1 for side); an index outside the items
        /// makes WinForms throw ArgumentOutOfRangeException. The method also runs again after each
        /// copy button, refilling both sides.
        /// </summary>
        private void PopuniPodatke()
        {
            ControlsLocked = true;
            // popuni Approach parametre
            cboAppType.SelectedIndex = (int)dApproach.Type;
            txtAppLR.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dApproach.LengthR, ParentControl.BrojDecimala));
            txtAppAngle.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dApproach.ArcAngle, ParentControl.BrojDecimala));
            cboAppSide.SelectedIndex = dApproach.Side;
            txtAppXYFeedrate.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dApproach.InPlaneFeedrate, ParentControl.BrojDecimala));
            chkAppXYRapid.Checked = dApproach.InPlaneRapid;
            chkAppAxial.Checked = dApproach.Axial;
            txtAppZ.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dApproach.Z, ParentControl.BrojDecimala));
            txtAppAxialFeedrate.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dApproach.AxialFeedrate, ParentControl.BrojDecimala));
            chkAppAxialRapid.Checked = dApproach.AxialRapid;
            // CheckedChanged fires only when the value changes. If AxialRapid is false and the box
            // is already unchecked, the handler never runs, and the designer's Enabled = false
            // would remain, so enablement is set here directly.
            txtAppAxialFeedrate.Enabled = !dApproach.AxialRapid;

            // popuni Retract parametre
            cboRetType.SelectedIndex = (int)dRetract.Type;
            txtRetLR.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dRetract.LengthR, ParentControl.BrojDecimala));
            txtRetAngle.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dRetract.ArcAngle, ParentControl.BrojDecimala));
            cboRetSide.SelectedIndex = dRetract.Side;
            txtRetXYFeedrate.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dRetract.InPlaneFeedrate, ParentControl.BrojDecimala));
            chkRetXYRapid.Checked = dRetract.InPlaneRapid;
            chkRetAxial.Checked = dRetract.Axial;
            txtRetZ.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dRetract.Z, ParentControl.BrojDecimala));
            txtRetAxialFeedrate.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(dRetract.AxialFeedrate, ParentControl.BrojDecimala));
            chkRetAxialRapid.Checked = dRetract.AxialRapid;
            // Same reason as the approach side: the designer leaves this box disabled, and an
            // unchanged checkbox raises no event.
            txtRetAxialFeedrate.Enabled = !dRetract.AxialRapid;

            ControlsLocked = false;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moving focus to cmdOK raises Leave on whichever text box was being edited, so its
        /// pending text is written into the data before the form closes. This happens on OK and
        /// Cancel alike.
        /// </summary>
        private void frmApproachAndRetract_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ActiveControl = cmdOK;
        }

        /// <summary>
        /// The index decides which XY fields are shown. 0 hides all of them. 1 shows length and
        /// feedrate. 2 also shows Side. 3 also shows the arc angle, relabels the length as Radius
        /// and removes the Rapid option.
        /// </summary>
        private void cboAppType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboAppType.SelectedIndex)
            {
                case 0:
                    lblAppLR.Visible = false;
                    txtAppLR.Visible = false;
                    lblAppAngle.Visible = false;
                    txtAppAngle.Visible = false;
                    lblAppSide.Visible = false;
                    cboAppSide.Visible = false;
                    lblAppXYF.Visible = false;
                    txtAppXYFeedrate.Visible = false;
                    lblAppNC.Visible = false;
                    chkAppXYRapid.Visible = false;
                    break;
                case 1:
                    lblAppLR.Visible = true;
                    txtAppLR.Visible = true;
                    lblAppAngle.Visible = false;
                    txtAppAngle.Visible = false;
                    lblAppSide.Visible = false;
                    cboAppSide.Visible = false;
                    lblAppXYF.Visible = true;
                    txtAppXYFeedrate.Visible = true;
                    lblAppNC.Visible = true;
                    chkAppXYRapid.Visible = true;
                    lblAppLR.Text = "Length";
                    break;
                case 2:
                    lblAppLR.Visible = true;
                    txtAppLR.Visible = true;
                    lblAppAngle.Visible = false;
                    txtAppAngle.Visible = false;
                    lblAppSide.Visible = true;
                    cboAppSide.Visible = true;
                    lblAppXYF.Visible = true;
                    txtAppXYFeedrate.Visible = true;
                    lblAppNC.Visible = true;
                    chkAppXYRapid.Visible = true;
                    lblAppLR.Text = "Length";
                    break;
                case 3:
                    lblAppLR.Visible = true;
                    txtAppLR.Visible = true;
                    lblAppAngle.Visible = true;
                    txtAppAngle.Visible = true;
                    lblAppSide.Visible = true;
                    cboAppSide.Visible = true;
                    lblAppXYF.Visible = true;
                    txtAppXYFeedrate.Visible = true;
                    lblAppNC.Visible = true;
                    chkAppXYRapid.Visible = false;
                    // If the box was checked, this fires chkAppXYRapid_CheckedChanged, which
                    // re-enables the feedrate box and, when unlocked, runs its own UpdateAppData
                    // before the one below.
                    chkAppXYRapid.Checked = false;
                    lblAppLR.Text = "Radius";
                    break;
            }
            // UpdateAppData reads every control whether visible or not, so values in hidden fields
            // are still kept in dApproach.
            if (!ControlsLocked)
            {
                UpdateAppData();
            }

        }

        /// <summary>
        /// Same mapping as cboAppType_SelectedIndexChanged, applied to the retract controls and
        /// dRetract.
        /// </summary>
        private void cboRetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboRetType.SelectedIndex)
            {
                case 0:
                    lblRetLR.Visible = false;
                    txtRetLR.Visible = false;
                    lblRetAngle.Visible = false;
                    txtRetAngle.Visible = false;
                    lblRetSide.Visible = false;
                    cboRetSide.Visible = false;
                    lblRetXYF.Visible = false;
                    txtRetXYFeedrate.Visible = false;
                    lblRetNC.Visible = false;
                    chkRetXYRapid.Visible = false;
                    break;
                case 1:
                    lblRetLR.Visible = true;
                    txtRetLR.Visible = true;
                    lblRetAngle.Visible = false;
                    txtRetAngle.Visible = false;
                    lblRetSide.Visible = false;
                    cboRetSide.Visible = false;
                    lblRetXYF.Visible = true;
                    txtRetXYFeedrate.Visible = true;
                    lblRetNC.Visible = true;
                    chkRetXYRapid.Visible = true;
                    lblRetLR.Text = "Length";
                    break;
                case 2:
                    lblRetLR.Visible = true;
                    txtRetLR.Visible = true;
                    lblRetAngle.Visible = false;
                    txtRetAngle.Visible = false;
                    lblRetSide.Visible = true;
                    cboRetSide.Visible = true;
                    lblRetXYF.Visible = true;
                    txtRetXYFeedrate.Visible = true;
                    lblRetNC.Visible = true;
                    chkRetXYRapid.Visible = true;
                    lblRetLR.Text = "Length";
                    break;
                case 3:
                    lblRetLR.Visible = true;
                    txtRetLR.Visible = true;
                    lblRetAngle.Visible = true;
                    txtRetAngle.Visible = true;
                    lblRetSide.Visible = true;
                    cboRetSide.Visible = true;
                    lblRetXYF.Visible = true;
                    txtRetXYFeedrate.Visible = true;
                    lblRetNC.Visible = true;
                    chkRetXYRapid.Visible = false;
                    chkRetXYRapid.Checked = false;
                    lblRetLR.Text = "Radius";
                    break;
            }
            if (!ControlsLocked)
            {
                UpdateRetData();
            }
        }

        /// <summary>
        /// Reads every approach control, not only the one that changed, so each call rewrites all
        /// of dApproach from the screen. The combo indexes are stored as they are; SelectedIndex is
        /// -1 when nothing is selected.
        /// </summary>
        private void UpdateAppData()
        {
            // iščitaj podatke iz komponenti i upiši ih u strukturu
            dApproach.Type = (ApproachType)cboAppType.SelectedIndex;
            dApproach.LengthR = Funkcije.StringToDouble(txtAppLR.Text);
            dApproach.ArcAngle = Funkcije.StringToDouble(txtAppAngle.Text);
            dApproach.Side = cboAppSide.SelectedIndex;
            dApproach.InPlaneFeedrate = Funkcije.StringToDouble(txtAppXYFeedrate.Text);
            dApproach.InPlaneRapid = chkAppXYRapid.Checked;
            dApproach.Axial = chkAppAxial.Checked;
            dApproach.Z = Funkcije.StringToDouble(txtAppZ.Text);
            dApproach.AxialFeedrate = Funkcije.StringToDouble(txtAppAxialFeedrate.Text);
            dApproach.AxialRapid = chkAppAxialRapid.Checked;
            UpdateView();
        }

        /// <summary>
        /// Retract counterpart of UpdateAppData. It rewrites every field of dRetract from the
        /// retract controls.
        /// </summary>
        private void UpdateRetData()
        {
            // iščitaj podatke iz komponenti i upiši ih u strukturu
            dRetract.Type = (ApproachType)cboRetType.SelectedIndex;
            dRetract.LengthR = Funkcije.StringToDouble(txtRetLR.Text);
            dRetract.ArcAngle = Funkcije.StringToDouble(txtRetAngle.Text);
            dRetract.Side = cboRetSide.SelectedIndex;
            dRetract.InPlaneFeedrate = Funkcije.StringToDouble(txtRetXYFeedrate.Text);
            dRetract.InPlaneRapid = chkRetXYRapid.Checked;
            dRetract.Axial = chkRetAxial.Checked;
            dRetract.Z = Funkcije.StringToDouble(txtRetZ.Text);
            dRetract.AxialFeedrate = Funkcije.StringToDouble(txtRetAxialFeedrate.Text);
            dRetract.AxialRapid = chkRetAxialRapid.Checked;
            UpdateView();
        }

        /// <summary>
        /// Sends both objects on each call, even when only one side changed.
        /// </summary>
        private void UpdateView()
        {
            ParentControl.UpdateAppRetFromDialog(ContourIndex, dApproach, dRetract);
        }

        /// <summary>
        /// Rapid disables the feedrate box and greys its "0 = No Change" hint. The typed text stays
        /// in the box and is still read into InPlaneFeedrate.
        /// </summary>
        private void chkAppXYRapid_CheckedChanged(object sender, EventArgs e)
        {
            txtAppXYFeedrate.Enabled = !chkAppXYRapid.Checked;
            lblAppNC.Enabled = !chkAppXYRapid.Checked;
            if (!ControlsLocked)
            {
                UpdateAppData();
            }
        }

        /// <summary>
        /// The axial feedrate box follows the opposite of the Rapid check. Its visibility is
        /// handled separately by chkAppAxial_CheckedChanged.
        /// </summary>
        private void chkAppAxialRapid_CheckedChanged(object sender, EventArgs e)
        {
            txtAppAxialFeedrate.Enabled = !chkAppAxialRapid.Checked;
            if (!ControlsLocked)
            {
                UpdateAppData();
            }
        }

        /// <summary>
        /// Axial enables the Z box and shows the axial feedrate row. Unchecking hides the row, but
        /// the stored values are still read back.
        /// </summary>
        private void chkAppAxial_CheckedChanged(object sender, EventArgs e)
        {
            txtAppZ.Enabled = chkAppAxial.Checked;
            lblAppAxialF.Visible = chkAppAxial.Checked;
            txtAppAxialFeedrate.Visible = chkAppAxial.Checked;
            chkAppAxialRapid.Visible = chkAppAxial.Checked;
            if (!ControlsLocked)
            {
                UpdateAppData();
            }
        }

        private void chkRetXYRapid_CheckedChanged(object sender, EventArgs e)
        {
            txtRetXYFeedrate.Enabled = !chkRetXYRapid.Checked;
            lblRetNC.Enabled = !chkRetXYRapid.Checked;
            if (!ControlsLocked)
            {
                UpdateRetData();
            }
        }

        private void chkRetAxialRapid_CheckedChanged(object sender, EventArgs e)
        {
            txtRetAxialFeedrate.Enabled = !chkRetAxialRapid.Checked;
            if (!ControlsLocked)
            {
                UpdateRetData();
            }
        }

        private void chkRetAxial_CheckedChanged(object sender, EventArgs e)
        {
            txtRetZ.Enabled = chkRetAxial.Checked;
            lblRetAxialF.Visible = chkRetAxial.Checked;
            txtRetAxialFeedrate.Visible = chkRetAxial.Checked;
            chkRetAxialRapid.Visible = chkRetAxial.Checked;
            if (!ControlsLocked)
            {
                UpdateRetData();
            }
        }

        /// <summary>
        /// PopuniPodatke runs under ControlsLocked, so the refill sends nothing to the parent; the
        /// explicit UpdateView call pushes the copied settings once.
        /// </summary>
        private void cmdCopyToRet_Click(object sender, EventArgs e)
        {
            dRetract = dApproach.Copy();
            PopuniPodatke();
            UpdateView();
        }

        /// <summary>
        /// Mirror of cmdCopyToRet_Click: the approach side takes a copy of the retract settings,
        /// then both sides are refilled and sent.
        /// </summary>
        private void cmdCopyToApp_Click(object sender, EventArgs e)
        {
            dApproach = dRetract.Copy();
            PopuniPodatke();
            UpdateView();
        }

        /// <summary>
        /// Text boxes commit when focus leaves them, not on each keystroke. Combo boxes and
        /// checkboxes commit as soon as they change.
        /// </summary>
        private void txtAppLR_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateAppData();
        }

        private void txtAppAngle_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateAppData();
        }

        private void cboAppSide_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateAppData();
        }

        private void txtAppXYFeedrate_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateAppData();
        }

        private void txtAppZ_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateAppData();
        }

        private void txtAppAxialFeedrate_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateAppData();
        }

        /// <summary>
        /// The retract text and side handlers commit the same way as the approach ones, through
        /// UpdateRetData.
        /// </summary>
        private void txtRetLR_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateRetData();
        }

        private void txtRetAngle_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateRetData();
        }

        private void cboRetSide_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateRetData();
        }

        private void txtRetXYFeedrate_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateRetData();
        }

        private void txtRetZ_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateRetData();
        }

        private void txtRetAxialFeedrate_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
                UpdateRetData();
        }

    }
}
