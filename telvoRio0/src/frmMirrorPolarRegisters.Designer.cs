namespace telvoRio._0
{
    partial class frmMirrorPolarRegisters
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optAround0 = new System.Windows.Forms.RadioButton();
            this.optAround90 = new System.Windows.Forms.RadioButton();
            this.chkSort = new System.Windows.Forms.CheckBox();
            this.cboSortType = new System.Windows.Forms.ComboBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optAround90);
            this.groupBox1.Controls.Add(this.optAround0);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mirror angle";
            // 
            // optAround0
            // 
            this.optAround0.AutoSize = true;
            this.optAround0.Checked = true;
            this.optAround0.Location = new System.Drawing.Point(12, 20);
            this.optAround0.Name = "optAround0";
            this.optAround0.Size = new System.Drawing.Size(171, 17);
            this.optAround0.TabIndex = 0;
            this.optAround0.TabStop = true;
            this.optAround0.Text = "Around 0 deg (142 -> 218)";
            this.optAround0.UseVisualStyleBackColor = true;
            // 
            // optAround90
            // 
            this.optAround90.AutoSize = true;
            this.optAround90.Location = new System.Drawing.Point(12, 43);
            this.optAround90.Name = "optAround90";
            this.optAround90.Size = new System.Drawing.Size(171, 17);
            this.optAround90.TabIndex = 1;
            this.optAround90.Text = "Around 90 deg (142 -> 38)";
            this.optAround90.UseVisualStyleBackColor = true;
            // 
            // chkSort
            // 
            this.chkSort.AutoSize = true;
            this.chkSort.Location = new System.Drawing.Point(15, 93);
            this.chkSort.Name = "chkSort";
            this.chkSort.Size = new System.Drawing.Size(118, 17);
            this.chkSort.TabIndex = 1;
            this.chkSort.Text = "Sort blocks by angle";
            this.chkSort.UseVisualStyleBackColor = true;
            this.chkSort.CheckedChanged += new System.EventHandler(this.chkSort_CheckedChanged);
            // 
            // cboSortType
            // 
            this.cboSortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSortType.Enabled = false;
            this.cboSortType.FormattingEnabled = true;
            this.cboSortType.Items.AddRange(new object[] {
            "Ascending",
            "Descending"});
            this.cboSortType.Location = new System.Drawing.Point(150, 91);
            this.cboSortType.Name = "cboSortType";
            this.cboSortType.Size = new System.Drawing.Size(120, 21);
            this.cboSortType.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(68, 124);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(98, 30);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(172, 124);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(98, 30);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmMirrorPolarRegisters
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(284, 166);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cboSortType);
            this.Controls.Add(this.chkSort);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMirrorPolarRegisters";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mirror Polar (Angle) Registers";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optAround0;
        private System.Windows.Forms.RadioButton optAround90;
        private System.Windows.Forms.CheckBox chkSort;
        private System.Windows.Forms.ComboBox cboSortType;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
