/*
 * Shows a modal dialog that collects a material name, a spindle speed and a feedrate, all as text.
 * On Load it fills the material list from the Materials table in the database at DatabasePath, so
 * the caller must set that property before showing the form. Event handlers copy the selected
 * material into SelectedMaterial and the box texts into S and F. The Calculate button passes the
 * current numbers to a calculation dialog and writes back its results. The Edit Materials button
 * reloads the list afterwards and restores a sensible selection.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses;

#endregion

namespace ToolEditorControl
{
    public class frmAddCuttingData : Form
    {
        /// <summary>
        /// The units are fixed when the form is built and are passed on as InitialUnits to the
        /// calculation dialog.
        /// </summary>
        private readonly UnitsType Units;

        private IContainer components;
        private Button cmdCalculate;

        private Button cmdCancel;
        private Button cmdEditMaterials;
        private Button cmdOK;

        private ComboBox cboMaterials;
        private Label label1;
        private Label label2;
        private Label label3;

        public frmAddCuttingData(UnitsType ut)
        {
            InitializeComponent();
            Units = ut;
        }

        public string DatabasePath { get; set; }
        public double InitialToolDiameter { get; set; }

        public string SelectedMaterial { get; set; }
        public string S { get; set; }
        public string F { get; set; }

        private MyTextBox txtF;

        private MyTextBox txtS;

        private void frmAddCuttingData_Load(object sender, EventArgs e)
        {
            UcitajMaterijale();
            // The designer sets both boxes to "0" before wiring their TextChanged handlers, so S
            // and F stay null until set here.
            S = "0";
            F = "0";
        }

        private void UcitajMaterijale()
        {
            var upit = "Select MaterialName from Materials";
            ArrayList rez = Funkcije.Upit(DatabasePath, upit);

            cboMaterials.Items.Clear();
            // Each result row is a string array, and its first column holds the material name.
            foreach (string[] s in rez)
            {
                var cbi = new ComboboxItem();
                cbi.Text = s[0];
                cboMaterials.Items.Add(cbi);
            }

            // Setting the index raises SelectedIndexChanged, which fills SelectedMaterial; with an
            // empty table it keeps its previous value.
            if (cboMaterials.Items.Count > 0) cboMaterials.SelectedIndex = 0;
        }

        private void cmdCalculate_Click(object sender, EventArgs e)
        {
            var f = new frmCalculateCuttingData();
            f.InitialUnits = Units;
            f.InitialToolDiameter = InitialToolDiameter;
            f.MaxSpindleSpeed = -1;
            f.S = Funkcije.StringToDouble(txtS.Text);
            f.F = Funkcije.StringToDouble(txtF.Text);
            var dg = f.ShowDialog();

            if (dg == DialogResult.OK)
            {
                // Writing the boxes raises TextChanged, which keeps S and F in step with the
                // calculated values.
                txtS.Text = Funkcije.DoubleToString(f.S);
                txtF.Text = Funkcije.DoubleToString(f.F);
            }
        }

        private void cboMaterials_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedMaterial = cboMaterials.Text;
        }

        private void txtS_TextChanged(object sender, EventArgs e)
        {
            S = txtS.Text;
        }

        private void txtF_TextChanged(object sender, EventArgs e)
        {
            F = txtF.Text;
        }

        private void cmdEditMaterials_Click(object sender, EventArgs e)
        {
            // The current name is saved first because the editor may rename or delete it.
            var lastMat = cboMaterials.Text;
            var f = new frmEditMaterials(DatabasePath);
            f.OdabraniMat = lastMat;
            f.ShowDialog();
            // The list is reloaded because the editor may have changed the Materials table.
            UcitajMaterijale();
            int idx;
            // The editor's choice wins over the previous selection; if the chosen name is not
            // found, the first item is selected when one exists.
            if (!string.IsNullOrEmpty(f.OdabraniMat))
                idx = cboMaterials.FindStringExact(f.OdabraniMat);
            else
                idx = cboMaterials.FindStringExact(lastMat);

            if (idx < 0)
            {
                if (cboMaterials.Items.Count > 0) cboMaterials.SelectedIndex = 0;
            }
            else
            {
                cboMaterials.SelectedIndex = idx;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            cboMaterials = new ComboBox();
            cmdEditMaterials = new Button();
            label2 = new Label();
            txtS = new MyTextBox();
            txtF = new MyTextBox();
            label3 = new Label();
            cmdCalculate = new Button();
            cmdOK = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(47, 13);
            label1.TabIndex = 0;
            label1.Text = "Material:";
            //
            // cboMaterials
            //
            cboMaterials.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMaterials.FormattingEnabled = true;
            cboMaterials.Location = new Point(15, 25);
            cboMaterials.Name = "cboMaterials";
            cboMaterials.Size = new Size(240, 21);
            cboMaterials.TabIndex = 0;
            cboMaterials.SelectedIndexChanged +=
                cboMaterials_SelectedIndexChanged;
            //
            // cmdEditMaterials
            //
            cmdEditMaterials.Location = new Point(274, 20);
            cmdEditMaterials.Name = "cmdEditMaterials";
            cmdEditMaterials.Size = new Size(104, 29);
            cmdEditMaterials.TabIndex = 3;
            cmdEditMaterials.Text = "Edit Materials...";
            cmdEditMaterials.UseVisualStyleBackColor = true;
            cmdEditMaterials.Click += cmdEditMaterials_Click;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(12, 56);
            label2.Name = "label2";
            label2.Size = new Size(77, 13);
            label2.TabIndex = 3;
            label2.Text = "Spindle speed:";
            //
            // txtS
            //
            txtS.AllowedChars = InputType.Decimalni_broj;
            txtS.Location = new Point(15, 72);
            txtS.MaxLength = 30;
            txtS.Name = "txtS";
            txtS.Size = new Size(127, 20);
            txtS.TabIndex = 1;
            txtS.Text = "0";
            txtS.TextChanged += txtS_TextChanged;
            //
            // txtF
            //
            txtF.AllowedChars = InputType.Decimalni_broj;
            txtF.Location = new Point(15, 121);
            txtF.MaxLength = 30;
            txtF.Name = "txtF";
            txtF.Size = new Size(127, 20);
            txtF.TabIndex = 2;
            txtF.Text = "0";
            txtF.TextChanged += txtF_TextChanged;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(12, 105);
            label3.Name = "label3";
            label3.Size = new Size(52, 13);
            label3.TabIndex = 5;
            label3.Text = "Feedrate:";
            //
            // cmdCalculate
            //
            cmdCalculate.Location = new Point(261, 72);
            cmdCalculate.Name = "cmdCalculate";
            cmdCalculate.Size = new Size(117, 44);
            cmdCalculate.TabIndex = 4;
            cmdCalculate.Text = "Calculate...";
            cmdCalculate.UseVisualStyleBackColor = true;
            cmdCalculate.Click += cmdCalculate_Click;
            //
            // cmdOK
            //
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Location = new Point(172, 163);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(101, 42);
            cmdOK.TabIndex = 5;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            //
            // cmdCancel
            //
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(279, 163);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(101, 42);
            cmdCancel.TabIndex = 6;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            //
            // frmAddCuttingData
            //
            AcceptButton = cmdOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(385, 210);
            Controls.Add(cmdCancel);
            Controls.Add(cmdOK);
            Controls.Add(cmdCalculate);
            Controls.Add(txtF);
            Controls.Add(label3);
            Controls.Add(txtS);
            Controls.Add(label2);
            Controls.Add(cmdEditMaterials);
            Controls.Add(cboMaterials);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAddCuttingData";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add Cutting Data";
            Load += frmAddCuttingData_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
