namespace CommonClasses
{
    partial class frmVectorDefinition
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
            this.lblX = new System.Windows.Forms.Label();
            this.txtX = new CommonClasses.MyTextBox();
            this.lblY = new System.Windows.Forms.Label();
            this.txtY = new CommonClasses.MyTextBox();
            this.lblZ = new System.Windows.Forms.Label();
            this.txtZ = new CommonClasses.MyTextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(12, 9);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(20, 13);
            this.lblX.TabIndex = 0;
            this.lblX.Text = "X=";
            // 
            // txtX
            // 
            this.txtX.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtX.Location = new System.Drawing.Point(38, 6);
            this.txtX.MaxLength = 30;
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(81, 20);
            this.txtX.TabIndex = 1;
            this.txtX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(129, 9);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(20, 13);
            this.lblY.TabIndex = 2;
            this.lblY.Text = "Y=";
            // 
            // txtY
            // 
            this.txtY.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtY.Location = new System.Drawing.Point(155, 6);
            this.txtY.MaxLength = 30;
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(81, 20);
            this.txtY.TabIndex = 3;
            this.txtY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZ
            // 
            this.lblZ.AutoSize = true;
            this.lblZ.Location = new System.Drawing.Point(246, 9);
            this.lblZ.Name = "lblZ";
            this.lblZ.Size = new System.Drawing.Size(20, 13);
            this.lblZ.TabIndex = 4;
            this.lblZ.Text = "Z=";
            // 
            // txtZ
            // 
            this.txtZ.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtZ.Location = new System.Drawing.Point(272, 6);
            this.txtZ.MaxLength = 30;
            this.txtZ.Name = "txtZ";
            this.txtZ.Size = new System.Drawing.Size(81, 20);
            this.txtZ.TabIndex = 5;
            this.txtZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(208, 37);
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
            this.cmdCancel.Location = new System.Drawing.Point(291, 37);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(77, 29);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmVectorDefinition
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(380, 78);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtZ);
            this.Controls.Add(this.lblZ);
            this.Controls.Add(this.txtY);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.txtX);
            this.Controls.Add(this.lblX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmVectorDefinition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vector definition:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblX;
        private MyTextBox txtX;
        private System.Windows.Forms.Label lblY;
        private MyTextBox txtY;
        private System.Windows.Forms.Label lblZ;
        private MyTextBox txtZ;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
