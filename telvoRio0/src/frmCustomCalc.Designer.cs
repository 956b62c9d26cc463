using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
namespace telvoRio._0
{
    public class frmCustomCalc : Form
    {
        private System.ComponentModel.IContainer components;

        // Form reemplaza a dispose para limpiar la lista de componentes.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
        // Puede modificarse utilizando el Diseñador de Windows Forms.
        // No lo modifique con el editor de código.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomCalc));
            this.txtV6 = new CommonClasses.MyTextBox();
            this.cbo6 = new ComboBox();
            this.cbo5 = new ComboBox();
            this.cbo4 = new ComboBox();
            this.cbo3 = new ComboBox();
            this.cbo2 = new ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cbo1 = new ComboBox();
            this.txtV5 = new CommonClasses.MyTextBox();
            this.txtV4 = new CommonClasses.MyTextBox();
            this.txtV3 = new CommonClasses.MyTextBox();
            this.txtV2 = new CommonClasses.MyTextBox();
            this.txtV1 = new CommonClasses.MyTextBox();
            this.txtReg1 = new TextBox();
            this.txtReg2 = new TextBox();
            this.txtReg3 = new TextBox();
            this.txtReg4 = new TextBox();
            this.txtReg5 = new TextBox();
            this.txtReg6 = new TextBox();
            this.cmdOK = new Button();
            this.cmdCancel = new Button();
            this.SuspendLayout();
            // 
            // txtV6
            // 
            this.txtV6.AllowedChars = CommonClasses.InputType.SignedInteger;
            this.txtV6.Location = new System.Drawing.Point(210, 211);
            this.txtV6.MaxLength = 10;
            this.txtV6.Name = "txtV6";
            this.txtV6.Size = new System.Drawing.Size(87, 20);
            this.txtV6.TabIndex = 43;
            // 
            // cbo6
            // 
            this.cbo6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo6.FormattingEnabled = true;
            this.cbo6.Items.AddRange(new object[] {
            "Do not change",
            "Add",
            "Subtract",
            "Multiply",
            "Divide"});
            this.cbo6.Location = new System.Drawing.Point(102, 210);
            this.cbo6.Name = "cbo6";
            this.cbo6.Size = new System.Drawing.Size(102, 21);
            this.cbo6.TabIndex = 42;
            // 
            // cbo5
            // 
            this.cbo5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo5.FormattingEnabled = true;
            this.cbo5.Items.AddRange(new object[] {
            "Do not change",
            "Add",
            "Subtract",
            "Multiply",
            "Divide"});
            this.cbo5.Location = new System.Drawing.Point(102, 183);
            this.cbo5.Name = "cbo5";
            this.cbo5.Size = new System.Drawing.Size(102, 21);
            this.cbo5.TabIndex = 39;
            // 
            // cbo4
            // 
            this.cbo4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo4.FormattingEnabled = true;
            this.cbo4.Items.AddRange(new object[] {
            "Do not change",
            "Add",
            "Subtract",
            "Multiply",
            "Divide"});
            this.cbo4.Location = new System.Drawing.Point(102, 156);
            this.cbo4.Name = "cbo4";
            this.cbo4.Size = new System.Drawing.Size(102, 21);
            this.cbo4.TabIndex = 36;
            // 
            // cbo3
            // 
            this.cbo3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo3.FormattingEnabled = true;
            this.cbo3.Items.AddRange(new object[] {
            "Do not change",
            "Add",
            "Subtract",
            "Multiply",
            "Divide"});
            this.cbo3.Location = new System.Drawing.Point(102, 110);
            this.cbo3.Name = "cbo3";
            this.cbo3.Size = new System.Drawing.Size(102, 21);
            this.cbo3.TabIndex = 33;
            // 
            // cbo2
            // 
            this.cbo2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo2.FormattingEnabled = true;
            this.cbo2.Items.AddRange(new object[] {
            "Do not change",
            "Add",
            "Subtract",
            "Multiply",
            "Divide"});
            this.cbo2.Location = new System.Drawing.Point(102, 83);
            this.cbo2.Name = "cbo2";
            this.cbo2.Size = new System.Drawing.Size(102, 21);
            this.cbo2.TabIndex = 30;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(319, 13);
            this.label38.TabIndex = 27;
            this.label38.Text = "Select registers and operation you want to apply to these registers:";
            // 
            // cbo1
            // 
            this.cbo1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo1.FormattingEnabled = true;
            this.cbo1.Items.AddRange(new object[] {
            "Do not change",
            "Add",
            "Subtract",
            "Multiply",
            "Divide"});
            this.cbo1.Location = new System.Drawing.Point(102, 56);
            this.cbo1.Name = "cbo1";
            this.cbo1.Size = new System.Drawing.Size(102, 21);
            this.cbo1.TabIndex = 26;
            // 
            // txtV5
            // 
            this.txtV5.AllowedChars = CommonClasses.InputType.SignedInteger;
            this.txtV5.Location = new System.Drawing.Point(210, 184);
            this.txtV5.MaxLength = 10;
            this.txtV5.Name = "txtV5";
            this.txtV5.Size = new System.Drawing.Size(87, 20);
            this.txtV5.TabIndex = 40;
            // 
            // txtV4
            // 
            this.txtV4.AllowedChars = CommonClasses.InputType.SignedInteger;
            this.txtV4.Location = new System.Drawing.Point(210, 157);
            this.txtV4.MaxLength = 10;
            this.txtV4.Name = "txtV4";
            this.txtV4.Size = new System.Drawing.Size(87, 20);
            this.txtV4.TabIndex = 37;
            // 
            // txtV3
            // 
            this.txtV3.AllowedChars = CommonClasses.InputType.SignedInteger;
            this.txtV3.Location = new System.Drawing.Point(210, 111);
            this.txtV3.MaxLength = 10;
            this.txtV3.Name = "txtV3";
            this.txtV3.Size = new System.Drawing.Size(87, 20);
            this.txtV3.TabIndex = 34;
            // 
            // txtV2
            // 
            this.txtV2.AllowedChars = CommonClasses.InputType.SignedInteger;
            this.txtV2.Location = new System.Drawing.Point(210, 84);
            this.txtV2.MaxLength = 10;
            this.txtV2.Name = "txtV2";
            this.txtV2.Size = new System.Drawing.Size(87, 20);
            this.txtV2.TabIndex = 31;
            // 
            // txtV1
            // 
            this.txtV1.AllowedChars = CommonClasses.InputType.SignedInteger;
            this.txtV1.Location = new System.Drawing.Point(210, 57);
            this.txtV1.MaxLength = 10;
            this.txtV1.Name = "txtV1";
            this.txtV1.Size = new System.Drawing.Size(87, 20);
            this.txtV1.TabIndex = 28;
            // 
            // txtReg1
            // 
            this.txtReg1.Location = new System.Drawing.Point(47, 56);
            this.txtReg1.MaxLength = 5;
            this.txtReg1.Name = "txtReg1";
            this.txtReg1.Size = new System.Drawing.Size(40, 20);
            this.txtReg1.TabIndex = 44;
            this.txtReg1.Text = "X";
            // 
            // txtReg2
            // 
            this.txtReg2.Location = new System.Drawing.Point(47, 84);
            this.txtReg2.MaxLength = 5;
            this.txtReg2.Name = "txtReg2";
            this.txtReg2.Size = new System.Drawing.Size(40, 20);
            this.txtReg2.TabIndex = 45;
            this.txtReg2.Text = "Y";
            // 
            // txtReg3
            // 
            this.txtReg3.Location = new System.Drawing.Point(47, 111);
            this.txtReg3.MaxLength = 5;
            this.txtReg3.Name = "txtReg3";
            this.txtReg3.Size = new System.Drawing.Size(40, 20);
            this.txtReg3.TabIndex = 46;
            this.txtReg3.Text = "Z";
            // 
            // txtReg4
            // 
            this.txtReg4.Location = new System.Drawing.Point(47, 156);
            this.txtReg4.MaxLength = 5;
            this.txtReg4.Name = "txtReg4";
            this.txtReg4.Size = new System.Drawing.Size(40, 20);
            this.txtReg4.TabIndex = 47;
            this.txtReg4.Text = "A";
            // 
            // txtReg5
            // 
            this.txtReg5.Location = new System.Drawing.Point(47, 184);
            this.txtReg5.MaxLength = 5;
            this.txtReg5.Name = "txtReg5";
            this.txtReg5.Size = new System.Drawing.Size(40, 20);
            this.txtReg5.TabIndex = 48;
            this.txtReg5.Text = "B";
            // 
            // txtReg6
            // 
            this.txtReg6.Location = new System.Drawing.Point(47, 211);
            this.txtReg6.MaxLength = 5;
            this.txtReg6.Name = "txtReg6";
            this.txtReg6.Size = new System.Drawing.Size(40, 20);
            this.txtReg6.TabIndex = 49;
            this.txtReg6.Text = "C";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(115, 272);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(105, 32);
            this.cmdOK.TabIndex = 50;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(235, 272);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(105, 32);
            this.cmdCancel.TabIndex = 51;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmCustomCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = cmdCancel;
            this.ClientSize = new System.Drawing.Size(352, 316);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtReg6);
            this.Controls.Add(this.txtReg5);
            this.Controls.Add(this.txtReg4);
            this.Controls.Add(this.txtReg3);
            this.Controls.Add(this.txtReg2);
            this.Controls.Add(this.txtReg1);
            this.Controls.Add(this.txtV6);
            this.Controls.Add(this.cbo6);
            this.Controls.Add(this.cbo5);
            this.Controls.Add(this.cbo4);
            this.Controls.Add(this.cbo3);
            this.Controls.Add(this.cbo2);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.cbo1);
            this.Controls.Add(this.txtV5);
            this.Controls.Add(this.txtV4);
            this.Controls.Add(this.txtV3);
            this.Controls.Add(this.txtV2);
            this.Controls.Add(this.txtV1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomCalc";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Custom Calculations with Registers";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCustomCalc_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmCustomCalc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CommonClasses.MyTextBox txtV6;
        private ComboBox cbo6;
        private ComboBox cbo5;
        private ComboBox cbo4;
        private ComboBox cbo3;
        private ComboBox cbo2;
        private System.Windows.Forms.Label label38;
        private ComboBox cbo1;
        private CommonClasses.MyTextBox txtV5;
        private CommonClasses.MyTextBox txtV4;
        private CommonClasses.MyTextBox txtV3;
        private CommonClasses.MyTextBox txtV2;
        private CommonClasses.MyTextBox txtV1;
        private TextBox txtReg1;
        private TextBox txtReg2;
        private TextBox txtReg3;
        private TextBox txtReg4;
        private TextBox txtReg5;
        private TextBox txtReg6;
        private Button cmdOK;
        private Button cmdCancel;

        // Konstruktor za formu
        public frmCustomCalc()
        {
            // Ovaj poziv je neophodan zbog Windows Form Designer-a.
            InitializeComponent();

            Podaci = new List<CommonClasses.RegOperValue>();
        }

        private void frmCustomCalc_Load(object sender, EventArgs e)
        {
            cbo1.SelectedIndex = 0;
            cbo2.SelectedIndex = 0;
            cbo3.SelectedIndex = 0;
            cbo4.SelectedIndex = 0;
            cbo5.SelectedIndex = 0;
            cbo6.SelectedIndex = 0;
        }

        // Lista struktura za zapisivanje podataka koje unese korisnik
        public List<CommonClasses.RegOperValue> Podaci;

        // Događaj generisan klikom na Ok dugme
        private void cmdOK_Click(object sender, EventArgs e)
        {
            Podaci = new List<CommonClasses.RegOperValue>();

            CommonClasses.RegOperValue tmpStr = new CommonClasses.RegOperValue();
            tmpStr.RegisterText = System.Text.RegularExpressions.Regex.Escape(txtReg1.Text.Trim());
            tmpStr.Operation = cbo1.SelectedIndex;
            tmpStr.Value = CommonClasses.Funkcije.StringToDouble(txtV1.Text);
            Podaci.Add(tmpStr);

            tmpStr = new CommonClasses.RegOperValue();
            tmpStr.RegisterText = System.Text.RegularExpressions.Regex.Escape(txtReg2.Text.Trim());
            tmpStr.Operation = cbo2.SelectedIndex;
            tmpStr.Value = CommonClasses.Funkcije.StringToDouble(txtV2.Text);
            Podaci.Add(tmpStr);

            tmpStr = new CommonClasses.RegOperValue();
            tmpStr.RegisterText = System.Text.RegularExpressions.Regex.Escape(txtReg3.Text.Trim());
            tmpStr.Operation = cbo3.SelectedIndex;
            tmpStr.Value = CommonClasses.Funkcije.StringToDouble(txtV3.Text);
            Podaci.Add(tmpStr);

            tmpStr = new CommonClasses.RegOperValue();
            tmpStr.RegisterText = System.Text.RegularExpressions.Regex.Escape(txtReg4.Text.Trim());
            tmpStr.Operation = cbo4.SelectedIndex;
            tmpStr.Value = CommonClasses.Funkcije.StringToDouble(txtV4.Text);
            Podaci.Add(tmpStr);

            tmpStr = new CommonClasses.RegOperValue();
            tmpStr.RegisterText = System.Text.RegularExpressions.Regex.Escape(txtReg5.Text.Trim());
            tmpStr.Operation = cbo5.SelectedIndex;
            tmpStr.Value = CommonClasses.Funkcije.StringToDouble(txtV5.Text);
            Podaci.Add(tmpStr);

            tmpStr = new CommonClasses.RegOperValue();
            tmpStr.RegisterText = System.Text.RegularExpressions.Regex.Escape(txtReg6.Text.Trim());
            tmpStr.Operation = cbo6.SelectedIndex;
            tmpStr.Value = CommonClasses.Funkcije.StringToDouble(txtV6.Text);
            Podaci.Add(tmpStr);

            // Provera da li su uneti podaci ispravni
            bool error = false;
            for (int i = 0; i <= 5; i++)
            {
                if (Podaci[i].RegisterText.Length < 1) error = true;
                if (Podaci[i].Operation == 4 && Podaci[i].Value == 0) error = true; // deljenje sa nulom
            }
            if (error == true)
            {
                CommonClasses.Funkcije.PrikaziPoruku("Error in input data!", "Error");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        // Događaj generisan klikom na Cancel dugme
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmCustomCalc_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Izvrsava se preko interneta
            CommonClasses.Funkcije.OpenWebPage("http://www.cnchelp.example/help-Custom_Calculations_with_Registers.html");
        }
    }
}
