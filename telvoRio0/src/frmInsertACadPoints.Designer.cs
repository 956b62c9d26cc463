namespace telvoRio._0
{
    partial class frmInsertACadPoints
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
            this.txtAcadText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboLineTemplates = new System.Windows.Forms.ComboBox();
            this.cmdInsert = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(265, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "AutoCAD point list (paste the LIST or ID output here):";
            // 
            // txtAcadText
            // 
            this.txtAcadText.AcceptsReturn = true;
            this.txtAcadText.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAcadText.Location = new System.Drawing.Point(12, 28);
            this.txtAcadText.Multiline = true;
            this.txtAcadText.Name = "txtAcadText";
            this.txtAcadText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAcadText.Size = new System.Drawing.Size(440, 220);
            this.txtAcadText.TabIndex = 1;
            this.txtAcadText.WordWrap = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Use line template:";
            // 
            // cboLineTemplates
            // 
            this.cboLineTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineTemplates.Location = new System.Drawing.Point(109, 257);
            this.cboLineTemplates.Name = "cboLineTemplates";
            this.cboLineTemplates.Size = new System.Drawing.Size(343, 21);
            this.cboLineTemplates.TabIndex = 3;
            // 
            // cmdInsert
            // 
            this.cmdInsert.Location = new System.Drawing.Point(240, 290);
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Size = new System.Drawing.Size(103, 33);
            this.cmdInsert.TabIndex = 4;
            this.cmdInsert.Text = "Insert";
            this.cmdInsert.UseVisualStyleBackColor = true;
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(349, 290);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(103, 33);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmInsertACadPoints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(464, 335);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdInsert);
            this.Controls.Add(this.cboLineTemplates);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAcadText);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsertACadPoints";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter Points From AutoCAD";
            this.Load += new System.EventHandler(this.frmInsertACadPoints_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAcadText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboLineTemplates;
        private System.Windows.Forms.Button cmdInsert;
        private System.Windows.Forms.Button cmdCancel;
    }
}
