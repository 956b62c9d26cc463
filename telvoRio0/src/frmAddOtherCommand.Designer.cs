namespace telvoRio._0
{
    partial class frmAddOtherCommand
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
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVariable = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.chkModal = new System.Windows.Forms.CheckBox();
            this.chkDecimal = new System.Windows.Forms.CheckBox();
            this.chkNegative = new System.Windows.Forms.CheckBox();
            this.chkParams = new System.Windows.Forms.CheckBox();
            this.chkSpaces = new System.Windows.Forms.CheckBox();
            this.chkBrackets = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Command:";
            // 
            // txtCommand
            // 
            this.txtCommand.Location = new System.Drawing.Point(100, 12);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(170, 20);
            this.txtCommand.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Variable:";
            // 
            // txtVariable
            // 
            this.txtVariable.Location = new System.Drawing.Point(100, 39);
            this.txtVariable.Name = "txtVariable";
            this.txtVariable.Size = new System.Drawing.Size(170, 20);
            this.txtVariable.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Value:";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(100, 66);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(80, 20);
            this.txtValue.TabIndex = 5;
            // 
            // chkModal
            // 
            this.chkModal.AutoSize = true;
            this.chkModal.Location = new System.Drawing.Point(15, 100);
            this.chkModal.Name = "chkModal";
            this.chkModal.Size = new System.Drawing.Size(48, 17);
            this.chkModal.TabIndex = 6;
            this.chkModal.Text = "Modal";
            this.chkModal.UseVisualStyleBackColor = true;
            // 
            // chkDecimal
            // 
            this.chkDecimal.AutoSize = true;
            this.chkDecimal.Location = new System.Drawing.Point(155, 100);
            this.chkDecimal.Name = "chkDecimal";
            this.chkDecimal.Size = new System.Drawing.Size(99, 17);
            this.chkDecimal.TabIndex = 7;
            this.chkDecimal.Text = "Decimal values";
            this.chkDecimal.UseVisualStyleBackColor = true;
            // 
            // chkNegative
            // 
            this.chkNegative.AutoSize = true;
            this.chkNegative.Location = new System.Drawing.Point(15, 124);
            this.chkNegative.Name = "chkNegative";
            this.chkNegative.Size = new System.Drawing.Size(105, 17);
            this.chkNegative.TabIndex = 8;
            this.chkNegative.Text = "Negative values";
            this.chkNegative.UseVisualStyleBackColor = true;
            // 
            // chkParams
            // 
            this.chkParams.AutoSize = true;
            this.chkParams.Location = new System.Drawing.Point(155, 124);
            this.chkParams.Name = "chkParams";
            this.chkParams.Size = new System.Drawing.Size(77, 17);
            this.chkParams.TabIndex = 9;
            this.chkParams.Text = "Parameters";
            this.chkParams.UseVisualStyleBackColor = true;
            // 
            // chkSpaces
            // 
            this.chkSpaces.AutoSize = true;
            this.chkSpaces.Location = new System.Drawing.Point(15, 148);
            this.chkSpaces.Name = "chkSpaces";
            this.chkSpaces.Size = new System.Drawing.Size(54, 17);
            this.chkSpaces.TabIndex = 10;
            this.chkSpaces.Text = "Spaces";
            this.chkSpaces.UseVisualStyleBackColor = true;
            // 
            // chkBrackets
            // 
            this.chkBrackets.AutoSize = true;
            this.chkBrackets.Location = new System.Drawing.Point(155, 148);
            this.chkBrackets.Name = "chkBrackets";
            this.chkBrackets.Size = new System.Drawing.Size(116, 17);
            this.chkBrackets.TabIndex = 11;
            this.chkBrackets.Text = "Value in brackets";
            this.chkBrackets.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(106, 175);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(80, 28);
            this.cmdOK.TabIndex = 12;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(194, 175);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(80, 28);
            this.cmdCancel.TabIndex = 13;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmAddOtherCommand
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(290, 215);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCommand);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtVariable);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.chkModal);
            this.Controls.Add(this.chkDecimal);
            this.Controls.Add(this.chkNegative);
            this.Controls.Add(this.chkParams);
            this.Controls.Add(this.chkSpaces);
            this.Controls.Add(this.chkBrackets);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddOtherCommand";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add command";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtCommand;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtVariable;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtValue;
        public System.Windows.Forms.CheckBox chkModal;
        public System.Windows.Forms.CheckBox chkDecimal;
        public System.Windows.Forms.CheckBox chkNegative;
        public System.Windows.Forms.CheckBox chkParams;
        public System.Windows.Forms.CheckBox chkSpaces;
        public System.Windows.Forms.CheckBox chkBrackets;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
