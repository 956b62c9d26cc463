namespace ToolEditorControl
{
    using CommonClasses;
    using System;
    using System.CodeDom.Compiler;
    using System.Drawing;
    using System.Windows.Forms;
    
    /// <summary>
    /// Form za editiranje materijala
    /// </summary>
    public partial class frmEditMaterials : Form
    {
        /// <summary>
        /// Stays null unless components are added, so Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ListBox lstMaterials;
        private Button cmdNew;
        private Button cmdRename;
        private Button cmdDelete;
        /// <summary>
        /// Putanja baze podataka
        /// </summary>
        string DataBasePath;
        /// <summary>
        /// Naziv selektiranog Materijala
        /// </summary>
        public string OdabraniMat;

        /// <summary>
        /// Owned components are released only on an explicit dispose, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initialize the UI
        /// </summary>
        void InitializeComponent()
        {
            this.lstMaterials = new System.Windows.Forms.ListBox();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdRename = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstMaterials
            // 
            this.lstMaterials.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstMaterials.FormattingEnabled = true;
            this.lstMaterials.Location = new System.Drawing.Point(0, 0);
            this.lstMaterials.Name = "lstMaterials";
            this.lstMaterials.Size = new System.Drawing.Size(279, 246);
            this.lstMaterials.TabIndex = 0;
            this.lstMaterials.SelectedIndexChanged += new System.EventHandler(this.lstMaterials_SelectedIndexChanged);
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(285, 10);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(124, 35);
            this.cmdNew.TabIndex = 1;
            this.cmdNew.Text = "New";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdRename
            // 
            this.cmdRename.Location = new System.Drawing.Point(285, 51);
            this.cmdRename.Name = "cmdRename";
            this.cmdRename.Size = new System.Drawing.Size(124, 35);
            this.cmdRename.TabIndex = 2;
            this.cmdRename.Text = "Rename";
            this.cmdRename.UseVisualStyleBackColor = true;
            this.cmdRename.Click += new System.EventHandler(this.cmdRename_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point(285, 92);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(124, 35);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // frmEditMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 246);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdRename);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.lstMaterials);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditMaterials";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Materials";
            this.Load += new System.EventHandler(this.frmEditMaterials_Load);
            this.ResumeLayout(false);

        }
    }
}
