namespace telvoRio._0
{
    partial class frmSelectDXFContour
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
            this.txtFile = new System.Windows.Forms.TextBox();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.grpLayers = new System.Windows.Forms.GroupBox();
            this.optAllLayers = new System.Windows.Forms.RadioButton();
            this.optRapidMach = new System.Windows.Forms.RadioButton();
            this.optOneLayer = new System.Windows.Forms.RadioButton();
            this.cboLayer = new System.Windows.Forms.ComboBox();
            this.chkAsBackground = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.grpLayers.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "DXF file:";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(67, 12);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(280, 20);
            this.txtFile.TabIndex = 1;
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(353, 10);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse.TabIndex = 2;
            this.cmdBrowse.Text = "Browse...";
            this.cmdBrowse.UseVisualStyleBackColor = true;
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // grpLayers
            // 
            this.grpLayers.Controls.Add(this.optAllLayers);
            this.grpLayers.Controls.Add(this.optRapidMach);
            this.grpLayers.Controls.Add(this.optOneLayer);
            this.grpLayers.Controls.Add(this.cboLayer);
            this.grpLayers.Location = new System.Drawing.Point(12, 42);
            this.grpLayers.Name = "grpLayers";
            this.grpLayers.Size = new System.Drawing.Size(416, 96);
            this.grpLayers.TabIndex = 3;
            this.grpLayers.TabStop = false;
            this.grpLayers.Text = "Layers to load";
            // 
            // optAllLayers
            // 
            this.optAllLayers.AutoSize = true;
            this.optAllLayers.Checked = true;
            this.optAllLayers.Location = new System.Drawing.Point(12, 19);
            this.optAllLayers.Name = "optAllLayers";
            this.optAllLayers.Size = new System.Drawing.Size(70, 17);
            this.optAllLayers.TabIndex = 0;
            this.optAllLayers.TabStop = true;
            this.optAllLayers.Text = "All layers";
            this.optAllLayers.UseVisualStyleBackColor = true;
            this.optAllLayers.CheckedChanged += new System.EventHandler(this.optLayer_CheckedChanged);
            // 
            // optRapidMach
            // 
            this.optRapidMach.AutoSize = true;
            this.optRapidMach.Location = new System.Drawing.Point(12, 42);
            this.optRapidMach.Name = "optRapidMach";
            this.optRapidMach.Size = new System.Drawing.Size(200, 17);
            this.optRapidMach.TabIndex = 1;
            this.optRapidMach.Text = "RAPID and MACH layers";
            this.optRapidMach.UseVisualStyleBackColor = true;
            this.optRapidMach.CheckedChanged += new System.EventHandler(this.optLayer_CheckedChanged);
            // 
            // optOneLayer
            // 
            this.optOneLayer.AutoSize = true;
            this.optOneLayer.Location = new System.Drawing.Point(12, 65);
            this.optOneLayer.Name = "optOneLayer";
            this.optOneLayer.Size = new System.Drawing.Size(80, 17);
            this.optOneLayer.TabIndex = 2;
            this.optOneLayer.Text = "Only layer:";
            this.optOneLayer.UseVisualStyleBackColor = true;
            this.optOneLayer.CheckedChanged += new System.EventHandler(this.optLayer_CheckedChanged);
            // 
            // cboLayer
            // 
            this.cboLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayer.Enabled = false;
            this.cboLayer.Location = new System.Drawing.Point(110, 64);
            this.cboLayer.Name = "cboLayer";
            this.cboLayer.Size = new System.Drawing.Size(200, 21);
            this.cboLayer.TabIndex = 3;
            // 
            // chkAsBackground
            // 
            this.chkAsBackground.AutoSize = true;
            this.chkAsBackground.Location = new System.Drawing.Point(12, 148);
            this.chkAsBackground.Name = "chkAsBackground";
            this.chkAsBackground.Size = new System.Drawing.Size(140, 17);
            this.chkAsBackground.TabIndex = 4;
            this.chkAsBackground.Text = "Load as background";
            this.chkAsBackground.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(260, 172);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(81, 25);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(347, 172);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(81, 25);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmSelectDXFContour
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(440, 209);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkAsBackground);
            this.Controls.Add(this.grpLayers);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectDXFContour";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load From DXF";
            this.grpLayers.ResumeLayout(false);
            this.grpLayers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button cmdBrowse;
        private System.Windows.Forms.GroupBox grpLayers;
        private System.Windows.Forms.RadioButton optAllLayers;
        private System.Windows.Forms.RadioButton optRapidMach;
        private System.Windows.Forms.RadioButton optOneLayer;
        private System.Windows.Forms.ComboBox cboLayer;
        private System.Windows.Forms.CheckBox chkAsBackground;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
