namespace CommonClasses
{
    partial class frmOffsetData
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
            this.lblSide = new System.Windows.Forms.Label();
            this.cboSide = new System.Windows.Forms.ComboBox();
            this.lblOffsetValue = new System.Windows.Forms.Label();
            this.txtOffsetValue = new CommonClasses.MyTextBox();
            this.chkOffGapStrait = new System.Windows.Forms.CheckBox();
            this.chkOffsetCopy = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSide
            // 
            this.lblSide.AutoSize = true;
            this.lblSide.Location = new System.Drawing.Point(12, 9);
            this.lblSide.Name = "lblSide";
            this.lblSide.Size = new System.Drawing.Size(31, 13);
            this.lblSide.TabIndex = 0;
            this.lblSide.Text = "Side:";
            // 
            // cboSide
            // 
            this.cboSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSide.FormattingEnabled = true;
            this.cboSide.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cboSide.Location = new System.Drawing.Point(92, 6);
            this.cboSide.Name = "cboSide";
            this.cboSide.Size = new System.Drawing.Size(81, 21);
            this.cboSide.TabIndex = 1;
            this.cboSide.SelectedIndexChanged += new System.EventHandler(this.Podaci_Changed);
            // 
            // lblOffsetValue
            // 
            this.lblOffsetValue.AutoSize = true;
            this.lblOffsetValue.Location = new System.Drawing.Point(12, 38);
            this.lblOffsetValue.Name = "lblOffsetValue";
            this.lblOffsetValue.Size = new System.Drawing.Size(38, 13);
            this.lblOffsetValue.TabIndex = 2;
            this.lblOffsetValue.Text = "Offset:";
            // 
            // txtOffsetValue
            // 
            this.txtOffsetValue.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtOffsetValue.Location = new System.Drawing.Point(92, 35);
            this.txtOffsetValue.MaxLength = 30;
            this.txtOffsetValue.Name = "txtOffsetValue";
            this.txtOffsetValue.Size = new System.Drawing.Size(81, 20);
            this.txtOffsetValue.TabIndex = 3;
            this.txtOffsetValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOffsetValue.Leave += new System.EventHandler(this.Podaci_Changed);
            // 
            // chkOffGapStrait
            // 
            this.chkOffGapStrait.AutoSize = true;
            this.chkOffGapStrait.Location = new System.Drawing.Point(15, 64);
            this.chkOffGapStrait.Name = "chkOffGapStrait";
            this.chkOffGapStrait.Size = new System.Drawing.Size(155, 17);
            this.chkOffGapStrait.TabIndex = 4;
            this.chkOffGapStrait.Text = "Close gaps with straight lines";
            this.chkOffGapStrait.UseVisualStyleBackColor = true;
            this.chkOffGapStrait.CheckedChanged += new System.EventHandler(this.Podaci_Changed);
            // 
            // chkOffsetCopy
            // 
            this.chkOffsetCopy.AutoSize = true;
            this.chkOffsetCopy.Location = new System.Drawing.Point(182, 37);
            this.chkOffsetCopy.Name = "chkOffsetCopy";
            this.chkOffsetCopy.Size = new System.Drawing.Size(78, 17);
            this.chkOffsetCopy.TabIndex = 5;
            this.chkOffsetCopy.Text = "Make copy";
            this.chkOffsetCopy.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(90, 95);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(77, 29);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(173, 95);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(77, 29);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmOffsetData
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(263, 136);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkOffsetCopy);
            this.Controls.Add(this.chkOffGapStrait);
            this.Controls.Add(this.txtOffsetValue);
            this.Controls.Add(this.lblOffsetValue);
            this.Controls.Add(this.cboSide);
            this.Controls.Add(this.lblSide);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmOffsetData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Offset";
            this.Load += new System.EventHandler(this.frmOffsetData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSide;
        private System.Windows.Forms.ComboBox cboSide;
        private System.Windows.Forms.Label lblOffsetValue;
        private MyTextBox txtOffsetValue;
        private System.Windows.Forms.CheckBox chkOffGapStrait;
        private System.Windows.Forms.CheckBox chkOffsetCopy;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
