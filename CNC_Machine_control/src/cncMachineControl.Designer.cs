namespace CNC_Machine_control
{
    partial class cncMachineControl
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
            this.tkView = new tkOpenGL.tkOpenGL();
            this.lblMachineName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tkView
            // 
            this.tkView.Azimuth = 45D;
            this.tkView.DBPath = null;
            this.tkView.Distance = 10000D;
            this.tkView.DListOffset = 0;
            this.tkView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tkView.Elevation = 45D;
            this.tkView.FocusOnSelect = true;
            this.tkView.LimitElevation = true;
            this.tkView.Location = new System.Drawing.Point(0, 0);
            this.tkView.Name = "tkView";
            this.tkView.PanX = 0D;
            this.tkView.PanY = 0D;
            this.tkView.SelectedObjectColor = System.Drawing.Color.Blue;
            this.tkView.SelectedObjectIndex = -1;
            this.tkView.SelectedObjectTransparency = 1D;
            this.tkView.Size = new System.Drawing.Size(855, 416);
            this.tkView.TabIndex = 0;
            this.tkView.ViewCoordSystems = true;
            this.tkView.Zoom = 90D;
            // 
            // lblMachineName
            // 
            this.lblMachineName.AutoSize = true;
            this.lblMachineName.BackColor = System.Drawing.Color.Black;
            this.lblMachineName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMachineName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMachineName.ForeColor = System.Drawing.Color.Yellow;
            this.lblMachineName.Location = new System.Drawing.Point(12, 9);
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.Size = new System.Drawing.Size(105, 18);
            this.lblMachineName.TabIndex = 1;
            this.lblMachineName.Text = "Machine name";
            // 
            // cncMachineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMachineName);
            this.Controls.Add(this.tkView);
            this.Name = "cncMachineControl";
            this.Size = new System.Drawing.Size(855, 416);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private tkOpenGL.tkOpenGL tkView;
        private System.Windows.Forms.Label lblMachineName;
    }
}
