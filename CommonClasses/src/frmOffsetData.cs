using System;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmOffsetData : Form
    {
        /// <summary>
        /// 0 offsets to the left of the direction of travel, 1 to the right (as DistanceFrom
        /// returns it).
        /// </summary>
        public int Side;
        public double OffsetValue;
        /// <summary>
        /// Gaps between offset elements are closed with straight lines instead of arcs.
        /// </summary>
        public bool OffGapStrait;
        /// <summary>
        /// The offset is added as a new contour and the selected elements stay.
        /// </summary>
        public bool OffsetCopy;

        private bool ControlsLocked;

        private OpenGL_2D_control ParentControl;

        public frmOffsetData(OpenGL_2D_control pf)
        {
            InitializeComponent();
            this.ParentControl = pf;
        }

        private void frmOffsetData_Load(object sender, EventArgs e)
        {
            ControlsLocked = true;
            cboSide.SelectedIndex = Side;
            txtOffsetValue.Text = Funkcije.DoubleToString(Funkcije.Zaokruzi(OffsetValue, ParentControl.BrojDecimala));
            chkOffGapStrait.Checked = OffGapStrait;
            chkOffsetCopy.Checked = OffsetCopy;
            ControlsLocked = false;
        }

        private void PreuzmiPodatke()
        {
            Side = cboSide.SelectedIndex;
            OffsetValue = Funkcije.StringToDouble(txtOffsetValue.Text);
            OffGapStrait = chkOffGapStrait.Checked;
            OffsetCopy = chkOffsetCopy.Checked;
        }

        private void Podaci_Changed(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                PreuzmiPodatke();
                ParentControl.UpdateOffsetContourFromDialog(Side, OffsetValue, OffGapStrait);
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            PreuzmiPodatke();
        }
    }
}
