/*
 * Shows and edits the application's general settings in a dialog whose left tree picks one of six
 * tab pages. On load, GeneralSettings.LoadGS fills the working copy tempGS, UcitajParametre copies
 * it into the controls, and OK copies the controls back through UpisiParametre before SaveGS.
 * Cancel never calls SaveGS. Colour configurations are edited in memory in tempColConf and
 * previewed live. Any edit switches the colour combo to its blank first entry, which OK treats as
 * unsaved changes. ControlsLocked must be set whenever code fills controls, so that change
 * handlers neither write back nor reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace telvoRio._0
{
    public partial class frmGeneralSettings : Form
    {
        // privatne varijable
        CommonClasses.GeneralSettings tempGS;
        /// <summary>
        /// Colour configuration currently shown and edited; it is replaced from disk whenever a
        /// named entry is chosen in cboColorConf, and only cmdSaveConf_Click writes it to a file.
        /// </summary>
        CommonClasses.ColorConfiguration tempColConf;
        /// <summary>
        /// While true, the style handlers skip writing into tempColConf and
        /// cboColorConf_SelectedIndexChanged skips loading, so values set by code are not taken for
        /// user edits.
        /// </summary>
        bool ControlsLocked;

        // Varijabla u koju se postavlja indeks tab-a pri otvaranju forme.
        private int InitTab;

        /// <summary>
        /// InitialTab indexes treeDrvo.Nodes, so it must be 0 to 5; it is applied in the Load
        /// handler, after the controls exist.
        /// </summary>
        public frmGeneralSettings(int InitialTab = 0)
        {
            InitializeComponent();
            InitTab = InitialTab;
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Only closes; tempGS is dropped without SaveGS, though configurations already written
            // with Save... stay on disk.
            this.DialogResult = DialogResult.Cancel; this.Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Ako nije odabrana konfiguracija boja, pitaj spremiti promjene! Ili ostaviti samo i naziv preći na default!
            if(cboColorConf.Text == "")
            {
                // A blank combo text means tempColConf was edited but has no saved name.
                DialogResult q = MessageBox.Show("Do you want to save changed color configuration?\nIf you answer 'No', default color configuration will be used!", "Question?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (q == DialogResult.Yes)
                {
                    // If the name dialog is cancelled here, the combo text stays empty, and the
                    // dialog stays open with nothing written.
                    cmdSaveConf_Click(this, e); // Snimi nakon spremanja promjena!
                    if (cboColorConf.Text == "") return;
                }
                else if (q == DialogResult.No)
                {
                    // With the DropDownList style this selects a listed 'default' item, which
                    // raises SelectedIndexChanged and reloads that file into tempColConf, so the
                    // edits are dropped and only the name is stored.
                    cboColorConf.Text = "default"; // Stavi default i nemoj snimiti promjene!
                }
                else if (q == DialogResult.Cancel)
                {
                    return; // Izadi!
                }
            }            
            // Controls reach tempGS only here, so every tab's values are written together and then
            // saved.
            UpisiParametre();
            tempGS.SaveGS();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void treeDrvo_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node order matches the tab order in tabControl1, so the node index doubles as the
            // tab index; label1 shows the node text as the page title.
            tabControl1.SelectedIndex = treeDrvo.SelectedNode.Index;
            label1.Text = treeDrvo.SelectedNode.Text;
        }

        private void frmGeneralSettings_Load(object sender, EventArgs e)
        {
            // Učitaj trenutne postavke!
            tempGS = CommonClasses.GeneralSettings.LoadGS();
            // Needs tempGS loaded by the line above.
            UcitajParametre();
            // Učitaj preview za bojanje syntax-a.
            tkSC_Preview.LoadCNCFile(Program.GenSettings.FolderPath_AppData.Replace("%AppFolder%", Application.StartupPath) + "\\ColorsPreview.txt");

            // Postavi koji će se tab otvoriti pri otvaranju forme.
            treeDrvo.SelectedNode = treeDrvo.Nodes[InitTab];
        }
        /// <summary>
        /// Rebuilds a plain-style font from the chosen name and size; unlike the print font, it
        /// goes into tempGS at once so UpdatePreview can show it.
        /// </summary>
        private void cmdSelectDF_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.FontMustExist = true;
            fd.ShowColor = false;
            fd.ShowEffects = false;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                Font temp = new Font(fd.Font.Name, fd.Font.Size);
                lblDF.Font = temp;
                // ToString follows the current culture, so a size of 11,25 under a comma-decimal
                // culture is shown as 11.25 followed by pts.
                lblDF.Text = temp.Name + " " + (temp.Size).ToString().Replace(",", ".") + " pts";
                tempGS.DisplayFontName = temp.Name;
                tempGS.DisplayFontSize = temp.Size;
                UpdatePreview();
            }
            fd.Dispose();
        }

        /// <summary>
        /// The print font lives only in lblPF.Font until UpisiParametre copies it into tempGS on
        /// OK.
        /// </summary>
        private void cmdSelectPF_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.FontMustExist = true;
            fd.ShowColor = false;
            fd.ShowEffects = false;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                Font temp = new Font(fd.Font.Name, fd.Font.Size);
                lblPF.Font = temp;
                lblPF.Text = temp.Name + " " + (temp.Size).ToString().Replace(",", ".") + " pts";
            }
            fd.Dispose();
        }
        /// <summary>
        /// Fills every tab from tempGS with handlers locked, then unlocks before setting
        /// cboColorConf.Text so that the selection loads the named configuration into tempColConf
        /// and draws the preview.
        /// </summary>
        private void UcitajParametre()
        {
            ControlsLocked = true;

            // učitaj ostalo
            Font f = new Font(tempGS.DisplayFontName, tempGS.DisplayFontSize);
            lblDF.Font = f;
            lblDF.Text = f.Name + " " + (f.Size).ToString().Replace(",", ".") + " pts";
            f = new Font(tempGS.PrintFontName, tempGS.PrintFontSize);
            lblPF.Font = f;
            lblPF.Text = f.Name + " " + (f.Size).ToString().Replace(",", ".") + " pts";

            ltbExtensions.Items.Clear();
            for (int i = 0; i < tempGS.FileExtensions.Count; i++)
            {
                ltbExtensions.Items.Add(tempGS.FileExtensions[i]);
            }
            lblDefaultExt.Text = tempGS.DefaultExtension;
            txt1.Text = tempGS.FolderPath_ToolDatabase;
            txt2.Text = tempGS.FolderPath_Machines;
            txt3.Text = tempGS.FolderPath_Controls;
            txt4.Text = tempGS.FolderPath_AppData;
            txt5.Text = tempGS.FolderPath_ColorConfs;
            UpdateColorConfigurationCBO();
            // Must come before cboColorConf.Text is set below; otherwise the selection would not
            // load tempColConf.
            ControlsLocked = false;

            // An empty or missing name falls back to 'default'; existence is checked in the folder
            // from Program.GenSettings, with %AppFolder% replaced by the startup path.
            if (tempGS.ColorConfigurationName == "") tempGS.ColorConfigurationName = "default";
            if (!CommonClasses.ColorConfiguration.ConfigurationExists(tempGS.ColorConfigurationName, Program.GenSettings.FolderPath_ColorConfs.Replace("%AppFolder%", Application.StartupPath)))
            {
                tempGS.ColorConfigurationName = "default";
            }
            cboColorConf.Text = tempGS.ColorConfigurationName;

            OsvjeziPopisExtTools();

            txtProgrammersName.Text = tempGS.ProgrammersName;
            txtProgrammersInitials.Text = tempGS.ProgrammersInitials;
            chkPrintOnFooter.Checked = tempGS.PrintInitialsInFooter;
            chkSwapMouseDirection.Checked = tempGS.SwapMouseDirection;
            UcitajMachine();
            // FindStringExact returns -1 when the saved machine is not listed, which leaves no
            // selection, and UpisiParametre then stores an empty name.
            int x = cboDefaultMachine.FindStringExact(tempGS.DefaultMachine);
            cboDefaultMachine.SelectedIndex = x;
        }

        /// <summary>
        /// Lists the entries returned by VratiPopisMapa for the machines folder, each passed
        /// through SamoFilename; when that call returns null the existing items are kept.
        /// </summary>
        private void UcitajMachine()
        {
            string[] DIRs = CommonClasses.Funkcije.VratiPopisMapa(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%",Application.StartupPath));
            if (DIRs != null)
            {
                cboDefaultMachine.Items.Clear();
                for (int i = 0; i < DIRs.Count(); i++)
                {
                    cboDefaultMachine.Items.Add(CommonClasses.Funkcije.SamoFilename((DIRs[i])));
                }
            }
        }

        /// <summary>
        /// Index 0 is a blank entry reserved as the name for unsaved edits; the entries returned
        /// for the 'col' argument follow from index 1.
        /// </summary>
        private void UpdateColorConfigurationCBO()
        {
            cboColorConf.Items.Clear();
            cboColorConf.Items.Add("");
            List<string> popis = CommonClasses.Funkcije.VratiPopisDatotekaIzMape(Program.GenSettings.FolderPath_ColorConfs.Replace("%AppFolder%", Application.StartupPath), "col");
            foreach (string item in popis)
            {
                cboColorConf.Items.Add(item);
            }
        }

        /// <summary>
        /// Reverse of UcitajParametre: reads the controls into tempGS and rebuilds FileExtensions
        /// as a new list in list-box order.
        /// </summary>
        private void UpisiParametre()
        {
            tempGS.DisplayFontName = lblDF.Font.Name;
            tempGS.DisplayFontSize = lblDF.Font.Size;
            tempGS.PrintFontName = lblPF.Font.Name;
            tempGS.PrintFontSize = lblPF.Font.Size;
            tempGS.FileExtensions = new List<string>();
            for (int i = 0; i < ltbExtensions.Items.Count; i++)
            {
                tempGS.FileExtensions.Add(ltbExtensions.Items[i].ToString());
            }
            tempGS.DefaultExtension = lblDefaultExt.Text;
            tempGS.ColorConfigurationName = cboColorConf.Text;
            tempGS.FolderPath_ToolDatabase = txt1.Text;
            tempGS.FolderPath_Machines = txt2.Text;
            tempGS.FolderPath_Controls = txt3.Text;
            tempGS.FolderPath_AppData = txt4.Text;
            tempGS.FolderPath_ColorConfs = txt5.Text;

            tempGS.ProgrammersName = txtProgrammersName.Text;
            tempGS.ProgrammersInitials = txtProgrammersInitials.Text;
            tempGS.PrintInitialsInFooter = chkPrintOnFooter.Checked;
            tempGS.DefaultMachine = cboDefaultMachine.Text;
            tempGS.SwapMouseDirection = chkSwapMouseDirection.Checked;
        }

        private void txtExt_TextChanged(object sender, EventArgs e)
        {
            // Add is allowed only with non-empty text; an extension already in the list is added
            // again as is.
            cmdAddExt.Enabled = (txtExt.Text.Length > 0);
        }

        private void ltbExtensions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is excluded, so the first extension in the list cannot be deleted with this
            // button, while any entry can be set as default.
            cmdDeleteExt.Enabled = (ltbExtensions.SelectedIndex > 0);
            cmdSetDefaultExt.Enabled = (ltbExtensions.SelectedIndex > -1);
        }

        private void cmdAddExt_Click(object sender, EventArgs e)
        {
            ltbExtensions.Items.Add(txtExt.Text);
            txtExt.Text = "";
        }

        private void cmdDeleteExt_Click(object sender, EventArgs e)
        {
            if (ltbExtensions.SelectedIndex > -1)
            {
                // Ako se odabrao i izbrisao default extension, lblDefaultExt.text se mora poništiti!
                if (ltbExtensions.Items[ltbExtensions.SelectedIndex].ToString() == lblDefaultExt.Text)
                {
                    lblDefaultExt.Text = "*"; // Bilo je "" ali onda uvijek postaje svijetli pri dodavanju nove ekstenzije!
                }
                // The removed item leaves no valid selection, so both buttons stay disabled until
                // the user picks again.
                ltbExtensions.Items.RemoveAt(ltbExtensions.SelectedIndex);
                cmdDeleteExt.Enabled = false;
                cmdSetDefaultExt.Enabled = false;
            }
        }

        private void cmdSetDefaultExt_Click(object sender, EventArgs e)
        {
            // Relies on the button being enabled only while an item is selected.
            lblDefaultExt.Text = ltbExtensions.Items[ltbExtensions.SelectedIndex].ToString();
        }

        /// <summary>
        /// Loads a named configuration only for an index above 0 and only when unlocked; the edit
        /// handlers select the blank entry at index 0, which must not reload or the edits would be
        /// lost.
        /// </summary>
        private void cboColorConf_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboColorConf.SelectedIndex > 0 && !ControlsLocked)
            {
                // Locked so that setting the three pickers does not count as an edit.
                ControlsLocked = true;
                tempColConf = CommonClasses.ColorConfiguration.LoadCC(cboColorConf.Text, Program.GenSettings.FolderPath_ColorConfs.Replace("%AppFolder%", Application.StartupPath));
                colWB.Color = CommonClasses.Funkcije.ColorFromARGB(tempColConf.WindowsColor);
                colWF.Color = CommonClasses.Funkcije.ColorFromARGB(tempColConf.FontColor);
                colCB.Color = CommonClasses.Funkcije.ColorFromARGB(tempColConf.CodeBackgroundColor);
                ControlsLocked = false;

                // Aktiviraj event što se dogodi pri odabiru elementa u ListBox-u.
                lstLetters.SelectedIndex = -1;
                // Going through -1 forces an index change even when 0 was already selected, so
                // UpdateAttributes reloads the first entry's style.
                lstLetters.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        private void lstLetters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(lstLetters.SelectedIndex > -1) UpdateAttributes();
        }

        /// <summary>
        /// Each lstLetters position indexes tempColConf.Stavke directly, so Stavke needs an entry
        /// for each of the 29 list items.
        /// </summary>
        private void UpdateAttributes()
        {
            ControlsLocked = true;
            int x = lstLetters.SelectedIndex;
            colText.Color = CommonClasses.Funkcije.ColorFromARGB(tempColConf.Stavke[x].TextColor);
            colHigh.Color = CommonClasses.Funkcije.ColorFromARGB(tempColConf.Stavke[x].HighLightColor);
            chkBold.Checked = tempColConf.Stavke[x].Bold;
            chkItalic.Checked = tempColConf.Stavke[x].Italic;
            chkUnderline.Checked = tempColConf.Stavke[x].Underline;
            chkHighlighted.Checked = tempColConf.Stavke[x].HighLighted;
            ControlsLocked = false;
        }

        private void UpdatePreview()
        {
            // panel1 frames the preview in the window colour; the preview takes the display font
            // from tempGS and the whole configuration.
            panel1.BackColor = CommonClasses.Funkcije.ColorFromARGB(tempColConf.WindowsColor);
            tkSC_Preview.Font = new Font(tempGS.DisplayFontName, tempGS.DisplayFontSize);
            tkSC_Preview.ApplyColorConfiguration(tempColConf);
        }

        /// <summary>
        /// Pattern shared by every style handler: write the change into the Stavke entry of the
        /// selected list item, switch the combo to its blank entry to mark unsaved edits, and
        /// redraw the preview.
        /// </summary>
        private void colText_ColorChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                tempColConf.Stavke[lstLetters.SelectedIndex].TextColor = colText.Color.ToArgb();
                // Index 0 does not reload in cboColorConf_SelectedIndexChanged, so the edit just
                // made survives.
                cboColorConf.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        private void chkBold_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                tempColConf.Stavke[lstLetters.SelectedIndex].Bold = chkBold.Checked;
                cboColorConf.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        private void chkItalic_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                tempColConf.Stavke[lstLetters.SelectedIndex].Italic = chkItalic.Checked;
                cboColorConf.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        private void chkUnderline_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                tempColConf.Stavke[lstLetters.SelectedIndex].Underline = chkUnderline.Checked;
                cboColorConf.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        private void chkHighlighted_CheckedChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                tempColConf.Stavke[lstLetters.SelectedIndex].HighLighted = chkHighlighted.Checked;
                cboColorConf.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        private void colHigh_ColorChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                tempColConf.Stavke[lstLetters.SelectedIndex].HighLightColor = colHigh.Color.ToArgb();
                cboColorConf.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        /// <summary>
        /// The three interface colours belong to the configuration itself, not to a Stavke entry,
        /// and work without a list selection.
        /// </summary>
        private void colWB_ColorChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                tempColConf.WindowsColor = colWB.Color.ToArgb();
                cboColorConf.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        private void colWF_ColorChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                tempColConf.FontColor = colWF.Color.ToArgb();
                cboColorConf.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        private void colCB_ColorChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                tempColConf.CodeBackgroundColor = colCB.Color.ToArgb();
                cboColorConf.SelectedIndex = 0;
                UpdatePreview();
            }
        }

        /// <summary>
        /// Asks for a name, refuses 'default', asks before overwriting an existing configuration,
        /// then writes tempColConf and reselects it by name.
        /// </summary>
        private void cmdSaveConf_Click(object sender, EventArgs e)
        {
            CommonClasses.frmEnterOneStringData fEOSD = new CommonClasses.frmEnterOneStringData();
            fEOSD.Title = "Enter name";
            fEOSD.Question = "Enter new color configuration name:";
            if (fEOSD.ShowDialog() == DialogResult.OK)
            {
                // The comparison is exact, so only the lowercase 'default' is refused.
                if (fEOSD.Answer == "default")
                {
                    MessageBox.Show("Default color configuration can not be overwritten!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // ********* Snimam postavke ****************
                if (CommonClasses.ColorConfiguration.ConfigurationExists(fEOSD.Answer, Program.GenSettings.FolderPath_ColorConfs.Replace("%AppFolder%", Application.StartupPath))) // provjeri postoji li već
                {
                    if (MessageBox.Show("Color configuration with entered name already exist?\nOverwrite?!", "Overwrite?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                }
                tempColConf.SaveCC(fEOSD.Answer,Program.GenSettings.FolderPath_ColorConfs.Replace("%AppFolder%", Application.StartupPath));
                // Refills the combo so that the new name is listed before it is selected.
                UpdateColorConfigurationCBO();
                // Locked so that selecting the saved name does not reload the file; tempColConf
                // already holds what was written.
                ControlsLocked = true;
                cboColorConf.Text = fEOSD.Answer;
                ControlsLocked = false;
                fEOSD.Dispose();
            }
        }

        /// <summary>
        /// All Browse buttons share this handler and are told apart by Name, so a renamed button
        /// falls through the switch and changes nothing.
        /// </summary>
        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                Button btn = (Button)sender;
                switch(btn.Name)
                {
                    case "cmdBrowseDB":
                        // Paths under the startup folder are stored with the %AppFolder% token,
                        // which readers replace back; a startup folder X and a pick of X\Machines
                        // give %AppFolder%\Machines.
                        txt1.Text = folderBrowserDialog.SelectedPath.Replace(Application.StartupPath, "%AppFolder%");
                        break;
                    case "cmdBrowseMachines":
                        txt2.Text = folderBrowserDialog.SelectedPath.Replace(Application.StartupPath, "%AppFolder%");
                        break;
                    case "cmdBrowseControls":
                        txt3.Text = folderBrowserDialog.SelectedPath.Replace(Application.StartupPath, "%AppFolder%");
                        break;
                    case "cmdBrowseAppData":
                        txt4.Text = folderBrowserDialog.SelectedPath.Replace(Application.StartupPath, "%AppFolder%");
                        break;
                    case "cmdBrowseCC":
                        txt5.Text = folderBrowserDialog.SelectedPath.Replace(Application.StartupPath, "%AppFolder%");
                        break;
                }
            }
        }

        private void ltbExtTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            OsvjeziDugmad();
        }

        private void OsvjeziDugmad()
        {
            cmdEditExtTool.Enabled = ltbExtTools.SelectedIndex > -1;
            cmdDeleteExtTool.Enabled = ltbExtTools.SelectedIndex > -1;
        }

        private void cmdAddExtTool_Click(object sender, EventArgs e)
        {
            frmEditExtTool fdAT = new frmEditExtTool();
            fdAT.Text = "Add New External Tool";
            if (fdAT.ShowDialog() == DialogResult.OK)
            {
                // Dodaj novi zapis na kraj popisa!
                if (tempGS.ExternalTools == null) tempGS.ExternalTools = new List<CommonClasses.cExternalTool>();
                tempGS.ExternalTools.Add(fdAT.ExtTool);
                // Count - 1 selects the entry just appended.
                OsvjeziPopisExtTools(tempGS.ExternalTools.Count - 1);
            }
        }

        /// <summary>
        /// Rebuilds the list from tempGS.ExternalTools by name; the default -1 leaves nothing
        /// selected.
        /// </summary>
        private void OsvjeziPopisExtTools(int SelIndex = -1)
        {
            ltbExtTools.Items.Clear();
            for (int i = 0; i < tempGS.ExternalTools.Count; i++)
            {
                ltbExtTools.Items.Add(tempGS.ExternalTools[i].Name);
            }
            // Odaberi index u ltbExtTools!
            ltbExtTools.SelectedIndex = SelIndex;
        }

        private void cmdEditExtTool_Click(object sender, EventArgs e)
        {
            if (ltbExtTools.SelectedIndex > -1)
            {
                frmEditExtTool fdAT = new frmEditExtTool();
                fdAT.Text = "Edit External Tool";
                // Hands the list entry to the edit form; on OK its fields are copied back one by
                // one into the entry at the same index.
                fdAT.ExtTool = tempGS.ExternalTools[ltbExtTools.SelectedIndex];
                if (fdAT.ShowDialog() == DialogResult.OK)
                {
                    tempGS.ExternalTools[ltbExtTools.SelectedIndex].Name = fdAT.ExtTool.Name;
                    tempGS.ExternalTools[ltbExtTools.SelectedIndex].Path = fdAT.ExtTool.Path;
                    tempGS.ExternalTools[ltbExtTools.SelectedIndex].SendFilename = fdAT.ExtTool.SendFilename;
                    // The argument is read before the list is cleared inside the call, so the
                    // edited entry stays selected.
                    OsvjeziPopisExtTools(ltbExtTools.SelectedIndex);
                }
            }
        }

        private void cmdDeleteExtTool_Click(object sender, EventArgs e)
        {
            if (ltbExtTools.SelectedIndex > -1)
            {
                if (MessageBox.Show("Are you sure you want to remove selected application from the list?", 
                    "Delete?", 
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Hand 
                    ) == DialogResult.Yes)
                {
                    // Removes from tempGS only; the change reaches disk on OK.
                    tempGS.ExternalTools.RemoveAt(ltbExtTools.SelectedIndex);
                    OsvjeziPopisExtTools();
                    // The rebuild leaves no selection, so this disables Edit and Delete.
                    OsvjeziDugmad();
                }
            }
        }

        private void frmGeneralSettings_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens the dialog's help page through OpenWebPage.
            CommonClasses.Funkcije.OpenWebPage("http://www.product-help.example/help-General_settings.html");
        }
    }
}
