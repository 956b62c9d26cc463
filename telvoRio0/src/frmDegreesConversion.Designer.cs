namespace telvoRio._0
{
    partial class frmDegreesConversion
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStupnjevi = new System.Windows.Forms.TextBox();
            this.txtMinute = new System.Windows.Forms.TextBox();
            this.txtSekunde = new System.Windows.Forms.TextBox();
            this.lblRezultat = new System.Windows.Forms.Label();
            this.cmdInsert = new System.Windows.Forms.Button();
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
            this.label1.Text = "Degrees:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Minutes:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Seconds:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Decimal degrees:";
            // 
            // txtStupnjevi
            // 
            this.txtStupnjevi.Location = new System.Drawing.Point(110, 12);
            this.txtStupnjevi.Name = "txtStupnjevi";
            this.txtStupnjevi.Size = new System.Drawing.Size(100, 20);
            this.txtStupnjevi.TabIndex = 1;
            this.txtStupnjevi.Text = "0";
            this.txtStupnjevi.TextChanged += new System.EventHandler(this.Unos_TextChanged);
            // 
            // txtMinute
            // 
            this.txtMinute.Location = new System.Drawing.Point(110, 38);
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.Size = new System.Drawing.Size(100, 20);
            this.txtMinute.TabIndex = 3;
            this.txtMinute.Text = "0";
            this.txtMinute.TextChanged += new System.EventHandler(this.Unos_TextChanged);
            // 
            // txtSekunde
            // 
            this.txtSekunde.Location = new System.Drawing.Point(110, 64);
            this.txtSekunde.Name = "txtSekunde";
            this.txtSekunde.Size = new System.Drawing.Size(100, 20);
            this.txtSekunde.TabIndex = 5;
            this.txtSekunde.Text = "0";
            this.txtSekunde.TextChanged += new System.EventHandler(this.Unos_TextChanged);
            // 
            // lblRezultat
            // 
            this.lblRezultat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRezultat.Location = new System.Drawing.Point(110, 93);
            this.lblRezultat.Name = "lblRezultat";
            this.lblRezultat.Size = new System.Drawing.Size(100, 20);
            this.lblRezultat.TabIndex = 7;
            this.lblRezultat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdInsert
            // 
            this.cmdInsert.Location = new System.Drawing.Point(12, 127);
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Size = new System.Drawing.Size(96, 30);
            this.cmdInsert.TabIndex = 8;
            this.cmdInsert.Text = "Insert";
            this.cmdInsert.UseVisualStyleBackColor = true;
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(114, 127);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 30);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmDegreesConversion
            // 
            this.AcceptButton = this.cmdInsert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(224, 169);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdInsert);
            this.Controls.Add(this.lblRezultat);
            this.Controls.Add(this.txtSekunde);
            this.Controls.Add(this.txtMinute);
            this.Controls.Add(this.txtStupnjevi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDegreesConversion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Degrees Conversion";
            this.Load += new System.EventHandler(this.frmDegreesConversion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtStupnjevi;
        private System.Windows.Forms.TextBox txtMinute;
        private System.Windows.Forms.TextBox txtSekunde;
        private System.Windows.Forms.Label lblRezultat;
        private System.Windows.Forms.Button cmdInsert;
        private System.Windows.Forms.Button cmdCancel;
    }
}
