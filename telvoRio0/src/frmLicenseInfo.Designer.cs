namespace telvoRio._0
{
    partial class frmLicenseInfo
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
            this.picLicence = new System.Windows.Forms.PictureBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.cmdEnterKey = new System.Windows.Forms.Button();
            this.cmdContinue = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picLicence)).BeginInit();
            this.SuspendLayout();
            // 
            // picLicence
            // 
            this.picLicence.Image = global::telvoRio._0.Properties.Resources.Slika_za_Licence_info___523x101;
            this.picLicence.Location = new System.Drawing.Point(12, 12);
            this.picLicence.Name = "picLicence";
            this.picLicence.Size = new System.Drawing.Size(523, 101);
            this.picLicence.TabIndex = 0;
            this.picLicence.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMsg.Location = new System.Drawing.Point(12, 124);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(523, 40);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdEnterKey
            // 
            this.cmdEnterKey.Location = new System.Drawing.Point(12, 176);
            this.cmdEnterKey.Name = "cmdEnterKey";
            this.cmdEnterKey.Size = new System.Drawing.Size(170, 26);
            this.cmdEnterKey.TabIndex = 2;
            this.cmdEnterKey.Text = "Enter Registration Key...";
            this.cmdEnterKey.UseVisualStyleBackColor = true;
            this.cmdEnterKey.Click += new System.EventHandler(this.cmdEnterKey_Click);
            // 
            // cmdContinue
            // 
            this.cmdContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdContinue.Location = new System.Drawing.Point(329, 176);
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Size = new System.Drawing.Size(100, 26);
            this.cmdContinue.TabIndex = 3;
            this.cmdContinue.Text = "Continue";
            this.cmdContinue.UseVisualStyleBackColor = true;
            // 
            // cmdExit
            // 
            this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdExit.Location = new System.Drawing.Point(435, 176);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(100, 26);
            this.cmdExit.TabIndex = 4;
            this.cmdExit.Text = "Exit";
            this.cmdExit.UseVisualStyleBackColor = true;
            // 
            // frmLicenseInfo
            // 
            this.AcceptButton = this.cmdContinue;
            this.CancelButton = this.cmdExit;
            this.ClientSize = new System.Drawing.Size(547, 214);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdContinue);
            this.Controls.Add(this.cmdEnterKey);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.picLicence);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenseInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licence Information";
            this.Load += new System.EventHandler(this.frmLicenseInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLicence)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picLicence;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button cmdEnterKey;
        private System.Windows.Forms.Button cmdContinue;
        private System.Windows.Forms.Button cmdExit;
    }
}
