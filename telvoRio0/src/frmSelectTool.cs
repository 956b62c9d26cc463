/*
 * Hosts the tool editor control in one of two ways. As a tool picker it returns ToolId and
 * ToolName with DialogResult.OK. When ToolSelectionDisabled is set before the form loads, it is a
 * plain database editor, and a double-click edits the tool instead of selecting it. The
 * constructor gives the editor its control object, database path and mouse setting, and Load then
 * initializes and refreshes it.
 */
using System;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmSelectTool : Form
    {
        public int ToolId;
        public string ToolName = "";
        /// <summary>
        /// When set, the form only edits the tool database: no tool is selected.
        /// </summary>
        public bool ToolSelectionDisabled = false;

        public frmSelectTool(cncControl Control)
        {
            InitializeComponent();
            toolEditor.CNCControl = Control;
            // "%AppFolder%" in the configured folder is replaced by the program's startup folder
            // before the database file name is appended.
            toolEditor.DatabasePath = Program.GenSettings.FolderPath_ToolDatabase.Replace("%AppFolder%", Application.StartupPath) + "\\ToolDatabase.accdb";
            toolEditor.SwapMouseDirection = Program.GenSettings.SwapMouseDirection;
        }

        private void frmSelectTool_Load(object sender, EventArgs e)
        {
            if (ToolSelectionDisabled)
            {
                this.Text = "Tool Database";
                cmdSelect.Visible = false;
                cmdCancel.Text = "Close";
            }
            toolEditor.Init();
            toolEditor.Refresh();
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            if (!toolEditor.IsToolSelected)
            {
                MessageBox.Show("Select a tool first!", "Select Tool", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // ToolId and ToolName keep their defaults unless a tool was selected when this point
            // is reached.
            ToolId = toolEditor.SelectedToolID;
            ToolName = toolEditor.SelectedToolName;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void toolEditor_ToolDoubleClicked(object sender, EventArgs e)
        {
            if (ToolSelectionDisabled) toolEditor.ClickEdit();
            else cmdSelect_Click(sender, e);
        }
    }
}
