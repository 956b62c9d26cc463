namespace tkOpenGL
{
    partial class tkOpenGL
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
            this.glView = new OpenTK.GLControl();
            this.SuspendLayout();
            // 
            // glView
            // 
            this.glView.BackColor = System.Drawing.Color.Black;
            this.glView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glView.Location = new System.Drawing.Point(0, 0);
            this.glView.Name = "glView";
            this.glView.Size = new System.Drawing.Size(400, 300);
            this.glView.TabIndex = 0;
            this.glView.VSync = false;
            this.glView.Paint += new System.Windows.Forms.PaintEventHandler(this.glView_Paint);
            this.glView.Resize += new System.EventHandler(this.glView_Resize);
            this.glView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glView_MouseDown);
            this.glView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.glView_MouseMove);
            this.glView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.glView_MouseUp);
            this.glView.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.glView_MouseWheel);
            // 
            // tkOpenGL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.glView);
            this.Name = "tkOpenGL";
            this.Size = new System.Drawing.Size(400, 300);
            this.Load += new System.EventHandler(this.tkOpenGL_Load);
            this.ResumeLayout(false);
        }

        private OpenTK.GLControl glView;
    }
}
