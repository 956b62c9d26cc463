namespace CommonClasses
{
    partial class frmElemProperties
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblContour = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblArc = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtF = new CommonClasses.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtS = new CommonClasses.MyTextBox();
            this.cboSpindleDir = new System.Windows.Forms.ComboBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contour:";
            // 
            // lblContour
            // 
            this.lblContour.AutoSize = true;
            this.lblContour.Location = new System.Drawing.Point(92, 9);
            this.lblContour.Name = "lblContour";
            this.lblContour.Size = new System.Drawing.Size(10, 13);
            this.lblContour.TabIndex = 1;
            this.lblContour.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Type:";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(92, 30);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(10, 13);
            this.lblType.TabIndex = 3;
            this.lblType.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Start point:";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(92, 51);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(10, 13);
            this.lblStart.TabIndex = 5;
            this.lblStart.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "End point:";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(92, 72);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(10, 13);
            this.lblEnd.TabIndex = 7;
            this.lblEnd.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Center point:";
            // 
            // lblArc
            // 
            this.lblArc.AutoSize = true;
            this.lblArc.Location = new System.Drawing.Point(92, 93);
            this.lblArc.Name = "lblArc";
            this.lblArc.Size = new System.Drawing.Size(10, 13);
            this.lblArc.TabIndex = 9;
            this.lblArc.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Feedrate:";
            // 
            // txtF
            // 
            this.txtF.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtF.Location = new System.Drawing.Point(118, 116);
            this.txtF.MaxLength = 30;
            this.txtF.Name = "txtF";
            this.txtF.Size = new System.Drawing.Size(81, 20);
            this.txtF.TabIndex = 11;
            this.txtF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Spindle speed:";
            // 
            // txtS
            // 
            this.txtS.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtS.Location = new System.Drawing.Point(118, 145);
            this.txtS.MaxLength = 30;
            this.txtS.Name = "txtS";
            this.txtS.Size = new System.Drawing.Size(81, 20);
            this.txtS.TabIndex = 13;
            this.txtS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboSpindleDir
            // 
            this.cboSpindleDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpindleDir.FormattingEnabled = true;
            this.cboSpindleDir.Items.AddRange(new object[] {
            "M03 (CW)",
            "M04 (CCW)",
            "M05 (Stop)"});
            this.cboSpindleDir.Location = new System.Drawing.Point(209, 145);
            this.cboSpindleDir.Name = "cboSpindleDir";
            this.cboSpindleDir.Size = new System.Drawing.Size(107, 21);
            this.cboSpindleDir.TabIndex = 14;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(156, 182);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(77, 29);
            this.cmdOK.TabIndex = 15;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(239, 182);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(77, 29);
            this.cmdCancel.TabIndex = 16;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmElemProperties
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(329, 223);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cboSpindleDir);
            this.Controls.Add(this.txtS);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtF);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblArc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblContour);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmElemProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Element Properties";
            this.Load += new System.EventHandler(this.frmElemProperties_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblContour;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblArc;
        private System.Windows.Forms.Label label6;
        private MyTextBox txtF;
        private System.Windows.Forms.Label label7;
        private MyTextBox txtS;
        private System.Windows.Forms.ComboBox cboSpindleDir;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
