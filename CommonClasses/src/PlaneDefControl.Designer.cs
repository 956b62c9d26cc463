namespace CommonClasses
{
    partial class PlaneDefControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.grpPlane = new System.Windows.Forms.GroupBox();
			this.picVector = new System.Windows.Forms.PictureBox();
			this.numDistance = new System.Windows.Forms.NumericUpDown();
			this.txtVector = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblVector = new System.Windows.Forms.Label();
			this.lblAngle = new System.Windows.Forms.Label();
			this.cboPlaneType = new System.Windows.Forms.ComboBox();
			this.numAngle = new System.Windows.Forms.NumericUpDown();
			this.cboDistance = new System.Windows.Forms.ComboBox();
			this.grpPlane.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picVector)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAngle)).BeginInit();
			this.SuspendLayout();
			// 
			// grpPlane
			// 
			this.grpPlane.Controls.Add(this.cboDistance);
			this.grpPlane.Controls.Add(this.picVector);
			this.grpPlane.Controls.Add(this.numDistance);
			this.grpPlane.Controls.Add(this.txtVector);
			this.grpPlane.Controls.Add(this.label1);
			this.grpPlane.Controls.Add(this.lblVector);
			this.grpPlane.Controls.Add(this.lblAngle);
			this.grpPlane.Controls.Add(this.cboPlaneType);
			this.grpPlane.Controls.Add(this.numAngle);
			this.grpPlane.Location = new System.Drawing.Point(6, 0);
			this.grpPlane.Name = "grpPlane";
			this.grpPlane.Size = new System.Drawing.Size(294, 140);
			this.grpPlane.TabIndex = 0;
			this.grpPlane.TabStop = false;
			this.grpPlane.Text = "Plane";
			// 
			// picVector
			// 
			this.picVector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.picVector.Image = global::CommonClasses.Properties.Resources.Vector_icon;
			this.picVector.Location = new System.Drawing.Point(266, 110);
			this.picVector.Name = "picVector";
			this.picVector.Size = new System.Drawing.Size(20, 20);
			this.picVector.TabIndex = 12;
			this.picVector.TabStop = false;
			this.picVector.Click += new System.EventHandler(this.picVector_Click);
			// 
			// numDistance
			// 
			this.numDistance.DecimalPlaces = 3;
			this.numDistance.Location = new System.Drawing.Point(181, 70);
			this.numDistance.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numDistance.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.numDistance.Name = "numDistance";
			this.numDistance.Size = new System.Drawing.Size(96, 20);
			this.numDistance.TabIndex = 3;
			this.numDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numDistance.ThousandsSeparator = true;
			this.numDistance.ValueChanged += new System.EventHandler(this.numDistance_ValueChanged);
			// 
			// txtVector
			// 
			this.txtVector.Location = new System.Drawing.Point(74, 110);
			this.txtVector.Name = "txtVector";
			this.txtVector.ReadOnly = true;
			this.txtVector.Size = new System.Drawing.Size(186, 20);
			this.txtVector.TabIndex = 10;
			this.txtVector.TextChanged += new System.EventHandler(this.txtVector_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Plane type:";
			// 
			// lblVector
			// 
			this.lblVector.AutoSize = true;
			this.lblVector.Location = new System.Drawing.Point(14, 113);
			this.lblVector.Name = "lblVector";
			this.lblVector.Size = new System.Drawing.Size(41, 13);
			this.lblVector.TabIndex = 8;
			this.lblVector.Text = "Vector:";
			// 
			// lblAngle
			// 
			this.lblAngle.AutoSize = true;
			this.lblAngle.Location = new System.Drawing.Point(18, 113);
			this.lblAngle.Name = "lblAngle";
			this.lblAngle.Size = new System.Drawing.Size(37, 13);
			this.lblAngle.TabIndex = 9;
			this.lblAngle.Text = "Angle:";
			// 
			// cboPlaneType
			// 
			this.cboPlaneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPlaneType.FormattingEnabled = true;
			this.cboPlaneType.Items.AddRange(new object[] {
            "Parallel to XY plane toward +Z",
            "Parallel to ZX plane toward +Y",
            "Parallel to YZ plane toward +X",
            "Parallel to XY plane toward -Z",
            "Parallel to ZX plane toward -Y",
            "Parallel to YZ plane toward -X",
            "Parallel to X axis under angle",
            "Parallel to Y axis under angle",
            "Parallel to Z axis under angle",
            "Custom vector (normal to plane)"});
			this.cboPlaneType.Location = new System.Drawing.Point(16, 39);
			this.cboPlaneType.Name = "cboPlaneType";
			this.cboPlaneType.Size = new System.Drawing.Size(261, 21);
			this.cboPlaneType.TabIndex = 0;
			this.cboPlaneType.SelectedIndexChanged += new System.EventHandler(this.cboPlaneType_SelectedIndexChanged);
			// 
			// numAngle
			// 
			this.numAngle.DecimalPlaces = 3;
			this.numAngle.Location = new System.Drawing.Point(74, 111);
			this.numAngle.Maximum = new decimal(new int[] {
            359999,
            0,
            0,
            196608});
			this.numAngle.Name = "numAngle";
			this.numAngle.Size = new System.Drawing.Size(106, 20);
			this.numAngle.TabIndex = 11;
			this.numAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numAngle.ValueChanged += new System.EventHandler(this.numAngle_ValueChanged);
			// 
			// cboDistance
			// 
			this.cboDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDistance.FormattingEnabled = true;
			this.cboDistance.Items.AddRange(new object[] {
            "Distance from center (0,0,0):",
            "Follow Tool tip"});
			this.cboDistance.Location = new System.Drawing.Point(16, 69);
			this.cboDistance.Name = "cboDistance";
			this.cboDistance.Size = new System.Drawing.Size(160, 21);
			this.cboDistance.TabIndex = 13;
			this.cboDistance.SelectedIndexChanged += new System.EventHandler(this.cboDistance_SelectedIndexChanged);
			// 
			// PlaneDefControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpPlane);
			this.Name = "PlaneDefControl";
			this.Size = new System.Drawing.Size(304, 146);
			this.Load += new System.EventHandler(this.PlaneDefControl_Load);
			this.grpPlane.ResumeLayout(false);
			this.grpPlane.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picVector)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAngle)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpPlane;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboPlaneType;
        private System.Windows.Forms.NumericUpDown numDistance;
        private System.Windows.Forms.NumericUpDown numAngle;
        private System.Windows.Forms.TextBox txtVector;
        private System.Windows.Forms.Label lblAngle;
        private System.Windows.Forms.Label lblVector;
        private System.Windows.Forms.PictureBox picVector;
		private System.Windows.Forms.ComboBox cboDistance;

    }
}
