/*
 * Lists the machine folders found under the configured machines folder and lets the user edit,
 * create, copy or delete them, handing the chosen machine back to the owning child form on Close.
 * Load fills the list through UcitajMasine and then PodesiGumbe sets the button states; each
 * action that changes the folders repeats that pair and then reselects the affected name. The
 * machines folder path is rebuilt in each method by putting Application.StartupPath in place of
 * the %AppFolder% token in Program.GenSettings.FolderPath_Machines, so a setting of
 * %AppFolder%\Machines with startup path X becomes X\Machines.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace telvoRio._0
{
    public partial class frmControlsSetup : Form
    {
        /// <summary>
        /// Owning child form; it supplies the preselected machine name on load and receives the
        /// chosen name on Close.
        /// </summary>
        private frmChild Child;


        public frmControlsSetup(frmChild ChForm)
        {
            InitializeComponent();

            Child = ChForm;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing with no selection skips SelectMachine, so the child keeps its current
            // machine.
            if (lstControls.SelectedIndex > -1)
            {
                string CNCName = lstControls.Items[lstControls.SelectedIndex].ToString();
                Child.SelectMachine(CNCName);
            }

            this.Close();
        }

        private void frmControlsSetup_Load(object sender, EventArgs e)
        {
            UcitajMasine();
            PodesiGumbe();
        }

        /// <summary>
        /// Rebuilds the list from scratch, then selects the child's current machine if its folder
        /// still exists, otherwise the first entry; with no folders the list stays empty and
        /// nothing is selected.
        /// </summary>
        private void UcitajMasine()
        {
            string[] Masine = CommonClasses.Funkcije.VratiPopisMapa(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));

            lstControls.Items.Clear();
            if (Masine != null)
            {
                if (Masine.Count() > 0)
                {
                    for (int i = 0; i < Masine.Count(); i++)
                    {
                        // Only the SamoFilename result of each entry is listed, and that text is
                        // what the other handlers join back onto the machines folder path.
                        lstControls.Items.Add(CommonClasses.Funkcije.SamoFilename(Masine[i]));
                    }

                    if (Directory.Exists(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + Child.SelectedMachineName))
                    {
                        // Setting Text on a ListBox selects the item whose text matches, which
                        // raises SelectedIndexChanged.
                        lstControls.Text = Child.SelectedMachineName;
                    }
                    else
                    {
                        if (lstControls.Items.Count > 0)
                        {
                            lstControls.SelectedIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edit, Copy and Delete need a selected item; keeping them disabled otherwise is what lets
        /// cmdEditControl_Click and cmdDelete_Click index Items without checking SelectedIndex.
        /// </summary>
        private void PodesiGumbe()
        {
            if (lstControls.SelectedIndex > -1)
            {
                cmdEditControl.Enabled = true;
                cmdCopy.Enabled = true;
                cmdDelete.Enabled = true;
            }
            else
            {
                cmdEditControl.Enabled = false;
                cmdCopy.Enabled = false;
                cmdDelete.Enabled = false;
            }
        }

        private void lstControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            PodesiGumbe();
        }

        private void cmdEditControl_Click(object sender, EventArgs e)
        {
            string CNCName = lstControls.Items[lstControls.SelectedIndex].ToString();

            frmEditControl frm = new frmEditControl();
            frm.ControlName = CNCName;

            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                UcitajMasine();
                PodesiGumbe();
                // FindStringExact returns -1 when the edited name is not in the reloaded list,
                // which clears the selection and, through SelectedIndexChanged, disables the item
                // buttons again.
                lstControls.SelectedIndex = lstControls.FindStringExact(frm.ControlName);
            }
            frm.Dispose();
        }

        private void cmdNewControl_Click(object sender, EventArgs e)
        {
            frmNewMachineWizard frm = new frmNewMachineWizard();
            
            DialogResult dr = frm.ShowDialog();
            if(dr == DialogResult.OK)
            {
                UcitajMasine();
                PodesiGumbe();
                lstControls.SelectedIndex = lstControls.FindStringExact(frm.ControlName);
            }
            frm.Dispose();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
                string CNCName = lstControls.Items[lstControls.SelectedIndex].ToString();
                string foldername = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + CNCName;

                if (MessageBox.Show("Are you sure you want to delete selected machine?" + "\n" + "ALL DATA in folder of selected machine will be deleted!", "Delete all machine data?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A false result leaves the list untouched and only shows the error; on
                    // success the list is reloaded after a half-second pause, and if the deleted
                    // machine was the child's current one the selection falls to the first entry.
                    if (CommonClasses.Funkcije.ObrisiMapu(foldername) == false)
                    {
                        CommonClasses.Funkcije.PrikaziPoruku("Error deleting machine! Please, close all files in machine folder and try again!", "Error");
                    }
                    else
                    {
                        Thread.Sleep(500);
                        UcitajMasine();
                        PodesiGumbe();
                    }
                }
         }

        private void cmdCopy_Click(object sender, EventArgs e)
        {
            if (lstControls.SelectedIndex > -1)
            {
                string CNCName = lstControls.Items[lstControls.SelectedIndex].ToString();
                string foldername = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + CNCName;
                string newfoldername = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + "Copy of " + CNCName;
                // The copy's name is fixed, so copying Mill a second time only shows the warning,
                // while copying Copy of Mill gives Copy of Copy of Mill.
                if (Directory.Exists(newfoldername))
                {
                    CommonClasses.Funkcije.PrikaziPoruku("Machine 'Copy of " + CNCName + "' already exists!", "Warning");
                }
                else
                {
                    CommonClasses.Funkcije.DirectoryCopy(foldername, newfoldername, true);
                    Thread.Sleep(500);
                    // The copied machine.xml still carries the source name, so it is loaded, given
                    // the same Copy of prefix and saved again; Save receives the machines root
                    // folder, not the copy's folder.
                    CommonClasses.cncControl cnc = CommonClasses.cncControl.Load(newfoldername + @"\machine.xml");
                    cnc.ControlName = "Copy of " + cnc.ControlName;
                    Thread.Sleep(500);
                    cnc.Save(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
                    Thread.Sleep(500);
                    this.UcitajMasine();
                    this.PodesiGumbe();
                    lstControls.SelectedIndex = lstControls.FindStringExact("Copy of " + CNCName);
                }
            }
        }

        private void frmControlsSetup_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CommonClasses.Funkcije.OpenWebPage("http://www.machinehelp.example/help-Edit_CNC_Machines.html");
        }
    }
}
