namespace CommonClasses
{
    partial class frmScaleData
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
            this.lblP = new System.Windows.Forms.Label();
            this.lblPX = new System.Windows.Forms.Label();
            this.txtPX = new CommonClasses.MyTextBox();
            this.lblPY = new System.Windows.Forms.Label();
            this.txtPY = new CommonClasses.MyTextBox();
            this.lblScaleFactor = new System.Windows.Forms.Label();
            this.txtScaleFactor = new CommonClasses.MyTextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblP
            // 
            this.lblP.AutoSize = true;
            this.lblP.Location = new System.Drawing.Point(12, 9);
            this.lblP.Name = "lblP";
            this.lblP.Size = new System.Drawing.Size(67, 13);
            this.lblP.TabIndex = 0;
            this.lblP.Text = "Scale origin:";
            // 
            // lblPX
            // 
            this.lblPX.AutoSize = true;
            this.lblPX.Location = new System.Drawing.Point(92, 9);
            this.lblPX.Name = "lblPX";
            this.lblPX.Size = new System.Drawing.Size(20, 13);
            this.lblPX.TabIndex = 1;
            this.lblPX.Text = "X=";
            // 
            // txtPX
            // 
            this.txtPX.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtPX.Location = new System.Drawing.Point(118, 6);
            this.txtPX.MaxLength = 30;
            this.txtPX.Name = "txtPX";
            this.txtPX.Size = new System.Drawing.Size(81, 20);
            this.txtPX.TabIndex = 2;
            this.txtPX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPX.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lblPY
            // 
            this.lblPY.AutoSize = true;
            this.lblPY.Location = new System.Drawing.Point(209, 9);
            this.lblPY.Name = "lblPY";
            this.lblPY.Size = new System.Drawing.Size(20, 13);
            this.lblPY.TabIndex = 3;
            this.lblPY.Text = "Y=";
            // 
            // txtPY
            // 
            this.txtPY.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtPY.Location = new System.Drawing.Point(235, 6);
            this.txtPY.MaxLength = 30;
            this.txtPY.Name = "txtPY";
            this.txtPY.Size = new System.Drawing.Size(81, 20);
            this.txtPY.TabIndex = 4;
            this.txtPY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPY.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lblScaleFactor
            // 
            this.lblScaleFactor.AutoSize = true;
            this.lblScaleFactor.Location = new System.Drawing.Point(12, 38);
            this.lblScaleFactor.Name = "lblScaleFactor";
            this.lblScaleFactor.Size = new System.Drawing.Size(67, 13);
            this.lblScaleFactor.TabIndex = 5;
            this.lblScaleFactor.Text = "Scale factor:";
            // 
            // txtScaleFactor
            // 
            this.txtScaleFactor.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtScaleFactor.Location = new System.Drawing.Point(118, 35);
            this.txtScaleFactor.MaxLength = 30;
            this.txtScaleFactor.Name = "txtScaleFactor";
            this.txtScaleFactor.Size = new System.Drawing.Size(81, 20);
            this.txtScaleFactor.TabIndex = 6;
            this.txtScaleFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtScaleFactor.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(156, 66);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(77, 29);
            this.cmdOK.TabIndex = 7;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(239, 66);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(77, 29);
            this.cmdCancel.TabIndex = 8;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmScaleData
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(329, 107);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtScaleFactor);
            this.Controls.Add(this.lblScaleFactor);
            this.Controls.Add(this.txtPY);
            this.Controls.Add(this.lblPY);
            this.Controls.Add(this.txtPX);
            this.Controls.Add(this.lblPX);
            this.Controls.Add(this.lblP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmScaleData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scale";
            this.Load += new System.EventHandler(this.frmScaleData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblP;
        private System.Windows.Forms.Label lblPX;
        private MyTextBox txtPX;
        private System.Windows.Forms.Label lblPY;
        private MyTextBox txtPY;
        private System.Windows.Forms.Label lblScaleFactor;
        private MyTextBox txtScaleFactor;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
