namespace CommonClasses
{
    partial class frmPomak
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
            this.lbldX = new System.Windows.Forms.Label();
            this.txtdX = new CommonClasses.MyTextBox();
            this.lbldY = new System.Windows.Forms.Label();
            this.txtdY = new CommonClasses.MyTextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbldX
            // 
            this.lbldX.AutoSize = true;
            this.lbldX.Location = new System.Drawing.Point(12, 9);
            this.lbldX.Name = "lbldX";
            this.lbldX.Size = new System.Drawing.Size(27, 13);
            this.lbldX.TabIndex = 0;
            this.lbldX.Text = "dX=";
            // 
            // txtdX
            // 
            this.txtdX.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtdX.Location = new System.Drawing.Point(45, 6);
            this.txtdX.MaxLength = 30;
            this.txtdX.Name = "txtdX";
            this.txtdX.Size = new System.Drawing.Size(81, 20);
            this.txtdX.TabIndex = 1;
            this.txtdX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtdX.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lbldY
            // 
            this.lbldY.AutoSize = true;
            this.lbldY.Location = new System.Drawing.Point(136, 9);
            this.lbldY.Name = "lbldY";
            this.lbldY.Size = new System.Drawing.Size(27, 13);
            this.lbldY.TabIndex = 2;
            this.lbldY.Text = "dY=";
            // 
            // txtdY
            // 
            this.txtdY.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtdY.Location = new System.Drawing.Point(169, 6);
            this.txtdY.MaxLength = 30;
            this.txtdY.Name = "txtdY";
            this.txtdY.Size = new System.Drawing.Size(81, 20);
            this.txtdY.TabIndex = 3;
            this.txtdY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtdY.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(90, 37);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(77, 29);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(173, 37);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(77, 29);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmPomak
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(263, 78);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtdY);
            this.Controls.Add(this.lbldY);
            this.Controls.Add(this.txtdX);
            this.Controls.Add(this.lbldX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPomak";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Move";
            this.Load += new System.EventHandler(this.frmPomak_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbldX;
        private MyTextBox txtdX;
        private System.Windows.Forms.Label lbldY;
        private MyTextBox txtdY;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
