/*
 * Runs a seven-page tabbed wizard that collects a new machine's name, type, table, units, control
 * family, G/M number format and spindle speed, then builds a cncControl configuration and writes
 * it and a set of starter template text files into a folder for that machine. The Previous and
 * Next buttons only step tabControl's index, and every page change, including a click on a tab
 * header, goes through tabControl_SelectedIndexChanged to refresh the title label and the buttons.
 * Finish calls GenerirajControl, which checks the name, fills Kon from the control values and then
 * fills the template string fields. cmdFinish_Click then refuses an existing machine file, saves
 * Kon and only after a successful save writes the templates, sets ControlName and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CommonClasses;
using telvoRio._0.Properties;

namespace telvoRio._0
{
    public class frmNewMachineWizard : Form
    {
        /// <summary>
        /// Result for the caller: it is set to the new machine's name only after Kon.Save succeeds,
        /// just before DialogResult becomes OK, so it is only meaningful on an OK result.
        /// </summary>
        public string ControlName;
        /// <summary>
        /// The configuration being built. GenerirajControl replaces it with a fresh instance on
        /// each Finish attempt, and the template methods and SnimiTemplates read it, so they must
        /// run after it is filled.
        /// </summary>
        private cncControl Kon;

        private IContainer components;

        /// <summary>
        /// Line template pairs: each _Name value becomes the file name (plus ".txt") and the other
        /// string is the file body. DefinirajLineTemplates fills them and SnimiTemplates writes
        /// them.
        /// </summary>
        private string LT1;
        private string LT1_Name;
        private string LT2;
        private string LT2_Name;

        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label8;
        private Label label9;
        private Label lblD1;
        private Label lblD2;
        private Label lblD3;
        private Label lblNaslovKartice;

        private Button cmdCancel;
        private Button cmdPrev;
        private Button cmdNext;
        private Button cmdFinish;

        private CheckBox chkGMLeadingZero;
        private CheckBox chkRotatyTable;

        private ComboBox cboControlType;
        private ComboBox cboMachineType;
        private ComboBox cboTableAxis;
        private ComboBox cboTableShape;
        private ComboBox cboUnits;

        private GroupBox grpRotTableOptions;
        private GroupBox grpTable;

        /// <summary>
        /// Table size inputs. For a square table D1, D2 and D3 go to TableL1, TableL2 and TableL3.
        /// For a round table D1 is the diameter, D2 is hidden and ignored, and D3 goes to TableL2.
        /// </summary>
        private MyTextBox txtD1;
        private MyTextBox txtD2;
        private MyTextBox txtD3;
        private MyTextBox txtMachineDescription;
        private MyTextBox txtMachineName;
        private MyTextBox txtMaxSpindle;
        private PictureBox picStroj;

        /// <summary>
        /// Seven smart template name/body pairs. DefinirajSmartTemplates fills them from Kon's
        /// units, machine type and control family, and SnimiTemplates saves them.
        /// </summary>
        private string ST1;
        private string ST1_Name;
        private string ST2;
        private string ST2_Name;
        private string ST3;
        private string ST3_Name;
        private string ST4;
        private string ST4_Name;
        private string ST5;
        private string ST5_Name;
        private string ST6;
        private string ST6_Name;
        private string ST7;
        private string ST7_Name;

        /// <summary>
        /// Two tool template name/body pairs, filled by DefinirajToolTemplates and saved by
        /// SnimiTemplates.
        /// </summary>
        private string TT1;
        private string TT1_Name;
        private string TT2;
        private string TT2_Name;

        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;

        /// <summary>
        /// Free text of up to 5 characters, copied unchanged into Kon.Simple_B.
        /// cboMachineType_SelectedIndexChanged overwrites it whenever the machine type changes.
        /// </summary>
        private TextBox txtTableRegister;

        #region Initialization and dispose

        /// <summary>
        /// Only builds the controls. Default combo selections and the first title and button state
        /// are set later, in the Load handler.
        /// </summary>
        public frmNewMachineWizard()
        {
            InitializeComponent();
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
        /// Builds and places every control and subscribes the event handlers that drive the rest of
        /// the class. The order in which the tab pages are added to tabControl fixes the page
        /// indices that UpdateButtons and the Previous/Next handlers step through. The rotary
        /// options group starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNewMachineWizard));
            this.tabControl = new TabControl();
            this.tabPage1 = new TabPage();
            this.txtMachineDescription = new MyTextBox();
            this.label2 = new Label();
            this.txtMachineName = new MyTextBox();
            this.label1 = new Label();
            this.tabPage2 = new TabPage();
            this.picStroj = new PictureBox();
            this.label3 = new Label();
            this.cboMachineType = new ComboBox();
            this.tabPage3 = new TabPage();
            this.grpRotTableOptions = new GroupBox();
            this.label8 = new Label();
            this.txtTableRegister = new TextBox();
            this.cboTableAxis = new ComboBox();
            this.label9 = new Label();
            this.chkRotatyTable = new CheckBox();
            this.grpTable = new GroupBox();
            this.txtD3 = new MyTextBox();
            this.lblD3 = new Label();
            this.txtD2 = new MyTextBox();
            this.lblD2 = new Label();
            this.txtD1 = new MyTextBox();
            this.lblD1 = new Label();
            this.cboTableShape = new ComboBox();
            this.label4 = new Label();
            this.tabPage4 = new TabPage();
            this.cboUnits = new ComboBox();
            this.label10 = new Label();
            this.tabPage5 = new TabPage();
            this.cboControlType = new ComboBox();
            this.label11 = new Label();
            this.tabPage6 = new TabPage();
            this.chkGMLeadingZero = new CheckBox();
            this.tabPage7 = new TabPage();
            this.label5 = new Label();
            this.label12 = new Label();
            this.txtMaxSpindle = new MyTextBox();
            this.cmdCancel = new Button();
            this.cmdPrev = new Button();
            this.cmdNext = new Button();
            this.cmdFinish = new Button();
            this.lblNaslovKartice = new Label();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.picStroj)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.grpRotTableOptions.SuspendLayout();
            this.grpTable.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Controls.Add(this.tabPage6);
            this.tabControl.Controls.Add(this.tabPage7);
            this.tabControl.Location = new Point(4, 8);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(721, 346);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtMachineDescription);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtMachineName);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(713, 320);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Machine name and description";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtMachineDescription
            // 
            this.txtMachineDescription.AllowedChars = InputType.Text;
            this.txtMachineDescription.Location = new Point(157, 67);
            this.txtMachineDescription.MaxLength = 300;
            this.txtMachineDescription.Multiline = true;
            this.txtMachineDescription.Name = "txtMachineDescription";
            this.txtMachineDescription.Size = new Size(536, 91);
            this.txtMachineDescription.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(25, 70);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Machine decription:";
            // 
            // txtMachineName
            // 
            this.txtMachineName.AllowedChars = InputType.Text;
            this.txtMachineName.Location = new Point(157, 21);
            this.txtMachineName.MaxLength = 30;
            this.txtMachineName.Name = "txtMachineName";
            this.txtMachineName.Size = new Size(242, 20);
            this.txtMachineName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(25, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Machine name:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.picStroj);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.cboMachineType);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(713, 320);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Machine type";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // picStroj
            // 
            this.picStroj.Location = new Point(6, 51);
            this.picStroj.Name = "picStroj";
            this.picStroj.Size = new Size(701, 263);
            this.picStroj.TabIndex = 2;
            this.picStroj.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(28, 27);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Machine type:";
            // 
            // cboMachineType
            // 
            this.cboMachineType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMachineType.FormattingEnabled = true;
            this.cboMachineType.Items.AddRange(new object[] {
                "Vertical Milling Machine",
                "Horizontal Milling Machine",
                "Vertical Lathe Machine",
                "Horizontal Lathe Machine (Front type)",
                "Horizontal Lathe Machine (Rear type)",
                "Plasma/Laser Cutter"});
            this.cboMachineType.Location = new Point(124, 24);
            this.cboMachineType.Name = "cboMachineType";
            this.cboMachineType.Size = new Size(353, 21);
            this.cboMachineType.TabIndex = 0;
            this.cboMachineType.SelectedIndexChanged += new EventHandler(this.cboMachineType_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grpRotTableOptions);
            this.tabPage3.Controls.Add(this.chkRotatyTable);
            this.tabPage3.Controls.Add(this.grpTable);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(713, 320);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Machine table";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grpRotTableOptions
            // 
            this.grpRotTableOptions.Controls.Add(this.label8);
            this.grpRotTableOptions.Controls.Add(this.txtTableRegister);
            this.grpRotTableOptions.Controls.Add(this.cboTableAxis);
            this.grpRotTableOptions.Controls.Add(this.label9);
            this.grpRotTableOptions.Enabled = false;
            this.grpRotTableOptions.Location = new Point(21, 196);
            this.grpRotTableOptions.Name = "grpRotTableOptions";
            this.grpRotTableOptions.Size = new Size(319, 111);
            this.grpRotTableOptions.TabIndex = 11;
            this.grpRotTableOptions.TabStop = false;
            this.grpRotTableOptions.Text = "Rotary table options";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(18, 34);
            this.label8.Name = "label8";
            this.label8.Size = new Size(111, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Table rotates around::";
            // 
            // txtTableRegister
            // 
            this.txtTableRegister.Location = new Point(155, 66);
            this.txtTableRegister.MaxLength = 5;
            this.txtTableRegister.Name = "txtTableRegister";
            this.txtTableRegister.Size = new Size(80, 20);
            this.txtTableRegister.TabIndex = 5;
            this.txtTableRegister.Text = "B";
            // 
            // cboTableAxis
            // 
            this.cboTableAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTableAxis.FormattingEnabled = true;
            this.cboTableAxis.Items.AddRange(new object[] {
                "X axis",
                "Y axis",
                "Z axis"});
            this.cboTableAxis.Location = new Point(155, 31);
            this.cboTableAxis.Name = "cboTableAxis";
            this.cboTableAxis.Size = new Size(80, 21);
            this.cboTableAxis.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(18, 69);
            this.label9.Name = "label9";
            this.label9.Size = new Size(74, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Table register:";
            // 
            // chkRotatyTable
            // 
            this.chkRotatyTable.AutoSize = true;
            this.chkRotatyTable.Location = new Point(33, 173);
            this.chkRotatyTable.Name = "chkRotatyTable";
            this.chkRotatyTable.Size = new Size(188, 17);
            this.chkRotatyTable.TabIndex = 0;
            this.chkRotatyTable.Text = "Machine with rotary/indexing table";
            this.chkRotatyTable.UseVisualStyleBackColor = true;
            this.chkRotatyTable.CheckedChanged += new EventHandler(this.chkRotatyTable_CheckedChanged);
            // 
            // grpTable
            // 
            this.grpTable.Controls.Add(this.txtD3);
            this.grpTable.Controls.Add(this.lblD3);
            this.grpTable.Controls.Add(this.txtD2);
            this.grpTable.Controls.Add(this.lblD2);
            this.grpTable.Controls.Add(this.txtD1);
            this.grpTable.Controls.Add(this.lblD1);
            this.grpTable.Controls.Add(this.cboTableShape);
            this.grpTable.Controls.Add(this.label4);
            this.grpTable.Location = new Point(21, 14);
            this.grpTable.Name = "grpTable";
            this.grpTable.Size = new Size(677, 132);
            this.grpTable.TabIndex = 0;
            this.grpTable.TabStop = false;
            this.grpTable.Text = "Table properties";
            // 
            // txtD3
            // 
            this.txtD3.AllowedChars = InputType.Decimal;
            this.txtD3.Location = new Point(92, 100);
            this.txtD3.MaxLength = 30;
            this.txtD3.Name = "txtD3";
            this.txtD3.Size = new Size(95, 20);
            this.txtD3.TabIndex = 3;
            this.txtD3.Text = "0";
            // 
            // lblD3
            // 
            this.lblD3.AutoSize = true;
            this.lblD3.Location = new Point(21, 103);
            this.lblD3.Name = "lblD3";
            this.lblD3.Size = new Size(41, 13);
            this.lblD3.TabIndex = 6;
            this.lblD3.Text = "Height:";
            // 
            // txtD2
            // 
            this.txtD2.AllowedChars = InputType.Decimal;
            this.txtD2.Location = new Point(290, 66);
            this.txtD2.MaxLength = 30;
            this.txtD2.Name = "txtD2";
            this.txtD2.Size = new Size(95, 20);
            this.txtD2.TabIndex = 2;
            this.txtD2.Text = "0";
            // 
            // lblD2
            // 
            this.lblD2.AutoSize = true;
            this.lblD2.Location = new Point(219, 69);
            this.lblD2.Name = "lblD2";
            this.lblD2.Size = new Size(38, 13);
            this.lblD2.TabIndex = 4;
            this.lblD2.Text = "Width:";
            // 
            // txtD1
            // 
            this.txtD1.AllowedChars = InputType.Decimal;
            this.txtD1.Location = new Point(92, 66);
            this.txtD1.MaxLength = 30;
            this.txtD1.Name = "txtD1";
            this.txtD1.Size = new Size(95, 20);
            this.txtD1.TabIndex = 1;
            this.txtD1.Text = "0";
            // 
            // lblD1
            // 
            this.lblD1.AutoSize = true;
            this.lblD1.Location = new Point(21, 69);
            this.lblD1.Name = "lblD1";
            this.lblD1.Size = new Size(43, 13);
            this.lblD1.TabIndex = 2;
            this.lblD1.Text = "Length:";
            // 
            // cboTableShape
            // 
            this.cboTableShape.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTableShape.FormattingEnabled = true;
            this.cboTableShape.Items.AddRange(new object[] {
                "Square",
                "Round"});
            this.cboTableShape.Location = new Point(119, 32);
            this.cboTableShape.Name = "cboTableShape";
            this.cboTableShape.Size = new Size(112, 21);
            this.cboTableShape.TabIndex = 0;
            this.cboTableShape.SelectedIndexChanged += new EventHandler(this.cboTableShape_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(21, 35);
            this.label4.Name = "label4";
            this.label4.Size = new Size(69, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Table shape:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.cboUnits);
            this.tabPage4.Controls.Add(this.label10);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(713, 320);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Default machine units";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // cboUnits
            // 
            this.cboUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUnits.FormattingEnabled = true;
            this.cboUnits.Items.AddRange(new object[] {
                "milimeters",
                "inches"});
            this.cboUnits.Location = new Point(172, 33);
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.Size = new Size(121, 21);
            this.cboUnits.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(36, 36);
            this.label10.Name = "label10";
            this.label10.Size = new Size(112, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Default machine units:";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.cboControlType);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(713, 320);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Control type";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // cboControlType
            // 
            this.cboControlType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboControlType.FormattingEnabled = true;
            this.cboControlType.Items.AddRange(new object[] {
                "Fanuc (recommended for most of machines)",
                "Siemens 840D",
                "Siemens 840C",
                "Siemens 8",
                "None of the above"});
            this.cboControlType.Location = new Point(280, 37);
            this.cboControlType.Name = "cboControlType";
            this.cboControlType.Size = new Size(273, 21);
            this.cboControlType.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(30, 40);
            this.label11.Name = "label11";
            this.label11.Size = new Size(234, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Select CNC control most similar to your machine:";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.chkGMLeadingZero);
            this.tabPage6.Location = new Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new Size(713, 320);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "G and M commands format";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // chkGMLeadingZero
            // 
            this.chkGMLeadingZero.AutoSize = true;
            this.chkGMLeadingZero.Location = new Point(44, 50);
            this.chkGMLeadingZero.Name = "chkGMLeadingZero";
            this.chkGMLeadingZero.Size = new Size(367, 17);
            this.chkGMLeadingZero.TabIndex = 2;
            this.chkGMLeadingZero.Text = "G and M commands are written with leading zero (e.g. G00, G01, M03...)";
            this.chkGMLeadingZero.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label5);
            this.tabPage7.Controls.Add(this.label12);
            this.tabPage7.Controls.Add(this.txtMaxSpindle);
            this.tabPage7.Location = new Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new Size(713, 320);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Spindle/table speed";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(50, 209);
            this.label5.Name = "label5";
            this.label5.Size = new Size(594, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Click \"Finish\" to create new machine. Then you can click on \"Edit machine\" (in previous dialog)  to see and set other details!";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(50, 48);
            this.label12.Name = "label12";
            this.label12.Size = new Size(177, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Maximal spindle/table speed (RPM);";
            // 
            // txtMaxSpindle
            // 
            this.txtMaxSpindle.AllowedChars = InputType.Decimal;
            this.txtMaxSpindle.Location = new Point(256, 45);
            this.txtMaxSpindle.MaxLength = 30;
            this.txtMaxSpindle.Name = "txtMaxSpindle";
            this.txtMaxSpindle.Size = new Size(88, 20);
            this.txtMaxSpindle.TabIndex = 1;
            this.txtMaxSpindle.Text = "1500";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.Location = new Point(235, 360);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(118, 46);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // cmdPrev
            // 
            this.cmdPrev.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdPrev.Location = new Point(359, 360);
            this.cmdPrev.Name = "cmdPrev";
            this.cmdPrev.Size = new Size(118, 46);
            this.cmdPrev.TabIndex = 2;
            this.cmdPrev.Text = "< Previous";
            this.cmdPrev.UseVisualStyleBackColor = true;
            this.cmdPrev.Click += new EventHandler(this.cmdPrev_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdNext.Location = new Point(483, 360);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new Size(118, 46);
            this.cmdNext.TabIndex = 3;
            this.cmdNext.Text = "Next >";
            this.cmdNext.UseVisualStyleBackColor = true;
            this.cmdNext.Click += new EventHandler(this.cmdNext_Click);
            // 
            // cmdFinish
            // 
            this.cmdFinish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdFinish.Location = new Point(607, 360);
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Size = new Size(118, 46);
            this.cmdFinish.TabIndex = 4;
            this.cmdFinish.Text = "Finish";
            this.cmdFinish.UseVisualStyleBackColor = true;
            this.cmdFinish.Click += new EventHandler(this.cmdFinish_Click);
            // 
            // lblNaslovKartice
            // 
            this.lblNaslovKartice.BackColor = SystemColors.MenuHighlight;
            this.lblNaslovKartice.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblNaslovKartice.Location = new Point(336, -1);
            this.lblNaslovKartice.Name = "lblNaslovKartice";
            this.lblNaslovKartice.Size = new Size(72, 33);
            this.lblNaslovKartice.TabIndex = 0;
            this.lblNaslovKartice.Text = "label1";
            this.lblNaslovKartice.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmNewMachineWizard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(730, 409);
            this.Controls.Add(this.lblNaslovKartice);
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdPrev);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewMachineWizard";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Machine Wizard";
            this.HelpButtonClicked += new CancelEventHandler(this.frmNewMachineWizard_HelpButtonClicked);
            this.Load += new EventHandler(this.frmNewMachineWizard_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((ISupportInitialize)(this.picStroj)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.grpRotTableOptions.ResumeLayout(false);
            this.grpRotTableOptions.PerformLayout();
            this.grpTable.ResumeLayout(false);
            this.grpTable.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Sets the initial wizard state when the form is shown. Its order matters because the
        /// combo assignments below raise their SelectedIndexChanged handlers.
        /// </summary>
        private void frmNewMachineWizard_Load(object sender, EventArgs e)
        {
            UpdateTitle();
            UpdateButtons();
            // Moves the page-title label to the left edge and widens it to the tab control's width
            // of 721, so it covers the strip of tab headers.
            lblNaslovKartice.Location = new System.Drawing.Point(5, -1);
            lblNaslovKartice.Width = 721;

            // Setting these indices raises cboMachineType_SelectedIndexChanged and
            // cboTableShape_SelectedIndexChanged, which set the picture, the rotary axis and
            // register defaults, and the dimension labels. GenerirajControl also relies on each
            // combo holding a valid index.
            cboMachineType.SelectedIndex = 0;
            cboTableShape.SelectedIndex = 0;
            cboUnits.SelectedIndex = 0;
            cboControlType.SelectedIndex = 0;

            // The index is already 0, so assigning 0 alone would not raise SelectedIndexChanged.
            // Moving to page 1 and back makes the handler run and refresh the title and buttons.
            tabControl.SelectedIndex = 1;
            tabControl.SelectedIndex = 0;

            txtMachineName.Focus();
        }

        /// <summary>
        /// With seven pages, Previous is disabled on index 0 and Next on index 6. Finish is never
        /// disabled here, so the user can finish from any page with the remaining defaults.
        /// </summary>
        private void UpdateButtons()
        {
            cmdPrev.Enabled = tabControl.SelectedIndex > 0;
            cmdNext.Enabled = tabControl.SelectedIndex < tabControl.TabCount - 1;
        }

        /// <summary>
        /// The guard repeats UpdateButtons' rule. The index change raises
        /// tabControl_SelectedIndexChanged, which refreshes the title and buttons.
        /// </summary>
        private void cmdPrev_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex > 0)
            {
                tabControl.SelectedIndex--;
            }
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex < tabControl.TabCount - 1)
            {
                tabControl.SelectedIndex++;
            }
        }

        /// <summary>
        /// Also runs when the user clicks a tab header directly, so button state never depends on
        /// which route changed the page.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTitle();
            UpdateButtons();
        }

        /// <summary>
        /// Copies the current tab's caption into the large title label. It relies on tabControl
        /// always having a selected page, which holds because it has seven pages.
        /// </summary>
        private void UpdateTitle()
        {
            lblNaslovKartice.Text = tabControl.SelectedTab.Text;
        }

        /// <summary>
        /// Closes without building or saving anything, so ControlName stays unset.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Builds Kon, refuses an existing machine file, creates the folder, saves, writes the
        /// templates and returns OK. Any failure leaves the dialog open.
        /// </summary>
        private void cmdFinish_Click(object sender, EventArgs e)
        {
            // False only when the machine name is empty, and GenerirajControl has already shown
            // the message in that case.
            bool Ok = GenerirajControl();

            if (Ok == true)
            {
                //First check if this machine already exists!
                string MachineFile = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + Kon.ControlName + @"\machine.xml";
                // MachineFile is the machines root setting with %AppFolder% replaced by the
                // application start folder, then the machine name folder, then machine.xml. For
                // example, a setting of %AppFolder%\M and the name Mill1 give <start
                // folder>\M\Mill1\machine.xml.
                if (File.Exists(MachineFile) == true)
                {
                    // Setting DialogResult to None keeps the dialog open so the user can change
                    // the name and press Finish again. GenerirajControl then rebuilds Kon from
                    // scratch.
                    Funkcije.PrikaziPoruku("Machine with a same name already exists!\nPlease rename this machine!", "Warning");
                    DialogResult = DialogResult.None;
                    return;
                }

                //Generate folder/machine file
                Funkcije.CheckAndCreateDirectory(Funkcije.SamoPutanja(MachineFile));

                // Save is given the machines root folder, not MachineFile. If it returns false,
                // nothing further happens here: no templates are written, no message is shown, and
                // the dialog stays open.
                if (Kon.Save(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath)) == true)
                {
                    //Generate templates
                    SnimiTemplates();

                    //Return result
                    ControlName = Kon.ControlName;
                    // ControlName is set on the line above, before the dialog closes, so the
                    // caller can read it as soon as ShowDialog returns OK.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        //Generate control parameters file
        private bool GenerirajControl()
        {
            // An empty name stops here, before any Kon is created. This is the only validation:
            // numeric boxes go through Funkcije.StringToDouble whatever their content.
            if (String.IsNullOrEmpty(txtMachineName.Text) == true)
            {
                Funkcije.PrikaziPoruku("Error - Machine name not defined!", "Error");
                return false;
            }

            // A new instance on every call, so a retry after the duplicate-name warning starts
            // from cncControl's own defaults plus the values set below.
            Kon = new cncControl();

            Kon.ControlName = txtMachineName.Text;
            Kon.ControlDescription = txtMachineDescription.Text;
            Kon.MaxSpindleTableSpeed = Funkcije.StringToDouble(txtMaxSpindle.Text);

            // Units index 0 (millimetres) gives 3 decimals and a maximum rapid feed of 5000. Index
            // 1 (inches) gives 4 decimals and 200.
            if (cboUnits.SelectedIndex == 0)
            {
                Kon.Units = UnitsType.Milimeters;
                Kon.NoOfDecimals = 3;
                Kon.LinearMoveMaxRapidFeedRate = 5000;
            }
            else
            {
                Kon.Units = UnitsType.Inches;
                Kon.NoOfDecimals = 4;
                Kon.LinearMoveMaxRapidFeedRate = 200;
            }
            // Only the numeric part of each G and M code is stored. With leading zeros G0 is kept
            // as "00" and M3 as "03"; without them they are "0" and "3".
            if (chkGMLeadingZero.Checked == true)
            {
                Kon.Simple_G0 = "00";
                Kon.Simple_G1 = "01";
                Kon.Simple_G2 = "02";
                Kon.Simple_G3 = "03";
                Kon.Simple_M03 = "03";
                Kon.Simple_M04 = "04";
                Kon.Simple_M05 = "05";
            }
            else
            {
                Kon.Simple_G0 = "0";
                Kon.Simple_G1 = "1";
                Kon.Simple_G2 = "2";
                Kon.Simple_G3 = "3";
                Kon.Simple_M03 = "3";
                Kon.Simple_M04 = "4";
                Kon.Simple_M05 = "5";
            }
            // TableShape stores the raw combo index: 0 is square, 1 is round.
            Kon.WithRotaryTable = chkRotatyTable.Checked;
            Kon.TableShape = cboTableShape.SelectedIndex;
            Kon.TableL1 = Funkcije.StringToDouble(txtD1.Text);
            // Square table: L1, L2 and L3 come from D1, D2 and D3. Round table: L2 takes the D3
            // box, which stays visible, and L3 is 0. For example, round with D1=300 and D3=50
            // gives L1=300, L2=50, L3=0.
            if (Kon.TableShape == 0)
            {
                Kon.TableL2 = Funkcije.StringToDouble(txtD2.Text);
                Kon.TableL3 = Funkcije.StringToDouble(txtD3.Text);
            }
            else
            {
                Kon.TableL2 = Funkcije.StringToDouble(txtD3.Text);
                Kon.TableL3 = 0;
            }

            // Rotary axis index 0, 1 or 2 stands for X, Y or Z. The axis and the register are
            // copied even when the rotary table checkbox is off.
            Kon.Simple_RotaryAxis = cboTableAxis.SelectedIndex;
            Kon.Simple_B = txtTableRegister.Text;

            // Five independent blocks keyed on the control combo index. Exactly one runs, because
            // the list holds five fixed items and Load selects index 0. Each block sets the
            // comment delimiters, the arc radius address, whether G41 is written with D,
            // SpecificControl, and three tool numbers that differ between milling-type machines
            // (indices 0, 1, 5) and lathes (2, 3, 4).
            if (cboControlType.SelectedIndex == 0)
            {
                //FANUC
                Kon.CommentStarts = new List<string> { "(" };
                // CommentStarts and CommentEnds are parallel lists, so each start marker pairs
                // with the end marker at the same position.
                Kon.CommentEnds = new List<string> { ")" };
                Kon.Simple_R = "R";
                Kon.Simple_G41_WithD = false;
                Kon.SpecificControl = (int)ControlType.Fanuc; //FANUC

                if (cboMachineType.SelectedIndex == 0 || cboMachineType.SelectedIndex == 1 ||
                    cboMachineType.SelectedIndex == 5) //V/H MILL or Plasma/Laser
                {
                    Kon.Tool_Preselection = 0;
                    Kon.Tool_Change = 1;
                    Kon.Tool_Length_Def = 3;
                }
                else //otherwise LATHE
                {
                    Kon.Tool_Preselection = 2;
                    Kon.Tool_Change = 0;
                    Kon.Tool_Length_Def = 1;
                }
            }
            if (cboControlType.SelectedIndex == 1)
            {
                //SIEMENS 840D
                Kon.CommentStarts = new List<string> { ";" };
                // Here comments start with ";" and run to the end of the line, so the matching end
                // marker is an empty string. The arc radius address is "CR=".
                Kon.CommentEnds = new List<string> { "" };
                Kon.Simple_R = "CR=";
                Kon.Simple_G41_WithD = false;
                Kon.SpecificControl = (int)ControlType.Siemens_840D; //Siemens 840D
                if (cboMachineType.SelectedIndex == 0 || cboMachineType.SelectedIndex == 1 ||
                    cboMachineType.SelectedIndex == 5) //V/H MILL or Plasma/Laser
                {
                    Kon.Tool_Preselection = 1;
                    Kon.Tool_Change = 1;
                    Kon.Tool_Length_Def = 0;
                }
                else //otherwise LATHE
                {
                    Kon.Tool_Preselection = 0;
                    Kon.Tool_Change = 0;
                    Kon.Tool_Length_Def = 0;
                }
            }
            if (cboControlType.SelectedIndex == 2)
            {
                //SIEMENS 840C
                Kon.CommentStarts = new List<string> { "(" };
                // Two comment styles are accepted here: "(" closed by ")", and ";" closed by the
                // empty end marker at the same position in CommentEnds.
                Kon.CommentStarts.Add(";");
                Kon.CommentEnds = new List<string> { ")" };
                Kon.CommentEnds.Add("");
                Kon.Simple_R = "U";
                Kon.Simple_G41_WithD = false;
                Kon.SpecificControl = (int)ControlType.Siemens_840C; //Siemens 840C
                if (cboMachineType.SelectedIndex == 0 || cboMachineType.SelectedIndex == 1 ||
                    cboMachineType.SelectedIndex == 5) //V/H MILL or Plasma/Laser
                {
                    Kon.Tool_Preselection = 0;
                    Kon.Tool_Change = 0;
                    Kon.Tool_Length_Def = 0;
                }
                else //otherwise LATHE
                {
                    Kon.Tool_Preselection = 0;
                    Kon.Tool_Change = 0;
                    Kon.Tool_Length_Def = 0;
                }
            }
            if (cboControlType.SelectedIndex == 3)
            {
                //SIEMENS 8
                Kon.CommentStarts = new List<string> { "(" };
                // Comments open with "(" or "$". This is the only family with Simple_G41_WithD
                // true, which matches the D100 and D00 words in its circular milling template.
                Kon.CommentStarts.Add("$");
                Kon.CommentEnds = new List<string> { ")" };
                Kon.CommentEnds.Add("");
                Kon.Simple_R = "P";
                Kon.Simple_G41_WithD = true;
                Kon.SpecificControl = (int)ControlType.Siemens_8; //Siemens 8
                if (cboMachineType.SelectedIndex == 0 || cboMachineType.SelectedIndex == 1 ||
                    cboMachineType.SelectedIndex == 5) //V/H MILL or Plasma/Laser
                {
                    Kon.Tool_Preselection = 0;
                    Kon.Tool_Change = 2;
                    Kon.Tool_Length_Def = 2;
                }
                else //otherwise LATHE
                {
                    Kon.Tool_Preselection = 0;
                    Kon.Tool_Change = 0;
                    Kon.Tool_Length_Def = 1;
                }
            }
            if (cboControlType.SelectedIndex == 4)
            {
                //OTHER
                Kon.CommentStarts = new List<string> { "(" };
                // Index 4 receives the same values as index 0 apart from SpecificControl, which is
                // None. The smart templates treat both alike.
                Kon.CommentEnds = new List<string> { ")" };
                Kon.Simple_R = "R";
                Kon.Simple_G41_WithD = false;
                Kon.SpecificControl = (int)ControlType.None; //Other

                if (cboMachineType.SelectedIndex == 0 || cboMachineType.SelectedIndex == 1 ||
                    cboMachineType.SelectedIndex == 5) //V/H MILL or Plasma/Laser
                {
                    Kon.Tool_Preselection = 0;
                    Kon.Tool_Change = 1;
                    Kon.Tool_Length_Def = 3;
                }
                else //otherwise LATHE
                {
                    Kon.Tool_Preselection = 2;
                    Kon.Tool_Change = 0;
                    Kon.Tool_Length_Def = 1;
                }
            }

            //Tool settings
            Kon.ToolExpression = "TOOL";
            // The tool recognition settings below are the same for every machine and control.
            Kon.ToolExpressionAsRegex = false;
            Kon.RowsFromFoundExpression = 0;

            // The default tool number depends on the machine group and the units: mill or cutter
            // gives 1 in millimetres and 10 in inches, lathe gives 2 and 16.
            if (cboMachineType.SelectedIndex == 0 || cboMachineType.SelectedIndex == 1 ||
                cboMachineType.SelectedIndex == 5) //V/H MILL or Plasma/Laser
            {
                if (Kon.Units == UnitsType.Milimeters)
                {
                    Kon.DefaultToolNo = 1;
                }
                else
                {
                    Kon.DefaultToolNo = 10;
                }
            }
            else //otherwise LATHE
            {
                if (Kon.Units == UnitsType.Milimeters)
                {
                    Kon.DefaultToolNo = 2;
                }
                else
                {
                    Kon.DefaultToolNo = 16;
                }
            }

            // Combo index and MachineType differ: index 0→1, 1→0, 2→3, 3→2, 4→2, 5→4. Both
            // horizontal lathes share type 2 and differ only by LatheToolOrientation. The template
            // methods test MachineType, not the combo index.
            if (cboMachineType.SelectedIndex == 0) //VMILL
            {
                Kon.MachineType = 1;
                Kon.Simple_X = "X";
                Kon.Simple_Y = "Y";
                Kon.Simple_Z = "Z";
                Kon.Simple_W = "W";
                Kon.Simple_DefPlane = 17;
                Kon.Simple_VerticalAxis = 2;
                Kon.Simple_XasDiameter = false;
                Kon.Simple_DefaultView = 6;
                Kon.Simple_TopViewOrientation = 0;
            }
            if (cboMachineType.SelectedIndex == 1)
            {
                Kon.MachineType = 0;
                Kon.Simple_X = "X";
                Kon.Simple_Y = "Y";
                Kon.Simple_Z = "Z";
                Kon.Simple_W = "W";
                Kon.Simple_DefPlane = 17;
                Kon.Simple_VerticalAxis = 1;
                Kon.Simple_XasDiameter = false;
                Kon.Simple_DefaultView = 6;
                Kon.Simple_TopViewOrientation = 3;
            }
            // Lathe types leave the Y and W addresses empty, use plane 18 and treat X as a
            // diameter. LatheToolOrientation is set only in the lathe blocks, so mills keep
            // cncControl's default value.
            if (cboMachineType.SelectedIndex == 2)
            {
                Kon.MachineType = 3;
                Kon.LatheToolOrientation = 0;
                Kon.Simple_X = "X";
                Kon.Simple_Y = "";
                Kon.Simple_Z = "Z";
                Kon.Simple_W = "";
                Kon.Simple_DefPlane = 18;
                Kon.Simple_VerticalAxis = 2;
                Kon.Simple_XasDiameter = true;
                Kon.Simple_DefaultView = 1;
                Kon.Simple_TopViewOrientation = 0;
            }
            if (cboMachineType.SelectedIndex == 3)
            {
                Kon.MachineType = 2;
                Kon.LatheToolOrientation = 0; //Front tool orientation
                Kon.Simple_X = "X";
                Kon.Simple_Y = "";
                Kon.Simple_Z = "Z";
                Kon.Simple_W = "";
                Kon.Simple_DefPlane = 18;
                Kon.Simple_VerticalAxis = 4;
                Kon.Simple_XasDiameter = true;
                Kon.Simple_DefaultView = 0;
                Kon.Simple_TopViewOrientation = 3;
            }
            if (cboMachineType.SelectedIndex == 4)
            {
                Kon.MachineType = 2;
                Kon.LatheToolOrientation = 1; //Rear tool orientation!
                Kon.Simple_X = "X";
                Kon.Simple_Y = "";
                Kon.Simple_Z = "Z";
                Kon.Simple_W = "";
                Kon.Simple_DefPlane = 18;
                Kon.Simple_VerticalAxis = 1;
                Kon.Simple_XasDiameter = true;
                Kon.Simple_DefaultView = 0;
                Kon.Simple_TopViewOrientation = 0;
            }
            if (cboMachineType.SelectedIndex == 5)
            {
                // The cutter uses the vertical mill's axes and plane but leaves W empty and uses
                // default view 0.
                Kon.MachineType = 4;
                Kon.Simple_X = "X";
                Kon.Simple_Y = "Y";
                Kon.Simple_Z = "Z";
                Kon.Simple_W = "";
                Kon.Simple_DefPlane = 17;
                Kon.Simple_VerticalAxis = 2;
                Kon.Simple_XasDiameter = false;
                Kon.Simple_DefaultView = 0;
                Kon.Simple_TopViewOrientation = 0;
            }

            //Feedrate
            if (cboMachineType.SelectedIndex == 0 || cboMachineType.SelectedIndex == 1 ||
                cboMachineType.SelectedIndex == 5) //V/H MILL or Plasma/Laser
            {
                // The four ascending feed rate limits are written into the FeedrateLimits array
                // that cncControl provides, so that array must already hold at least four
                // elements. Milling values are 10/50/100/500 in millimetres and 0.5/2/10/20 in
                // inches.
                if (Kon.Units == UnitsType.Milimeters)
                {
                    Kon.FeedrateLimits[0] = 10; Kon.FeedrateLimits[1] = 50; Kon.FeedrateLimits[2] = 100;
                    Kon.FeedrateLimits[3] = 500;
                }
                else
                {
                    Kon.FeedrateLimits[0] = 0.5; Kon.FeedrateLimits[1] = 2; Kon.FeedrateLimits[2] = 10;
                    Kon.FeedrateLimits[3] = 20;
                }
                Kon.DefaultSpindleMode = 0;
                Kon.DefaultFeedrateMode = 0;
            }
            else //otherwise LATHE
            {
                // Lathe limits are much smaller: 0.2/0.4/0.8/2 in millimetres and 0.01/0.02/0.04/1
                // in inches. Lathes also get spindle and feed rate mode 1 instead of 0.
                if (Kon.Units == UnitsType.Milimeters)
                {
                    Kon.FeedrateLimits[0] = 0.2; Kon.FeedrateLimits[1] = 0.4; Kon.FeedrateLimits[2] = 0.8;
                    Kon.FeedrateLimits[3] = 2;
                }
                else
                {
                    Kon.FeedrateLimits[0] = 0.01; Kon.FeedrateLimits[1] = 0.02; Kon.FeedrateLimits[2] = 0.04;
                    Kon.FeedrateLimits[3] = 1;
                }
                Kon.DefaultSpindleMode = 1;
                Kon.DefaultFeedrateMode = 1;
            }

            //Custom sortings

            Kon.SortConfigurations = new List<cncControl.cSortConfiguration>();
            var NGXYZ = new cncControl.cSortConfiguration();
            NGXYZ.ConfigurationName = "Sort NGXYZ";
            NGXYZ.PopisNaredbi = new List<string>();
            NGXYZ.PopisNaredbi.Add("N;");
            NGXYZ.PopisNaredbi.Add("G;");
            NGXYZ.PopisNaredbi.Add("X;");
            NGXYZ.PopisNaredbi.Add("Y;");
            NGXYZ.PopisNaredbi.Add("Z;");
            NGXYZ.PopisNaredbi.Add("I;");
            NGXYZ.PopisNaredbi.Add("J;");
            NGXYZ.PopisNaredbi.Add("K;");
            NGXYZ.PopisNaredbi.Add("S;");
            NGXYZ.PopisNaredbi.Add("F;");
            NGXYZ.PopisNaredbi.Add("M;");

            var NGZXY = new cncControl.cSortConfiguration();
            NGZXY.ConfigurationName = "Sort NGZXY";
            NGZXY.PopisNaredbi = new List<string>();
            NGZXY.PopisNaredbi.Add("N;");
            NGZXY.PopisNaredbi.Add("G;");
            NGZXY.PopisNaredbi.Add("Z;");
            NGZXY.PopisNaredbi.Add("X;");
            NGZXY.PopisNaredbi.Add("Y;");
            NGZXY.PopisNaredbi.Add("K;");
            NGZXY.PopisNaredbi.Add("I;");
            NGZXY.PopisNaredbi.Add("J;");
            NGZXY.PopisNaredbi.Add("S;");
            NGZXY.PopisNaredbi.Add("F;");
            NGZXY.PopisNaredbi.Add("M;");

            Kon.SortConfigurations.Add(NGXYZ);
            Kon.SortConfigurations.Add(NGZXY);

            // Called last because the template methods read Units, MachineType and
            // SpecificControl, all set above. They only fill string fields; nothing is written to
            // disk until SnimiTemplates.
            DefinirajLineTemplates();
            DefinirajSmartTemplates();
            DefinirajToolTemplates();

            return true;
        }

        //Generate linetemplates
        private void DefinirajLineTemplates()
        {
            // Both line templates are simple text with placeholders in braces. Only the polar
            // template depends on the machine.
            LT1_Name = "1-Simple XY";
            LT1 = "N1 X{x_value} Y{y_value}";
            LT2_Name = "2-Polar";
            // MachineType 0 (the horizontal mill, combo index 1) writes polar moves as Z and B;
            // every other type uses X and C.
            if (Kon.MachineType == 0)
            {
                LT2 = "Z{polar_distance_value} B{polar_angle_value}";
            }
            else
            {
                LT2 = "X{polar_distance_value} C{polar_angle_value}";
            }
        }
        //Generate smart templates
        private void DefinirajSmartTemplates()
        {
            // The comment style for the templates is chosen from the control combo alone. Only
            // index 1 uses ";" with no closing marker; every other index uses parentheses, even
            // where Kon accepts further markers.
            string CommS, CommE;
            if (cboControlType.SelectedIndex == 1)
            {
                //SIEMENS 840D
                CommS = ";";
                CommE = "";
            }
            else
            {
                CommS = "(";
                CommE = ")";
            }
            //---------------------- Header
            ST1_Name = "1-Program header";

            // The header template is comment lines with placeholders, followed by one modal setup
            // line.
            var Temp = new StringBuilder();
            Temp.AppendLine(CommS + "Program header - Smart template example 1" + CommE);
            Temp.AppendLine(CommS + "File location: {full_filename} " + CommE);
            Temp.AppendLine(CommS + "Part No.:              " + CommE);
            Temp.AppendLine(CommS + "Machine:  {machine_name} " + CommE);
            Temp.AppendLine(CommS + "Operation:             " + CommE);
            Temp.AppendLine(CommS + "Programmer: {programmer_name} " + CommE);
            Temp.AppendLine(CommS + "Date:  {todays_date}  " + CommE);
            Temp.AppendLine(CommS + "Setup:                 " + CommE);
            Temp.AppendLine(CommS + "Zero Offset:           " + CommE);
            Temp.AppendLine(CommS + "    X0 -               " + CommE);
            Temp.AppendLine(CommS + "    Y0 -               " + CommE);
            Temp.AppendLine(CommS + "    Z0 -               " + CommE);

            string Units;
            // Units and plane fill the setup line. For example, a vertical mill in millimetres
            // gives "N5 G90 G94 G21 G54 G40 G17", and a lathe in inches gives "... G20 ... G18".
            if (Kon.Units == UnitsType.Inches)
            {
                Units = "G20";
            }
            else
            {
                Units = "G21";
            }

            string Plane;
            if (Kon.MachineType == 2 || Kon.MachineType == 3)
            {
                Plane = "G18";//XZ
            }
            else
            {
                Plane = "G17";//XY
            }

            Temp.AppendLine("N5 G90 G94 " + Units + " G54 G40 " + Plane);
            ST1 = Temp.ToString();

            //----------------------- CIRCULAR MILLING
            ST2_Name = "2-Circular milling example";
            // One branch per SpecificControl value, and each produces the same full circle. The
            // branches differ in the arc radius word, which matches that family's Simple_R (CR=,
            // U, P or R), and in how cutter compensation is switched on and off.
            var Temp2 = new StringBuilder();
            if (Kon.SpecificControl == (int)ControlType.Siemens_840D)
            {
                Temp2.AppendLine(CommS + "Circular machining - Smart template example 2" + CommE);
                Temp2.AppendLine("N1 G0 X0 Y0");
                Temp2.AppendLine("N1 G0 Z{Depth of cut - Z/0}");
                Temp2.AppendLine("N1 G1 G41 X{Radius/20} Y0");
                Temp2.AppendLine("N1 G3 X-{Radius} Y0 CR={Radius}");
                Temp2.AppendLine("N1 G3 X{Radius} Y0 CR={Radius}");
                Temp2.AppendLine("N1 G1 G40 X0 Y0");
                Temp2.AppendLine("N1 G0 Z{Z - retract/20}");
            }
            if (Kon.SpecificControl == (int)ControlType.Siemens_840C)
            {
                Temp2.AppendLine(CommS + "Circular machining - Smart template example 2" + CommE);
                Temp2.AppendLine("N1 G0 X0 Y0");
                Temp2.AppendLine("N1 G0 Z{Depth of cut - Z/0}");
                Temp2.AppendLine("N1 G1 G41 X{Radius/20} Y0");
                Temp2.AppendLine("N1 G3 X-{Radius} Y0 U{Radius}");
                Temp2.AppendLine("N1 G3 X{Radius} Y0 U{Radius}");
                Temp2.AppendLine("N1 G1 G40 X0 Y0");
                Temp2.AppendLine("N1 G0 Z{Z - retract/20}");
            }
            if (Kon.SpecificControl == (int)ControlType.Siemens_8)
            {
                Temp2.AppendLine(CommS + "Circular machining - Smart template example 2" + CommE);
                Temp2.AppendLine("N1 G0 X0 Y0");
                Temp2.AppendLine("N1 G0 Z{Depth of cut - Z/0}");
                Temp2.AppendLine("N1 G1 G41 D100 X{Radius/20} Y0");
                Temp2.AppendLine("N1 G3 X-{Radius} Y0 P{Radius}");
                Temp2.AppendLine("N1 G3 X{Radius} Y0 P{Radius}");
                // This family cancels compensation with "G41 D00" instead of G40, in line with
                // Simple_G41_WithD being true.
                Temp2.AppendLine("N1 G1 G41 D00 X0 Y0");
                Temp2.AppendLine("N1 G0 Z{Z - retract/20}");
            }
            // None shares the text of the first family, matching the identical Kon settings given
            // to indices 0 and 4.
            if (Kon.SpecificControl == (int)ControlType.Fanuc || Kon.SpecificControl == (int)ControlType.None)
            {
                Temp2.AppendLine(CommS + "Circular machining - Smart template example 2" + CommE);
                Temp2.AppendLine("N1 G0 X0 Y0");
                Temp2.AppendLine("N1 G0 Z{Depth of cut - Z/0}");
                Temp2.AppendLine("N1 G1 G41 X{Radius/20} Y0");
                Temp2.AppendLine("N1 G3 X-{Radius} Y0 R{Radius}");
                Temp2.AppendLine("N1 G3 X{Radius} Y0 R{Radius}");
                Temp2.AppendLine("N1 G1 G40 X0 Y0");
                Temp2.AppendLine("N1 G0 Z{Z - retract/20}");
            }
            ST2 = Temp2.ToString();

            //---------------------- Program end
            ST3_Name = "3-Program end";
            // The program end template is the same for every machine and control.
            ST3 = "N9999 M30\n";

            //---------------------- Drilling 1
            ST4_Name = "4-Cycle 81";
            // The cycle names are the same for all families and only the bodies differ. Because
            // SpecificControl always holds one of the five values tested below, ST4 to ST7 are
            // always assigned. Each body ends with an explicit "\n" and, in most families, a
            // closing line after an empty line.
            ST5_Name = "5-Cycle 82";
            ST6_Name = "6-Cycle 83";
            ST7_Name = "7-Cycle 84";
            if (Kon.SpecificControl == (int)ControlType.Siemens_840D)
            {
                ST4 = "N1 MCALL CYCLE81({Retraction plane/100},{Reference plane/10},0,{Depth/0},,1,0,0,12)\n\nN1 MCALL\n";
                ST5 = "N1 MCALL CYCLE82({Retraction plane/100},{Reference plane/10},0,{Depth/0},,{Dwell/2},0,0,12)\n\nN1 MCALL\n";
                ST6 = "N1 MCALL CYCLE83({Retract plane/100},{Reference plane/10},0,{Final depth/0},,,{First drilling depth/20},{Degression/10},{Dwell at the bottom/1},{Dwell at the top/0},1,1)\n\nN1 MCALL\n";
                ST7 = "N1 MCALL CYCLE84({Retraction plane/100},{Reference plane/10},0,{Depth/0},,{Dwell at the bottom/1},{Spindle dir. after cycle/4/3},,{Pitch/0},0,{Spindle speed},{Spindle speed},,1,,,,,,,,,,{Right (1000) or Left (2000)/1000/2000})\n\nN1 MCALL\n";
            }
            if (Kon.SpecificControl == (int)ControlType.Siemens_840C)
            {
                ST4 = "N1 G81 R02={Reference plane/15} R03={Final depth/-30} R10={Retraction/50}\n\nN1 G80\n";
                ST5 = "N1 G82 R02={Reference plane/15} R03={Final depth/-30} R04={Dwell/1} R10={Retraction/50}\n\nN1 G80\n";
                ST6 = "N1 G83 R00={Dwell at the top/0} R01={First drilling depth increment/15} R02={Reference plane/15} R03={Final drilling depth/-30} R04={Dwell at the bottom/0} R05={Degression/5} R10={Retraction/50} R11={Machining type [Chip breaking=0, Swarf removal=1]/1/0}\n\nN1 G80\n";
                ST7 = "N1 G84 R02={Reference plane/20} R03={Final depth/-30} R04={Dwell at the bottom/0} R06={Reverse spindle dir./04} R07={Spindle dir./03} R08={0-Without encoder, 1-With encoder)/0} R09={Pitch/0} R10={Retraction/50}\n\nN1 G80\n";
            }
            if (Kon.SpecificControl == (int)ControlType.Siemens_8)
            {
                ST4 = "N1 G81 R02 {Reference plane/15} R03 {Final depth/-30} R10 {Retraction/100} R11 {Number of drilling axis [1-X,2-Y,3-W,4-Z]/4/2/1/3}\n\nN1 G80\n";
                ST5 = "N1 G82 R02 {Reference plane/15} R03 {Final depth/-30} R04 {Dwell/1} R10 {Retraction/100} R11 {Number of drilling axis [1-X,2-Y,3-W,4-Z]/4/2/1/3}\n\nN1 G80\n";
                ST6 = "N1 G83 R00 {Dwell at the top/0} R01 {First drilling depth increment/25} R02 {Reference plane/15} R03 {Final depth/-30} R04 {Dwell at the bottom/0} R05 {Degression/5} R10 {Retraction/100} R11 {Number of drilling axis [1-X,2-Y,3-W,4-Z]/4/2/1/3}\n\nN1 G80\n";
                ST7 = "N1 G84 R02 {Reference plane/20} R03 {Final depth/-30} R06 {Reverse spindle dir./04} R07 {Spindle dir./03} R09 {Pitch/0} R10 {Retraction/100} R11 {Number of drilling axis [1-X,2-Y,3-W,4-Z]/4/2/1/3}\n\nN1 G80\n";
            }
            if (Kon.SpecificControl == (int)ControlType.Fanuc || Kon.SpecificControl == (int)ControlType.None)
            {
                ST4 = "N1 G81 X{X value/0} Y{Y value/0} Z{Depth [Z]/0} R{R plane/10} F{Feedrate/0}\n\nN1 G80\n";
                ST5 = "N1 G82 X{X value/0} Y{Y value/0} Z{Depth [Z]/0} R{R plane/10} P{Dwell/1000} F{Feedrate/0}\n\nN1 G80\n";
                ST6 = "N1 G83 X{X value/0} Y{Y value/0} Z{Depth [Z]/0} R{R plane/10} Q{Peck/5} F{Feedrate/0}\n\nN1 G80\n";
                ST7 = "N1 G84 X{X value/0} Y{Y value/0} Z{Depth [Z]/0} R{R plane/10} P{Dwell/1000} F{Feedrate/0}\n\nN1 G80\n";
            }
        }
        //Generate tool templates
        private void DefinirajToolTemplates()
        {
            // Tool templates depend only on the comment style. TT1 leaves three empty lines
            // between spindle start and M5 for the cutting code, and TT2 is a single cutting-data
            // line.
            TT1_Name = "1-Tool change 1";
            TT2_Name = "2-Only cutting data";

            string CommS, CommE;
            // This repeats the comment style choice made in DefinirajSmartTemplates, so both sets
            // of templates use the same delimiters.
            if (cboControlType.SelectedIndex == 1)
            {
                //SIEMENS 840D
                CommS = ";";
                CommE = "";
            }
            else
            {
                CommS = "(";
                CommE = ")";
            }

            var Temp = new StringBuilder();
            Temp.AppendLine(CommS + " ----------------------------------------------------------------------------------" + CommE);
            Temp.AppendLine(CommS + " TOOL: {tool_name}" + CommE);
            Temp.AppendLine(CommS + " {tool_remark}" + CommE);
            Temp.AppendLine(CommS + " ----------------------------------------------------------------------------------" + CommE);

            Temp.AppendLine("N1 M06 T{tool_number}");
            Temp.AppendLine("N1 G0 D1 Z10");
            Temp.AppendLine("N1 S{spindle_speed_value} F{feedrate_value} M3");
            Temp.AppendLine();
            Temp.AppendLine();
            Temp.AppendLine();
            Temp.AppendLine("N1 M5");
            TT1 = Temp.ToString();

            TT2 = "N1 S{spindle_speed_value} F{feedrate_value} M3\n";
        }

        //Save templates
        private void SnimiTemplates()
        {
            // Writes 11 files into three folders that Program.MapaTemplatea derives from the
            // machine name (line, smart and tool templates), each named after its _Name field plus
            // ".txt". It needs GenerirajControl to have run, because it reads Kon.ControlName and
            // all the template fields.
            string FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.LineTemplates) + @"\" + LT1_Name + ".txt";
            // The folder is created only before the first file of each template kind. The later
            // files of the same kind rely on that folder already existing.
            Funkcije.CheckAndCreateDirectory(Funkcije.SamoPutanja(FileName));
            Funkcije.DeleteAndSaveFile(FileName, LT1);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.LineTemplates) + @"\" + LT2_Name + ".txt";
            Funkcije.DeleteAndSaveFile(FileName, LT2);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.SmartTemplates) + @"\" + ST1_Name + ".txt";
            Funkcije.CheckAndCreateDirectory(Funkcije.SamoPutanja(FileName));
            Funkcije.DeleteAndSaveFile(FileName, ST1);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.SmartTemplates) + @"\" + ST2_Name + ".txt";
            Funkcije.DeleteAndSaveFile(FileName, ST2);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.SmartTemplates) + @"\" + ST3_Name + ".txt";
            Funkcije.DeleteAndSaveFile(FileName, ST3);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.SmartTemplates) + @"\" + ST4_Name + ".txt";
            Funkcije.DeleteAndSaveFile(FileName, ST4);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.SmartTemplates) + @"\" + ST5_Name + ".txt";
            Funkcije.DeleteAndSaveFile(FileName, ST5);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.SmartTemplates) + @"\" + ST6_Name + ".txt";
            Funkcije.DeleteAndSaveFile(FileName, ST6);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.SmartTemplates) + @"\" + ST7_Name + ".txt";
            Funkcije.DeleteAndSaveFile(FileName, ST7);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.ToolTemplates) + @"\" + TT1_Name + ".txt";
            Funkcije.CheckAndCreateDirectory(Funkcije.SamoPutanja(FileName));
            Funkcije.DeleteAndSaveFile(FileName, TT1);
            FileName = Program.MapaTemplatea(Kon.ControlName, SmartTemplateType.ToolTemplates) + @"\" + TT2_Name + ".txt";
            Funkcije.DeleteAndSaveFile(FileName, TT2);
        }

        private void chkRotatyTable_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling only affects editing: the axis and register values inside the group are
            // copied into Kon whether or not the group is enabled.
            grpRotTableOptions.Enabled = chkRotatyTable.Checked;
        }

        private void cboTableShape_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Square shows Length, Width and Height. Round renames the first box to Diameter and
            // hides the second, while the third box stays visible and becomes TableL2. A hidden
            // txtD2 keeps its text but GenerirajControl ignores it for round tables.
            if (cboTableShape.SelectedIndex == 0)
            {
                //square shape
                lblD1.Text = "Length";
                lblD2.Visible = true;
                txtD2.Visible = true;
            }
            else
            {
                lblD1.Text = "Diameter";
                lblD2.Visible = false;
                txtD2.Visible = false;
            }
        }

        private void cboMachineType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 (horizontal mill) defaults the rotary axis to Y and the register to B; every
            // other type gets Z and C. This overwrites any user edits each time the machine type
            // changes, and it also runs once from Load.
            if (cboMachineType.SelectedIndex == 1)
            {
                cboTableAxis.SelectedIndex = 1;
                txtTableRegister.Text = "B";
            }
            else
            {
                cboTableAxis.SelectedIndex = 2;
                txtTableRegister.Text = "C";
            }


            // Shows the picture for the chosen type. The switch covers all six list items, so no
            // default case is needed.
            switch (cboMachineType.SelectedIndex)
            {
                case 0:
                    {
                        picStroj.Image = Resources.vertical_mill;
                        break;
                    }
                case 1:
                    {
                        picStroj.Image = Resources.horizontal_mill;
                        break;
                    }
                case 2:
                    {
                        picStroj.Image = Resources.vertical_lathe;
                        break;
                    }
                case 3:
                    {
                        picStroj.Image = Resources.horizontal_lathe_front;
                        break;
                    }
                case 4:
                    {
                        picStroj.Image = Resources.horizontal_lathe_rear;
                        break;
                    }
                case 5:
                    {
                        picStroj.Image = Resources.plasma_cutter;
                        break;
                    }
            }
        }
        private void frmNewMachineWizard_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens the wizard's help page through Funkcije.OpenWebPage when the title bar help
            // button is clicked.
            Funkcije.OpenWebPage("http://www.cnc-help.example/help-New_machine_wizard.html");
        }
        #endregion
    }
}
