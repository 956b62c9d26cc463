namespace telvoRio._0
{
    partial class frmCompareFiles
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
            this.label2 = new System.Windows.Forms.Label();
            this.txtFile1 = new System.Windows.Forms.TextBox();
            this.txtFile2 = new System.Windows.Forms.TextBox();
            this.cmdBrowse1 = new System.Windows.Forms.Button();
            this.cmdBrowse2 = new System.Windows.Forms.Button();
            this.cmdCompare = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "First file:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Second file:";
            // 
            // txtFile1
            // 
            this.txtFile1.Location = new System.Drawing.Point(85, 12);
            this.txtFile1.Name = "txtFile1";
            this.txtFile1.Size = new System.Drawing.Size(330, 20);
            this.txtFile1.TabIndex = 1;
            // 
            // txtFile2
            // 
            this.txtFile2.Location = new System.Drawing.Point(85, 42);
            this.txtFile2.Name = "txtFile2";
            this.txtFile2.Size = new System.Drawing.Size(330, 20);
            this.txtFile2.TabIndex = 4;
            // 
            // cmdBrowse1
            // 
            this.cmdBrowse1.Location = new System.Drawing.Point(421, 10);
            this.cmdBrowse1.Name = "cmdBrowse1";
            this.cmdBrowse1.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse1.TabIndex = 2;
            this.cmdBrowse1.Text = "Browse...";
            this.cmdBrowse1.UseVisualStyleBackColor = true;
            this.cmdBrowse1.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // cmdBrowse2
            // 
            this.cmdBrowse2.Location = new System.Drawing.Point(421, 40);
            this.cmdBrowse2.Name = "cmdBrowse2";
            this.cmdBrowse2.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse2.TabIndex = 5;
            this.cmdBrowse2.Text = "Browse...";
            this.cmdBrowse2.UseVisualStyleBackColor = true;
            this.cmdBrowse2.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // cmdCompare
            // 
            this.cmdCompare.Location = new System.Drawing.Point(328, 76);
            this.cmdCompare.Name = "cmdCompare";
            this.cmdCompare.Size = new System.Drawing.Size(81, 25);
            this.cmdCompare.TabIndex = 6;
            this.cmdCompare.Text = "Compare";
            this.cmdCompare.UseVisualStyleBackColor = true;
            this.cmdCompare.Click += new System.EventHandler(this.cmdCompare_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(415, 76);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(81, 25);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmCompareFiles
            // 
            this.AcceptButton = this.cmdCompare;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(508, 113);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdCompare);
            this.Controls.Add(this.cmdBrowse2);
            this.Controls.Add(this.cmdBrowse1);
            this.Controls.Add(this.txtFile2);
            this.Controls.Add(this.txtFile1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompareFiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compare Two Files";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFile1;
        private System.Windows.Forms.TextBox txtFile2;
        private System.Windows.Forms.Button cmdBrowse1;
        private System.Windows.Forms.Button cmdBrowse2;
        private System.Windows.Forms.Button cmdCompare;
        private System.Windows.Forms.Button cmdCancel;
    }
}
