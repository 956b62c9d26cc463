/*
 * Partial form code that copies edits made in the machine-builder controls into TempMachine and
 * then refreshes the screen. Each handler writes one control's value into a field of TempMachine.
 * For position or rotation edits it also rebuilds the transform matrix. It then sets Changed,
 * calls UpdateStatusMenija and, in most cases, redraws through OsvjeziPrikazStroja. Most handlers
 * do nothing while ControlsLocked is true, so code that fills the controls can set their values
 * without writing them back into the machine. The configuration handlers keep the configuration
 * combo box and the element checklist in step with TempMachine's active configuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmMachineBuilder : Form
    {
        private void cboControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ControlsLocked guard stops the handler from writing back into TempMachine while
            // the combo box is being filled by code.
            if (!ControlsLocked)
            {
                TempMachine.MachineControl = cboControls.Text;
                TempMachine.Changed = true;
                UpdateStatusMenija();
            }
        }

        private void txtMachineName_Leave(object sender, EventArgs e)
        {

        }

        private void txtMachineName_TextChanged(object sender, EventArgs e)
        {
            // Comparing with the current name skips the path change when the text already matches,
            // for example when the box is filled with the machine's own name.
            if (!ControlsLocked && TempMachine.MachineName != txtMachineName.Text)
            {
                // The current name goes first and the new text second. The "%AppFolder%"
                // placeholder in the machines folder setting is replaced with the application's
                // startup folder, so a setting like "%AppFolder%\Machines" becomes an absolute
                // path.
                TempMachine.ChangePaths(TempMachine.MachineName, txtMachineName.Text, Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
                TempMachine.Changed = true;
                UpdateStatusMenija();
            }
        }

        private void numX_MKS_ValueChanged(object sender, EventArgs e)
        {
            // This is the first of twelve handlers with the same shape. The XYZ boxes set Position
            // and the ABC boxes set Rotation, on Elements[0] for the _MKS boxes and Elements[1]
            // for the _WKS boxes.
            if (!ControlsLocked)
            {
                // NumericUpDown.Value is a decimal, so it is cast to the double used by the
                // element's coordinates.
                TempMachine.Elements[0].Position.X = (double)numX_MKS.Value;
                // The matrix is rebuilt right after the coordinate changes and before
                // OsvjeziPrikazStroja, so the redraw uses the new transform rather than the old
                // one.
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numY_MKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[0].Position.Y = (double)numY_MKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numZ_MKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[0].Position.Z = (double)numZ_MKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numA_MKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[0].Rotation.A = (double)numA_MKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numB_MKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[0].Rotation.B = (double)numB_MKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numC_MKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[0].Rotation.C = (double)numC_MKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numX_WKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[1].Position.X = (double)numX_WKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numY_WKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[1].Position.Y = (double)numY_WKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numZ_WKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[1].Position.Z = (double)numZ_WKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numA_WKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[1].Rotation.A = (double)numA_WKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numB_WKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[1].Rotation.B = (double)numB_WKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void numC_WKS_ValueChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[1].Rotation.C = (double)numC_WKS.Value;
                TempMachine.CreateMatrix();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void chkVisibleMKS_CheckedChanged(object sender, EventArgs e)
        {
            // The three visibility checkboxes map by position: MKS to Elements[0], WKS to
            // Elements[1] and SWKS to Elements[2]. Only visibility changes here, so no matrix
            // rebuild is needed.
            if (!ControlsLocked)
            {
                TempMachine.Elements[0].Visible = chkVisibleMKS.Checked;
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void chkVisibleWKS_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[1].Visible = chkVisibleWKS.Checked;
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void chkVisibleSWKS_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                TempMachine.Elements[2].Visible = chkVisibleSWKS.Checked;
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void cmdColorMKS_Click(object sender, EventArgs e)
        {
            // The colour handlers are not guarded by ControlsLocked, because they run only on a
            // button click, and they change nothing when the dialog is cancelled. FullOpen shows
            // the custom-colour part of the dialog straight away.
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.FullOpen = true;
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                // The button shows the chosen colour as its background, and its text shows
                // Color.Name. For a colour that is not a named colour, Name is the ARGB hex
                // string, so opaque RGB(255,128,0) shows as "ffff8000".
                cmdColorMKS.BackColor = MyDialog.Color;
                cmdColorMKS.Text = MyDialog.Color.Name;
                // The colour is stored as a packed ARGB int. With the same example, 0xFFFF8000 as
                // a signed int is -32768.
                TempMachine.Elements[0].ElementColor = MyDialog.Color.ToArgb();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void cmdColorWKS_Click(object sender, EventArgs e)
        {
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.FullOpen = true;
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                cmdColorWKS.BackColor = MyDialog.Color;
                cmdColorWKS.Text = MyDialog.Color.Name;
                TempMachine.Elements[1].ElementColor = MyDialog.Color.ToArgb();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void cmdColorSWKS_Click(object sender, EventArgs e)
        {
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.FullOpen = true;
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                cmdColorSWKS.BackColor = MyDialog.Color;
                cmdColorSWKS.Text = MyDialog.Color.Name;
                TempMachine.Elements[2].ElementColor = MyDialog.Color.ToArgb();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void cmdAddATT_Click(object sender, EventArgs e)
        {


        }

        private void tkView_Load(object sender, EventArgs e)
        {


        }

        private void cboConfigurations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after the items are
            // cleared, so that case is skipped and no invalid index is stored.
            if (!ControlsLocked && cboConfigurations.SelectedIndex > -1)
            {
                TempMachine.ActiveConfigurationIndex = cboConfigurations.SelectedIndex;
                // The checklist is rebuilt right after the active index changes, so its check
                // marks reflect the newly chosen configuration.
                OsvjeziPopisElemenataUConf();

                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
            // This runs whether or not the controls are locked. The delete button is enabled only
            // for an index above 0, so the first configuration can never be deleted from this
            // form.
            cmdDeleteConfiguration.Enabled = cboConfigurations.SelectedIndex > 0;

        }

        /// <summary>
        /// Rebuilds the element checklist for the active configuration. It lists every element from
        /// index 4 up to NoOfElements, so the first four elements never appear. Each element is
        /// ticked when ConfigurationContains finds its UID, and the UID is kept in Value so the
        /// item can be matched back to its element.
        /// </summary>
        void OsvjeziPopisElemenataUConf()
        {
            chklstElementi.Items.Clear();
            // If NoOfElements is 4 or less, the loop does not run and the list is left empty.
            for (int i = 4; i < TempMachine.NoOfElements; i++)
            {
                CheckedListBoxItem cbi = new CheckedListBoxItem();
                cbi.Text = TempMachine.Elements[i].Name;
                cbi.Value = TempMachine.Elements[i].UID;
                if (TempMachine.ConfigurationContains(TempMachine.Elements[i].UID))
                {
                    cbi.Checked = true;
                }
                else
                {
                    cbi.Checked = false;
                }
                // The check state is passed to Add as well, because the CheckedListBox keeps its
                // own checked state separately from the item object's Checked field.
                chklstElementi.Items.Add(cbi, cbi.Checked);
            }
        }

        private void cmdNewConfiguration_Click(object sender, EventArgs e)
        {
            frmEnterOneStringData frm = new frmEnterOneStringData();
            frm.Title = "New configuration";
            frm.Question = "Enter name for a new configuration:";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The answer from the dialog is passed as given, with no check for an empty or
                // duplicate name.
                TempMachine.CreateConfiguration(frm.Answer);
                // The lock is held while the configuration list is refilled, so the
                // SelectedIndexChanged events that the refill raises do not change the active
                // configuration or mark the machine changed.
                ControlsLocked = true;
                OsvjeziPopisKonfiguracija();
                ControlsLocked = false;

                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void cmdDeleteConfiguration_Click(object sender, EventArgs e)
        {
            // This repeats the index-above-0 rule applied to the button's Enabled state, so the
            // first configuration stays protected even if the click arrives some other way.
            if (cboConfigurations.SelectedIndex > 0)
            {
                TempMachine.DeleteConfiguration(cboConfigurations.SelectedIndex);
                OsvjeziPopisKonfiguracija();
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void chklstElementi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chklstElementi.SelectedIndex > -1 && !ControlsLocked)
            {
                // The whole checklist is handed over, so UpdateConfiguration works from the state
                // of all the items rather than just the one that was selected.
                TempMachine.UpdateConfiguration(chklstElementi);

                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }

        private void cboWCSAttachedTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                // The selected item is cast to ComboboxItem, and its Value becomes the machine's
                // WCSAttachedTo value.
                ComboboxItem cbi = (ComboboxItem)cboWCSAttachedTo.Items[cboWCSAttachedTo.SelectedIndex];
                TempMachine.WCSAttachedTo = cbi.Value;
                TempMachine.Changed = true;
                UpdateStatusMenija();
                OsvjeziPrikazStroja();
            }
        }


    }
}
