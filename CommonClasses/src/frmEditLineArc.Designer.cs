namespace CommonClasses
{
    partial class frmEditLineArc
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
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblP2_Z = new System.Windows.Forms.Label();
            this.lblP2_Y = new System.Windows.Forms.Label();
            this.lblP2_X = new System.Windows.Forms.Label();
            this.lblP2 = new System.Windows.Forms.Label();
            this.lblPc_Z = new System.Windows.Forms.Label();
            this.lblPc_Y = new System.Windows.Forms.Label();
            this.lblPc_X = new System.Windows.Forms.Label();
            this.lblPc = new System.Windows.Forms.Label();
            this.lblR = new System.Windows.Forms.Label();
            this.lblDirection = new System.Windows.Forms.Label();
            this.cboDirection = new System.Windows.Forms.ComboBox();
            this.txtR = new CommonClasses.MyTextBox();
            this.txtPc_Z = new CommonClasses.MyTextBox();
            this.txtPc_Y = new CommonClasses.MyTextBox();
            this.txtPc_X = new CommonClasses.MyTextBox();
            this.txtP2_Z = new CommonClasses.MyTextBox();
            this.txtP2_Y = new CommonClasses.MyTextBox();
            this.txtP2_X = new CommonClasses.MyTextBox();
            this.txtP1_Z = new CommonClasses.MyTextBox();
            this.txtP1_Y = new CommonClasses.MyTextBox();
            this.txtP1_X = new CommonClasses.MyTextBox();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(274, 125);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(77, 29);
            this.cmdOK.TabIndex = 11;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(357, 125);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(77, 29);
            this.cmdCancel.TabIndex = 12;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "1st point:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(92, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "X=";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(209, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Y=";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Z=";
            // 
            // lblP2_Z
            // 
            this.lblP2_Z.AutoSize = true;
            this.lblP2_Z.Location = new System.Drawing.Point(325, 38);
            this.lblP2_Z.Name = "lblP2_Z";
            this.lblP2_Z.Size = new System.Drawing.Size(20, 13);
            this.lblP2_Z.TabIndex = 15;
            this.lblP2_Z.Text = "Z=";
            // 
            // lblP2_Y
            // 
            this.lblP2_Y.AutoSize = true;
            this.lblP2_Y.Location = new System.Drawing.Point(209, 38);
            this.lblP2_Y.Name = "lblP2_Y";
            this.lblP2_Y.Size = new System.Drawing.Size(20, 13);
            this.lblP2_Y.TabIndex = 13;
            this.lblP2_Y.Text = "Y=";
            // 
            // lblP2_X
            // 
            this.lblP2_X.AutoSize = true;
            this.lblP2_X.Location = new System.Drawing.Point(92, 38);
            this.lblP2_X.Name = "lblP2_X";
            this.lblP2_X.Size = new System.Drawing.Size(20, 13);
            this.lblP2_X.TabIndex = 11;
            this.lblP2_X.Text = "X=";
            // 
            // lblP2
            // 
            this.lblP2.AutoSize = true;
            this.lblP2.Location = new System.Drawing.Point(12, 38);
            this.lblP2.Name = "lblP2";
            this.lblP2.Size = new System.Drawing.Size(54, 13);
            this.lblP2.TabIndex = 9;
            this.lblP2.Text = "2nd point:";
            // 
            // lblPc_Z
            // 
            this.lblPc_Z.AutoSize = true;
            this.lblPc_Z.Location = new System.Drawing.Point(325, 66);
            this.lblPc_Z.Name = "lblPc_Z";
            this.lblPc_Z.Size = new System.Drawing.Size(20, 13);
            this.lblPc_Z.TabIndex = 22;
            this.lblPc_Z.Text = "Z=";
            // 
            // lblPc_Y
            // 
            this.lblPc_Y.AutoSize = true;
            this.lblPc_Y.Location = new System.Drawing.Point(209, 66);
            this.lblPc_Y.Name = "lblPc_Y";
            this.lblPc_Y.Size = new System.Drawing.Size(20, 13);
            this.lblPc_Y.TabIndex = 20;
            this.lblPc_Y.Text = "Y=";
            // 
            // lblPc_X
            // 
            this.lblPc_X.AutoSize = true;
            this.lblPc_X.Location = new System.Drawing.Point(92, 66);
            this.lblPc_X.Name = "lblPc_X";
            this.lblPc_X.Size = new System.Drawing.Size(20, 13);
            this.lblPc_X.TabIndex = 18;
            this.lblPc_X.Text = "X=";
            // 
            // lblPc
            // 
            this.lblPc.AutoSize = true;
            this.lblPc.Location = new System.Drawing.Point(12, 66);
            this.lblPc.Name = "lblPc";
            this.lblPc.Size = new System.Drawing.Size(67, 13);
            this.lblPc.TabIndex = 16;
            this.lblPc.Text = "Center point:";
            // 
            // lblR
            // 
            this.lblR.AutoSize = true;
            this.lblR.Location = new System.Drawing.Point(12, 95);
            this.lblR.Name = "lblR";
            this.lblR.Size = new System.Drawing.Size(43, 13);
            this.lblR.TabIndex = 23;
            this.lblR.Text = "Radius:";
            // 
            // lblDirection
            // 
            this.lblDirection.AutoSize = true;
            this.lblDirection.Location = new System.Drawing.Point(209, 95);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(55, 13);
            this.lblDirection.TabIndex = 25;
            this.lblDirection.Text = "Direction::";
            // 
            // cboDirection
            // 
            this.cboDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDirection.FormattingEnabled = true;
            this.cboDirection.Items.AddRange(new object[] {
            "CCW (G3)",
            "CW (G2)"});
            this.cboDirection.Location = new System.Drawing.Point(270, 92);
            this.cboDirection.Name = "cboDirection";
            this.cboDirection.Size = new System.Drawing.Size(87, 21);
            this.cboDirection.TabIndex = 10;
            this.cboDirection.SelectedIndexChanged += new System.EventHandler(this.cboDirection_SelectedIndexChanged);
            // 
            // txtR
            // 
            this.txtR.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtR.Location = new System.Drawing.Point(118, 92);
            this.txtR.MaxLength = 30;
            this.txtR.Name = "txtR";
            this.txtR.Size = new System.Drawing.Size(81, 20);
            this.txtR.TabIndex = 9;
            this.txtR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtR.Leave += new System.EventHandler(this.txtR_Leave);
            // 
            // txtPc_Z
            // 
            this.txtPc_Z.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtPc_Z.Location = new System.Drawing.Point(351, 63);
            this.txtPc_Z.MaxLength = 30;
            this.txtPc_Z.Name = "txtPc_Z";
            this.txtPc_Z.Size = new System.Drawing.Size(81, 20);
            this.txtPc_Z.TabIndex = 8;
            this.txtPc_Z.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPc_Z.Leave += new System.EventHandler(this.txtPc_Z_Leave);
            // 
            // txtPc_Y
            // 
            this.txtPc_Y.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtPc_Y.Location = new System.Drawing.Point(235, 63);
            this.txtPc_Y.MaxLength = 30;
            this.txtPc_Y.Name = "txtPc_Y";
            this.txtPc_Y.Size = new System.Drawing.Size(81, 20);
            this.txtPc_Y.TabIndex = 7;
            this.txtPc_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPc_Y.Leave += new System.EventHandler(this.txtPc_Y_Leave);
            // 
            // txtPc_X
            // 
            this.txtPc_X.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtPc_X.Location = new System.Drawing.Point(118, 63);
            this.txtPc_X.MaxLength = 30;
            this.txtPc_X.Name = "txtPc_X";
            this.txtPc_X.Size = new System.Drawing.Size(81, 20);
            this.txtPc_X.TabIndex = 6;
            this.txtPc_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPc_X.Leave += new System.EventHandler(this.txtPc_X_Leave);
            // 
            // txtP2_Z
            // 
            this.txtP2_Z.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP2_Z.Location = new System.Drawing.Point(351, 35);
            this.txtP2_Z.MaxLength = 30;
            this.txtP2_Z.Name = "txtP2_Z";
            this.txtP2_Z.Size = new System.Drawing.Size(81, 20);
            this.txtP2_Z.TabIndex = 5;
            this.txtP2_Z.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP2_Z.Leave += new System.EventHandler(this.txtP2_Z_Leave);
            // 
            // txtP2_Y
            // 
            this.txtP2_Y.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP2_Y.Location = new System.Drawing.Point(235, 35);
            this.txtP2_Y.MaxLength = 30;
            this.txtP2_Y.Name = "txtP2_Y";
            this.txtP2_Y.Size = new System.Drawing.Size(81, 20);
            this.txtP2_Y.TabIndex = 4;
            this.txtP2_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP2_Y.Leave += new System.EventHandler(this.txtP2_Y_Leave);
            // 
            // txtP2_X
            // 
            this.txtP2_X.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP2_X.Location = new System.Drawing.Point(118, 35);
            this.txtP2_X.MaxLength = 30;
            this.txtP2_X.Name = "txtP2_X";
            this.txtP2_X.Size = new System.Drawing.Size(81, 20);
            this.txtP2_X.TabIndex = 3;
            this.txtP2_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP2_X.Leave += new System.EventHandler(this.txtP2_X_Leave);
            // 
            // txtP1_Z
            // 
            this.txtP1_Z.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP1_Z.Location = new System.Drawing.Point(351, 6);
            this.txtP1_Z.MaxLength = 30;
            this.txtP1_Z.Name = "txtP1_Z";
            this.txtP1_Z.Size = new System.Drawing.Size(81, 20);
            this.txtP1_Z.TabIndex = 2;
            this.txtP1_Z.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP1_Z.Leave += new System.EventHandler(this.txtP1_Z_Leave);
            // 
            // txtP1_Y
            // 
            this.txtP1_Y.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP1_Y.Location = new System.Drawing.Point(235, 6);
            this.txtP1_Y.MaxLength = 30;
            this.txtP1_Y.Name = "txtP1_Y";
            this.txtP1_Y.Size = new System.Drawing.Size(81, 20);
            this.txtP1_Y.TabIndex = 1;
            this.txtP1_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP1_Y.Leave += new System.EventHandler(this.txtP1_Y_Leave);
            // 
            // txtP1_X
            // 
            this.txtP1_X.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtP1_X.Location = new System.Drawing.Point(118, 6);
            this.txtP1_X.MaxLength = 30;
            this.txtP1_X.Name = "txtP1_X";
            this.txtP1_X.Size = new System.Drawing.Size(81, 20);
            this.txtP1_X.TabIndex = 0;
            this.txtP1_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP1_X.Leave += new System.EventHandler(this.txtP1_X_Leave);
            // 
            // frmEditLineArc
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(446, 166);
            this.ControlBox = false;
            this.Controls.Add(this.cboDirection);
            this.Controls.Add(this.lblDirection);
            this.Controls.Add(this.txtR);
            this.Controls.Add(this.lblR);
            this.Controls.Add(this.lblPc_Z);
            this.Controls.Add(this.txtPc_Z);
            this.Controls.Add(this.lblPc_Y);
            this.Controls.Add(this.txtPc_Y);
            this.Controls.Add(this.lblPc_X);
            this.Controls.Add(this.txtPc_X);
            this.Controls.Add(this.lblPc);
            this.Controls.Add(this.lblP2_Z);
            this.Controls.Add(this.txtP2_Z);
            this.Controls.Add(this.lblP2_Y);
            this.Controls.Add(this.txtP2_Y);
            this.Controls.Add(this.lblP2_X);
            this.Controls.Add(this.txtP2_X);
            this.Controls.Add(this.lblP2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtP1_Z);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtP1_Y);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtP1_X);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEditLineArc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Line/Arc definition:";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditLineArc_FormClosing);
            this.Load += new System.EventHandler(this.frmEditLineArc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label label1;
        private MyTextBox txtP1_X;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MyTextBox txtP1_Y;
        private System.Windows.Forms.Label label4;
        private MyTextBox txtP1_Z;
        private System.Windows.Forms.Label lblP2_Z;
        private MyTextBox txtP2_Z;
        private System.Windows.Forms.Label lblP2_Y;
        private MyTextBox txtP2_Y;
        private System.Windows.Forms.Label lblP2_X;
        private MyTextBox txtP2_X;
        private System.Windows.Forms.Label lblP2;
        private System.Windows.Forms.Label lblPc_Z;
        private MyTextBox txtPc_Z;
        private System.Windows.Forms.Label lblPc_Y;
        private MyTextBox txtPc_Y;
        private System.Windows.Forms.Label lblPc_X;
        private MyTextBox txtPc_X;
        private System.Windows.Forms.Label lblPc;
        private System.Windows.Forms.Label lblR;
        private MyTextBox txtR;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.ComboBox cboDirection;
    }
}
