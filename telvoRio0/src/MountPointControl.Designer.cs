namespace MountPointControl
{
    partial class MountPointControl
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
            this.chkVisible = new System.Windows.Forms.CheckBox();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.cmdColor = new System.Windows.Forms.Button();
            this.numX = new System.Windows.Forms.NumericUpDown();
            this.numY = new System.Windows.Forms.NumericUpDown();
            this.numZ = new System.Windows.Forms.NumericUpDown();
            this.numA = new System.Windows.Forms.NumericUpDown();
            this.numB = new System.Windows.Forms.NumericUpDown();
            this.numC = new System.Windows.Forms.NumericUpDown();
            this.lblX = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblZ = new System.Windows.Forms.Label();
            this.lblA = new System.Windows.Forms.Label();
            this.lblB = new System.Windows.Forms.Label();
            this.lblC = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numC)).BeginInit();
            this.SuspendLayout();
            // 
            // chkVisible
            // 
            this.chkVisible.AutoSize = true;
            this.chkVisible.Checked = true;
            this.chkVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVisible.Location = new System.Drawing.Point(3, 6);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Size = new System.Drawing.Size(15, 14);
            this.chkVisible.TabIndex = 0;
            this.chkVisible.UseVisualStyleBackColor = true;
            this.chkVisible.CheckedChanged += new System.EventHandler(this.chkVisible_CheckedChanged);
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(22, 3);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(130, 20);
            this.txtFile.TabIndex = 1;
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(155, 2);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(26, 22);
            this.cmdBrowse.TabIndex = 2;
            this.cmdBrowse.Text = "...";
            this.cmdBrowse.UseVisualStyleBackColor = true;
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.Location = new System.Drawing.Point(183, 2);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(22, 22);
            this.cmdRemove.TabIndex = 3;
            this.cmdRemove.Text = "X";
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // cmdColor
            // 
            this.cmdColor.Location = new System.Drawing.Point(208, 2);
            this.cmdColor.Name = "cmdColor";
            this.cmdColor.Size = new System.Drawing.Size(34, 22);
            this.cmdColor.TabIndex = 4;
            this.cmdColor.Text = "";
            this.cmdColor.UseVisualStyleBackColor = false;
            this.cmdColor.Click += new System.EventHandler(this.cmdColor_Click);
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(2, 35);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(17, 13);
            this.lblX.TabIndex = 20;
            this.lblX.Text = "X";
            // 
            // numX
            // 
            this.numX.DecimalPlaces = 3;
            this.numX.Location = new System.Drawing.Point(18, 32);
            this.numX.Maximum = new decimal(new int[] { 100000, 0, 0, 0});
            this.numX.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648});
            this.numX.Name = "numX";
            this.numX.Size = new System.Drawing.Size(58, 20);
            this.numX.TabIndex = 5;
            this.numX.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(82, 35);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(17, 13);
            this.lblY.TabIndex = 21;
            this.lblY.Text = "Y";
            // 
            // numY
            // 
            this.numY.DecimalPlaces = 3;
            this.numY.Location = new System.Drawing.Point(98, 32);
            this.numY.Maximum = new decimal(new int[] { 100000, 0, 0, 0});
            this.numY.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648});
            this.numY.Name = "numY";
            this.numY.Size = new System.Drawing.Size(58, 20);
            this.numY.TabIndex = 6;
            this.numY.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // lblZ
            // 
            this.lblZ.AutoSize = true;
            this.lblZ.Location = new System.Drawing.Point(162, 35);
            this.lblZ.Name = "lblZ";
            this.lblZ.Size = new System.Drawing.Size(17, 13);
            this.lblZ.TabIndex = 22;
            this.lblZ.Text = "Z";
            // 
            // numZ
            // 
            this.numZ.DecimalPlaces = 3;
            this.numZ.Location = new System.Drawing.Point(178, 32);
            this.numZ.Maximum = new decimal(new int[] { 100000, 0, 0, 0});
            this.numZ.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648});
            this.numZ.Name = "numZ";
            this.numZ.Size = new System.Drawing.Size(58, 20);
            this.numZ.TabIndex = 7;
            this.numZ.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(2, 63);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(17, 13);
            this.lblA.TabIndex = 23;
            this.lblA.Text = "A";
            // 
            // numA
            // 
            this.numA.DecimalPlaces = 3;
            this.numA.Location = new System.Drawing.Point(18, 60);
            this.numA.Maximum = new decimal(new int[] { 360, 0, 0, 0});
            this.numA.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648});
            this.numA.Name = "numA";
            this.numA.Size = new System.Drawing.Size(58, 20);
            this.numA.TabIndex = 8;
            this.numA.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // lblB
            // 
            this.lblB.AutoSize = true;
            this.lblB.Location = new System.Drawing.Point(82, 63);
            this.lblB.Name = "lblB";
            this.lblB.Size = new System.Drawing.Size(17, 13);
            this.lblB.TabIndex = 24;
            this.lblB.Text = "B";
            // 
            // numB
            // 
            this.numB.DecimalPlaces = 3;
            this.numB.Location = new System.Drawing.Point(98, 60);
            this.numB.Maximum = new decimal(new int[] { 360, 0, 0, 0});
            this.numB.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648});
            this.numB.Name = "numB";
            this.numB.Size = new System.Drawing.Size(58, 20);
            this.numB.TabIndex = 9;
            this.numB.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // lblC
            // 
            this.lblC.AutoSize = true;
            this.lblC.Location = new System.Drawing.Point(162, 63);
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(17, 13);
            this.lblC.TabIndex = 25;
            this.lblC.Text = "C";
            // 
            // numC
            // 
            this.numC.DecimalPlaces = 3;
            this.numC.Location = new System.Drawing.Point(178, 60);
            this.numC.Maximum = new decimal(new int[] { 360, 0, 0, 0});
            this.numC.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648});
            this.numC.Name = "numC";
            this.numC.Size = new System.Drawing.Size(58, 20);
            this.numC.TabIndex = 10;
            this.numC.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // MountPointControl
            // 
            this.Controls.Add(this.lblC);
            this.Controls.Add(this.lblB);
            this.Controls.Add(this.lblA);
            this.Controls.Add(this.lblZ);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.numC);
            this.Controls.Add(this.numB);
            this.Controls.Add(this.numA);
            this.Controls.Add(this.numZ);
            this.Controls.Add(this.numY);
            this.Controls.Add(this.numX);
            this.Controls.Add(this.cmdColor);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.chkVisible);
            this.Name = "MountPointControl";
            this.Size = new System.Drawing.Size(246, 90);
            ((System.ComponentModel.ISupportInitialize)(this.numX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkVisible;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button cmdBrowse;
        private System.Windows.Forms.Button cmdRemove;
        private System.Windows.Forms.Button cmdColor;
        private System.Windows.Forms.NumericUpDown numX;
        private System.Windows.Forms.NumericUpDown numY;
        private System.Windows.Forms.NumericUpDown numZ;
        private System.Windows.Forms.NumericUpDown numA;
        private System.Windows.Forms.NumericUpDown numB;
        private System.Windows.Forms.NumericUpDown numC;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblZ;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.Label lblB;
        private System.Windows.Forms.Label lblC;
    }
}
