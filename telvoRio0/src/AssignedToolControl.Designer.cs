namespace telvoRio._0
{
    partial class AssignedToolControl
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtToolNo = new System.Windows.Forms.TextBox();
            this.txtAssignedToolNo = new System.Windows.Forms.TextBox();
            this.cmdAssign = new System.Windows.Forms.Button();
            this.lblToolCorrReg = new System.Windows.Forms.Label();
            this.txtD1 = new System.Windows.Forms.TextBox();
            this.cboD1 = new System.Windows.Forms.ComboBox();
            this.lblAssToolCorrReg = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblToolName = new System.Windows.Forms.Label();
            this.cmdColor = new System.Windows.Forms.Button();
            this.numSetupAngle = new System.Windows.Forms.NumericUpDown();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSetupAngle)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tool No.:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Assigned tool:";
            // 
            // txtToolNo
            // 
            this.txtToolNo.Location = new System.Drawing.Point(6, 19);
            this.txtToolNo.Name = "txtToolNo";
            this.txtToolNo.ReadOnly = true;
            this.txtToolNo.Size = new System.Drawing.Size(112, 20);
            this.txtToolNo.TabIndex = 2;
            // 
            // txtAssignedToolNo
            // 
            this.txtAssignedToolNo.Location = new System.Drawing.Point(124, 19);
            this.txtAssignedToolNo.Name = "txtAssignedToolNo";
            this.txtAssignedToolNo.ReadOnly = true;
            this.txtAssignedToolNo.Size = new System.Drawing.Size(110, 20);
            this.txtAssignedToolNo.TabIndex = 3;
            // 
            // cmdAssign
            // 
            this.cmdAssign.Location = new System.Drawing.Point(240, 16);
            this.cmdAssign.Name = "cmdAssign";
            this.cmdAssign.Size = new System.Drawing.Size(89, 25);
            this.cmdAssign.TabIndex = 4;
            this.cmdAssign.Text = "Assign...";
            this.cmdAssign.UseVisualStyleBackColor = true;
            this.cmdAssign.Click += new System.EventHandler(this.cmdAssign_Click);
            // 
            // lblToolCorrReg
            // 
            this.lblToolCorrReg.AutoSize = true;
            this.lblToolCorrReg.Location = new System.Drawing.Point(21, 73);
            this.lblToolCorrReg.Name = "lblToolCorrReg";
            this.lblToolCorrReg.Size = new System.Drawing.Size(97, 13);
            this.lblToolCorrReg.TabIndex = 5;
            this.lblToolCorrReg.Text = "Tool corr. registers:";
            // 
            // txtD1
            // 
            this.txtD1.Location = new System.Drawing.Point(45, 3);
            this.txtD1.Name = "txtD1";
            this.txtD1.ReadOnly = true;
            this.txtD1.Size = new System.Drawing.Size(67, 20);
            this.txtD1.TabIndex = 6;
            // 
            // cboD1
            // 
            this.cboD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboD1.FormattingEnabled = true;
            this.cboD1.Location = new System.Drawing.Point(137, 3);
            this.cboD1.Name = "cboD1";
            this.cboD1.Size = new System.Drawing.Size(76, 21);
            this.cboD1.TabIndex = 7;
            // 
            // lblAssToolCorrReg
            // 
            this.lblAssToolCorrReg.AutoSize = true;
            this.lblAssToolCorrReg.Location = new System.Drawing.Point(126, 73);
            this.lblAssToolCorrReg.Name = "lblAssToolCorrReg";
            this.lblAssToolCorrReg.Size = new System.Drawing.Size(108, 13);
            this.lblAssToolCorrReg.TabIndex = 8;
            this.lblAssToolCorrReg.Text = "Assigned corrections:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.txtD1);
            this.panel1.Controls.Add(this.cboD1);
            this.panel1.Location = new System.Drawing.Point(5, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 79);
            this.panel1.TabIndex = 9;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(45, 30);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(67, 20);
            this.textBox1.TabIndex = 8;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(137, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(76, 21);
            this.comboBox1.TabIndex = 9;
            // 
            // lblToolName
            // 
            this.lblToolName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblToolName.ForeColor = System.Drawing.Color.Lime;
            this.lblToolName.Location = new System.Drawing.Point(4, 47);
            this.lblToolName.Name = "lblToolName";
            this.lblToolName.Size = new System.Drawing.Size(246, 18);
            this.lblToolName.TabIndex = 10;
            this.lblToolName.Text = "Tool Name";
            // 
            // cmdColor
            // 
            this.cmdColor.BackColor = System.Drawing.Color.Red;
            this.cmdColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdColor.Location = new System.Drawing.Point(245, 68);
            this.cmdColor.Name = "cmdColor";
            this.cmdColor.Size = new System.Drawing.Size(84, 18);
            this.cmdColor.TabIndex = 18;
            this.cmdColor.UseVisualStyleBackColor = false;
            this.cmdColor.Click += new System.EventHandler(this.cmdColor_Click);
            // 
            // numSetupAngle
            // 
            this.numSetupAngle.DecimalPlaces = 3;
            this.numSetupAngle.Location = new System.Drawing.Point(245, 45);
            this.numSetupAngle.Maximum = new decimal(new int[] {
            359999,
            0,
            0,
            196608});
            this.numSetupAngle.Name = "numSetupAngle";
            this.numSetupAngle.Size = new System.Drawing.Size(84, 20);
            this.numSetupAngle.TabIndex = 19;
            this.numSetupAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSetupAngle.Value = new decimal(new int[] {
            359999,
            0,
            0,
            196608});
            this.numSetupAngle.ValueChanged += new System.EventHandler(this.numSetupAngle_ValueChanged);
            // 
            // AssignedToolControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.numSetupAngle);
            this.Controls.Add(this.cmdColor);
            this.Controls.Add(this.lblToolName);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblAssToolCorrReg);
            this.Controls.Add(this.lblToolCorrReg);
            this.Controls.Add(this.cmdAssign);
            this.Controls.Add(this.txtAssignedToolNo);
            this.Controls.Add(this.txtToolNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "AssignedToolControl";
            this.Size = new System.Drawing.Size(334, 173);
            this.Load += new System.EventHandler(this.AssignedToolControl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSetupAngle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtToolNo;
        private System.Windows.Forms.TextBox txtAssignedToolNo;
        private System.Windows.Forms.Button cmdAssign;
        private System.Windows.Forms.Label lblToolCorrReg;
        private System.Windows.Forms.TextBox txtD1;
        private System.Windows.Forms.ComboBox cboD1;
        private System.Windows.Forms.Label lblAssToolCorrReg;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lblToolName;
        private System.Windows.Forms.Button cmdColor;
        private System.Windows.Forms.NumericUpDown numSetupAngle;
    }
}
