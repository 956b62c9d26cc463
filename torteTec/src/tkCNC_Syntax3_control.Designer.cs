namespace torteTec
{
    partial class tkCNC_Syntax3_control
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
            this.rtbKod = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtbKod
            // 
            this.rtbKod.AcceptsTab = true;
            this.rtbKod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbKod.DetectUrls = false;
            this.rtbKod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbKod.HideSelection = false;
            this.rtbKod.Location = new System.Drawing.Point(15, 0);
            this.rtbKod.Name = "rtbKod";
            this.rtbKod.Size = new System.Drawing.Size(385, 300);
            this.rtbKod.TabIndex = 0;
            this.rtbKod.Text = "";
            this.rtbKod.WordWrap = false;
            this.rtbKod.SelectionChanged += new System.EventHandler(this.rtbKod_SelectionChanged);
            this.rtbKod.DragDrop += new System.Windows.Forms.DragEventHandler(this.rtbKod_DragDrop);
            this.rtbKod.DragEnter += new System.Windows.Forms.DragEventHandler(this.rtbKod_DragEnter);
            this.rtbKod.TextChanged += new System.EventHandler(this.rtbKod_TextChanged);
            this.rtbKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbKod_KeyDown);
            this.rtbKod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbKod_KeyPress);
            // 
            // tkCNC_Syntax3_control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtbKod);
            this.Name = "tkCNC_Syntax3_control";
            this.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtbKod;
    }
}
