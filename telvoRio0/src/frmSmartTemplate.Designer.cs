using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonClasses;
using SmartTemplateParser;
using CNC_Machine_control;

namespace telvoRio._0
{
    public partial class frmSmartTemplate : Form
    {
        public String MachineName;
        public SmartTemplateType TemplateType;
        public String ParsedText;
        public frmChild TrenutnaChildForma;
        public String SelectedTemplateName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmartTemplate));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblNoImage = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conmnuAssignImage = new System.Windows.Forms.ToolStripMenuItem();
            this.conmnuDeleteImage = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.pic = new System.Windows.Forms.PictureBox();
            this.ltbTemplates = new System.Windows.Forms.ListBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdInsert = new System.Windows.Forms.Button();
            this.cncTemplate = new torteTec.tkCNC_Syntax3_control();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAssignImage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteImage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInsertInCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertBasic = new System.Windows.Forms.ToolStripMenuItem();
            this.commandTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iNPUTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pRINTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPredefined = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblNoImage);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.cboType);
            this.splitContainer1.Panel1.Controls.Add(this.pic);
            this.splitContainer1.Panel1.Controls.Add(this.ltbTemplates);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cmdClose);
            this.splitContainer1.Panel2.Controls.Add(this.cmdInsert);
            this.splitContainer1.Panel2.Controls.Add(this.cncTemplate);
            this.splitContainer1.Panel2.Controls.Add(this.cmdNew);
            this.splitContainer1.Panel2.Controls.Add(this.cmdDelete);
            this.splitContainer1.Panel2.Controls.Add(this.cmdSave);
            this.splitContainer1.Size = new System.Drawing.Size(1354, 698);
            this.splitContainer1.SplitterDistance = 408;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblNoImage
            // 
            this.lblNoImage.AutoSize = true;
            this.lblNoImage.ContextMenuStrip = this.contextMenuStrip1;
            this.lblNoImage.Location = new System.Drawing.Point(156, 551);
            this.lblNoImage.Name = "lblNoImage";
            this.lblNoImage.Size = new System.Drawing.Size(99, 13);
            this.lblNoImage.TabIndex = 9;
            this.lblNoImage.Text = "Image not assigned";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conmnuAssignImage,
            this.conmnuDeleteImage});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(222, 48);
            // 
            // conmnuAssignImage
            // 
            this.conmnuAssignImage.Name = "conmnuAssignImage";
            this.conmnuAssignImage.Size = new System.Drawing.Size(221, 22);
            this.conmnuAssignImage.Text = "Assign Image to Template...";
            this.conmnuAssignImage.Click += new System.EventHandler(this.conmnuAssignImage_Click);
            // 
            // conmnuDeleteImage
            // 
            this.conmnuDeleteImage.Name = "conmnuDeleteImage";
            this.conmnuDeleteImage.Size = new System.Drawing.Size(221, 22);
            this.conmnuDeleteImage.Text = "Delete Template Image";
            this.conmnuDeleteImage.Click += new System.EventHandler(this.conmnuDeleteImage_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 408);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Template Image:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "List of Templates:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Template type:";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "Smart Template",
            "Tool Change Template",
            "Line Template"});
            this.cboType.Location = new System.Drawing.Point(6, 24);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(328, 21);
            this.cboType.TabIndex = 2;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.LightGray;
            this.pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic.ContextMenuStrip = this.contextMenuStrip1;
            this.pic.Location = new System.Drawing.Point(3, 424);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(402, 271);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 1;
            this.pic.TabStop = false;
            // 
            // ltbTemplates
            // 
            this.ltbTemplates.FormattingEnabled = true;
            this.ltbTemplates.Location = new System.Drawing.Point(6, 73);
            this.ltbTemplates.Name = "ltbTemplates";
            this.ltbTemplates.Size = new System.Drawing.Size(391, 316);
            this.ltbTemplates.TabIndex = 0;
            this.ltbTemplates.SelectedIndexChanged += new System.EventHandler(this.ltbTemplates_SelectedIndexChanged);
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(803, 656);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(130, 35);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdInsert
            // 
            this.cmdInsert.Enabled = false;
            this.cmdInsert.Location = new System.Drawing.Point(665, 656);
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Size = new System.Drawing.Size(130, 35);
            this.cmdInsert.TabIndex = 1;
            this.cmdInsert.Text = "Insert/Select";
            this.cmdInsert.UseVisualStyleBackColor = true;
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // cncTemplate
            // 
            this.cncTemplate.AllowDrop = true;
            this.cncTemplate.Dock = System.Windows.Forms.DockStyle.Top;
            this.cncTemplate.Enabled = false;
            this.cncTemplate.FirstVisibleLine = 0;
            this.cncTemplate.Location = new System.Drawing.Point(0, 0);
            this.cncTemplate.Name = "cncTemplate";
            this.cncTemplate.NonColoredTextColor = System.Drawing.Color.Black;
            this.cncTemplate.OverWriteModeOn = false;
            this.cncTemplate.SelectionLength = 0;
            this.cncTemplate.SelectionStart = 0;
            this.cncTemplate.Size = new System.Drawing.Size(942, 650);
            this.cncTemplate.SyntaxColoring = true;
            this.cncTemplate.TabIndex = 0;
            this.cncTemplate.SavedStateChanged += new System.EventHandler(this.cncTemplate_SavedStateChanged);
            this.cncTemplate.Load += new System.EventHandler(this.cncTemplate_Load);
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(13, 656);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(130, 35);
            this.cmdNew.TabIndex = 3;
            this.cmdNew.Text = "New Template";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point(285, 656);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(130, 35);
            this.cmdDelete.TabIndex = 5;
            this.cmdDelete.Text = "Delete Template";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(149, 656);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(130, 35);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "Save Template";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.mnuInsert});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1354, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewTemplate,
            this.mnuSaveTemplate,
            this.mnuDeleteTemplate,
            this.toolStripSeparator1,
            this.mnuAssignImage,
            this.mnuDeleteImage,
            this.toolStripSeparator2,
            this.mnuInsertInCode});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(69, 20);
            this.toolStripMenuItem1.Text = "Template";
            // 
            // mnuNewTemplate
            // 
            this.mnuNewTemplate.Name = "mnuNewTemplate";
            this.mnuNewTemplate.Size = new System.Drawing.Size(228, 22);
            this.mnuNewTemplate.Text = "New Template";
            this.mnuNewTemplate.Click += new System.EventHandler(this.mnuNewTemplate_Click);
            // 
            // mnuSaveTemplate
            // 
            this.mnuSaveTemplate.Name = "mnuSaveTemplate";
            this.mnuSaveTemplate.Size = new System.Drawing.Size(228, 22);
            this.mnuSaveTemplate.Text = "Save Template";
            this.mnuSaveTemplate.Click += new System.EventHandler(this.mnuSaveTemplate_Click);
            // 
            // mnuDeleteTemplate
            // 
            this.mnuDeleteTemplate.Name = "mnuDeleteTemplate";
            this.mnuDeleteTemplate.Size = new System.Drawing.Size(228, 22);
            this.mnuDeleteTemplate.Text = "Delete Template";
            this.mnuDeleteTemplate.Click += new System.EventHandler(this.mnuDeleteTemplate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // mnuAssignImage
            // 
            this.mnuAssignImage.Name = "mnuAssignImage";
            this.mnuAssignImage.Size = new System.Drawing.Size(228, 22);
            this.mnuAssignImage.Text = "Assign Image to Template...";
            this.mnuAssignImage.Click += new System.EventHandler(this.mnuAssignImage_Click);
            // 
            // mnuDeleteImage
            // 
            this.mnuDeleteImage.Name = "mnuDeleteImage";
            this.mnuDeleteImage.Size = new System.Drawing.Size(228, 22);
            this.mnuDeleteImage.Text = "Delete Template Image";
            this.mnuDeleteImage.Click += new System.EventHandler(this.mnuDeleteImage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(225, 6);
            // 
            // mnuInsertInCode
            // 
            this.mnuInsertInCode.Name = "mnuInsertInCode";
            this.mnuInsertInCode.Size = new System.Drawing.Size(228, 22);
            this.mnuInsertInCode.Text = "Insert Template in CNC Code";
            this.mnuInsertInCode.Click += new System.EventHandler(this.mnuInsertInCode_Click);
            // 
            // mnuInsert
            // 
            this.mnuInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInsertBasic,
            this.commandTagToolStripMenuItem,
            this.mnuPredefined});
            this.mnuInsert.Name = "mnuInsert";
            this.mnuInsert.Size = new System.Drawing.Size(48, 20);
            this.mnuInsert.Text = "Insert";
            // 
            // mnuInsertBasic
            // 
            this.mnuInsertBasic.Name = "mnuInsertBasic";
            this.mnuInsertBasic.Size = new System.Drawing.Size(193, 22);
            this.mnuInsertBasic.Text = "Basic Smart Tag";
            this.mnuInsertBasic.Click += new System.EventHandler(this.mnuInsertBasic_Click);
            // 
            // commandTagToolStripMenuItem
            // 
            this.commandTagToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iNPUTToolStripMenuItem,
            this.pRINTToolStripMenuItem});
            this.commandTagToolStripMenuItem.Name = "commandTagToolStripMenuItem";
            this.commandTagToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.commandTagToolStripMenuItem.Text = "Command Tag";
            this.commandTagToolStripMenuItem.Visible = false;
            // 
            // iNPUTToolStripMenuItem
            // 
            this.iNPUTToolStripMenuItem.Name = "iNPUTToolStripMenuItem";
            this.iNPUTToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.iNPUTToolStripMenuItem.Text = "#INPUT";
            // 
            // pRINTToolStripMenuItem
            // 
            this.pRINTToolStripMenuItem.Name = "pRINTToolStripMenuItem";
            this.pRINTToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.pRINTToolStripMenuItem.Text = "#PRINT";
            // 
            // mnuPredefined
            // 
            this.mnuPredefined.Name = "mnuPredefined";
            this.mnuPredefined.Size = new System.Drawing.Size(193, 22);
            this.mnuPredefined.Text = "Predefined Parameters";
            // 
            // frmSmartTemplate
            // 
            this.AcceptButton = this.cmdInsert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1354, 722);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSmartTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Smart Template Editor";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSmartTemplate_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmSmartTemplate_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private torteTec.tkCNC_Syntax3_control cncTemplate;
        private SplitContainer splitContainer1;
        private Button cmdClose;
        private Button cmdInsert;
        private Button cmdDelete;
        private Button cmdSave;
        private Button cmdNew;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuNewTemplate;
        private ToolStripMenuItem mnuSaveTemplate;
        private ToolStripMenuItem mnuDeleteTemplate;
        private ToolStripMenuItem mnuInsert;
        private ToolStripMenuItem mnuInsertBasic;
        private ToolStripMenuItem commandTagToolStripMenuItem;
        private ToolStripMenuItem iNPUTToolStripMenuItem;
        private ToolStripMenuItem pRINTToolStripMenuItem;
        private ToolStripMenuItem mnuInsertInCode;
        private PictureBox pic;
        private ListBox ltbTemplates;
        private ComboBox cboType;
        private Label label2;
        private Label label1;
        private Label label3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuAssignImage;
        private ToolStripMenuItem mnuDeleteImage;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuPredefined;
        private Label lblNoImage;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem conmnuAssignImage;
        private ToolStripMenuItem conmnuDeleteImage;
        private System.ComponentModel.IContainer components;
    }
}
