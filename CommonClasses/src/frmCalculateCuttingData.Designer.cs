namespace CommonClasses
{
    partial class frmCalculateCuttingData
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboUnits = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblFeedrateUnits = new System.Windows.Forms.Label();
            this.txtUnitFeedrate = new MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSpeedUnits = new System.Windows.Forms.Label();
            this.lblToolDiaUnits = new System.Windows.Forms.Label();
            this.txtCuttingSpeed = new MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtToolDiameter = new MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblLimited = new System.Windows.Forms.Label();
            this.chkRoundF = new System.Windows.Forms.CheckBox();
            this.chkRoundS = new System.Windows.Forms.CheckBox();
            this.lblFUnits = new System.Windows.Forms.Label();
            this.txtF = new MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSUnits = new System.Windows.Forms.Label();
            this.txtS = new MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblArcRadiusUnits = new System.Windows.Forms.Label();
            this.txtArcRadius = new MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboArcType = new System.Windows.Forms.ComboBox();
            this.chkCorrectF = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(450, 295);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(127, 41);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(583, 295);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(127, 41);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboUnits);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblFeedrateUnits);
            this.groupBox1.Controls.Add(this.txtUnitFeedrate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblSpeedUnits);
            this.groupBox1.Controls.Add(this.lblToolDiaUnits);
            this.groupBox1.Controls.Add(this.txtCuttingSpeed);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtToolDiameter);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(696, 131);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Data";
            // 
            // cboUnits
            // 
            this.cboUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnits.FormattingEnabled = true;
            this.cboUnits.Items.AddRange(new object[] {
            "mm",
            "inches"});
            this.cboUnits.Location = new System.Drawing.Point(147, 22);
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.Size = new System.Drawing.Size(101, 21);
            this.cboUnits.TabIndex = 10;
            this.cboUnits.SelectedIndexChanged += new System.EventHandler(this.cboUnits_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Units for calculation:";
            // 
            // lblFeedrateUnits
            // 
            this.lblFeedrateUnits.AutoSize = true;
            this.lblFeedrateUnits.Location = new System.Drawing.Point(550, 98);
            this.lblFeedrateUnits.Name = "lblFeedrateUnits";
            this.lblFeedrateUnits.Size = new System.Drawing.Size(43, 13);
            this.lblFeedrateUnits.TabIndex = 8;
            this.lblFeedrateUnits.Text = "mm/rev";
            // 
            // txtUnitFeedrate
            // 
            this.txtUnitFeedrate.AllowedChars = InputType.DecimalNo;
            this.txtUnitFeedrate.Location = new System.Drawing.Point(448, 95);
            this.txtUnitFeedrate.MaxLength = 30;
            this.txtUnitFeedrate.Name = "txtUnitFeedrate";
            this.txtUnitFeedrate.Size = new System.Drawing.Size(96, 20);
            this.txtUnitFeedrate.TabIndex = 2;
            this.txtUnitFeedrate.Text = "0";
            this.txtUnitFeedrate.TextChanged += new System.EventHandler(this.txtUnitFeedrate_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(385, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Feedrate:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSpeedUnits
            // 
            this.lblSpeedUnits.AutoSize = true;
            this.lblSpeedUnits.Location = new System.Drawing.Point(249, 98);
            this.lblSpeedUnits.Name = "lblSpeedUnits";
            this.lblSpeedUnits.Size = new System.Drawing.Size(36, 13);
            this.lblSpeedUnits.TabIndex = 5;
            this.lblSpeedUnits.Text = "m/min";
            // 
            // lblToolDiaUnits
            // 
            this.lblToolDiaUnits.AutoSize = true;
            this.lblToolDiaUnits.Location = new System.Drawing.Point(249, 60);
            this.lblToolDiaUnits.Name = "lblToolDiaUnits";
            this.lblToolDiaUnits.Size = new System.Drawing.Size(23, 13);
            this.lblToolDiaUnits.TabIndex = 4;
            this.lblToolDiaUnits.Text = "mm";
            // 
            // txtCuttingSpeed
            // 
            this.txtCuttingSpeed.AllowedChars = InputType.DecimalNo;
            this.txtCuttingSpeed.Location = new System.Drawing.Point(147, 95);
            this.txtCuttingSpeed.MaxLength = 30;
            this.txtCuttingSpeed.Name = "txtCuttingSpeed";
            this.txtCuttingSpeed.Size = new System.Drawing.Size(96, 20);
            this.txtCuttingSpeed.TabIndex = 1;
            this.txtCuttingSpeed.Text = "0";
            this.txtCuttingSpeed.TextChanged += new System.EventHandler(this.txtCuttingSpeed_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Cutting speed:";
            // 
            // txtToolDiameter
            // 
            this.txtToolDiameter.AllowedChars = InputType.DecimalNo;
            this.txtToolDiameter.Location = new System.Drawing.Point(147, 57);
            this.txtToolDiameter.MaxLength = 30;
            this.txtToolDiameter.Name = "txtToolDiameter";
            this.txtToolDiameter.Size = new System.Drawing.Size(96, 20);
            this.txtToolDiameter.TabIndex = 0;
            this.txtToolDiameter.TextChanged += new System.EventHandler(this.txtToolDiameter_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tool diameter:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblLimited);
            this.groupBox2.Controls.Add(this.chkRoundF);
            this.groupBox2.Controls.Add(this.chkRoundS);
            this.groupBox2.Controls.Add(this.lblFUnits);
            this.groupBox2.Controls.Add(this.txtF);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lblSUnits);
            this.groupBox2.Controls.Add(this.txtS);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(12, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(365, 128);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Calculated Data";
            // 
            // lblLimited
            // 
            this.lblLimited.AutoSize = true;
            this.lblLimited.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLimited.ForeColor = System.Drawing.Color.Red;
            this.lblLimited.Location = new System.Drawing.Point(122, 53);
            this.lblLimited.Name = "lblLimited";
            this.lblLimited.Size = new System.Drawing.Size(150, 13);
            this.lblLimited.TabIndex = 11;
            this.lblLimited.Text = "* limited by max. spindle speed";
            this.lblLimited.Visible = false;
            // 
            // chkRoundF
            // 
            this.chkRoundF.AutoSize = true;
            this.chkRoundF.Checked = true;
            this.chkRoundF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundF.Location = new System.Drawing.Point(292, 86);
            this.chkRoundF.Name = "chkRoundF";
            this.chkRoundF.Size = new System.Drawing.Size(58, 17);
            this.chkRoundF.TabIndex = 10;
            this.chkRoundF.Text = "Round";
            this.chkRoundF.UseVisualStyleBackColor = true;
            this.chkRoundF.CheckedChanged += new System.EventHandler(this.chkRoundF_CheckedChanged);
            // 
            // chkRoundS
            // 
            this.chkRoundS.AutoSize = true;
            this.chkRoundS.Checked = true;
            this.chkRoundS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundS.Location = new System.Drawing.Point(292, 30);
            this.chkRoundS.Name = "chkRoundS";
            this.chkRoundS.Size = new System.Drawing.Size(58, 17);
            this.chkRoundS.TabIndex = 9;
            this.chkRoundS.Text = "Round";
            this.chkRoundS.UseVisualStyleBackColor = true;
            this.chkRoundS.CheckedChanged += new System.EventHandler(this.chkRoundS_CheckedChanged);
            // 
            // lblFUnits
            // 
            this.lblFUnits.AutoSize = true;
            this.lblFUnits.Location = new System.Drawing.Point(225, 86);
            this.lblFUnits.Name = "lblFUnits";
            this.lblFUnits.Size = new System.Drawing.Size(44, 13);
            this.lblFUnits.TabIndex = 8;
            this.lblFUnits.Text = "mm/min";
            // 
            // txtF
            // 
            this.txtF.AllowedChars = InputType.DecimalNo;
            this.txtF.Location = new System.Drawing.Point(123, 83);
            this.txtF.MaxLength = 30;
            this.txtF.Name = "txtF";
            this.txtF.Size = new System.Drawing.Size(96, 20);
            this.txtF.TabIndex = 1;
            this.txtF.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Feedrate (F):";
            // 
            // lblSUnits
            // 
            this.lblSUnits.AutoSize = true;
            this.lblSUnits.Location = new System.Drawing.Point(225, 31);
            this.lblSUnits.Name = "lblSUnits";
            this.lblSUnits.Size = new System.Drawing.Size(43, 13);
            this.lblSUnits.TabIndex = 5;
            this.lblSUnits.Text = "rev/min";
            // 
            // txtS
            // 
            this.txtS.AllowedChars = InputType.DecimalNo;
            this.txtS.Location = new System.Drawing.Point(123, 28);
            this.txtS.MaxLength = 30;
            this.txtS.Name = "txtS";
            this.txtS.Size = new System.Drawing.Size(96, 20);
            this.txtS.TabIndex = 0;
            this.txtS.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Spindle speed (S):";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.lblArcRadiusUnits);
            this.groupBox3.Controls.Add(this.txtArcRadius);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cboArcType);
            this.groupBox3.Controls.Add(this.chkCorrectF);
            this.groupBox3.Location = new System.Drawing.Point(383, 152);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(325, 128);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Advanced";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(254, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "arc";
            // 
            // lblArcRadiusUnits
            // 
            this.lblArcRadiusUnits.AutoSize = true;
            this.lblArcRadiusUnits.Location = new System.Drawing.Point(229, 53);
            this.lblArcRadiusUnits.Name = "lblArcRadiusUnits";
            this.lblArcRadiusUnits.Size = new System.Drawing.Size(23, 13);
            this.lblArcRadiusUnits.TabIndex = 7;
            this.lblArcRadiusUnits.Text = "mm";
            // 
            // txtArcRadius
            // 
            this.txtArcRadius.AllowedChars = InputType.DecimalNo;
            this.txtArcRadius.Enabled = false;
            this.txtArcRadius.Location = new System.Drawing.Point(137, 49);
            this.txtArcRadius.MaxLength = 12;
            this.txtArcRadius.Name = "txtArcRadius";
            this.txtArcRadius.Size = new System.Drawing.Size(86, 20);
            this.txtArcRadius.TabIndex = 1;
            this.txtArcRadius.TextChanged += new System.EventHandler(this.txtArcRadius_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(64, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Arc radius:";
            // 
            // cboArcType
            // 
            this.cboArcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArcType.Enabled = false;
            this.cboArcType.FormattingEnabled = true;
            this.cboArcType.Items.AddRange(new object[] {
            "Internal",
            "External"});
            this.cboArcType.Location = new System.Drawing.Point(140, 17);
            this.cboArcType.Name = "cboArcType";
            this.cboArcType.Size = new System.Drawing.Size(108, 21);
            this.cboArcType.TabIndex = 0;
            this.cboArcType.SelectedIndexChanged += new System.EventHandler(this.cboArcType_SelectedIndexChanged);
            // 
            // chkCorrectF
            // 
            this.chkCorrectF.AutoSize = true;
            this.chkCorrectF.Location = new System.Drawing.Point(17, 21);
            this.chkCorrectF.Name = "chkCorrectF";
            this.chkCorrectF.Size = new System.Drawing.Size(117, 17);
            this.chkCorrectF.TabIndex = 0;
            this.chkCorrectF.Text = "Correct feedrate for";
            this.chkCorrectF.UseVisualStyleBackColor = true;
            this.chkCorrectF.CheckedChanged += new System.EventHandler(this.chkCorrectF_CheckedChanged);
            // 
            // frmCalculateCuttingData
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(720, 344);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalculateCuttingData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cutting Data Calculation";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCalculateCuttingData_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmCalculateCuttingData_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyTextBox txtToolDiameter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblToolDiaUnits;
        private MyTextBox txtCuttingSpeed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSpeedUnits;
        private System.Windows.Forms.Label lblFeedrateUnits;
        private MyTextBox txtUnitFeedrate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblSUnits;
        private MyTextBox txtS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblFUnits;
        private MyTextBox txtF;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkRoundF;
        private System.Windows.Forms.CheckBox chkRoundS;
        private System.Windows.Forms.Label lblArcRadiusUnits;
        private MyTextBox txtArcRadius;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboArcType;
        private System.Windows.Forms.CheckBox chkCorrectF;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboUnits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblLimited;
    }
}
