/*
 * Fills the template list when the dialog loads and turns the pasted point text into code when
 * Insert is clicked. Both steps look in the same line-template folder, which is found from
 * MachineName, so the caller must set MachineName before showing the dialog. Insert reads the
 * chosen template file and passes it to the parser with the number format of the active child. If
 * the parser returns nothing, the dialog stays open. Otherwise the caller reads OutputText after
 * the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    /// <summary>
    /// Turns AutoCAD point text (the X = .. Y = .. lines of LIST/ID, pasted or typed) into code through the chosen
    /// line template of MachineName (Program.ParseAutoCADText), in the number format of the active child's control.
    /// </summary>
    public partial class frmInsertACadPoints : Form
    {
        /// <summary>
        /// Set by the caller before the form loads. It picks the line-template folder for both Load
        /// and Insert.
        /// </summary>
        public string MachineName;
        public string OutputText = "";
        private frmMain MainForm;

        public frmInsertACadPoints(frmMain Main)
        {
            InitializeComponent();
            MainForm = Main;
        }

        private void frmInsertACadPoints_Load(object sender, EventArgs e)
        {
            string TemplatesFolder = Program.MapaTemplatea(MachineName, SmartTemplateType.LineTemplate);
            // If the folder is missing, the combo stays empty and nothing is preselected.
            if (System.IO.Directory.Exists(TemplatesFolder))
            {
                List<string> TemplatesFileNames = Funkcije.VratiPopisDatotekaIzMape(TemplatesFolder, "txt");
                foreach (string FileName in TemplatesFileNames)
                {
                    cboLineTemplates.Items.Add(FileName);
                }
                // The saved name is written only after a successful insert, at the end of
                // cmdInsert_Click.
                Funkcije.SelectLastUsedOrFirst(cboLineTemplates, Properties.Settings.Default.strLastUsedLineTemplateName);
            }
        }

        private void cmdInsert_Click(object sender, EventArgs e)
        {
            string TemplateFileName = Program.MapaTemplatea(MachineName, SmartTemplateType.LineTemplate) + @"\" + cboLineTemplates.Text + ".txt";
            // The active MDI child is cast to frmChild, and its CNC_Prog_Control is handed to the
            // parser.
            frmChild Child = (frmChild)MainForm.ActiveMdiChild;
            OutputText = Program.ParseAutoCADText(txtAcadText.Text, Funkcije.UcitajFileUString(TemplateFileName), Child.CNC_Prog_Control);

            // On a null or empty result, the warning is shown and the dialog stays open so the
            // text or template can be changed. The saved template name is left unchanged.
            if (String.IsNullOrEmpty(OutputText))
            {
                Funkcije.PrikaziPoruku("There is no AutoCAD points in text!", "Warning");
                return;
            }
            Properties.Settings.Default.strLastUsedLineTemplateName = cboLineTemplates.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
