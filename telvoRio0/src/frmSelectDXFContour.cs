/*
 * Lets the user pick a DXF file and lists the distinct layers of its elements. On OK it copies the
 * layer choice and the background flag into public fields, which the caller reads once the dialog
 * returns OK. Browsing reloads the file, and OK will not close the dialog while no file with
 * elements is loaded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmSelectDXFContour : Form
    {
        public DXFObjekt DXFObj;
        /// <summary>
        /// The contours go to the background, to be picked up element by element.
        /// </summary>
        public bool AsBackground;
        /// <summary>
        /// 0 all layers, 1 only the RAPID and MACH layers, 2 the layer in LayerToLoad.
        /// </summary>
        public int LayerMode;
        public string LayerToLoad = "";

        public frmSelectDXFContour()
        {
            InitializeComponent();
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "DXF File (*.dxf)|*.dxf";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = dlg.FileName;
                UcitajDXF();
            }
        }

        /// <summary>
        /// Reads the file and lists its layers.
        /// </summary>
        private void UcitajDXF()
        {
            cboLayer.Items.Clear();
            DXFObj = null;
            // A missing path leaves DXFObj null and the layer list empty, which cmdOK_Click then
            // rejects.
            if (!File.Exists(txtFile.Text)) return;
            DXFObj = new DXFObjekt(txtFile.Text);
            for (int i = 0; i < DXFObj.NumberOfElements; i++)
            {
                // Each layer name is added once, in order of first appearance: elements on layers
                // A, B, A give the list A, B.
                if (!cboLayer.Items.Contains(DXFObj.Element(i).Layer))
                    cboLayer.Items.Add(DXFObj.Element(i).Layer);
            }
            if (cboLayer.Items.Count > 0) cboLayer.SelectedIndex = 0;
        }

        private void optLayer_CheckedChanged(object sender, EventArgs e)
        {
            cboLayer.Enabled = optOneLayer.Checked;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (DXFObj == null || DXFObj.NumberOfElements == 0)
            {
                MessageBox.Show("Select a DXF file with lines, arcs or circles!", "Load From DXF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // LayerToLoad is copied even when LayerMode is not 2; it is the combo text, which is
            // empty if no layer was listed.
            LayerMode = optAllLayers.Checked ? 0 : (optRapidMach.Checked ? 1 : 2);
            LayerToLoad = cboLayer.Text;
            AsBackground = chkAsBackground.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
