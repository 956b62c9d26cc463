/*
 * Mirrors the angles of the selected polar code. The constructor keeps the selected text and the
 * CNC control and defaults the sort choice. On OK, the text is parsed and prepared for polar code
 * with that control. It is then wrapped in cSimplePolarPath, and that class returns the mirrored
 * code for the chosen mirror type and sort options. Cancel leaves ProcesiraniKod as "".
 */
using System;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmMirrorPolarRegisters : Form
    {
        private string OriginalCode;

        private cncControl CNCControl;

        /// <summary>
        /// Selected polar code with the angles (B axis) mirrored, optionally sorted by angle.
        /// </summary>
        public string ProcesiraniKod;

        public frmMirrorPolarRegisters(string SelectedText, cncControl Control)
        {
            InitializeComponent();

            OriginalCode = SelectedText;
            CNCControl = Control;
            ProcesiraniKod = "";
            // Index 0 is "Ascending" and 1 is "Descending". This gives the sort index a value even
            // if sorting is never switched on.
            cboSortType.SelectedIndex = 0;
        }

        private void chkSort_CheckedChanged(object sender, EventArgs e)
        {
            cboSortType.Enabled = chkSort.Checked;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Parser Parser = new Parser(OriginalCode);
            // The parser is prepared for the given control before cSimplePolarPath is built from
            // it.
            Parser.PripremiPolarpathCode(CNCControl);
            cSimplePolarPath PolarPath = new cSimplePolarPath(Parser);

            // Mirror type 0 mirrors the angle around 0 degrees (142 -> 218), 1 around 90 degrees (142 -> 38).
            int MirrorType = optAround0.Checked ? 0 : 1;
            // The sort index is passed even when chkSort is unchecked. The checkbox is passed as
            // its own flag.
            ProcesiraniKod = PolarPath.VratiMirroredPolarCode(MirrorType, chkSort.Checked, cboSortType.SelectedIndex);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
