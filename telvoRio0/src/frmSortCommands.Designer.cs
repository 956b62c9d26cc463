namespace telvoRio._0
{
    partial class frmSortCommands
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSortCommands));
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cboSortConfigurations = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ltvSortList = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ltvAvailableCommands = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdSaveSortConf = new System.Windows.Forms.Button();
            this.cmdDeleteSortConf = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdUp = new System.Windows.Forms.Button();
            this.cmdDown = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(243, 431);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(103, 33);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(352, 431);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(103, 33);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cboSortConfigurations
            // 
            this.cboSortConfigurations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSortConfigurations.FormattingEnabled = true;
            this.cboSortConfigurations.Location = new System.Drawing.Point(9, 19);
            this.cboSortConfigurations.Name = "cboSortConfigurations";
            this.cboSortConfigurations.Size = new System.Drawing.Size(227, 21);
            this.cboSortConfigurations.TabIndex = 3;
            this.cboSortConfigurations.SelectedIndexChanged += new System.EventHandler(this.cboSortConfigurations_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ltvSortList);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 349);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sort Order";
            // 
            // ltvSortList
            // 
            this.ltvSortList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.ltvSortList.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ltvSortList.FullRowSelect = true;
            this.ltvSortList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ltvSortList.HideSelection = false;
            this.ltvSortList.Location = new System.Drawing.Point(6, 19);
            this.ltvSortList.MultiSelect = false;
            this.ltvSortList.Name = "ltvSortList";
            this.ltvSortList.Size = new System.Drawing.Size(167, 324);
            this.ltvSortList.TabIndex = 5;
            this.ltvSortList.UseCompatibleStateImageBehavior = false;
            this.ltvSortList.View = System.Windows.Forms.View.Details;
            this.ltvSortList.SelectedIndexChanged += new System.EventHandler(this.ltvSortList_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Com";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Par";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ltvAvailableCommands);
            this.groupBox2.Location = new System.Drawing.Point(278, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(169, 349);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Available Commands";
            // 
            // ltvAvailableCommands
            // 
            this.ltvAvailableCommands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader5});
            this.ltvAvailableCommands.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ltvAvailableCommands.FullRowSelect = true;
            this.ltvAvailableCommands.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ltvAvailableCommands.HideSelection = false;
            this.ltvAvailableCommands.Location = new System.Drawing.Point(6, 19);
            this.ltvAvailableCommands.MultiSelect = false;
            this.ltvAvailableCommands.Name = "ltvAvailableCommands";
            this.ltvAvailableCommands.Size = new System.Drawing.Size(152, 324);
            this.ltvAvailableCommands.TabIndex = 0;
            this.ltvAvailableCommands.UseCompatibleStateImageBehavior = false;
            this.ltvAvailableCommands.View = System.Windows.Forms.View.Details;
            this.ltvAvailableCommands.SelectedIndexChanged += new System.EventHandler(this.ltvAvailableCommands_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Par";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdAdd
            // 
            this.cmdAdd.Enabled = false;
            this.cmdAdd.Location = new System.Drawing.Point(208, 89);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(55, 27);
            this.cmdAdd.TabIndex = 6;
            this.cmdAdd.Text = "<---";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdSaveSortConf
            // 
            this.cmdSaveSortConf.Enabled = false;
            this.cmdSaveSortConf.Location = new System.Drawing.Point(242, 17);
            this.cmdSaveSortConf.Name = "cmdSaveSortConf";
            this.cmdSaveSortConf.Size = new System.Drawing.Size(88, 23);
            this.cmdSaveSortConf.TabIndex = 7;
            this.cmdSaveSortConf.Text = "Save as...";
            this.cmdSaveSortConf.UseVisualStyleBackColor = true;
            this.cmdSaveSortConf.Click += new System.EventHandler(this.cmdSaveSortConf_Click);
            // 
            // cmdDeleteSortConf
            // 
            this.cmdDeleteSortConf.Enabled = false;
            this.cmdDeleteSortConf.Location = new System.Drawing.Point(336, 17);
            this.cmdDeleteSortConf.Name = "cmdDeleteSortConf";
            this.cmdDeleteSortConf.Size = new System.Drawing.Size(88, 23);
            this.cmdDeleteSortConf.TabIndex = 8;
            this.cmdDeleteSortConf.Text = "Delete";
            this.cmdDeleteSortConf.UseVisualStyleBackColor = true;
            this.cmdDeleteSortConf.Click += new System.EventHandler(this.cmdDeleteSortConf_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboSortConfigurations);
            this.groupBox3.Controls.Add(this.cmdDeleteSortConf);
            this.groupBox3.Controls.Add(this.cmdSaveSortConf);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(435, 52);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sort Configuration";
            // 
            // cmdDelete
            // 
            this.cmdDelete.Enabled = false;
            this.cmdDelete.Location = new System.Drawing.Point(208, 122);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(55, 27);
            this.cmdDelete.TabIndex = 10;
            this.cmdDelete.Text = "X";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdUp
            // 
            this.cmdUp.Enabled = false;
            this.cmdUp.Location = new System.Drawing.Point(208, 155);
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Size = new System.Drawing.Size(55, 27);
            this.cmdUp.TabIndex = 11;
            this.cmdUp.Text = "Up";
            this.cmdUp.UseVisualStyleBackColor = true;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.Enabled = false;
            this.cmdDown.Location = new System.Drawing.Point(208, 188);
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Size = new System.Drawing.Size(55, 27);
            this.cmdDown.TabIndex = 12;
            this.cmdDown.Text = "Down";
            this.cmdDown.UseVisualStyleBackColor = true;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // frmSortCommands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(462, 472);
            this.Controls.Add(this.cmdDown);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdUp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSortCommands";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sort Commands in Block";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSortCommands_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmSortCommands_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.ComboBox cboSortConfigurations;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView ltvSortList;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView ltvAvailableCommands;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdSaveSortConf;
        private System.Windows.Forms.Button cmdDeleteSortConf;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button cmdUp;
        private System.Windows.Forms.Button cmdDown;
    }
}
