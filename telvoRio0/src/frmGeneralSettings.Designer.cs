namespace telvoRio._0
{
    partial class frmGeneralSettings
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Application Fonts");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("File Extensions");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Interface and Syntax Colors");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Paths to Folders");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("External Tools");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Miscellaneous");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralSettings));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeDrvo = new System.Windows.Forms.TreeView();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAppFonts = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdSelectPF = new System.Windows.Forms.Button();
            this.lblPF = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdSelectDF = new System.Windows.Forms.Button();
            this.lblDF = new System.Windows.Forms.Label();
            this.tabFileExt = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDefaultExt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdSetDefaultExt = new System.Windows.Forms.Button();
            this.cmdDeleteExt = new System.Windows.Forms.Button();
            this.cmdAddExt = new System.Windows.Forms.Button();
            this.txtExt = new System.Windows.Forms.TextBox();
            this.ltbExtensions = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabInterfaceColors = new System.Windows.Forms.TabPage();
            this.cmdSaveConf = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tkSC_Preview = new torteTec.tkCNC_Syntax3_control();
            this.chkHighlighted = new System.Windows.Forms.CheckBox();
            this.chkUnderline = new System.Windows.Forms.CheckBox();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.colHigh = new LaMarvin.Windows.Forms.ColorPicker();
            this.label9 = new System.Windows.Forms.Label();
            this.colText = new LaMarvin.Windows.Forms.ColorPicker();
            this.lstLetters = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.colCB = new LaMarvin.Windows.Forms.ColorPicker();
            this.colWF = new LaMarvin.Windows.Forms.ColorPicker();
            this.colWB = new LaMarvin.Windows.Forms.ColorPicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboColorConf = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPaths = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.cmdBrowseCC = new System.Windows.Forms.Button();
            this.txt5 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmdBrowseAppData = new System.Windows.Forms.Button();
            this.txt4 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdBrowseControls = new System.Windows.Forms.Button();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmdBrowseMachines = new System.Windows.Forms.Button();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdBrowseDB = new System.Windows.Forms.Button();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabExtTools = new System.Windows.Forms.TabPage();
            this.cmdDeleteExtTool = new System.Windows.Forms.Button();
            this.cmdEditExtTool = new System.Windows.Forms.Button();
            this.cmdAddExtTool = new System.Windows.Forms.Button();
            this.ltbExtTools = new System.Windows.Forms.ListBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tabMisc = new System.Windows.Forms.TabPage();
            this.cboDefaultMachine = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chkPrintOnFooter = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtProgrammersInitials = new CommonClasses.MyTextBox();
            this.txtProgrammersName = new CommonClasses.MyTextBox();
            this.chkSwapMouseDirection = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabAppFonts.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabFileExt.SuspendLayout();
            this.tabInterfaceColors.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPaths.SuspendLayout();
            this.tabExtTools.SuspendLayout();
            this.tabMisc.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeDrvo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cmdCancel);
            this.splitContainer1.Panel2.Controls.Add(this.cmdOK);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(850, 492);
            this.splitContainer1.SplitterDistance = 283;
            this.splitContainer1.TabIndex = 0;
            // 
            // treeDrvo
            // 
            this.treeDrvo.BackColor = System.Drawing.Color.LightGray;
            this.treeDrvo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDrvo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.treeDrvo.FullRowSelect = true;
            this.treeDrvo.HideSelection = false;
            this.treeDrvo.Location = new System.Drawing.Point(0, 0);
            this.treeDrvo.Name = "treeDrvo";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Application Fonts";
            treeNode2.Name = "Node1";
            treeNode2.Text = "File Extensions";
            treeNode3.Name = "Node2";
            treeNode3.Text = "Interface and Syntax Colors";
            treeNode4.Name = "Node4";
            treeNode4.Text = "Paths to Folders";
            treeNode5.Name = "Node3";
            treeNode5.Text = "External Tools";
            treeNode6.Name = "Node0";
            treeNode6.Text = "Miscellaneous";
            this.treeDrvo.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            this.treeDrvo.ShowLines = false;
            this.treeDrvo.ShowPlusMinus = false;
            this.treeDrvo.Size = new System.Drawing.Size(283, 492);
            this.treeDrvo.TabIndex = 0;
            this.treeDrvo.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeDrvo_AfterSelect);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(411, 450);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(148, 39);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(257, 450);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(148, 39);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightGray;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(-3, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.label1.Size = new System.Drawing.Size(566, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAppFonts);
            this.tabControl1.Controls.Add(this.tabFileExt);
            this.tabControl1.Controls.Add(this.tabInterfaceColors);
            this.tabControl1.Controls.Add(this.tabPaths);
            this.tabControl1.Controls.Add(this.tabExtTools);
            this.tabControl1.Controls.Add(this.tabMisc);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(563, 444);
            this.tabControl1.TabIndex = 0;
            // 
            // tabAppFonts
            // 
            this.tabAppFonts.Controls.Add(this.groupBox2);
            this.tabAppFonts.Controls.Add(this.groupBox1);
            this.tabAppFonts.Location = new System.Drawing.Point(4, 22);
            this.tabAppFonts.Name = "tabAppFonts";
            this.tabAppFonts.Padding = new System.Windows.Forms.Padding(3);
            this.tabAppFonts.Size = new System.Drawing.Size(555, 418);
            this.tabAppFonts.TabIndex = 0;
            this.tabAppFonts.Text = "tabPage1";
            this.tabAppFonts.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdSelectPF);
            this.groupBox2.Controls.Add(this.lblPF);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(6, 159);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(541, 124);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Print font for CNC code";
            // 
            // cmdSelectPF
            // 
            this.cmdSelectPF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdSelectPF.Location = new System.Drawing.Point(392, 83);
            this.cmdSelectPF.Name = "cmdSelectPF";
            this.cmdSelectPF.Size = new System.Drawing.Size(131, 35);
            this.cmdSelectPF.TabIndex = 3;
            this.cmdSelectPF.Text = "Select font...";
            this.cmdSelectPF.UseVisualStyleBackColor = true;
            this.cmdSelectPF.Click += new System.EventHandler(this.cmdSelectPF_Click);
            // 
            // lblPF
            // 
            this.lblPF.AutoSize = true;
            this.lblPF.Location = new System.Drawing.Point(31, 32);
            this.lblPF.Name = "lblPF";
            this.lblPF.Size = new System.Drawing.Size(46, 18);
            this.lblPF.TabIndex = 2;
            this.lblPF.Text = "label3";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdSelectDF);
            this.groupBox1.Controls.Add(this.lblDF);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(6, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(541, 124);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display font for CNC code";
            // 
            // cmdSelectDF
            // 
            this.cmdSelectDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdSelectDF.Location = new System.Drawing.Point(392, 83);
            this.cmdSelectDF.Name = "cmdSelectDF";
            this.cmdSelectDF.Size = new System.Drawing.Size(131, 35);
            this.cmdSelectDF.TabIndex = 0;
            this.cmdSelectDF.Text = "Select font...";
            this.cmdSelectDF.UseVisualStyleBackColor = true;
            this.cmdSelectDF.Click += new System.EventHandler(this.cmdSelectDF_Click);
            // 
            // lblDF
            // 
            this.lblDF.AutoSize = true;
            this.lblDF.Location = new System.Drawing.Point(31, 32);
            this.lblDF.Name = "lblDF";
            this.lblDF.Size = new System.Drawing.Size(46, 18);
            this.lblDF.TabIndex = 1;
            this.lblDF.Text = "label3";
            // 
            // tabFileExt
            // 
            this.tabFileExt.Controls.Add(this.label5);
            this.tabFileExt.Controls.Add(this.lblDefaultExt);
            this.tabFileExt.Controls.Add(this.label3);
            this.tabFileExt.Controls.Add(this.cmdSetDefaultExt);
            this.tabFileExt.Controls.Add(this.cmdDeleteExt);
            this.tabFileExt.Controls.Add(this.cmdAddExt);
            this.tabFileExt.Controls.Add(this.txtExt);
            this.tabFileExt.Controls.Add(this.ltbExtensions);
            this.tabFileExt.Controls.Add(this.label2);
            this.tabFileExt.Location = new System.Drawing.Point(4, 22);
            this.tabFileExt.Name = "tabFileExt";
            this.tabFileExt.Padding = new System.Windows.Forms.Padding(3);
            this.tabFileExt.Size = new System.Drawing.Size(555, 418);
            this.tabFileExt.TabIndex = 1;
            this.tabFileExt.Text = "tabPage2";
            this.tabFileExt.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(357, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Type e.g. txt or cnc";
            // 
            // lblDefaultExt
            // 
            this.lblDefaultExt.AutoSize = true;
            this.lblDefaultExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDefaultExt.Location = new System.Drawing.Point(337, 263);
            this.lblDefaultExt.Name = "lblDefaultExt";
            this.lblDefaultExt.Size = new System.Drawing.Size(57, 20);
            this.lblDefaultExt.TabIndex = 7;
            this.lblDefaultExt.Text = "label4";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(220, 266);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Default extension:";
            // 
            // cmdSetDefaultExt
            // 
            this.cmdSetDefaultExt.Enabled = false;
            this.cmdSetDefaultExt.Location = new System.Drawing.Point(213, 184);
            this.cmdSetDefaultExt.Name = "cmdSetDefaultExt";
            this.cmdSetDefaultExt.Size = new System.Drawing.Size(110, 34);
            this.cmdSetDefaultExt.TabIndex = 5;
            this.cmdSetDefaultExt.Text = "Set as default";
            this.cmdSetDefaultExt.UseVisualStyleBackColor = true;
            this.cmdSetDefaultExt.Click += new System.EventHandler(this.cmdSetDefaultExt_Click);
            // 
            // cmdDeleteExt
            // 
            this.cmdDeleteExt.Enabled = false;
            this.cmdDeleteExt.Location = new System.Drawing.Point(213, 134);
            this.cmdDeleteExt.Name = "cmdDeleteExt";
            this.cmdDeleteExt.Size = new System.Drawing.Size(110, 34);
            this.cmdDeleteExt.TabIndex = 4;
            this.cmdDeleteExt.Text = "Delete";
            this.cmdDeleteExt.UseVisualStyleBackColor = true;
            this.cmdDeleteExt.Click += new System.EventHandler(this.cmdDeleteExt_Click);
            // 
            // cmdAddExt
            // 
            this.cmdAddExt.Enabled = false;
            this.cmdAddExt.Location = new System.Drawing.Point(213, 84);
            this.cmdAddExt.Name = "cmdAddExt";
            this.cmdAddExt.Size = new System.Drawing.Size(110, 34);
            this.cmdAddExt.TabIndex = 3;
            this.cmdAddExt.Text = "Add";
            this.cmdAddExt.UseVisualStyleBackColor = true;
            this.cmdAddExt.Click += new System.EventHandler(this.cmdAddExt_Click);
            // 
            // txtExt
            // 
            this.txtExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtExt.Location = new System.Drawing.Point(213, 47);
            this.txtExt.MaxLength = 10;
            this.txtExt.Name = "txtExt";
            this.txtExt.Size = new System.Drawing.Size(138, 26);
            this.txtExt.TabIndex = 2;
            this.txtExt.TextChanged += new System.EventHandler(this.txtExt_TextChanged);
            // 
            // ltbExtensions
            // 
            this.ltbExtensions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ltbExtensions.FormattingEnabled = true;
            this.ltbExtensions.ItemHeight = 18;
            this.ltbExtensions.Location = new System.Drawing.Point(19, 47);
            this.ltbExtensions.Name = "ltbExtensions";
            this.ltbExtensions.Size = new System.Drawing.Size(170, 310);
            this.ltbExtensions.TabIndex = 1;
            this.ltbExtensions.SelectedIndexChanged += new System.EventHandler(this.ltbExtensions_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(16, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "File extensions:";
            // 
            // tabInterfaceColors
            // 
            this.tabInterfaceColors.Controls.Add(this.cmdSaveConf);
            this.tabInterfaceColors.Controls.Add(this.groupBox4);
            this.tabInterfaceColors.Controls.Add(this.cboColorConf);
            this.tabInterfaceColors.Controls.Add(this.label8);
            this.tabInterfaceColors.Location = new System.Drawing.Point(4, 22);
            this.tabInterfaceColors.Name = "tabInterfaceColors";
            this.tabInterfaceColors.Size = new System.Drawing.Size(555, 418);
            this.tabInterfaceColors.TabIndex = 2;
            this.tabInterfaceColors.Text = "tabPage3";
            this.tabInterfaceColors.UseVisualStyleBackColor = true;
            // 
            // cmdSaveConf
            // 
            this.cmdSaveConf.Location = new System.Drawing.Point(429, 12);
            this.cmdSaveConf.Name = "cmdSaveConf";
            this.cmdSaveConf.Size = new System.Drawing.Size(110, 24);
            this.cmdSaveConf.TabIndex = 4;
            this.cmdSaveConf.Text = "Save...";
            this.cmdSaveConf.UseVisualStyleBackColor = true;
            this.cmdSaveConf.Click += new System.EventHandler(this.cmdSaveConf_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.chkHighlighted);
            this.groupBox4.Controls.Add(this.chkUnderline);
            this.groupBox4.Controls.Add(this.chkItalic);
            this.groupBox4.Controls.Add(this.chkBold);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.colHigh);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.colText);
            this.groupBox4.Controls.Add(this.lstLetters);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Location = new System.Drawing.Point(3, 41);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(544, 374);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(181, 141);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Preview:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tkSC_Preview);
            this.panel1.Location = new System.Drawing.Point(169, 161);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 207);
            this.panel1.TabIndex = 12;
            // 
            // tkSC_Preview
            // 
            this.tkSC_Preview.AllowDrop = true;
            this.tkSC_Preview.FirstVisibleLine = 0;
            this.tkSC_Preview.LeftMargin = 15;
            this.tkSC_Preview.Location = new System.Drawing.Point(15, 12);
            this.tkSC_Preview.Name = "tkSC_Preview";
            this.tkSC_Preview.NonColoredTextColor = System.Drawing.Color.Black;
            this.tkSC_Preview.OverWriteModeOn = false;
            this.tkSC_Preview.SelectionLength = 0;
            this.tkSC_Preview.SelectionStart = 0;
            this.tkSC_Preview.Size = new System.Drawing.Size(341, 186);
            this.tkSC_Preview.SyntaxColoring = true;
            this.tkSC_Preview.TabIndex = 0;
            // 
            // chkHighlighted
            // 
            this.chkHighlighted.AutoSize = true;
            this.chkHighlighted.Location = new System.Drawing.Point(18, 298);
            this.chkHighlighted.Name = "chkHighlighted";
            this.chkHighlighted.Size = new System.Drawing.Size(79, 17);
            this.chkHighlighted.TabIndex = 11;
            this.chkHighlighted.Text = "Hihglighted";
            this.chkHighlighted.UseVisualStyleBackColor = true;
            this.chkHighlighted.CheckedChanged += new System.EventHandler(this.chkHighlighted_CheckedChanged);
            // 
            // chkUnderline
            // 
            this.chkUnderline.AutoSize = true;
            this.chkUnderline.Location = new System.Drawing.Point(18, 275);
            this.chkUnderline.Name = "chkUnderline";
            this.chkUnderline.Size = new System.Drawing.Size(71, 17);
            this.chkUnderline.TabIndex = 10;
            this.chkUnderline.Text = "Underline";
            this.chkUnderline.UseVisualStyleBackColor = true;
            this.chkUnderline.CheckedChanged += new System.EventHandler(this.chkUnderline_CheckedChanged);
            // 
            // chkItalic
            // 
            this.chkItalic.AutoSize = true;
            this.chkItalic.Location = new System.Drawing.Point(18, 252);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(48, 17);
            this.chkItalic.TabIndex = 9;
            this.chkItalic.Text = "Italic";
            this.chkItalic.UseVisualStyleBackColor = true;
            this.chkItalic.CheckedChanged += new System.EventHandler(this.chkItalic_CheckedChanged);
            // 
            // chkBold
            // 
            this.chkBold.AutoSize = true;
            this.chkBold.Location = new System.Drawing.Point(18, 229);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(47, 17);
            this.chkBold.TabIndex = 8;
            this.chkBold.Text = "Bold";
            this.chkBold.UseVisualStyleBackColor = true;
            this.chkBold.CheckedChanged += new System.EventHandler(this.chkBold_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 323);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Highlight color:";
            // 
            // colHigh
            // 
            this.colHigh.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.colHigh.Location = new System.Drawing.Point(12, 339);
            this.colHigh.Name = "colHigh";
            this.colHigh.Size = new System.Drawing.Size(148, 25);
            this.colHigh.TabIndex = 6;
            this.colHigh.ColorChanged += new System.EventHandler(this.colHigh_ColorChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Text color:";
            // 
            // colText
            // 
            this.colText.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.colText.Location = new System.Drawing.Point(12, 197);
            this.colText.Name = "colText";
            this.colText.Size = new System.Drawing.Size(148, 25);
            this.colText.TabIndex = 4;
            this.colText.ColorChanged += new System.EventHandler(this.colText_ColorChanged);
            // 
            // lstLetters
            // 
            this.lstLetters.FormattingEnabled = true;
            this.lstLetters.Items.AddRange(new object[] {
            "Comments",
            "Brackets",
            "Curly brackets",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.lstLetters.Location = new System.Drawing.Point(12, 14);
            this.lstLetters.Name = "lstLetters";
            this.lstLetters.Size = new System.Drawing.Size(148, 160);
            this.lstLetters.TabIndex = 1;
            this.lstLetters.SelectedIndexChanged += new System.EventHandler(this.lstLetters_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.colCB);
            this.groupBox3.Controls.Add(this.colWF);
            this.groupBox3.Controls.Add(this.colWB);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(182, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(356, 120);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Interface colors";
            // 
            // colCB
            // 
            this.colCB.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.colCB.Location = new System.Drawing.Point(177, 88);
            this.colCB.Name = "colCB";
            this.colCB.Size = new System.Drawing.Size(166, 25);
            this.colCB.TabIndex = 5;
            this.colCB.ColorChanged += new System.EventHandler(this.colCB_ColorChanged);
            // 
            // colWF
            // 
            this.colWF.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colWF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.colWF.Location = new System.Drawing.Point(177, 55);
            this.colWF.Name = "colWF";
            this.colWF.Size = new System.Drawing.Size(166, 25);
            this.colWF.TabIndex = 4;
            this.colWF.ColorChanged += new System.EventHandler(this.colWF_ColorChanged);
            // 
            // colWB
            // 
            this.colWB.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colWB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.colWB.Location = new System.Drawing.Point(177, 21);
            this.colWB.Name = "colWB";
            this.colWB.Size = new System.Drawing.Size(166, 25);
            this.colWB.TabIndex = 3;
            this.colWB.ColorChanged += new System.EventHandler(this.colWB_ColorChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Windows font color:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Code background color:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Windows background color:";
            // 
            // cboColorConf
            // 
            this.cboColorConf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColorConf.FormattingEnabled = true;
            this.cboColorConf.Location = new System.Drawing.Point(142, 14);
            this.cboColorConf.Name = "cboColorConf";
            this.cboColorConf.Size = new System.Drawing.Size(272, 21);
            this.cboColorConf.TabIndex = 2;
            this.cboColorConf.SelectedIndexChanged += new System.EventHandler(this.cboColorConf_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Color configuration:";
            // 
            // tabPaths
            // 
            this.tabPaths.Controls.Add(this.label21);
            this.tabPaths.Controls.Add(this.cmdBrowseCC);
            this.tabPaths.Controls.Add(this.txt5);
            this.tabPaths.Controls.Add(this.label16);
            this.tabPaths.Controls.Add(this.cmdBrowseAppData);
            this.tabPaths.Controls.Add(this.txt4);
            this.tabPaths.Controls.Add(this.label15);
            this.tabPaths.Controls.Add(this.cmdBrowseControls);
            this.tabPaths.Controls.Add(this.txt3);
            this.tabPaths.Controls.Add(this.label14);
            this.tabPaths.Controls.Add(this.cmdBrowseMachines);
            this.tabPaths.Controls.Add(this.txt2);
            this.tabPaths.Controls.Add(this.label13);
            this.tabPaths.Controls.Add(this.cmdBrowseDB);
            this.tabPaths.Controls.Add(this.txt1);
            this.tabPaths.Controls.Add(this.label12);
            this.tabPaths.Location = new System.Drawing.Point(4, 22);
            this.tabPaths.Name = "tabPaths";
            this.tabPaths.Size = new System.Drawing.Size(555, 418);
            this.tabPaths.TabIndex = 4;
            this.tabPaths.Text = "tabPage5";
            this.tabPaths.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(24, 237);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(509, 112);
            this.label21.TabIndex = 15;
            this.label21.Text = resources.GetString("label21.Text");
            // 
            // cmdBrowseCC
            // 
            this.cmdBrowseCC.Location = new System.Drawing.Point(465, 193);
            this.cmdBrowseCC.Name = "cmdBrowseCC";
            this.cmdBrowseCC.Size = new System.Drawing.Size(80, 22);
            this.cmdBrowseCC.TabIndex = 14;
            this.cmdBrowseCC.Text = "Browse...";
            this.cmdBrowseCC.UseVisualStyleBackColor = true;
            this.cmdBrowseCC.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // txt5
            // 
            this.txt5.Location = new System.Drawing.Point(22, 193);
            this.txt5.Name = "txt5";
            this.txt5.ReadOnly = true;
            this.txt5.Size = new System.Drawing.Size(437, 20);
            this.txt5.TabIndex = 13;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 174);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(132, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Color configurations folder:";
            // 
            // cmdBrowseAppData
            // 
            this.cmdBrowseAppData.Location = new System.Drawing.Point(465, 141);
            this.cmdBrowseAppData.Name = "cmdBrowseAppData";
            this.cmdBrowseAppData.Size = new System.Drawing.Size(80, 22);
            this.cmdBrowseAppData.TabIndex = 11;
            this.cmdBrowseAppData.Text = "Browse...";
            this.cmdBrowseAppData.UseVisualStyleBackColor = true;
            this.cmdBrowseAppData.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // txt4
            // 
            this.txt4.Location = new System.Drawing.Point(22, 141);
            this.txt4.Name = "txt4";
            this.txt4.ReadOnly = true;
            this.txt4.Size = new System.Drawing.Size(437, 20);
            this.txt4.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 122);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 9;
            this.label15.Text = "AppData folder:";
            // 
            // cmdBrowseControls
            // 
            this.cmdBrowseControls.Location = new System.Drawing.Point(465, 382);
            this.cmdBrowseControls.Name = "cmdBrowseControls";
            this.cmdBrowseControls.Size = new System.Drawing.Size(80, 22);
            this.cmdBrowseControls.TabIndex = 8;
            this.cmdBrowseControls.Text = "Browse...";
            this.cmdBrowseControls.UseVisualStyleBackColor = true;
            this.cmdBrowseControls.Visible = false;
            this.cmdBrowseControls.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // txt3
            // 
            this.txt3.Location = new System.Drawing.Point(22, 382);
            this.txt3.Name = "txt3";
            this.txt3.ReadOnly = true;
            this.txt3.Size = new System.Drawing.Size(437, 20);
            this.txt3.TabIndex = 7;
            this.txt3.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 363);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Controls folder:";
            this.label14.Visible = false;
            // 
            // cmdBrowseMachines
            // 
            this.cmdBrowseMachines.Location = new System.Drawing.Point(465, 89);
            this.cmdBrowseMachines.Name = "cmdBrowseMachines";
            this.cmdBrowseMachines.Size = new System.Drawing.Size(80, 22);
            this.cmdBrowseMachines.TabIndex = 5;
            this.cmdBrowseMachines.Text = "Browse...";
            this.cmdBrowseMachines.UseVisualStyleBackColor = true;
            this.cmdBrowseMachines.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // txt2
            // 
            this.txt2.Location = new System.Drawing.Point(22, 89);
            this.txt2.Name = "txt2";
            this.txt2.ReadOnly = true;
            this.txt2.Size = new System.Drawing.Size(437, 20);
            this.txt2.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Machines folder:";
            // 
            // cmdBrowseDB
            // 
            this.cmdBrowseDB.Location = new System.Drawing.Point(465, 35);
            this.cmdBrowseDB.Name = "cmdBrowseDB";
            this.cmdBrowseDB.Size = new System.Drawing.Size(80, 22);
            this.cmdBrowseDB.TabIndex = 2;
            this.cmdBrowseDB.Text = "Browse...";
            this.cmdBrowseDB.UseVisualStyleBackColor = true;
            this.cmdBrowseDB.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // txt1
            // 
            this.txt1.Location = new System.Drawing.Point(22, 35);
            this.txt1.Name = "txt1";
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(437, 20);
            this.txt1.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Tool database folder:";
            // 
            // tabExtTools
            // 
            this.tabExtTools.Controls.Add(this.cmdDeleteExtTool);
            this.tabExtTools.Controls.Add(this.cmdEditExtTool);
            this.tabExtTools.Controls.Add(this.cmdAddExtTool);
            this.tabExtTools.Controls.Add(this.ltbExtTools);
            this.tabExtTools.Controls.Add(this.label20);
            this.tabExtTools.Location = new System.Drawing.Point(4, 22);
            this.tabExtTools.Name = "tabExtTools";
            this.tabExtTools.Size = new System.Drawing.Size(555, 418);
            this.tabExtTools.TabIndex = 3;
            this.tabExtTools.Text = "tabPage4";
            this.tabExtTools.UseVisualStyleBackColor = true;
            // 
            // cmdDeleteExtTool
            // 
            this.cmdDeleteExtTool.Enabled = false;
            this.cmdDeleteExtTool.Location = new System.Drawing.Point(280, 125);
            this.cmdDeleteExtTool.Name = "cmdDeleteExtTool";
            this.cmdDeleteExtTool.Size = new System.Drawing.Size(91, 33);
            this.cmdDeleteExtTool.TabIndex = 4;
            this.cmdDeleteExtTool.Text = "Delete";
            this.cmdDeleteExtTool.UseVisualStyleBackColor = true;
            this.cmdDeleteExtTool.Click += new System.EventHandler(this.cmdDeleteExtTool_Click);
            // 
            // cmdEditExtTool
            // 
            this.cmdEditExtTool.Enabled = false;
            this.cmdEditExtTool.Location = new System.Drawing.Point(280, 86);
            this.cmdEditExtTool.Name = "cmdEditExtTool";
            this.cmdEditExtTool.Size = new System.Drawing.Size(91, 33);
            this.cmdEditExtTool.TabIndex = 3;
            this.cmdEditExtTool.Text = "Edit...";
            this.cmdEditExtTool.UseVisualStyleBackColor = true;
            this.cmdEditExtTool.Click += new System.EventHandler(this.cmdEditExtTool_Click);
            // 
            // cmdAddExtTool
            // 
            this.cmdAddExtTool.Location = new System.Drawing.Point(280, 47);
            this.cmdAddExtTool.Name = "cmdAddExtTool";
            this.cmdAddExtTool.Size = new System.Drawing.Size(91, 33);
            this.cmdAddExtTool.TabIndex = 2;
            this.cmdAddExtTool.Text = "Add...";
            this.cmdAddExtTool.UseVisualStyleBackColor = true;
            this.cmdAddExtTool.Click += new System.EventHandler(this.cmdAddExtTool_Click);
            // 
            // ltbExtTools
            // 
            this.ltbExtTools.FormattingEnabled = true;
            this.ltbExtTools.Location = new System.Drawing.Point(22, 47);
            this.ltbExtTools.Name = "ltbExtTools";
            this.ltbExtTools.Size = new System.Drawing.Size(240, 342);
            this.ltbExtTools.TabIndex = 1;
            this.ltbExtTools.SelectedIndexChanged += new System.EventHandler(this.ltbExtTools_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(19, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(174, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "External applications for quick start:";
            // 
            // tabMisc
            // 
            this.tabMisc.Controls.Add(this.chkSwapMouseDirection);
            this.tabMisc.Controls.Add(this.cboDefaultMachine);
            this.tabMisc.Controls.Add(this.label19);
            this.tabMisc.Controls.Add(this.chkPrintOnFooter);
            this.tabMisc.Controls.Add(this.label18);
            this.tabMisc.Controls.Add(this.label17);
            this.tabMisc.Controls.Add(this.txtProgrammersInitials);
            this.tabMisc.Controls.Add(this.txtProgrammersName);
            this.tabMisc.Location = new System.Drawing.Point(4, 22);
            this.tabMisc.Name = "tabMisc";
            this.tabMisc.Size = new System.Drawing.Size(555, 418);
            this.tabMisc.TabIndex = 5;
            this.tabMisc.Text = "tabPage6";
            this.tabMisc.UseVisualStyleBackColor = true;
            // 
            // cboDefaultMachine
            // 
            this.cboDefaultMachine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultMachine.FormattingEnabled = true;
            this.cboDefaultMachine.Location = new System.Drawing.Point(139, 90);
            this.cboDefaultMachine.Name = "cboDefaultMachine";
            this.cboDefaultMachine.Size = new System.Drawing.Size(191, 21);
            this.cboDefaultMachine.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 94);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "Default machine:";
            // 
            // chkPrintOnFooter
            // 
            this.chkPrintOnFooter.AutoSize = true;
            this.chkPrintOnFooter.Location = new System.Drawing.Point(208, 54);
            this.chkPrintOnFooter.Name = "chkPrintOnFooter";
            this.chkPrintOnFooter.Size = new System.Drawing.Size(138, 17);
            this.chkPrintOnFooter.TabIndex = 4;
            this.chkPrintOnFooter.Text = "Print in document footer";
            this.chkPrintOnFooter.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(104, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Programmer\'s initials:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Programmer\'s name:";
            // 
            // txtProgrammersInitials
            // 
            this.txtProgrammersInitials.AllowedChars = CommonClasses.InputType.Alphanumeric;
            this.txtProgrammersInitials.Location = new System.Drawing.Point(137, 51);
            this.txtProgrammersInitials.MaxLength = 30;
            this.txtProgrammersInitials.Name = "txtProgrammersInitials";
            this.txtProgrammersInitials.Size = new System.Drawing.Size(65, 20);
            this.txtProgrammersInitials.TabIndex = 3;
            // 
            // txtProgrammersName
            // 
            this.txtProgrammersName.AllowedChars = CommonClasses.InputType.Alphanumeric;
            this.txtProgrammersName.Location = new System.Drawing.Point(137, 16);
            this.txtProgrammersName.MaxLength = 30;
            this.txtProgrammersName.Name = "txtProgrammersName";
            this.txtProgrammersName.Size = new System.Drawing.Size(194, 20);
            this.txtProgrammersName.TabIndex = 2;
            // 
            // chkSwapMouseDirection
            // 
            this.chkSwapMouseDirection.AutoSize = true;
            this.chkSwapMouseDirection.Location = new System.Drawing.Point(23, 137);
            this.chkSwapMouseDirection.Name = "chkSwapMouseDirection";
            this.chkSwapMouseDirection.Size = new System.Drawing.Size(216, 17);
            this.chkSwapMouseDirection.TabIndex = 8;
            this.chkSwapMouseDirection.Text = "Swap mouse zoom direction in 3D views";
            this.chkSwapMouseDirection.UseVisualStyleBackColor = true;
            // 
            // frmGeneralSettings
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(850, 492);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeneralSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "General Settings";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmGeneralSettings_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmGeneralSettings_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabAppFonts.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabFileExt.ResumeLayout(false);
            this.tabFileExt.PerformLayout();
            this.tabInterfaceColors.ResumeLayout(false);
            this.tabInterfaceColors.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPaths.ResumeLayout(false);
            this.tabPaths.PerformLayout();
            this.tabExtTools.ResumeLayout(false);
            this.tabExtTools.PerformLayout();
            this.tabMisc.ResumeLayout(false);
            this.tabMisc.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeDrvo;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAppFonts;
        private System.Windows.Forms.TabPage tabFileExt;
        private System.Windows.Forms.TabPage tabInterfaceColors;
        private System.Windows.Forms.TabPage tabExtTools;
        private System.Windows.Forms.TabPage tabPaths;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox ltbExtensions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdSelectPF;
        private System.Windows.Forms.Label lblPF;
        private System.Windows.Forms.Label lblDF;
        private System.Windows.Forms.Button cmdSelectDF;
        private System.Windows.Forms.Label lblDefaultExt;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button cmdSetDefaultExt;
        public System.Windows.Forms.Button cmdDeleteExt;
        public System.Windows.Forms.Button cmdAddExt;
        private System.Windows.Forms.TextBox txtExt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private LaMarvin.Windows.Forms.ColorPicker colWB;
        private LaMarvin.Windows.Forms.ColorPicker colCB;
        private LaMarvin.Windows.Forms.ColorPicker colWF;
        private System.Windows.Forms.ComboBox cboColorConf;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkHighlighted;
        private System.Windows.Forms.CheckBox chkUnderline;
        private System.Windows.Forms.CheckBox chkItalic;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.Label label10;
        private LaMarvin.Windows.Forms.ColorPicker colHigh;
        private System.Windows.Forms.Label label9;
        private LaMarvin.Windows.Forms.ColorPicker colText;
        private System.Windows.Forms.ListBox lstLetters;
        private System.Windows.Forms.Panel panel1;
        private torteTec.tkCNC_Syntax3_control tkSC_Preview;
        private System.Windows.Forms.Button cmdSaveConf;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button cmdBrowseDB;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabMisc;
        private System.Windows.Forms.Button cmdBrowseCC;
        private System.Windows.Forms.TextBox txt5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button cmdBrowseAppData;
        private System.Windows.Forms.TextBox txt4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button cmdBrowseControls;
        private System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button cmdBrowseMachines;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.Label label13;
        private CommonClasses.MyTextBox txtProgrammersInitials;
        private CommonClasses.MyTextBox txtProgrammersName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkPrintOnFooter;
        private System.Windows.Forms.ComboBox cboDefaultMachine;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button cmdDeleteExtTool;
        private System.Windows.Forms.Button cmdEditExtTool;
        private System.Windows.Forms.Button cmdAddExtTool;
        private System.Windows.Forms.ListBox ltbExtTools;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkSwapMouseDirection;
    }
}
