namespace CommonClasses
{
    partial class frmMirrorElements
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
            this.lblP1 = new System.Windows.Forms.Label();
            this.lblP1X = new System.Windows.Forms.Label();
            this.txtP1X = new CommonClasses.MyTextBox();
            this.lblP1Y = new System.Windows.Forms.Label();
            this.txtP1Y = new CommonClasses.MyTextBox();
            this.lblP2 = new System.Windows.Forms.Label();
            this.lblP2X = new System.Windows.Forms.Label();
            this.txtP2X = new CommonClasses.MyTextBox();
            this.lblP2Y = new System.Windows.Forms.Label();
            this.txtP2Y = new CommonClasses.MyTextBox();
            this.chkMakeCopy = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblP1
            // 
            this.lblP1.AutoSize = true;
            this.lblP1.Location = new System.Drawing.Point(12, 9);
            this.lblP1.Name = "lblP1";
            this.lblP1.Size = new System.Drawing.Size(50, 13);
            this.lblP1.TabIndex = 0;
            this.lblP1.Text = "1st point:";
            // 
            // lblP1X
            // 
            this.lblP1X.AutoSize = true;
            this.lblP1X.Location = new System.Drawing.Point(92, 9);
            this.lblP1X.Name = "lblP1X";
            this.lblP1X.Size = new System.Drawing.Size(20, 13);
            this.lblP1X.TabIndex = 1;
            this.lblP1X.Text = "X=";
            // 
            // txtP1X
            // 
            this.txtP1X.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP1X.Location = new System.Drawing.Point(118, 6);
            this.txtP1X.MaxLength = 30;
            this.txtP1X.Name = "txtP1X";
            this.txtP1X.Size = new System.Drawing.Size(81, 20);
            this.txtP1X.TabIndex = 2;
            this.txtP1X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP1X.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lblP1Y
            // 
            this.lblP1Y.AutoSize = true;
            this.lblP1Y.Location = new System.Drawing.Point(209, 9);
            this.lblP1Y.Name = "lblP1Y";
            this.lblP1Y.Size = new System.Drawing.Size(20, 13);
            this.lblP1Y.TabIndex = 3;
            this.lblP1Y.Text = "Y=";
            // 
            // txtP1Y
            // 
            this.txtP1Y.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP1Y.Location = new System.Drawing.Point(235, 6);
            this.txtP1Y.MaxLength = 30;
            this.txtP1Y.Name = "txtP1Y";
            this.txtP1Y.Size = new System.Drawing.Size(81, 20);
            this.txtP1Y.TabIndex = 4;
            this.txtP1Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP1Y.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lblP2
            // 
            this.lblP2.AutoSize = true;
            this.lblP2.Location = new System.Drawing.Point(12, 38);
            this.lblP2.Name = "lblP2";
            this.lblP2.Size = new System.Drawing.Size(54, 13);
            this.lblP2.TabIndex = 5;
            this.lblP2.Text = "2nd point:";
            // 
            // lblP2X
            // 
            this.lblP2X.AutoSize = true;
            this.lblP2X.Location = new System.Drawing.Point(92, 38);
            this.lblP2X.Name = "lblP2X";
            this.lblP2X.Size = new System.Drawing.Size(20, 13);
            this.lblP2X.TabIndex = 6;
            this.lblP2X.Text = "X=";
            // 
            // txtP2X
            // 
            this.txtP2X.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP2X.Location = new System.Drawing.Point(118, 35);
            this.txtP2X.MaxLength = 30;
            this.txtP2X.Name = "txtP2X";
            this.txtP2X.Size = new System.Drawing.Size(81, 20);
            this.txtP2X.TabIndex = 7;
            this.txtP2X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP2X.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lblP2Y
            // 
            this.lblP2Y.AutoSize = true;
            this.lblP2Y.Location = new System.Drawing.Point(209, 38);
            this.lblP2Y.Name = "lblP2Y";
            this.lblP2Y.Size = new System.Drawing.Size(20, 13);
            this.lblP2Y.TabIndex = 8;
            this.lblP2Y.Text = "Y=";
            // 
            // txtP2Y
            // 
            this.txtP2Y.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP2Y.Location = new System.Drawing.Point(235, 35);
            this.txtP2Y.MaxLength = 30;
            this.txtP2Y.Name = "txtP2Y";
            this.txtP2Y.Size = new System.Drawing.Size(81, 20);
            this.txtP2Y.TabIndex = 9;
            this.txtP2Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP2Y.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // chkMakeCopy
            // 
            this.chkMakeCopy.AutoSize = true;
            this.chkMakeCopy.Location = new System.Drawing.Point(118, 66);
            this.chkMakeCopy.Name = "chkMakeCopy";
            this.chkMakeCopy.Size = new System.Drawing.Size(78, 17);
            this.chkMakeCopy.TabIndex = 10;
            this.chkMakeCopy.Text = "Make copy";
            this.chkMakeCopy.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(156, 95);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(77, 29);
            this.cmdOK.TabIndex = 11;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(239, 95);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(77, 29);
            this.cmdCancel.TabIndex = 12;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmMirrorElements
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(329, 136);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkMakeCopy);
            this.Controls.Add(this.txtP2Y);
            this.Controls.Add(this.lblP2Y);
            this.Controls.Add(this.txtP2X);
            this.Controls.Add(this.lblP2X);
            this.Controls.Add(this.lblP2);
            this.Controls.Add(this.txtP1Y);
            this.Controls.Add(this.lblP1Y);
            this.Controls.Add(this.txtP1X);
            this.Controls.Add(this.lblP1X);
            this.Controls.Add(this.lblP1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMirrorElements";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mirror";
            this.Load += new System.EventHandler(this.frmMirrorElements_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblP1;
        private System.Windows.Forms.Label lblP1X;
        private MyTextBox txtP1X;
        private System.Windows.Forms.Label lblP1Y;
        private MyTextBox txtP1Y;
        private System.Windows.Forms.Label lblP2;
        private System.Windows.Forms.Label lblP2X;
        private MyTextBox txtP2X;
        private System.Windows.Forms.Label lblP2Y;
        private MyTextBox txtP2Y;
        private System.Windows.Forms.CheckBox chkMakeCopy;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
