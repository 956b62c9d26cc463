namespace torteTec
{
    partial class FindReplace
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFindWhat = new System.Windows.Forms.TextBox();
            this.mnuEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtReplaceWith = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkRegularEx = new System.Windows.Forms.CheckBox();
            this.chkIgnoreComments = new System.Windows.Forms.CheckBox();
            this.chkMatchCase = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdInsert = new System.Windows.Forms.Button();
            this.cboSearchWhat = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkFindWholeWords = new System.Windows.Forms.CheckBox();
            this.rtbPreview = new System.Windows.Forms.RichTextBox();
            this.conMenuGoTo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuGoToSelectedLine = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.mnuInsert = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.paragraphMarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prbProgres = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panDugmi = new System.Windows.Forms.Panel();
            this.cmdFind = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdApply = new System.Windows.Forms.Button();
            this.cmdFindNext = new System.Windows.Forms.Button();
            this.cmdReplaceAll = new System.Windows.Forms.Button();
            this.cmdReplace = new System.Windows.Forms.Button();
            this.mnuEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.conMenuGoTo.SuspendLayout();
            this.mnuInsert.SuspendLayout();
            this.panDugmi.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Find what:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Replace with:";
            // 
            // txtFindWhat
            // 
            this.txtFindWhat.ContextMenuStrip = this.mnuEdit;
            this.txtFindWhat.HideSelection = false;
            this.txtFindWhat.Location = new System.Drawing.Point(85, 12);
            this.txtFindWhat.Name = "txtFindWhat";
            this.txtFindWhat.Size = new System.Drawing.Size(306, 20);
            this.txtFindWhat.TabIndex = 2;
            this.txtFindWhat.TextChanged += new System.EventHandler(this.txtFindWhat_TextChanged);
            this.txtFindWhat.Enter += new System.EventHandler(this.txtFindWhat_Enter);
            this.txtFindWhat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindWhat_KeyDown);
            this.txtFindWhat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFindWhat_MouseDown);
            // 
            // mnuEdit
            // 
            this.mnuEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator1,
            this.selectAllToolStripMenuItem});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(123, 98);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(119, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // txtReplaceWith
            // 
            this.txtReplaceWith.ContextMenuStrip = this.mnuEdit;
            this.txtReplaceWith.HideSelection = false;
            this.txtReplaceWith.Location = new System.Drawing.Point(85, 41);
            this.txtReplaceWith.Name = "txtReplaceWith";
            this.txtReplaceWith.Size = new System.Drawing.Size(306, 20);
            this.txtReplaceWith.TabIndex = 3;
            this.txtReplaceWith.Enter += new System.EventHandler(this.txtReplaceWith_Enter);
            this.txtReplaceWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindWhat_KeyDown);
            this.txtReplaceWith.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtReplaceWith_MouseDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkRegularEx);
            this.groupBox1.Controls.Add(this.chkIgnoreComments);
            this.groupBox1.Controls.Add(this.chkMatchCase);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmdInsert);
            this.groupBox1.Controls.Add(this.cboSearchWhat);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chkFindWholeWords);
            this.groupBox1.Location = new System.Drawing.Point(5, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(386, 167);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search options";
            // 
            // chkRegularEx
            // 
            this.chkRegularEx.AutoSize = true;
            this.chkRegularEx.Location = new System.Drawing.Point(12, 137);
            this.chkRegularEx.Name = "chkRegularEx";
            this.chkRegularEx.Size = new System.Drawing.Size(195, 17);
            this.chkRegularEx.TabIndex = 9;
            this.chkRegularEx.Text = "Search string is a regular expression";
            this.chkRegularEx.UseVisualStyleBackColor = true;
            this.chkRegularEx.CheckedChanged += new System.EventHandler(this.chkRegularEx_CheckedChanged);
            // 
            // chkIgnoreComments
            // 
            this.chkIgnoreComments.AutoSize = true;
            this.chkIgnoreComments.Location = new System.Drawing.Point(12, 114);
            this.chkIgnoreComments.Name = "chkIgnoreComments";
            this.chkIgnoreComments.Size = new System.Drawing.Size(107, 17);
            this.chkIgnoreComments.TabIndex = 8;
            this.chkIgnoreComments.Text = "Ignore comments";
            this.chkIgnoreComments.UseVisualStyleBackColor = true;
            // 
            // chkMatchCase
            // 
            this.chkMatchCase.AutoSize = true;
            this.chkMatchCase.Location = new System.Drawing.Point(12, 68);
            this.chkMatchCase.Name = "chkMatchCase";
            this.chkMatchCase.Size = new System.Drawing.Size(82, 17);
            this.chkMatchCase.TabIndex = 7;
            this.chkMatchCase.Text = "Match case";
            this.chkMatchCase.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(194, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Insert in search or replace string:";
            // 
            // cmdInsert
            // 
            this.cmdInsert.Location = new System.Drawing.Point(188, 41);
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Size = new System.Drawing.Size(166, 23);
            this.cmdInsert.TabIndex = 5;
            this.cmdInsert.Text = "Insert...";
            this.cmdInsert.UseVisualStyleBackColor = true;
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            this.cmdInsert.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdInsert_MouseDown);
            // 
            // cboSearchWhat
            // 
            this.cboSearchWhat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchWhat.FormattingEnabled = true;
            this.cboSearchWhat.Items.AddRange(new object[] {
            "All",
            "Up",
            "Down",
            "Selection"});
            this.cboSearchWhat.Location = new System.Drawing.Point(12, 41);
            this.cboSearchWhat.Name = "cboSearchWhat";
            this.cboSearchWhat.Size = new System.Drawing.Size(130, 21);
            this.cboSearchWhat.TabIndex = 2;
            this.cboSearchWhat.SelectedIndexChanged += new System.EventHandler(this.cboSearchWhat_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Search:";
            // 
            // chkFindWholeWords
            // 
            this.chkFindWholeWords.AutoSize = true;
            this.chkFindWholeWords.Location = new System.Drawing.Point(12, 91);
            this.chkFindWholeWords.Name = "chkFindWholeWords";
            this.chkFindWholeWords.Size = new System.Drawing.Size(130, 17);
            this.chkFindWholeWords.TabIndex = 0;
            this.chkFindWholeWords.Text = "Find whole words only";
            this.chkFindWholeWords.UseVisualStyleBackColor = true;
            // 
            // rtbPreview
            // 
            this.rtbPreview.ContextMenuStrip = this.conMenuGoTo;
            this.rtbPreview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbPreview.HideSelection = false;
            this.rtbPreview.Location = new System.Drawing.Point(5, 256);
            this.rtbPreview.Name = "rtbPreview";
            this.rtbPreview.Size = new System.Drawing.Size(551, 210);
            this.rtbPreview.TabIndex = 11;
            this.rtbPreview.Text = "";
            // 
            // conMenuGoTo
            // 
            this.conMenuGoTo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGoToSelectedLine});
            this.conMenuGoTo.Name = "conMenuGoTo";
            this.conMenuGoTo.Size = new System.Drawing.Size(172, 26);
            // 
            // mnuGoToSelectedLine
            // 
            this.mnuGoToSelectedLine.Name = "mnuGoToSelectedLine";
            this.mnuGoToSelectedLine.Size = new System.Drawing.Size(171, 22);
            this.mnuGoToSelectedLine.Text = "Go to selected line";
            this.mnuGoToSelectedLine.Click += new System.EventHandler(this.mnuGoToSelectedLine_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Preview:";
            // 
            // mnuInsert
            // 
            this.mnuInsert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paragraphMarkToolStripMenuItem,
            this.tabMarkToolStripMenuItem});
            this.mnuInsert.Name = "mnuInsert";
            this.mnuInsert.Size = new System.Drawing.Size(159, 48);
            // 
            // paragraphMarkToolStripMenuItem
            // 
            this.paragraphMarkToolStripMenuItem.Name = "paragraphMarkToolStripMenuItem";
            this.paragraphMarkToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.paragraphMarkToolStripMenuItem.Text = "Paragraph mark";
            this.paragraphMarkToolStripMenuItem.Click += new System.EventHandler(this.paragraphMarkToolStripMenuItem_Click);
            // 
            // tabMarkToolStripMenuItem
            // 
            this.tabMarkToolStripMenuItem.Name = "tabMarkToolStripMenuItem";
            this.tabMarkToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.tabMarkToolStripMenuItem.Text = "Tab mark";
            this.tabMarkToolStripMenuItem.Click += new System.EventHandler(this.tabMarkToolStripMenuItem_Click);
            // 
            // prbProgres
            // 
            this.prbProgres.Location = new System.Drawing.Point(59, 240);
            this.prbProgres.MarqueeAnimationSpeed = 0;
            this.prbProgres.Name = "prbProgres";
            this.prbProgres.Size = new System.Drawing.Size(332, 13);
            this.prbProgres.Step = 1;
            this.prbProgres.TabIndex = 16;
            this.prbProgres.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panDugmi
            // 
            this.panDugmi.Controls.Add(this.cmdFind);
            this.panDugmi.Controls.Add(this.cmdCancel);
            this.panDugmi.Controls.Add(this.cmdApply);
            this.panDugmi.Controls.Add(this.cmdFindNext);
            this.panDugmi.Controls.Add(this.cmdReplaceAll);
            this.panDugmi.Controls.Add(this.cmdReplace);
            this.panDugmi.Location = new System.Drawing.Point(397, 3);
            this.panDugmi.Name = "panDugmi";
            this.panDugmi.Size = new System.Drawing.Size(158, 249);
            this.panDugmi.TabIndex = 17;
            // 
            // cmdFind
            // 
            this.cmdFind.Location = new System.Drawing.Point(0, 2);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.Size = new System.Drawing.Size(158, 33);
            this.cmdFind.TabIndex = 18;
            this.cmdFind.Text = "Find";
            this.cmdFind.UseVisualStyleBackColor = true;
            this.cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(1, 214);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(158, 33);
            this.cmdCancel.TabIndex = 16;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdApply
            // 
            this.cmdApply.Enabled = false;
            this.cmdApply.Location = new System.Drawing.Point(1, 176);
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Size = new System.Drawing.Size(158, 33);
            this.cmdApply.TabIndex = 17;
            this.cmdApply.Text = "Apply Replacements";
            this.cmdApply.UseVisualStyleBackColor = true;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // cmdFindNext
            // 
            this.cmdFindNext.Enabled = false;
            this.cmdFindNext.Location = new System.Drawing.Point(1, 41);
            this.cmdFindNext.Name = "cmdFindNext";
            this.cmdFindNext.Size = new System.Drawing.Size(158, 33);
            this.cmdFindNext.TabIndex = 13;
            this.cmdFindNext.Text = "Find Next";
            this.cmdFindNext.UseVisualStyleBackColor = true;
            this.cmdFindNext.Click += new System.EventHandler(this.cmdFindNext_Click);
            // 
            // cmdReplaceAll
            // 
            this.cmdReplaceAll.Enabled = false;
            this.cmdReplaceAll.Location = new System.Drawing.Point(0, 119);
            this.cmdReplaceAll.Name = "cmdReplaceAll";
            this.cmdReplaceAll.Size = new System.Drawing.Size(158, 33);
            this.cmdReplaceAll.TabIndex = 15;
            this.cmdReplaceAll.Text = "Replace All";
            this.cmdReplaceAll.UseVisualStyleBackColor = true;
            this.cmdReplaceAll.Click += new System.EventHandler(this.cmdReplaceAll_Click);
            // 
            // cmdReplace
            // 
            this.cmdReplace.Enabled = false;
            this.cmdReplace.Location = new System.Drawing.Point(0, 80);
            this.cmdReplace.Name = "cmdReplace";
            this.cmdReplace.Size = new System.Drawing.Size(158, 33);
            this.cmdReplace.TabIndex = 14;
            this.cmdReplace.Text = "Replace";
            this.cmdReplace.UseVisualStyleBackColor = true;
            this.cmdReplace.Click += new System.EventHandler(this.cmdReplace_Click);
            // 
            // FindReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 469);
            this.Controls.Add(this.panDugmi);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtReplaceWith);
            this.Controls.Add(this.txtFindWhat);
            this.Controls.Add(this.prbProgres);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rtbPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindReplace";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find/Replace";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FindReplace_HelpButtonClicked);
            this.Load += new System.EventHandler(this.FindReplace_Load);
            this.mnuEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.conMenuGoTo.ResumeLayout(false);
            this.mnuInsert.ResumeLayout(false);
            this.panDugmi.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFindWhat;
        private System.Windows.Forms.TextBox txtReplaceWith;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkRegularEx;
        private System.Windows.Forms.CheckBox chkIgnoreComments;
        private System.Windows.Forms.CheckBox chkMatchCase;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdInsert;
        private System.Windows.Forms.ComboBox cboSearchWhat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkFindWholeWords;
        private System.Windows.Forms.RichTextBox rtbPreview;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ContextMenuStrip mnuInsert;
        private System.Windows.Forms.ToolStripMenuItem paragraphMarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tabMarkToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ProgressBar prbProgres;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panDugmi;
        private System.Windows.Forms.Button cmdFind;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdApply;
        private System.Windows.Forms.Button cmdFindNext;
        private System.Windows.Forms.Button cmdReplaceAll;
        private System.Windows.Forms.Button cmdReplace;
        private System.Windows.Forms.ContextMenuStrip conMenuGoTo;
        private System.Windows.Forms.ToolStripMenuItem mnuGoToSelectedLine;
    }
}
