namespace telvoRio._0
{
    partial class frmControlsSetup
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
            this.lstControls = new System.Windows.Forms.ListBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdCopy = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdNewControl = new System.Windows.Forms.Button();
            this.cmdEditControl = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstControls
            // 
            this.lstControls.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstControls.FormattingEnabled = true;
            this.lstControls.ItemHeight = 20;
            this.lstControls.Location = new System.Drawing.Point(390, 25);
            this.lstControls.Name = "lstControls";
            this.lstControls.Size = new System.Drawing.Size(536, 304);
            this.lstControls.TabIndex = 0;
            this.lstControls.SelectedIndexChanged += new System.EventHandler(this.lstControls_SelectedIndexChanged);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(775, 403);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(151, 34);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 441);
            this.panel1.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::telvoRio._0.Properties.Resources.Machine;
            this.pictureBox1.Location = new System.Drawing.Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(396, 434);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(390, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "List of defined machines:";
            // 
            // cmdCopy
            // 
            this.cmdCopy.Image = global::telvoRio._0.Properties.Resources.Copy_32x32_prozirni;
            this.cmdCopy.Location = new System.Drawing.Point(664, 335);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new System.Drawing.Size(128, 47);
            this.cmdCopy.TabIndex = 3;
            this.cmdCopy.Text = "Copy Machine";
            this.cmdCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::telvoRio._0.Properties.Resources.Delete_32x32_prozirni;
            this.cmdDelete.Location = new System.Drawing.Point(798, 335);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(128, 47);
            this.cmdDelete.TabIndex = 4;
            this.cmdDelete.Text = "Delete Machine";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdNewControl
            // 
            this.cmdNewControl.Image = global::telvoRio._0.Properties.Resources.Stroj_32x32_prozirni;
            this.cmdNewControl.Location = new System.Drawing.Point(530, 335);
            this.cmdNewControl.Name = "cmdNewControl";
            this.cmdNewControl.Size = new System.Drawing.Size(128, 47);
            this.cmdNewControl.TabIndex = 2;
            this.cmdNewControl.Text = "New Machine";
            this.cmdNewControl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNewControl.UseVisualStyleBackColor = true;
            this.cmdNewControl.Click += new System.EventHandler(this.cmdNewControl_Click);
            // 
            // cmdEditControl
            // 
            this.cmdEditControl.Image = global::telvoRio._0.Properties.Resources.Edit_32x32_prozirni;
            this.cmdEditControl.Location = new System.Drawing.Point(390, 335);
            this.cmdEditControl.Name = "cmdEditControl";
            this.cmdEditControl.Size = new System.Drawing.Size(128, 47);
            this.cmdEditControl.TabIndex = 1;
            this.cmdEditControl.Text = "Edit Machine";
            this.cmdEditControl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEditControl.UseVisualStyleBackColor = true;
            this.cmdEditControl.Click += new System.EventHandler(this.cmdEditControl_Click);
            // 
            // frmControlsSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 441);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdCopy);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdNewControl);
            this.Controls.Add(this.cmdEditControl);
            this.Controls.Add(this.lstControls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmControlsSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Defined Machines";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmControlsSetup_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmControlsSetup_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lstControls;
        private System.Windows.Forms.Button cmdEditControl;
        private System.Windows.Forms.Button cmdNewControl;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdCopy;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
    }
}
