namespace telvoRio._0
{
    partial class frmPolarToCartesian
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
            this.label1 = new System.Windows.Forms.Label();
            this.cboConversionType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numTolerance = new System.Windows.Forms.NumericUpDown();
            this.chkConvertFeedrate = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numTolerance)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Conversion type:";
            // 
            // cboConversionType
            // 
            this.cboConversionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConversionType.FormattingEnabled = true;
            this.cboConversionType.Items.AddRange(new object[] {
            "Interpolate polar points",
            "Just convert endpoints"});
            this.cboConversionType.Location = new System.Drawing.Point(110, 12);
            this.cboConversionType.Name = "cboConversionType";
            this.cboConversionType.Size = new System.Drawing.Size(160, 21);
            this.cboConversionType.TabIndex = 1;
            this.cboConversionType.SelectedIndexChanged += new System.EventHandler(this.cboConversionType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tolerance:";
            // 
            // numTolerance
            // 
            this.numTolerance.DecimalPlaces = 3;
            this.numTolerance.Increment = new decimal(new int[] {1, 0, 0, 196608});
            this.numTolerance.Location = new System.Drawing.Point(110, 39);
            this.numTolerance.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.numTolerance.Minimum = new decimal(new int[] {1, 0, 0, 196608});
            this.numTolerance.Name = "numTolerance";
            this.numTolerance.Size = new System.Drawing.Size(80, 20);
            this.numTolerance.TabIndex = 3;
            this.numTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTolerance.Value = new decimal(new int[] {1, 0, 0, 131072});
            // 
            // chkConvertFeedrate
            // 
            this.chkConvertFeedrate.AutoSize = true;
            this.chkConvertFeedrate.Location = new System.Drawing.Point(15, 68);
            this.chkConvertFeedrate.Name = "chkConvertFeedrate";
            this.chkConvertFeedrate.Size = new System.Drawing.Size(178, 17);
            this.chkConvertFeedrate.TabIndex = 4;
            this.chkConvertFeedrate.Text = "Convert feedrate from deg/min";
            this.chkConvertFeedrate.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(68, 98);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(98, 30);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(172, 98);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(98, 30);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmPolarToCartesian
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(284, 140);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkConvertFeedrate);
            this.Controls.Add(this.numTolerance);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboConversionType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPolarToCartesian";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Polar to Cartesian Conversion";
            ((System.ComponentModel.ISupportInitialize)(this.numTolerance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboConversionType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numTolerance;
        private System.Windows.Forms.CheckBox chkConvertFeedrate;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
