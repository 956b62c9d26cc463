/*
 * Edits one external tool entry: its name, its EXE path, and whether the CNC program filename is
 * passed as command-line arguments. ExtTool should be set before Load, because Load copies it into
 * the controls. Browse fills the path and sometimes the name. OK builds a new object from the
 * controls, validates it, and sets DialogResult.OK only if every check passes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public class frmEditExtTool : Form
    {
        private IContainer components;
        private Button cmdOK;
        private Button cmdCancel;
        private Label label1;
        private MyTextBox txtName;
        private Label label2;
        private TextBox txtPath;
        private Button cmdBrowse;
        private CheckBox chkSendToCommandLine;

        /// <summary>
        /// cmdOK_Click replaces this object before validating, so after a rejected OK it still
        /// holds the unvalidated values.
        /// </summary>
        public cExternalTool ExtTool { get; set; }

        public frmEditExtTool()
        {
            InitializeComponent();
            ExtTool = new cExternalTool();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel has a DialogResult and is the form's CancelButton, so Esc closes the form without
        /// touching ExtTool. OK has no DialogResult, so closing depends on cmdOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            cmdOK = new Button();
            cmdCancel = new Button();
            label1 = new Label();
            label2 = new Label();
            txtPath = new TextBox();
            cmdBrowse = new Button();
            chkSendToCommandLine = new CheckBox();
            txtName = new MyTextBox();
            SuspendLayout();

            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOK.Location = new Point(310, 124);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(96, 36);
            cmdOK.TabIndex = 0;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += new EventHandler(cmdOK_Click);

            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(412, 124);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(96, 36);
            cmdCancel.TabIndex = 1;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;

            label1.AutoSize = true;
            label1.Location = new Point(12, 19);
            label1.Name = "label1";
            label1.Size = new Size(38, 13);
            label1.TabIndex = 2;
            label1.Text = "Name:";

            label2.AutoSize = true;
            label2.Location = new Point(12, 54);
            label2.Name = "label2";
            label2.Size = new Size(68, 13);
            label2.TabIndex = 4;
            label2.Text = "Path to EXE:";

            txtPath.Location = new Point(86, 51);
            txtPath.Name = "txtPath";
            txtPath.ReadOnly = true;
            txtPath.Size = new Size(348, 20);
            txtPath.TabIndex = 5;

            cmdBrowse.Location = new Point(440, 49);
            cmdBrowse.Name = "cmdBrowse";
            cmdBrowse.Size = new Size(75, 24);
            cmdBrowse.TabIndex = 6;
            cmdBrowse.Text = "Browse...";
            cmdBrowse.UseVisualStyleBackColor = true;
            cmdBrowse.Click += new EventHandler(cmdBrowse_Click);

            chkSendToCommandLine.AutoSize = true;
            chkSendToCommandLine.Location = new Point(86, 86);
            chkSendToCommandLine.Name = "chkSendToCommandLine";
            chkSendToCommandLine.Size = new Size(365, 17);
            chkSendToCommandLine.TabIndex = 7;
            chkSendToCommandLine.Text = "Send CNC program filename to application (as command line arguments)";
            chkSendToCommandLine.UseVisualStyleBackColor = true;

            txtName.AllowedChars = InputType.AlphaNumeric;
            txtName.Location = new Point(86, 16);
            txtName.MaxLength = 30;
            txtName.Name = "txtName";
            txtName.Size = new Size(171, 20);
            txtName.TabIndex = 3;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(520, 172);
            Controls.Add(chkSendToCommandLine);
            Controls.Add(cmdBrowse);
            Controls.Add(txtPath);
            Controls.Add(label2);
            Controls.Add(txtName);
            Controls.Add(label1);
            Controls.Add(cmdCancel);
            Controls.Add(cmdOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditExtTool";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit External Tool";
            Load += new EventHandler(frmEditExtTool_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        private void frmEditExtTool_Load(object sender, EventArgs e)
        {
            txtName.Text = ExtTool.Name;
            txtPath.Text = ExtTool.Path;
            chkSendToCommandLine.Checked = ExtTool.SendFilename;
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Title = "Select External Application EXE...";
            of.Filter = "Application|*.exe;";
            if (of.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = of.FileName;
                // The name is derived from the chosen file only when it is empty, so a name the
                // user typed is kept.
                if (string.IsNullOrEmpty(txtName.Text))
                {
                    txtName.Text = Funkcije.SamoFilename(Funkcije.BezEkstenzije(of.FileName));
                }
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            ExtTool = new cExternalTool();
            ExtTool.Name = txtName.Text;
            ExtTool.Path = txtPath.Text;
            ExtTool.SendFilename = chkSendToCommandLine.Checked;

            // Each failed check shows a message and returns without setting DialogResult, so the
            // dialog stays open for correction.
            if (string.IsNullOrEmpty(ExtTool.Name))
            {
                Funkcije.PrikaziPoruku("Error - Name not defined!", "Error");
                return;
            }
            if (string.IsNullOrEmpty(ExtTool.Path))
            {
                Funkcije.PrikaziPoruku("Error - Path not defined!", "Error");
                return;
            }
            if (!System.IO.File.Exists(ExtTool.Path))
            {
                Funkcije.PrikaziPoruku("Error - EXE not exists!", "Error");
                return;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
