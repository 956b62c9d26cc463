/*
 * A dialog for browsing and editing text templates kept as .txt files in a folder chosen by
 * MachineName and TemplateType, each with an optional same-named .pic image. The caller sets
 * MachineName, TemplateType and, for smart templates, TrenutnaChildForma before showing it. On
 * Load the type combo is set from TemplateType, which fills the template list; that selects the
 * first entry, which loads its text and image into the editor. Insert/Select either parses a smart
 * template into ParsedText or just closes with OK so the caller can read SelectedTemplateName.
 * After each change UpdateMenuAndButtonStatus recomputes which menu items and buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using CommonClasses;
using SmartTemplateParser;
using CNC_Machine_control;

namespace telvoRio._0
{
    public partial class frmSmartTemplate : Form
    {
        public frmSmartTemplate()
        {
            InitializeComponent();
        }

        private void cmdInsert_Click(object sender, EventArgs e)
        {
            switch (TemplateType)
            {
                case SmartTemplateType.SMART_TEMPLATE:
                    // The parser gets the editor's current text, including unsaved edits, plus
                    // predefined values whose keys match the ones offered by PodesiPredefined for
                    // smart templates. TrenutnaChildForma must be set for this case.
                    TemplateParser tp=new TemplateParser(cncTemplate.Text,TemplateType);
                    tp.AddPredefinedParam("programmer_name", Program.GenSettings.ProgrammersName);
                    tp.AddPredefinedParam("programmer_initials", Program.GenSettings.ProgrammersInitials);
                    tp.AddPredefinedParam("machine_name", TrenutnaChildForma.SelectedMachineName);
                    tp.AddPredefinedParam("full_filename", TrenutnaChildForma.Filename);
                    tp.AddPredefinedParam("short_filename", Funkcije.SamoFilename(TrenutnaChildForma.Filename));
                    tp.AddPredefinedParam("file_location_path", Funkcije.SamoPutanja(TrenutnaChildForma.Filename));
                    tp.AddPredefinedParam("todays_date", DateTime.Now.ToShortDateString());
                    tp.Parse();

                    // When the parser sets Abort, the dialog stays open and ParsedText is left
                    // unchanged.
                    if (!tp.Abort)
                    {
                        DialogResult = DialogResult.OK;
                        ParsedText = tp.OutputText;
                        Close();
                    }
                    break;
                // Tool change and line templates are not parsed here; the caller is left with
                // SelectedTemplateName and the OK result.
                case SmartTemplateType.TOOL_CHANGE_TEMPLATE:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
                case SmartTemplateType.LINE_TEMPLATE:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSmartTemplate_Load(object sender, EventArgs e)
        {
            // The enum value is used directly as the combo index, so the combo item order must
            // match the enum order. Changing the index from its initial -1 raises
            // cboType_SelectedIndexChanged, which loads the list.
            cboType.SelectedIndex = (int)TemplateType;
            if (TemplateType == SmartTemplateType.SMART_TEMPLATE)
                cmdInsert.Text = "Insert";
            else
                cmdInsert.Text = "Select";

            // The combo only displays the type; the caller fixes the type before the dialog opens.
            cboType.Enabled = false;
            UpdateMenuAndButtonStatus();
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The folder comes from the TemplateType field, not from the combo selection. The
            // folder is created if missing, so listing it works on first use.
            String mapa=Program.MapaTemplatea(MachineName,TemplateType);
            Funkcije.CheckAndCreateDirectory(mapa);
            UcitajPopis(mapa);
            PodesiPredefined();
        }

        private void UcitajPopis(String mapa)
        {
            ltbTemplates.Items.Clear();
            // Each entry is used as a base name: other methods append a backslash to the folder
            // and add ".txt" or ".pic" to it.
            List<String> popis=Funkcije.VratiPopisDatotekaIzMape(mapa,"txt");
            foreach (String datoteka in popis)
                ltbTemplates.Items.Add(datoteka);

            // Selecting index 0 raises ltbTemplates_SelectedIndexChanged, which loads that
            // template. With an empty folder the editor is cleared and disabled instead.
            if (ltbTemplates.Items.Count > 0)
                ltbTemplates.SelectedIndex = 0;
            else
            {
                cncTemplate.ClearContent();
                cncTemplate.Enabled = false;
                pic.Image = null;
            }
        }

        /// <summary>
        /// Rebuilds the Predefined Parameters submenu for the current type. Each item's Tag holds
        /// the key inserted as a {key} tag.
        /// </summary>
        private void PodesiPredefined() {
            mnuPredefined.DropDownItems.Clear();

            switch (cboType.SelectedIndex)
            {
                case (int)SmartTemplateType.SmartTemplate://SMART TEMPLATE
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Programmer's Name", "programmer_name"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Programmer's Initials", "programmer_initials"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Machine Name", "machine_name"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Full Filename", "full_filename"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Short Filename", "short_filename"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("File Location Path", "file_location_path"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Today's Date", "todays_date"));
                    break;
                case (int)SmartTemplateType.ToolExTemplate://TOOL CHANGE TEMPLATE
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Tool Number", "tool_number"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Tool Name", "tool_name"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Tool Remark", "tool_remark"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Spindle Speed Value", "spindle_speed_value"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Feedrate Value", "feedrate_value"));                    
                    break;
                case (int)SmartTemplateType.LineTemplate://LINE TEMPLATE
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("X Value", "x_value"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Y Value", "y_value"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Mirror X Value", "mirror_x_value"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Mirror Y Value", "mirror_y_value"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Polar Distance Value", "polar_distance_value"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Polar Angle Value", "polar_angle_value"));
                    mnuPredefined.DropDownItems.Add(CreateMenuItem("Point Number", "point_number"));
                    break;
            }        
        }

        /// <summary>
        /// For example, Tag "tool_name" gives the Name "mnutool_name", and clicking the item
        /// inserts "{tool_name}".
        /// </summary>
        private ToolStripMenuItem CreateMenuItem(String Text, String Tag)
        {
            ToolStripMenuItem mnu=new ToolStripMenuItem();
            mnu.Text = Text;
            mnu.Tag=Tag;
            mnu.Name = "mnu"+mnu.Tag;
            mnu.Click += new EventHandler(PredfinedTag_Click);
            return mnu;
        }

        private void PredfinedTag_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu=(ToolStripMenuItem)sender;
            // The tag is wrapped in braces and passed with the editor's current SyntaxColoring
            // setting.
            cncTemplate.InsertText("{"+mnu.Tag+"}",cncTemplate.SyntaxColoring);
        }

        private void ltbTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The editor and the Insert button are usable only while a template is selected.
            cncTemplate.Enabled = ltbTemplates.SelectedIndex > -1;
            cmdInsert.Enabled = ltbTemplates.SelectedIndex > -1;

            if (ltbTemplates.SelectedIndex > -1)
            {
                LoadTemplate();
                // Set after LoadTemplate, so it names the template now shown in the editor.
                SelectedTemplateName = ltbTemplates.Items[ltbTemplates.SelectedIndex].ToString();
            }
            else 
            { 
                cncTemplate.Text = "";
                pic.Image = null;

                SelectedTemplateName = "";
            }
            UpdateMenuAndButtonStatus();
        }

        private void LoadTemplate()
        {
            // For example, entry "Header" loads "<folder>\Header.txt" and then looks for
            // "<folder>\Header.pic".
            String filename = Program.MapaTemplatea(MachineName, TemplateType) + "\\" + ltbTemplates.Items[ltbTemplates.SelectedIndex].ToString()+".txt";
            cncTemplate.LoadCNCFile(filename);

            String picfilename=Program.MapaTemplatea(MachineName, TemplateType) + "\\" + ltbTemplates.Items[ltbTemplates.SelectedIndex].ToString()+".pic";
            UcitajSliku(picfilename);
        }

        private void mnuNewTemplate_Click(object sender, EventArgs e)
        {
            //New template...
            frmEnterOneStringData frmStringData=new frmEnterOneStringData();
            frmStringData.InputDataType=InputType.TEXT;
            frmStringData.Title="New template name";
            frmStringData.Question="Enter name for new template:";
            DialogResult rez=frmStringData.ShowDialog();
            if (rez == DialogResult.OK)
            {
                // ListBox.FindStringExact ignores case, so a name that differs only in case also
                // asks for confirmation before being overwritten.
                int index = ltbTemplates.FindStringExact(frmStringData.Answer);                
                if (index > -1)
                    if (MessageBox.Show("Template with entered name already exists! Overwrite?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                
                // Writes the placeholder file, rebuilds the list from disk and then selects the
                // new entry by name.
                CreateNewTemplate(frmStringData.Answer);
                UcitajPopis(Program.MapaTemplatea(MachineName,TemplateType));
                ltbTemplates.SelectedIndex = ltbTemplates.FindStringExact(frmStringData.Answer);
            }
        }

        private void CreateNewTemplate(String TemplateName)
        {
            // A RichTextBox that is never shown is used only to write the placeholder as a
            // plain-text file. Any file of the same name is replaced.
            RichTextBox rtb=new RichTextBox();
            rtb.SelectedText="(Enter template code here)";
            String datoteka = Program.MapaTemplatea(MachineName, TemplateType) + "\\" + TemplateName + ".txt";
            rtb.SaveFile(datoteka, RichTextBoxStreamType.PlainText);
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // The null arguments are safe because the menu handlers never read sender or e; the
            // same holds for the other button and context-menu handlers below.
            mnuNewTemplate_Click(null, null);
        }

        private void mnuDeleteTemplate_Click(object sender, EventArgs e)
        {
            if (ltbTemplates.SelectedIndex > -1)
            {
                // Both the .txt and the .pic are removed. Reloading the list then selects the
                // first remaining template or clears the editor.
                if (MessageBox.Show("Do you realy want to delete selected template?\nAssigned image will be deleted too!", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    String template = ltbTemplates.Items[ltbTemplates.SelectedIndex].ToString();
                    String datoteka = Program.MapaTemplatea(MachineName, TemplateType) + "\\" + template + ".txt";
                    Funkcije.ObrisiDatoteku(datoteka);
                    String picfile = Program.MapaTemplatea(MachineName, TemplateType) + "\\" + template + ".pic";
                    Funkcije.ObrisiDatoteku(picfile);

                    UcitajPopis(Program.MapaTemplatea(MachineName, TemplateType));
                    UpdateMenuAndButtonStatus();
                }
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            mnuDeleteTemplate_Click(null, null);
        }

        private void mnuSaveTemplate_Click(object sender, EventArgs e)
        {
            if (ltbTemplates.SelectedIndex > -1)
            {
                String template = ltbTemplates.Items[ltbTemplates.SelectedIndex].ToString();
                String datoteka = Program.MapaTemplatea(MachineName, TemplateType) + "\\" + template + ".txt";
                // Writes the editor content over the selected template's .txt; this is enabled
                // only while the editor reports changes.
                cncTemplate.SaveCNCFile(datoteka);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            mnuSaveTemplate_Click(null, null);
        }

        private void mnuAssignImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "Image Files (.jpg,.gif,.bmp,.png)|*.jpg;*.gif;*.bmp;*.png;*.jpeg|All Files|*.*";
            od.Title = "Select image...";
            if (od.ShowDialog() == DialogResult.OK)
            {
                // Reads the selected entry; the menu items that lead here are enabled only while a
                // template is selected.
                String template = ltbTemplates.Items[ltbTemplates.SelectedIndex].ToString();                
                String picfile = Program.MapaTemplatea(MachineName, TemplateType) + "\\" + template + ".pic";
                // Any existing .pic is removed first, since File.Copy without the overwrite flag
                // throws when the target exists. The copy keeps the source bytes whatever their
                // format; the .pic name only pairs the image with its template.
                Funkcije.ObrisiDatoteku(picfile);
                // Errors from copying or loading are caught and ignored, so a failed copy shows no
                // message.
                try
                {
                    File.Copy(od.FileName, picfile);
                    UcitajSliku(picfile);
                    UpdateMenuAndButtonStatus();
                }
                catch { }
            }        
        }

        /// <summary>
        /// Shows the image if the file exists, otherwise clears the picture; the "Image not
        /// assigned" label is visible exactly when no file exists.
        /// </summary>
        private void UcitajSliku(String filename)
        {
            if (File.Exists(filename))
            {
                pic.Image = Funkcije.ImageSafeLoad(filename);
                lblNoImage.Visible = false;
            }
            else
            {
                pic.Image = null;
                lblNoImage.Visible = true;
            }
        }

        private void mnuDeleteImage_Click(object sender, EventArgs e)
        {
            String picfile = Program.MapaTemplatea(MachineName, TemplateType) + "\\" + ltbTemplates.Items[ltbTemplates.SelectedIndex].ToString() + ".pic";
            Funkcije.ObrisiDatoteku(picfile);
            // The file is now gone, so UcitajSliku clears the picture, and the status update then
            // disables both Delete Image items.
            UcitajSliku(picfile);
            UpdateMenuAndButtonStatus();
        }

        private void conmnuAssignImage_Click(object sender, EventArgs e)
        {
            mnuAssignImage_Click(null, null);
        }

        private void conmnuDeleteImage_Click(object sender, EventArgs e)
        {
            mnuDeleteImage_Click(null, null);
        }

        /// <summary>
        /// Save needs unsaved editor changes; Delete, Assign Image and Insert need a selected
        /// template; Delete Image needs a displayed image.
        /// </summary>
        private void UpdateMenuAndButtonStatus()
        {
            //SAVE
           mnuSaveTemplate.Enabled=cncTemplate.Changed;
           cmdSave.Enabled = cncTemplate.Changed;

            //DELETE
           mnuDeleteTemplate.Enabled = ltbTemplates.SelectedIndex > -1;
           cmdDelete.Enabled = ltbTemplates.SelectedIndex > -1;

           //IMAGE
           mnuAssignImage.Enabled = ltbTemplates.SelectedIndex > -1;
           conmnuAssignImage.Enabled = ltbTemplates.SelectedIndex > -1;
           mnuDeleteImage.Enabled = pic.Image != null;
           conmnuDeleteImage.Enabled = pic.Image != null;

           //INSERT
           mnuInsertInCode.Enabled = ltbTemplates.SelectedIndex > -1;
           mnuInsert.Enabled = ltbTemplates.SelectedIndex > -1;
           cmdInsert.Enabled = ltbTemplates.SelectedIndex > -1;

        }

        private void cncTemplate_SavedStateChanged(object sender, EventArgs e)
        {
            // Keeps the Save menu item and button in step with the editor's modified state as it
            // edits or saves.
            UpdateMenuAndButtonStatus();
        }

        private void mnuInsertBasic_Click(object sender, EventArgs e)
        {
            // Inserts a sample tag showing the form of a parameter name followed by
            // slash-separated values.
            cncTemplate.InsertText("{ParameterName/Value1/Value2/Value3}", cncTemplate.SyntaxColoring);
        }

        private void cncTemplate_Load(object sender, EventArgs e)
        {

        }

        private void mnuInsertInCode_Click(object sender, EventArgs e)
        {
            // Runs the same logic as the Insert/Select button.
            cmdInsert_Click(null, null);
        }

        private void frmSmartTemplate_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens the help page for this dialog through Funkcije.OpenWebPage.
            Funkcije.OpenWebPage("http://www.help-site.example/help-Smart_template_dialog.html");
        }
    }
}
