/*
 * Dialog that turns tool diameter, cutting speed and feed per revolution, in mm or inches, into
 * spindle speed S and feedrate F. The caller sets the public fields before showing it. On load,
 * the incoming S and F are turned back into cutting speed and feed per revolution. After that,
 * every input change reruns Izracunaj, which writes S and F back. OK closes with DialogResult.OK
 * and Cancel zeroes both values.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmCalculateCuttingData : Form
    {
        public double InitialToolDiameter;
        /// <summary>
        /// S and F are both inputs, read once on load, and outputs, rewritten by every Izracunaj
        /// call.
        /// </summary>
        public double S, F;
        public UnitsType InitialUnits;
        /// <summary>
        /// A value of -1 turns the cap off; any other value caps S.
        /// </summary>
        public double MaxSpindleSpeed;
        private bool SpindleLimitReached;
        /// <summary>
        /// True while Load fills the controls, so TextChanged handlers don't recalculate from
        /// half-set fields.
        /// </summary>
        private bool ControlsLocked;
        public frmCalculateCuttingData()
        {
            InitializeComponent();
        }


        private void frmCalculateCuttingData_Load(object sender, EventArgs e)
        {
            ControlsLocked = true;
            if (InitialUnits == UnitsType.Metric) cboUnits.SelectedIndex = 0;
            else cboUnits.SelectedIndex = 1;
            txtToolDiameter.Text = Funkcije.DoubleToString(InitialToolDiameter);
            if (InitialToolDiameter > 0) txtCuttingSpeed.Select(); else txtToolDiameter.Select();
            cboArcType.SelectedIndex = 0;
            // Must run while still locked; otherwise Izracunaj would derive S from the default
            // cutting speed "0" before the incoming S is used.
            InitIzracun();
            ControlsLocked = false;
            Izracunaj();

        }

        private void InitIzracun()
        {
            double d = 0;
            // Example: S = 1000 with a 10 mm tool gives 1000 * π * 10 / 1000 = 31.4, rounded below
            // to 31 m/min; the inch branch divides by 12 to get feet/min.
            if (cboUnits.SelectedIndex == 0) d = S * Math.PI * InitialToolDiameter / 1000;
            else if (cboUnits.SelectedIndex == 1) d = S * Math.PI * InitialToolDiameter / 12;
            d = Funkcije.Zaokruzi(d, 0);
            double f = 0;
            // Guards the division; with no S the feed per revolution stays 0.
            if (S > 0) f = F / S;
            f = Funkcije.Zaokruzi(f, 3);
            txtCuttingSpeed.Text = Funkcije.DoubleToString(d);
            txtUnitFeedrate.Text = Funkcije.DoubleToString(f);
        }

        private void PostaviLabelePremaUnits()
        {
            if (cboUnits.SelectedIndex == 0)
            {
                lblToolDiaUnits.Text = "mm";
                lblSpeedUnits.Text = "m/min";
                lblFeedrateUnits.Text = "mm/rev";
                lblFUnits.Text = "mm/min";
                lblArcRadiusUnits.Text = "mm";
            }
            else
            {
                lblToolDiaUnits.Text = "inches";
                lblSpeedUnits.Text = "feet/min";
                lblFeedrateUnits.Text = "inches/rev";
                lblFUnits.Text = "inches/min";
                lblArcRadiusUnits.Text = "inches";

            }
        }

        private void chkCorrectF_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                cboArcType.Enabled = chkCorrectF.Checked;
                txtArcRadius.Enabled = chkCorrectF.Checked;
                Izracunaj();
            }
        }

        private void txtCuttingSpeed_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj();
        }

        private void Izracunaj()
        {
            double toolDia = Funkcije.StringToDouble(txtToolDiameter.Text);
            double cuttingSpeed = Funkcije.StringToDouble(txtCuttingSpeed.Text);

            SpindleLimitReached = false;
            if (toolDia > 0)
            {
                // Example: 100 m/min and a 10 mm tool give 1000 * 100 / (π * 10) ≈ 3183 rev/min.
                if (cboUnits.SelectedIndex == 0) S = 1000 * cuttingSpeed / (Math.PI * toolDia);
                else S = 12 * cuttingSpeed / (Math.PI * toolDia);
            }
            else S = 0;
            S = Funkcije.Zaokruzi(S, 0);
            // Applied after rounding to a whole number, and only when the Round box is checked.
            if (chkRoundS.Checked) S = Funkcije.ZaokruziNaDesetice(S);

            if (S > MaxSpindleSpeed && MaxSpindleSpeed != -1)
            {
                SpindleLimitReached = true;
                S = MaxSpindleSpeed;
            }

            txtS.Text = Funkcije.DoubleToString(S);
            if (SpindleLimitReached)
            {
                txtS.ForeColor = System.Drawing.Color.Red;
                lblLimited.Visible = true;
            }
            else
            {
                txtS.ForeColor = System.Drawing.SystemColors.WindowText;
                lblLimited.Visible = false;
            }

            double unitFeedrate = Funkcije.StringToDouble(txtUnitFeedrate.Text);
            // Uses S after the cap, so a capped spindle also lowers F.
            F = unitFeedrate * S;
            if (chkCorrectF.Checked)
            {
                double arcRadius = Funkcije.StringToDouble(txtArcRadius.Text);
                if (arcRadius > 0)
                {
                    // Example with R = 20 and a 10 mm tool: internal scales F by 20 / 15 ≈ 1.333,
                    // external by 20 / 25 = 0.8. An internal arc with R not above the tool radius
                    // takes the external formula.
                    if (cboArcType.SelectedIndex == 0 && arcRadius > toolDia / 2) F = F * arcRadius / (arcRadius - toolDia / 2);
                    else F = F * arcRadius / (arcRadius + toolDia / 2);

                }
            }
            F = Funkcije.Zaokruzi(F, 3);
            // F is kept to three decimals, or to a whole number when Round is checked.
            if (chkRoundF.Checked) F = Funkcije.Zaokruzi(F, 0);

            txtF.Text = Funkcije.DoubleToString(F);

        }

        private void txtToolDiameter_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj();
        }

        private void chkRoundS_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj();
        }

        private void txtUnitFeedrate_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj();
        }

        private void chkRoundF_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj();
        }

        private void cboArcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj();
        }

        private void txtArcRadius_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked) Izracunaj();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // The caller sees zeros after a cancel, whatever was calculated.
            S = 0;
            F = 0;
            Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs even while locked, so setting the unit index during Load still updates the unit
            // labels.
            PostaviLabelePremaUnits();
            if (!ControlsLocked) Izracunaj();
        }

        private void frmCalculateCuttingData_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Funkcije.OpenWebPage("http://www.toolpath-help.example/help-Calculate_cutting_data.html");
        }
    }
}
