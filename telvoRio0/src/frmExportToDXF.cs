/*
 * Collects DXF export options for the toolpath in a 3D simulation window, then builds and saves
 * the DXF file. The window and CNC control given to the constructor are kept for both handlers. On
 * load, the layer type is preset from the window's colouring, and Export fills a cDXFClass from
 * the dialog, the control and the window.
 */
using System;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmExportToDXF : Form
    {
        private frm3DSimulationWindow SimWindow;
        private cncControl Control;

        public frmExportToDXF(frm3DSimulationWindow SimWindow, cncControl Control)
        {
            InitializeComponent();
            this.SimWindow = SimWindow;
            this.Control = Control;
        }

        private void frmExportToDXF_Load(object sender, EventArgs e)
        {
            // Layer types 1-5 follow the simulation's colouring styles 0-4; 0 puts everything on one layer.
            cboLayers.SelectedIndex = SimWindow.OdabraniTipBojanja() + 1;
            cboView.SelectedIndex = 0;
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "DXF File (*.dxf)|*.dxf";
            if (dlg.ShowDialog() == DialogResult.OK)
                txtFile.Text = dlg.FileName;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (txtFile.Text.Trim() == "")
            {
                MessageBox.Show("Enter the name of the DXF file!", "Export to DXF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The layer combo index is passed straight to cDXFClass, so the order of the cboLayers
            // items must match the layer types it expects.
            cDXFClass DXF = new cDXFClass(cboLayers.SelectedIndex);
            DXF.CNCControl = Control;
            DXF.RotationQuaternion = Funkcije.OdrediQuaternion(Control.Simple_VerticalAxis, Control.Simple_TopViewOrientation, cboView.SelectedIndex);
            DXF.Suppress3rdCoord = chkSuppress3rdCoord.Checked;
            DXF.DisplayTCPath = SimWindow.DisplayTC();
            DXF.DisplayToolCircles = SimWindow.DisplayToolCircles();
            DXF.DodajPathElemente(SimWindow.OrigPath);
            DXF.Zavrsi();
            string Err = "";
            if (!DXF.SaveFile(txtFile.Text, ref Err))
            {
                // On failure the dialog stays open with its options kept, so another file name can
                // be tried.
                MessageBox.Show("Error saving the DXF file: " + Err, "Export to DXF", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
