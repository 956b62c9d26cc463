/*
 * Lists the machine folders found under the configured machines directory and lets the user
 * create, edit, copy or delete them. Each list entry is a bare folder name, and every handler
 * rebuilds the full path from FolderPath_Machines, with %AppFolder% replaced by the application's
 * startup folder, plus that name. After any change the handlers reload the list with UcitajMasine
 * and refresh the buttons with PodesiGumbe, in that order. Edit and Delete read the selected item
 * without checking for a selection, so they depend on PodesiGumbe having disabled their buttons
 * when nothing is selected.
 */
namespace telvoRio._0
{
    using CommonClasses;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class frmMachineSetup : Form
    {
        private Button cmdClose;
        private Button cmdCopy;
        private Button cmdDelete;
        private Button cmdEdit;
        private Button cmdNew;
        private IContainer components = null;
        /// <summary>
        /// Holds only folder names, not full paths, so every path is rebuilt from the settings when
        /// it is needed.
        /// </summary>
        private ListBox lstMachines;

        public frmMachineSetup()
        {
            this.InitializeComponent();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdCopy_Click(object sender, EventArgs e)
        {
            // The Copy button is never disabled by PodesiGumbe, so this check is the only guard
            // against an empty selection.
            if (this.lstMachines.SelectedIndex > -1)
            {
                string strMachineName = this.lstMachines.Items[this.lstMachines.SelectedIndex].ToString();
                string sPath = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + strMachineName;
                // For a machine named Mill, the copy goes to the folder "Copy of Mill" next to the
                // original.
                string destDirName = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\Copy of " + strMachineName;
                Funkcije.DirectoryCopy(sPath, destDirName, true);
                string fullPath = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\Copy of " + strMachineName + @"\machine.xml";
                cncMachine machine = cncMachine.LoadMachine(fullPath);
                // The copied machine.xml still holds paths that point at the original folder, so
                // they are rewritten to the new name before saving.
                machine.ChangePaths(strMachineName, "Copy of " + strMachineName, Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
                machine.SaveMachine(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
                Thread.Sleep(500);
                this.UcitajMasine();
                this.PodesiGumbe();
                // FindStringExact returns -1 when the name is missing, which clears the selection.
                this.lstMachines.SelectedIndex = this.lstMachines.FindStringExact("Copy of " + strMachineName);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // Items[SelectedIndex] throws when the index is -1, so this handler relies on the
            // button being disabled without a selection.
            string strMachineName = this.lstMachines.Items[this.lstMachines.SelectedIndex].ToString();
            string path = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + strMachineName;
            if (MessageBox.Show("Are you sure you want to delete selected machine?\nALL DATA in folder of selected machine will be deleted!", "Delete all machine data?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A false return leaves the list unchanged and only reports the error.
                if (!Funkcije.ObrisiMapu(path))
                {
                    Funkcije.PrikaziPoruku("Error deleting machine! Please, close all files in machine folder and try again!", "Error");
                }
                else
                {
                    Thread.Sleep(500);
                    this.UcitajMasine();
                    this.PodesiGumbe();
                }
            }
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // Same index assumption as the Delete handler, guarded only by the Edit button's
            // enabled state.
            string strMachineName = this.lstMachines.Items[this.lstMachines.SelectedIndex].ToString();
            string fullPath = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + strMachineName + @"\machine.xml";
            frmMachineBuilder builder = new frmMachineBuilder(cncMachine.LoadMachine(fullPath));
            builder.EditMode = true;
            builder.NazivStroja = strMachineName;
            builder.ShowDialog();
            this.UcitajMasine();
            this.PodesiGumbe();
            // NazivStroja is read after the dialog closes, so a renamed machine is selected under
            // its new name, and the builder is disposed only after this read.
            this.lstMachines.SelectedIndex = this.lstMachines.FindStringExact(builder.NazivStroja);
            builder.Dispose();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // A fresh empty machine with a blank name puts the builder into create mode.
            frmMachineBuilder builder = new frmMachineBuilder(new cncMachine());
            builder.EditMode = false;
            builder.NazivStroja = "";
            builder.ShowDialog();
            this.UcitajMasine();
            this.PodesiGumbe();
            this.lstMachines.SelectedIndex = this.lstMachines.FindStringExact(builder.NazivStroja);
            builder.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmMachineSetup_Load(object sender, EventArgs e)
        {
            this.UcitajMasine();
            this.PodesiGumbe();
        }

        /// <summary>
        /// ControlBox is off, so the Close button is the only on-form way to close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstMachines = new ListBox();
            this.cmdEdit = new Button();
            this.cmdNew = new Button();
            this.cmdDelete = new Button();
            this.cmdClose = new Button();
            this.cmdCopy = new Button();
            base.SuspendLayout();
            this.lstMachines.Dock = DockStyle.Top;
            this.lstMachines.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lstMachines.FormattingEnabled = true;
            this.lstMachines.ItemHeight = 20;
            this.lstMachines.Location = new System.Drawing.Point(0, 0);
            this.lstMachines.Name = "lstMachines";
            this.lstMachines.Size = new Size(0x21d, 0xe0);
            this.lstMachines.TabIndex = 0;
            this.lstMachines.SelectedIndexChanged += new EventHandler(this.lstMachines_SelectedIndexChanged);
            this.cmdEdit.Location = new System.Drawing.Point(2, 0xe8);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new Size(0x80, 0x18);
            this.cmdEdit.TabIndex = 1;
            this.cmdEdit.Text = "Edit Machine";
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new EventHandler(this.cmdEdit_Click);
            this.cmdNew.Location = new System.Drawing.Point(0x88, 0xe8);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new Size(0x80, 0x18);
            this.cmdNew.TabIndex = 2;
            this.cmdNew.Text = "New Machine";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new EventHandler(this.cmdNew_Click);
            this.cmdDelete.Location = new System.Drawing.Point(0x194, 0xe8);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new Size(0x80, 0x18);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "Delete Machine";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);
            this.cmdClose.Location = new System.Drawing.Point(0x17d, 0x106);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(0x97, 0x22);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            this.cmdCopy.Location = new System.Drawing.Point(270, 0xe8);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new Size(0x80, 0x18);
            this.cmdCopy.TabIndex = 5;
            this.cmdCopy.Text = "Copy Machine";
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new EventHandler(this.cmdCopy_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x21d, 0x12e);
            base.ControlBox = false;
            base.Controls.Add(this.cmdCopy);
            base.Controls.Add(this.cmdClose);
            base.Controls.Add(this.cmdDelete);
            base.Controls.Add(this.cmdNew);
            base.Controls.Add(this.cmdEdit);
            base.Controls.Add(this.lstMachines);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "frmMachineSetup";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Available machines for simulation";
            base.Load += new EventHandler(this.frmMachineSetup_Load);
            base.ResumeLayout(false);
        }

        private void lstMachines_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.PodesiGumbe();
        }

        /// <summary>
        /// Copy, New and Close stay enabled whatever the selection is.
        /// </summary>
        private void PodesiGumbe()
        {
            if (this.lstMachines.SelectedIndex > -1)
            {
                this.cmdEdit.Enabled = true;
                this.cmdDelete.Enabled = true;
            }
            else
            {
                this.cmdEdit.Enabled = false;
                this.cmdDelete.Enabled = false;
            }
        }

        private void UcitajMasine()
        {
            string[] strItems = Funkcije.VratiPopisMapa(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
            this.lstMachines.Items.Clear();
            if ((strItems != null) && (strItems.GetLength(0) > 0))
            {
                for (int i = 0; i < strItems.GetLength(0); i++)
                {
                    this.lstMachines.Items.Add(Funkcije.SamoFilename(strItems[i]));
                }
                // Selecting the first entry raises SelectedIndexChanged, which runs PodesiGumbe.
                // If the folder has no subfolders, the list stays empty with no selection.
                this.lstMachines.SelectedIndex = 0;
            }
        }
    }
}
