using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace telvoRio._0
{
    public partial class frmRectangularPattern : System.Windows.Forms.Form
	{
		
		//UPGRADE_NOTE: Form overrides dispose to clean up the component list. Was 'Dispose'. "ms-help://MS.VSExpressCC.v80/dv_commoner/local/redirect.htm?keyword="vbup1061"'
		protected override void Dispose(bool disposing)
		{
			if (disposing)
            {
				if (components != null)
				    components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.TextBox txtKod;
        public System.Windows.Forms.RadioButton optCikCak;
        public System.Windows.Forms.RadioButton optPravocrtno;
        public System.Windows.Forms.GroupBox Frame3;
		public System.Windows.Forms.RadioButton optStupci;
		public System.Windows.Forms.RadioButton optRedovi;
		public System.Windows.Forms.GroupBox Frame2;
		public System.Windows.Forms.Button cmdIzlaz;
		public System.Windows.Forms.Button cmdGeneriraj;
		public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.TextBox txtKoordX;
		public System.Windows.Forms.TextBox txtKoordY;
		public System.Windows.Forms.TextBox txtKorakX;
		public System.Windows.Forms.TextBox txtKorakY;
		internal System.Windows.Forms.NumericUpDown txtInstX;
		internal System.Windows.Forms.NumericUpDown txtInstY;
		public System.Windows.Forms.GroupBox Frame1;
        private GroupBox groupBox1;
        private Label label10;
        private ComboBox cboLineTemplates;
        private Button cmdEditTemplates;
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRectangularPattern));
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtKod = new System.Windows.Forms.TextBox();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.optCikCak = new System.Windows.Forms.RadioButton();
            this.optPravocrtno = new System.Windows.Forms.RadioButton();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.optStupci = new System.Windows.Forms.RadioButton();
            this.optRedovi = new System.Windows.Forms.RadioButton();
            this.cmdIzlaz = new System.Windows.Forms.Button();
            this.cmdGeneriraj = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtKoordX = new System.Windows.Forms.TextBox();
            this.txtKoordY = new System.Windows.Forms.TextBox();
            this.txtKorakX = new System.Windows.Forms.TextBox();
            this.txtKorakY = new System.Windows.Forms.TextBox();
            this.txtInstX = new System.Windows.Forms.NumericUpDown();
            this.txtInstY = new System.Windows.Forms.NumericUpDown();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdEditTemplates = new System.Windows.Forms.Button();
            this.cboLineTemplates = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Frame3.SuspendLayout();
            this.Frame2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstY)).BeginInit();
            this.Frame1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtKod
            // 
            this.txtKod.AcceptsReturn = true;
            this.txtKod.BackColor = SystemColors.Window;
            this.txtKod.Cursor = Cursors.IBeam;
            this.txtKod.ForeColor = SystemColors.WindowText;
            this.txtKod.Location = new Point(5, 323);
            this.txtKod.MaxLength = 0;
            this.txtKod.Multiline = true;
            this.txtKod.Name = "txtKod";
            this.txtKod.RightToLeft = RightToLeft.No;
            this.txtKod.Size = new Size(185, 33);
            this.txtKod.TabIndex = 27;
            this.txtKod.Visible = false;
            // 
            // Frame3
            // 
            this.Frame3.BackColor = SystemColors.Control;
            this.Frame3.Controls.Add(this.optCikCak);
            this.Frame3.Controls.Add(this.optPravocrtno);
            this.Frame3.ForeColor = SystemColors.ControlText;
            this.Frame3.Location = new Point(229, 123);
            this.Frame3.Name = "Frame3";
            this.Frame3.RightToLeft = RightToLeft.No;
            this.Frame3.Size = new Size(209, 89);
            this.Frame3.TabIndex = 17;
            this.Frame3.TabStop = false;
            this.Frame3.Text = "Strategy";
            // 
            // optCikCak
            // 
            this.optCikCak.BackColor = SystemColors.Control;
            this.optCikCak.Checked = true;
            this.optCikCak.Cursor = Cursors.Default;
            this.optCikCak.ForeColor = SystemColors.ControlText;
            this.optCikCak.Location = new Point(16, 48);
            this.optCikCak.Name = "optCikCak";
            this.optCikCak.RightToLeft = RightToLeft.No;
            this.optCikCak.Size = new Size(153, 17);
            this.optCikCak.TabIndex = 12;
            this.optCikCak.TabStop = true;
            this.optCikCak.Text = "Zig-Zag";
            this.optCikCak.UseVisualStyleBackColor = false;
            // 
            // optPravocrtno
            // 
            this.optPravocrtno.BackColor = SystemColors.Control;
            this.optPravocrtno.Cursor = Cursors.Default;
            this.optPravocrtno.ForeColor = SystemColors.ControlText;
            this.optPravocrtno.Location = new Point(16, 24);
            this.optPravocrtno.Name = "optPravocrtno";
            this.optPravocrtno.RightToLeft = RightToLeft.No;
            this.optPravocrtno.Size = new Size(161, 17);
            this.optPravocrtno.TabIndex = 11;
            this.optPravocrtno.TabStop = true;
            this.optPravocrtno.Text = "One way";
            this.optPravocrtno.UseVisualStyleBackColor = false;
            // 
            // Frame2
            // 
            this.Frame2.BackColor = SystemColors.Control;
            this.Frame2.Controls.Add(this.optStupci);
            this.Frame2.Controls.Add(this.optRedovi);
            this.Frame2.ForeColor = SystemColors.ControlText;
            this.Frame2.Location = new Point(5, 123);
            this.Frame2.Name = "Frame2";
            this.Frame2.RightToLeft = RightToLeft.No;
            this.Frame2.Size = new Size(217, 89);
            this.Frame2.TabIndex = 16;
            this.Frame2.TabStop = false;
            this.Frame2.Text = "Direction:";
            // 
            // optStupci
            // 
            this.optStupci.BackColor = SystemColors.Control;
            this.optStupci.Cursor = Cursors.Default;
            this.optStupci.ForeColor = SystemColors.ControlText;
            this.optStupci.Location = new Point(16, 48);
            this.optStupci.Name = "optStupci";
            this.optStupci.RightToLeft = RightToLeft.No;
            this.optStupci.Size = new Size(193, 17);
            this.optStupci.TabIndex = 10;
            this.optStupci.TabStop = true;
            this.optStupci.Text = "By 2nd axis (columns)";
            this.optStupci.UseVisualStyleBackColor = false;
            // 
            // optRedovi
            // 
            this.optRedovi.BackColor = SystemColors.Control;
            this.optRedovi.Checked = true;
            this.optRedovi.Cursor = Cursors.Default;
            this.optRedovi.ForeColor = SystemColors.ControlText;
            this.optRedovi.Location = new Point(16, 24);
            this.optRedovi.Name = "optRedovi";
            this.optRedovi.RightToLeft = RightToLeft.No;
            this.optRedovi.Size = new Size(193, 17);
            this.optRedovi.TabIndex = 9;
            this.optRedovi.TabStop = true;
            this.optRedovi.Text = "By 1st axis (rows)";
            this.optRedovi.UseVisualStyleBackColor = false;
            // 
            // cmdIzlaz
            // 
            this.cmdIzlaz.BackColor = SystemColors.Control;
            this.cmdIzlaz.Cursor = Cursors.Default;
            this.cmdIzlaz.DialogResult = DialogResult.Cancel;
            this.cmdIzlaz.ForeColor = SystemColors.ControlText;
            this.cmdIzlaz.Location = new Point(328, 323);
            this.cmdIzlaz.Name = "cmdIzlaz";
            this.cmdIzlaz.RightToLeft = RightToLeft.No;
            this.cmdIzlaz.Size = new Size(113, 33);
            this.cmdIzlaz.TabIndex = 14;
            this.cmdIzlaz.Text = "Cancel";
            this.cmdIzlaz.UseVisualStyleBackColor = false;
            this.cmdIzlaz.Click += this.cmdIzlaz_Click;
            // 
            // cmdGeneriraj
            // 
            this.cmdGeneriraj.BackColor = SystemColors.Control;
            this.cmdGeneriraj.Cursor = Cursors.Default;
            this.cmdGeneriraj.ForeColor = SystemColors.ControlText;
            this.cmdGeneriraj.Location = new Point(209, 323);
            this.cmdGeneriraj.Name = "cmdGeneriraj";
            this.cmdGeneriraj.RightToLeft = RightToLeft.No;
            this.cmdGeneriraj.Size = new Size(113, 33);
            this.cmdGeneriraj.TabIndex = 13;
            this.cmdGeneriraj.Text = "Insert";
            this.cmdGeneriraj.UseVisualStyleBackColor = false;
            this.cmdGeneriraj.Click += this.cmdGeneriraj_Click;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.Transparent;
            this.Label1.Cursor = Cursors.Default;
            this.Label1.ForeColor = SystemColors.ControlText;
            this.Label1.Location = new Point(201, 11);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = RightToLeft.No;
            this.Label1.Size = new Size(35, 13);
            this.Label1.TabIndex = 18;
            this.Label1.Text = "1. axis";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Cursor = Cursors.Default;
            this.Label2.ForeColor = SystemColors.ControlText;
            this.Label2.Location = new Point(305, 11);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = RightToLeft.No;
            this.Label2.Size = new Size(35, 13);
            this.Label2.TabIndex = 19;
            this.Label2.Text = "2. axis";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = Color.Transparent;
            this.Label4.Cursor = Cursors.Default;
            this.Label4.ForeColor = SystemColors.ControlText;
            this.Label4.Location = new Point(13, 31);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = RightToLeft.No;
            this.Label4.Size = new Size(114, 13);
            this.Label4.TabIndex = 21;
            this.Label4.Text = "First point coordinates:";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = Color.Transparent;
            this.Label5.Cursor = Cursors.Default;
            this.Label5.ForeColor = SystemColors.ControlText;
            this.Label5.Location = new Point(13, 55);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = RightToLeft.No;
            this.Label5.Size = new Size(121, 13);
            this.Label5.TabIndex = 22;
            this.Label5.Text = "No. of instances by axis:";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.BackColor = Color.Transparent;
            this.Label6.Cursor = Cursors.Default;
            this.Label6.ForeColor = SystemColors.ControlText;
            this.Label6.Location = new Point(13, 79);
            this.Label6.Name = "Label6";
            this.Label6.RightToLeft = RightToLeft.No;
            this.Label6.Size = new Size(109, 13);
            this.Label6.TabIndex = 23;
            this.Label6.Text = "Step between points:";
            // 
            // txtKoordX
            // 
            this.txtKoordX.AcceptsReturn = true;
            this.txtKoordX.BackColor = SystemColors.Window;
            this.txtKoordX.Cursor = Cursors.IBeam;
            this.txtKoordX.ForeColor = SystemColors.WindowText;
            this.txtKoordX.Location = new Point(190, 28);
            this.txtKoordX.MaxLength = 0;
            this.txtKoordX.Name = "txtKoordX";
            this.txtKoordX.RightToLeft = RightToLeft.No;
            this.txtKoordX.Size = new Size(73, 20);
            this.txtKoordX.TabIndex = 2;
            this.txtKoordX.Text = "0";
            // 
            // txtKoordY
            // 
            this.txtKoordY.AcceptsReturn = true;
            this.txtKoordY.BackColor = SystemColors.Window;
            this.txtKoordY.Cursor = Cursors.IBeam;
            this.txtKoordY.ForeColor = SystemColors.WindowText;
            this.txtKoordY.Location = new Point(294, 28);
            this.txtKoordY.MaxLength = 0;
            this.txtKoordY.Name = "txtKoordY";
            this.txtKoordY.RightToLeft = RightToLeft.No;
            this.txtKoordY.Size = new Size(73, 20);
            this.txtKoordY.TabIndex = 3;
            this.txtKoordY.Text = "0";
            // 
            // txtKorakX
            // 
            this.txtKorakX.AcceptsReturn = true;
            this.txtKorakX.BackColor = SystemColors.Window;
            this.txtKorakX.Cursor = Cursors.IBeam;
            this.txtKorakX.ForeColor = SystemColors.WindowText;
            this.txtKorakX.Location = new Point(190, 76);
            this.txtKorakX.MaxLength = 0;
            this.txtKorakX.Name = "txtKorakX";
            this.txtKorakX.RightToLeft = RightToLeft.No;
            this.txtKorakX.Size = new Size(73, 20);
            this.txtKorakX.TabIndex = 6;
            this.txtKorakX.Text = "0";
            // 
            // txtKorakY
            // 
            this.txtKorakY.AcceptsReturn = true;
            this.txtKorakY.BackColor = SystemColors.Window;
            this.txtKorakY.Cursor = Cursors.IBeam;
            this.txtKorakY.ForeColor = SystemColors.WindowText;
            this.txtKorakY.Location = new Point(294, 76);
            this.txtKorakY.MaxLength = 0;
            this.txtKorakY.Name = "txtKorakY";
            this.txtKorakY.RightToLeft = RightToLeft.No;
            this.txtKorakY.Size = new Size(73, 20);
            this.txtKorakY.TabIndex = 7;
            this.txtKorakY.Text = "0";
            // 
            // txtInstX
            // 
            this.txtInstX.Location = new Point(190, 53);
			this.txtInstX.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtInstX.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.txtInstX.Name = "txtInstX";
			this.txtInstX.Size = new Size(73, 20);
			this.txtInstX.TabIndex = 4;
			this.txtInstX.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // txtInstY
            // 
            this.txtInstY.Location = new Point(294, 53);
			this.txtInstY.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtInstY.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.txtInstY.Name = "txtInstY";
			this.txtInstY.Size = new Size(73, 20);
			this.txtInstY.TabIndex = 5;
			this.txtInstY.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // Frame1
            // 
            this.Frame1.BackColor = SystemColors.Control;
            this.Frame1.Controls.Add(this.txtInstY);
            this.Frame1.Controls.Add(this.txtInstX);
            this.Frame1.Controls.Add(this.txtKorakY);
            this.Frame1.Controls.Add(this.txtKorakX);
            this.Frame1.Controls.Add(this.txtKoordY);
            this.Frame1.Controls.Add(this.txtKoordX);
            this.Frame1.Controls.Add(this.Label6);
            this.Frame1.Controls.Add(this.Label5);
            this.Frame1.Controls.Add(this.Label4);
            this.Frame1.Controls.Add(this.Label2);
            this.Frame1.Controls.Add(this.Label1);
            this.Frame1.ForeColor = SystemColors.ControlText;
            this.Frame1.Location = new Point(5, 5);
            this.Frame1.Name = "Frame1";
            this.Frame1.RightToLeft = RightToLeft.No;
            this.Frame1.Size = new Size(433, 112);
            this.Frame1.TabIndex = 15;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "Input data:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdEditTemplates);
            this.groupBox1.Controls.Add(this.cboLineTemplates);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(5, 218);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(433, 91);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Output";
            // 
            // cmdEditTemplates
            // 
            this.cmdEditTemplates.Location = new System.Drawing.Point(298, 49);
            this.cmdEditTemplates.Name = "cmdEditTemplates";
            this.cmdEditTemplates.Size = new System.Drawing.Size(129, 26);
            this.cmdEditTemplates.TabIndex = 30;
            this.cmdEditTemplates.Text = "Edit templates...";
            this.cmdEditTemplates.UseVisualStyleBackColor = true;
            this.cmdEditTemplates.Click += new System.EventHandler(this.cmdEditTemplates_Click);
            // 
            // cboLineTemplates
            // 
            this.cboLineTemplates.BackColor = System.Drawing.SystemColors.Window;
            this.cboLineTemplates.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboLineTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineTemplates.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLineTemplates.Location = new System.Drawing.Point(103, 22);
            this.cboLineTemplates.Name = "cboLineTemplates";
            this.cboLineTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboLineTemplates.Size = new System.Drawing.Size(323, 21);
            this.cboLineTemplates.TabIndex = 29;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Use line template:";
            // 
            // frmRectangularPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.cmdIzlaz;
            this.ClientSize = new Size(445, 366);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtKod);
            this.Controls.Add(this.Frame3);
            this.Controls.Add(this.Frame2);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.cmdIzlaz);
            this.Controls.Add(this.cmdGeneriraj);
            this.Cursor = Cursors.Default;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(3, 29);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRectangularPattern";
            this.RightToLeft = RightToLeft.No;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Rectangular point pattern";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmRectangularPattern_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmRectangularPattern_Load);
            this.Frame3.ResumeLayout(false);
            this.Frame2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInstX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstY)).EndInit();
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
