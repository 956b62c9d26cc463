using System;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmPolarToCartesian : Form
    {
        private string OriginalCode;

        private cncControl CNCControl;

        /// <summary>
        /// Selected polar code (radius on the X axis, angle on the B axis) converted to cartesian code.
        /// </summary>
        public string ProcesiraniKod;

        public frmPolarToCartesian(string SelectedText, cncControl Control)
        {
            InitializeComponent();

            OriginalCode = SelectedText;
            CNCControl = Control;
            ProcesiraniKod = "";
            cboConversionType.SelectedIndex = 0;
        }

        private void cboConversionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tolerance only applies when polar moves are split into cartesian segments.
            numTolerance.Enabled = cboConversionType.SelectedIndex == 0;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Parser Parser = new Parser(OriginalCode);
            Parser.PripremiPolarpathCode(CNCControl);
            cSimplePolarPath PolarPath = new cSimplePolarPath(Parser);

            if (cboConversionType.SelectedIndex == 0)
                ProcesiraniKod = PolarPath.VratiInterpoliraniP2Ckod((double)numTolerance.Value, chkConvertFeedrate.Checked);
            else
                ProcesiraniKod = PolarPath.VratiP2Ckod(chkConvertFeedrate.Checked);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
