/*
 * Fills a tool list and a combo of tool exchange templates when the dialog loads, and reads every
 * cutting data row from the tool database into memory. Selecting a tool filters those rows into
 * the feeds and speeds list. Selecting a row copies its S and F into two text boxes that stay
 * editable. Insert fills the chosen template with the tool's number, name and remark plus the
 * current box values, and inserts the parsed text into the child's program. MachineName is read at
 * load, at insert and when editing templates, so it must be set before the form is shown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CommonClasses;
using SmartTemplateParser;

namespace telvoRio._0
{
    /// <summary>
    /// Tool change with feeds and speeds: a tool of the tool database, its cutting data (S, F) and one of the
    /// machine's tool exchange templates; the parsed template is inserted into the child's editor.
    /// </summary>
    public partial class frmToolEx : Form
    {
        /// <summary>
        /// Selects the folder of tool exchange templates, both here and in the template editor
        /// opened from this dialog.
        /// </summary>
        public string MachineName;
        private frmChild CurrChild;
        /// <summary>
        /// Each entry is a string array of TOOL_ID, MaterialName, S and F. It stays null until the
        /// form has loaded.
        /// </summary>
        private ArrayList CuttingData;

        public frmToolEx(frmChild Child)
        {
            InitializeComponent();
            CurrChild = Child;
        }

        private void frmToolEx_Load(object sender, EventArgs e)
        {
            UcitajTemplates();

            // The %AppFolder% placeholder in the configured folder is replaced by the
            // application's startup folder, then the database file name is appended.
            string DataBasePath = Program.GenSettings.FolderPath_ToolDatabase.Replace("%AppFolder%", Application.StartupPath) + "\\ToolDatabase.accdb";
            foreach (string[] Alat in Funkcije.Upit(DataBasePath, "Select TOOL_ID,ToolName,Remark from Tools ORDER BY TOOL_ID"))
            {
                ListViewItem Item = new ListViewItem(Alat[0]);
                Item.SubItems.Add(Alat[1]);
                // The remark has no column; it is kept in Tag and read back at insert as
                // tool_remark.
                Item.Tag = Alat[2];
                ltvAlati.Items.Add(Item);
            }
            // All cutting data is read once; the rows of the selected tool are picked from it.
            CuttingData = Funkcije.Upit(DataBasePath, "Select TOOL_ID,MaterialName,S,F from CuttingData,Materials WHERE CuttingData.Material_ID=Materials.ID ORDER BY MaterialName");
        }

        private void UcitajTemplates()
        {
            cboTemplates.Items.Clear();
            string TemplatesFolder = Program.MapaTemplatea(MachineName, SmartTemplateType.ToolExTemplate);
            // Without the folder the combo stays empty.
            if (System.IO.Directory.Exists(TemplatesFolder))
            {
                foreach (string FileName in Funkcije.VratiPopisDatotekaIzMape(TemplatesFolder, "txt"))
                {
                    cboTemplates.Items.Add(FileName);
                }
                Funkcije.SelectLastUsedOrFirst(cboTemplates, "");
            }
        }

        private void ltvAlati_SelectedIndexChanged(object sender, EventArgs e)
        {
            ltvSiF.Items.Clear();
            if (ltvAlati.SelectedItems.Count > 0)
            {
                foreach (string[] Red in CuttingData)
                {
                    // Matching compares the database TOOL_ID text with the item's text as strings.
                    if (Red[0] == ltvAlati.SelectedItems[0].Text)
                    {
                        ListViewItem Item = new ListViewItem(Red[1]);
                        // S and F are parsed to double and formatted back, so they are shown in
                        // the program's number format.
                        Item.SubItems.Add(Funkcije.DoubleToString(Funkcije.StringToDouble(Red[2])));
                        Item.SubItems.Add(Funkcije.DoubleToString(Funkcije.StringToDouble(Red[3])));
                        ltvSiF.Items.Add(Item);
                    }
                }
            }
        }

        private void ltvSiF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ltvSiF.SelectedItems.Count > 0)
            {
                // Subitems 1 and 2 are the S and F columns. Insert uses the text boxes, so any
                // later edits there win over the list.
                txtS.Text = ltvSiF.SelectedItems[0].SubItems[1].Text;
                txtF.Text = ltvSiF.SelectedItems[0].SubItems[2].Text;
            }
        }

        private void cmdInsert_Click(object sender, EventArgs e)
        {
            if (ltvAlati.SelectedItems.Count == 0)
            {
                Funkcije.PrikaziPoruku("No tool selected!", "Warning");
                return;
            }
            ListViewItem Alat = ltvAlati.SelectedItems[0];

            // Combo entries are template names without extension; ".txt" is appended here.
            string TemplateFileName = Program.MapaTemplatea(MachineName, SmartTemplateType.ToolExTemplate) + "\\" + cboTemplates.Text + ".txt";
            TemplateParser tp = new TemplateParser(Funkcije.UcitajFileUString(TemplateFileName), SmartTemplateType.ToolExTemplate);
            tp.AddPredefinedParam("tool_number", Alat.Text);
            tp.AddPredefinedParam("tool_name", Alat.SubItems[1].Text);
            tp.AddPredefinedParam("tool_remark", (string)Alat.Tag);
            tp.AddPredefinedParam("spindle_speed_value", txtS.Text);
            tp.AddPredefinedParam("feedrate_value", txtF.Text);
            tp.Parse();

            // If the parser is aborted (a question was cancelled), the dialog stays open.
            if (!tp.Abort)
            {
                // The text goes in with the child's current syntax coloring setting.
                CurrChild.cncProgram.InsertText(tp.OutputText, CurrChild.cncProgram.SyntaxColoring);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void cmdEditTemplates_Click(object sender, EventArgs e)
        {
            frmSmartTemplate frm = new frmSmartTemplate();
            frm.MachineName = MachineName;
            frm.TemplateType = SmartTemplateType.ToolExTemplate;
            frm.TrenutnaChildForma = CurrChild;

            bool Odabrano = frm.ShowDialog() == DialogResult.OK;
            // The list is reloaded whatever the editor returned. The chosen name is set only
            // afterwards, so that it can match an item of the refreshed list.
            UcitajTemplates();
            if (Odabrano)
            {
                cboTemplates.Text = frm.SelectedTemplateName;
            }
        }
    }
}
