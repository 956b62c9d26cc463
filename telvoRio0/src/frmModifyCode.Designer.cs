using System;

namespace telvoRio._0
{
	public partial class frmModifyCode : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModifyCode));
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mnuMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSim_ToStart = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSim_5Back = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSim_1Back = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSim1Forward = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSim5Forward = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSim_ToEnd = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.label13 = new System.Windows.Forms.Label();
			this.ltbCode = new System.Windows.Forms.ListBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabAdvMirror = new System.Windows.Forms.TabPage();
			this.chkLeaveOriginal_Mirror = new System.Windows.Forms.CheckBox();
			this.grpCustomLine = new System.Windows.Forms.GroupBox();
			this.cmdFromClip_Mirror = new System.Windows.Forms.Button();
			this.txtY2 = new CommonClasses.MyTextBox();
			this.txtX2 = new CommonClasses.MyTextBox();
			this.txtY1 = new CommonClasses.MyTextBox();
			this.txtX1 = new CommonClasses.MyTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cboMirrorLine = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cboMirrorPlane = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabOffset = new System.Windows.Forms.TabPage();
			this.cboOffset_Plane = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.grpOffset_Transition = new System.Windows.Forms.GroupBox();
			this.lblOffset_FeedrateValue = new System.Windows.Forms.Label();
			this.numOffset_AxialJumpValue = new System.Windows.Forms.NumericUpDown();
			this.chkOffset_AxialJump = new System.Windows.Forms.CheckBox();
			this.txtOffset_Feedrate = new CommonClasses.MyTextBox();
			this.lblOffset_Feedrate = new System.Windows.Forms.Label();
			this.cboOffset_TransitionMode = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.numOffset_NoOfCopies = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.chkOffset_LeaveOriginal = new System.Windows.Forms.CheckBox();
			this.numOffset_Value = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.cboOffset_Side = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tab2DRot = new System.Windows.Forms.TabPage();
			this.lblC2 = new System.Windows.Forms.Label();
			this.lblC1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.grp2DRot_TransitionBetween = new System.Windows.Forms.GroupBox();
			this.num2DRot_JumpValue = new System.Windows.Forms.NumericUpDown();
			this.chk2DRot_AxialJump = new System.Windows.Forms.CheckBox();
			this.txt2DRot_Feedrate = new CommonClasses.MyTextBox();
			this.lbl2DRotFeedrateValue = new System.Windows.Forms.Label();
			this.cbo2DRot_Transition = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.num2DRot_Copies = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.chk2DRot_LeaveOriginal = new System.Windows.Forms.CheckBox();
			this.num2DRot_Angle = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.cbo2DRot_Plane = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txt2DRot_CenterY = new CommonClasses.MyTextBox();
			this.txt2DRot_CenterX = new CommonClasses.MyTextBox();
			this.tab3DRot = new System.Windows.Forms.TabPage();
			this.num3DRot_InterpolationValue = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.num3DRot_NoOfCopies = new System.Windows.Forms.NumericUpDown();
			this.label28 = new System.Windows.Forms.Label();
			this.chk3DRot_LeaveOriginal = new System.Windows.Forms.CheckBox();
			this.num3DRot_Angle = new System.Windows.Forms.NumericUpDown();
			this.label24 = new System.Windows.Forms.Label();
			this.grp3DRot_CustomVector = new System.Windows.Forms.GroupBox();
			this.picVector = new System.Windows.Forms.PictureBox();
			this.txtVector = new System.Windows.Forms.TextBox();
			this.txt3DRot_CenterZ = new CommonClasses.MyTextBox();
			this.txt3DRot_CenterY = new CommonClasses.MyTextBox();
			this.txt3DRot_CenterX = new CommonClasses.MyTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.cbo3DRot_Axis = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.tabTranslation = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.numTrans_Copies = new System.Windows.Forms.NumericUpDown();
			this.label45 = new System.Windows.Forms.Label();
			this.chkTrans_LeaveOriginal = new System.Windows.Forms.CheckBox();
			this.numTrans_Z = new System.Windows.Forms.NumericUpDown();
			this.label30 = new System.Windows.Forms.Label();
			this.numTrans_Y = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.numTrans_X = new System.Windows.Forms.NumericUpDown();
			this.label26 = new System.Windows.Forms.Label();
			this.tabP2C = new System.Windows.Forms.TabPage();
			this.tabC2P = new System.Windows.Forms.TabPage();
			this.chkPutFInEveryBlock = new System.Windows.Forms.CheckBox();
			this.chkStartFromAngleZero = new System.Windows.Forms.CheckBox();
			this.cboConversionType = new System.Windows.Forms.ComboBox();
			this.label59 = new System.Windows.Forms.Label();
			this.chkConverFtoPolar = new System.Windows.Forms.CheckBox();
			this.numC2PTolerance = new System.Windows.Forms.NumericUpDown();
			this.lblMachTol = new System.Windows.Forms.Label();
			this.txtTableCenterY = new CommonClasses.MyTextBox();
			this.txtTableCenterX = new CommonClasses.MyTextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.cboC2PPlane = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.tabAbs2Inc = new System.Windows.Forms.TabPage();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.optFromZeros = new System.Windows.Forms.RadioButton();
			this.optFromFirstBlockCoords = new System.Windows.Forms.RadioButton();
			this.tabInc2Abs = new System.Windows.Forms.TabPage();
			this.label11 = new System.Windows.Forms.Label();
			this.tabEditContour = new System.Windows.Forms.TabPage();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.label35 = new System.Windows.Forms.Label();
			this.myTextBox16 = new CommonClasses.MyTextBox();
			this.myTextBox15 = new CommonClasses.MyTextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.radioButton13 = new System.Windows.Forms.RadioButton();
			this.radioButton12 = new System.Windows.Forms.RadioButton();
			this.radioButton11 = new System.Windows.Forms.RadioButton();
			this.label31 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
			this.label32 = new System.Windows.Forms.Label();
			this.radioButton10 = new System.Windows.Forms.RadioButton();
			this.radioButton9 = new System.Windows.Forms.RadioButton();
			this.radioButton8 = new System.Windows.Forms.RadioButton();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.tabReverse = new System.Windows.Forms.TabPage();
			this.label36 = new System.Windows.Forms.Label();
			this.tabCustomCalc = new System.Windows.Forms.TabPage();
			this.myTextBox20 = new CommonClasses.MyTextBox();
			this.comboBox14 = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.comboBox15 = new System.Windows.Forms.ComboBox();
			this.label42 = new System.Windows.Forms.Label();
			this.comboBox16 = new System.Windows.Forms.ComboBox();
			this.label43 = new System.Windows.Forms.Label();
			this.comboBox13 = new System.Windows.Forms.ComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.label37 = new System.Windows.Forms.Label();
			this.myTextBox21 = new CommonClasses.MyTextBox();
			this.myTextBox22 = new CommonClasses.MyTextBox();
			this.myTextBox19 = new CommonClasses.MyTextBox();
			this.myTextBox18 = new CommonClasses.MyTextBox();
			this.myTextBox17 = new CommonClasses.MyTextBox();
			this.tabRemoveAlignPoints = new System.Windows.Forms.TabPage();
			this.label44 = new System.Windows.Forms.Label();
			this.tabSimulation = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabTool = new System.Windows.Forms.TabPage();
			this.chkDisplayTool = new System.Windows.Forms.CheckBox();
			this.lblToolName = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.chkDisplayToolCircles = new System.Windows.Forms.CheckBox();
			this.chkDisplayToolPath = new System.Windows.Forms.CheckBox();
			this.numSimul_toolC = new System.Windows.Forms.NumericUpDown();
			this.label51 = new System.Windows.Forms.Label();
			this.numSimul_toolB = new System.Windows.Forms.NumericUpDown();
			this.label50 = new System.Windows.Forms.Label();
			this.numSimul_toolA = new System.Windows.Forms.NumericUpDown();
			this.label49 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.cboCorrPoints = new System.Windows.Forms.ComboBox();
			this.label47 = new System.Windows.Forms.Label();
			this.cmdSelectToolFromDB = new System.Windows.Forms.Button();
			this.label46 = new System.Windows.Forms.Label();
			this.txtToolNo = new System.Windows.Forms.TextBox();
			this.tabPart = new System.Windows.Forms.TabPage();
			this.Part1 = new MountPointControl.MountPointControl();
			this.tabJog = new System.Windows.Forms.TabPage();
			this.label57 = new System.Windows.Forms.Label();
			this.numJogAxial = new System.Windows.Forms.NumericUpDown();
			this.label54 = new System.Windows.Forms.Label();
			this.numJogZ = new System.Windows.Forms.NumericUpDown();
			this.label53 = new System.Windows.Forms.Label();
			this.numJogY = new System.Windows.Forms.NumericUpDown();
			this.label52 = new System.Windows.Forms.Label();
			this.numJogX = new System.Windows.Forms.NumericUpDown();
			this.tkView = new tkOpenGL.tkOpenGL();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.chkInfinite = new System.Windows.Forms.CheckBox();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabAdvMirror.SuspendLayout();
			this.grpCustomLine.SuspendLayout();
			this.tabOffset.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.grpOffset_Transition.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOffset_AxialJumpValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOffset_NoOfCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOffset_Value)).BeginInit();
			this.tab2DRot.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.grp2DRot_TransitionBetween.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num2DRot_JumpValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num2DRot_Copies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num2DRot_Angle)).BeginInit();
			this.tab3DRot.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num3DRot_InterpolationValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num3DRot_NoOfCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num3DRot_Angle)).BeginInit();
			this.grp3DRot_CustomVector.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picVector)).BeginInit();
			this.tabTranslation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTrans_Copies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrans_Z)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrans_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrans_X)).BeginInit();
			this.tabC2P.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numC2PTolerance)).BeginInit();
			this.tabAbs2Inc.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabInc2Abs.SuspendLayout();
			this.tabEditContour.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
			this.tabReverse.SuspendLayout();
			this.tabCustomCalc.SuspendLayout();
			this.tabRemoveAlignPoints.SuspendLayout();
			this.tabSimulation.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabTool.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSimul_toolC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSimul_toolB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSimul_toolA)).BeginInit();
			this.tabPart.SuspendLayout();
			this.tabJog.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numJogAxial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numJogZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numJogY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numJogX)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(1141, 833);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(125, 35);
			this.cmdCancel.TabIndex = 1;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.cmdOK.Location = new System.Drawing.Point(1000, 833);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(125, 35);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuMenu});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1272, 24);
			this.menuStrip1.TabIndex = 3;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mnuMenu
			// 
			this.mnuMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuSim_ToStart,
			this.mnuSim_5Back,
			this.mnuSim_1Back,
			this.mnuSim1Forward,
			this.mnuSim5Forward,
			this.mnuSim_ToEnd});
			this.mnuMenu.Name = "mnuMenu";
			this.mnuMenu.Size = new System.Drawing.Size(75, 20);
			this.mnuMenu.Text = "Toolpath";
			// 
			// mnuSim_ToStart
			// 
			this.mnuSim_ToStart.Name = "mnuSim_ToStart";
			this.mnuSim_ToStart.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.mnuSim_ToStart.Size = new System.Drawing.Size(208, 22);
			this.mnuSim_ToStart.Text = "To Start";
			this.mnuSim_ToStart.Click += new System.EventHandler(this.mnuSim_ToStart_Click);
			// 
			// mnuSim_5Back
			// 
			this.mnuSim_5Back.Name = "mnuSim_5Back";
			this.mnuSim_5Back.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.mnuSim_5Back.Size = new System.Drawing.Size(208, 22);
			this.mnuSim_5Back.Text = "5 Blocks Back";
			this.mnuSim_5Back.Click += new System.EventHandler(this.mnuSim_5Back_Click);
			// 
			// mnuSim_1Back
			// 
			this.mnuSim_1Back.Name = "mnuSim_1Back";
			this.mnuSim_1Back.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.mnuSim_1Back.Size = new System.Drawing.Size(208, 22);
			this.mnuSim_1Back.Text = "1 Block Back";
			this.mnuSim_1Back.Click += new System.EventHandler(this.mnuSim_1Back_Click);
			// 
			// mnuSim1Forward
			// 
			this.mnuSim1Forward.Name = "mnuSim1Forward";
			this.mnuSim1Forward.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.mnuSim1Forward.Size = new System.Drawing.Size(208, 22);
			this.mnuSim1Forward.Text = "1 Block Forward";
			this.mnuSim1Forward.Click += new System.EventHandler(this.mnuSim1Forward_Click);
			// 
			// mnuSim5Forward
			// 
			this.mnuSim5Forward.Name = "mnuSim5Forward";
			this.mnuSim5Forward.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.mnuSim5Forward.Size = new System.Drawing.Size(208, 22);
			this.mnuSim5Forward.Text = "5 Blocks Forward";
			this.mnuSim5Forward.Click += new System.EventHandler(this.mnuSim5Forward_Click);
			// 
			// mnuSim_ToEnd
			// 
			this.mnuSim_ToEnd.Name = "mnuSim_ToEnd";
			this.mnuSim_ToEnd.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.mnuSim_ToEnd.Size = new System.Drawing.Size(208, 22);
			this.mnuSim_ToEnd.Text = "To End";
			this.mnuSim_ToEnd.Click += new System.EventHandler(this.mnuSim_ToEnd_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.label13);
			this.splitContainer1.Panel1.Controls.Add(this.ltbCode);
			this.splitContainer1.Panel1.Controls.Add(this.tabControl);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tkView);
			this.splitContainer1.Size = new System.Drawing.Size(1272, 746);
			this.splitContainer1.SplitterDistance = 356;
			this.splitContainer1.TabIndex = 0;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(4, 399);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(72, 13);
			this.label13.TabIndex = 7;
			this.label13.Text = "Original code:";
			// 
			// ltbCode
			// 
			this.ltbCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ltbCode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ltbCode.FormattingEnabled = true;
			this.ltbCode.ItemHeight = 14;
			this.ltbCode.Location = new System.Drawing.Point(0, 415);
			this.ltbCode.Name = "ltbCode";
			this.ltbCode.Size = new System.Drawing.Size(357, 326);
			this.ltbCode.TabIndex = 1;
			this.ltbCode.SelectedIndexChanged += new System.EventHandler(this.ltbCode_SelectedIndexChanged);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabAdvMirror);
			this.tabControl.Controls.Add(this.tabOffset);
			this.tabControl.Controls.Add(this.tab2DRot);
			this.tabControl.Controls.Add(this.tab3DRot);
			this.tabControl.Controls.Add(this.tabTranslation);
			this.tabControl.Controls.Add(this.tabP2C);
			this.tabControl.Controls.Add(this.tabC2P);
			this.tabControl.Controls.Add(this.tabAbs2Inc);
			this.tabControl.Controls.Add(this.tabInc2Abs);
			this.tabControl.Controls.Add(this.tabEditContour);
			this.tabControl.Controls.Add(this.tabReverse);
			this.tabControl.Controls.Add(this.tabCustomCalc);
			this.tabControl.Controls.Add(this.tabRemoveAlignPoints);
			this.tabControl.Controls.Add(this.tabSimulation);
			this.tabControl.ItemSize = new System.Drawing.Size(150, 21);
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(356, 396);
			this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl.TabIndex = 0;
			// 
			// tabAdvMirror
			// 
			this.tabAdvMirror.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabAdvMirror.Controls.Add(this.chkLeaveOriginal_Mirror);
			this.tabAdvMirror.Controls.Add(this.grpCustomLine);
			this.tabAdvMirror.Controls.Add(this.cboMirrorLine);
			this.tabAdvMirror.Controls.Add(this.label3);
			this.tabAdvMirror.Controls.Add(this.cboMirrorPlane);
			this.tabAdvMirror.Controls.Add(this.label2);
			this.tabAdvMirror.Location = new System.Drawing.Point(4, 25);
			this.tabAdvMirror.Name = "tabAdvMirror";
			this.tabAdvMirror.Padding = new System.Windows.Forms.Padding(3);
			this.tabAdvMirror.Size = new System.Drawing.Size(348, 367);
			this.tabAdvMirror.TabIndex = 0;
			this.tabAdvMirror.Text = "Advanced Mirror";
			this.tabAdvMirror.UseVisualStyleBackColor = true;
			// 
			// chkLeaveOriginal_Mirror
			// 
			this.chkLeaveOriginal_Mirror.AutoSize = true;
			this.chkLeaveOriginal_Mirror.Location = new System.Drawing.Point(22, 215);
			this.chkLeaveOriginal_Mirror.Name = "chkLeaveOriginal_Mirror";
			this.chkLeaveOriginal_Mirror.Size = new System.Drawing.Size(119, 17);
			this.chkLeaveOriginal_Mirror.TabIndex = 5;
			this.chkLeaveOriginal_Mirror.Text = "Leave original code";
			this.chkLeaveOriginal_Mirror.UseVisualStyleBackColor = true;
			// 
			// grpCustomLine
			// 
			this.grpCustomLine.Controls.Add(this.cmdFromClip_Mirror);
			this.grpCustomLine.Controls.Add(this.txtY2);
			this.grpCustomLine.Controls.Add(this.txtX2);
			this.grpCustomLine.Controls.Add(this.txtY1);
			this.grpCustomLine.Controls.Add(this.txtX1);
			this.grpCustomLine.Controls.Add(this.label5);
			this.grpCustomLine.Controls.Add(this.label4);
			this.grpCustomLine.Location = new System.Drawing.Point(22, 108);
			this.grpCustomLine.Name = "grpCustomLine";
			this.grpCustomLine.Size = new System.Drawing.Size(309, 91);
			this.grpCustomLine.TabIndex = 4;
			this.grpCustomLine.TabStop = false;
			this.grpCustomLine.Text = "Custom line in selected plane";
			// 
			// cmdFromClip_Mirror
			// 
			this.cmdFromClip_Mirror.Location = new System.Drawing.Point(191, 20);
			this.cmdFromClip_Mirror.Name = "cmdFromClip_Mirror";
			this.cmdFromClip_Mirror.Size = new System.Drawing.Size(102, 22);
			this.cmdFromClip_Mirror.TabIndex = 0;
			this.cmdFromClip_Mirror.Text = "From clipboard";
			this.cmdFromClip_Mirror.UseVisualStyleBackColor = true;
			this.cmdFromClip_Mirror.Visible = false;
			this.cmdFromClip_Mirror.Click += new System.EventHandler(this.cmdFromClip_Mirror_Click);
			// 
			// txtY2
			// 
			this.txtY2.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txtY2.Location = new System.Drawing.Point(174, 52);
			this.txtY2.MaxLength = 10;
			this.txtY2.Name = "txtY2";
			this.txtY2.Size = new System.Drawing.Size(96, 20);
			this.txtY2.TabIndex = 10;
			this.txtY2.TextChanged += new System.EventHandler(this.txtY2_TextChanged);
			// 
			// txtX2
			// 
			this.txtX2.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txtX2.Location = new System.Drawing.Point(72, 52);
			this.txtX2.MaxLength = 10;
			this.txtX2.Name = "txtX2";
			this.txtX2.Size = new System.Drawing.Size(96, 20);
			this.txtX2.TabIndex = 9;
			this.txtX2.TextChanged += new System.EventHandler(this.txtX2_TextChanged);
			// 
			// txtY1
			// 
			this.txtY1.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txtY1.Location = new System.Drawing.Point(174, 26);
			this.txtY1.MaxLength = 10;
			this.txtY1.Name = "txtY1";
			this.txtY1.Size = new System.Drawing.Size(96, 20);
			this.txtY1.TabIndex = 8;
			this.txtY1.TextChanged += new System.EventHandler(this.txtY1_TextChanged);
			// 
			// txtX1
			// 
			this.txtX1.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txtX1.Location = new System.Drawing.Point(72, 26);
			this.txtX1.MaxLength = 10;
			this.txtX1.Name = "txtX1";
			this.txtX1.Size = new System.Drawing.Size(96, 20);
			this.txtX1.TabIndex = 7;
			this.txtX1.TextChanged += new System.EventHandler(this.txtX1_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(16, 55);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "2nd point:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(16, 29);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "1st point:";
			// 
			// cboMirrorLine
			// 
			this.cboMirrorLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMirrorLine.FormattingEnabled = true;
			this.cboMirrorLine.Items.AddRange(new object[] {
			"X axis",
			"Y axis",
			"Z axis",
			"Custom line"});
			this.cboMirrorLine.Location = new System.Drawing.Point(118, 70);
			this.cboMirrorLine.Name = "cboMirrorLine";
			this.cboMirrorLine.Size = new System.Drawing.Size(173, 21);
			this.cboMirrorLine.TabIndex = 3;
			this.cboMirrorLine.SelectedIndexChanged += new System.EventHandler(this.cboMirrorLine_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(19, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Mirroring line:";
			// 
			// cboMirrorPlane
			// 
			this.cboMirrorPlane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMirrorPlane.FormattingEnabled = true;
			this.cboMirrorPlane.Items.AddRange(new object[] {
			"XY",
			"ZX",
			"YZ"});
			this.cboMirrorPlane.Location = new System.Drawing.Point(118, 26);
			this.cboMirrorPlane.Name = "cboMirrorPlane";
			this.cboMirrorPlane.Size = new System.Drawing.Size(90, 21);
			this.cboMirrorPlane.TabIndex = 1;
			this.cboMirrorPlane.SelectedIndexChanged += new System.EventHandler(this.cboMirrorPlane_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 29);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Mirroring plane:";
			// 
			// tabOffset
			// 
			this.tabOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabOffset.Controls.Add(this.cboOffset_Plane);
			this.tabOffset.Controls.Add(this.label12);
			this.tabOffset.Controls.Add(this.groupBox2);
			this.tabOffset.Controls.Add(this.numOffset_Value);
			this.tabOffset.Controls.Add(this.label7);
			this.tabOffset.Controls.Add(this.cboOffset_Side);
			this.tabOffset.Controls.Add(this.label6);
			this.tabOffset.Location = new System.Drawing.Point(4, 25);
			this.tabOffset.Name = "tabOffset";
			this.tabOffset.Padding = new System.Windows.Forms.Padding(3);
			this.tabOffset.Size = new System.Drawing.Size(348, 367);
			this.tabOffset.TabIndex = 1;
			this.tabOffset.Text = "Offset";
			this.tabOffset.UseVisualStyleBackColor = true;
			// 
			// cboOffset_Plane
			// 
			this.cboOffset_Plane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOffset_Plane.FormattingEnabled = true;
			this.cboOffset_Plane.Items.AddRange(new object[] {
			"XY",
			"ZX",
			"YZ"});
			this.cboOffset_Plane.Location = new System.Drawing.Point(99, 20);
			this.cboOffset_Plane.Name = "cboOffset_Plane";
			this.cboOffset_Plane.Size = new System.Drawing.Size(88, 21);
			this.cboOffset_Plane.TabIndex = 7;
			this.cboOffset_Plane.SelectedIndexChanged += new System.EventHandler(this.cboOffset_Plane_SelectedIndexChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(23, 23);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(67, 13);
			this.label12.TabIndex = 6;
			this.label12.Text = "Offset plane:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.grpOffset_Transition);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.numOffset_NoOfCopies);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.chkOffset_LeaveOriginal);
			this.groupBox2.Location = new System.Drawing.Point(26, 101);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(299, 258);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			// 
			// grpOffset_Transition
			// 
			this.grpOffset_Transition.Controls.Add(this.lblOffset_FeedrateValue);
			this.grpOffset_Transition.Controls.Add(this.numOffset_AxialJumpValue);
			this.grpOffset_Transition.Controls.Add(this.chkOffset_AxialJump);
			this.grpOffset_Transition.Controls.Add(this.txtOffset_Feedrate);
			this.grpOffset_Transition.Controls.Add(this.lblOffset_Feedrate);
			this.grpOffset_Transition.Controls.Add(this.cboOffset_TransitionMode);
			this.grpOffset_Transition.Enabled = false;
			this.grpOffset_Transition.Location = new System.Drawing.Point(16, 72);
			this.grpOffset_Transition.Name = "grpOffset_Transition";
			this.grpOffset_Transition.Size = new System.Drawing.Size(264, 120);
			this.grpOffset_Transition.TabIndex = 14;
			this.grpOffset_Transition.TabStop = false;
			this.grpOffset_Transition.Text = "Transition between";
			// 
			// lblOffset_FeedrateValue
			// 
			this.lblOffset_FeedrateValue.AutoSize = true;
			this.lblOffset_FeedrateValue.Location = new System.Drawing.Point(25, 52);
			this.lblOffset_FeedrateValue.Name = "lblOffset_FeedrateValue";
			this.lblOffset_FeedrateValue.Size = new System.Drawing.Size(81, 13);
			this.lblOffset_FeedrateValue.TabIndex = 19;
			this.lblOffset_FeedrateValue.Text = "Feedrate value:";
			// 
			// numOffset_AxialJumpValue
			// 
			this.numOffset_AxialJumpValue.DecimalPlaces = 3;
			this.numOffset_AxialJumpValue.Enabled = false;
			this.numOffset_AxialJumpValue.Location = new System.Drawing.Point(135, 82);
			this.numOffset_AxialJumpValue.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.numOffset_AxialJumpValue.Minimum = new decimal(new int[] {
			99999,
			0,
			0,
			-2147483648});
			this.numOffset_AxialJumpValue.Name = "numOffset_AxialJumpValue";
			this.numOffset_AxialJumpValue.Size = new System.Drawing.Size(86, 20);
			this.numOffset_AxialJumpValue.TabIndex = 18;
			this.numOffset_AxialJumpValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numOffset_AxialJumpValue.ValueChanged += new System.EventHandler(this.numOffset_AxialJumpValue_ValueChanged);
			// 
			// chkOffset_AxialJump
			// 
			this.chkOffset_AxialJump.AutoSize = true;
			this.chkOffset_AxialJump.Location = new System.Drawing.Point(30, 83);
			this.chkOffset_AxialJump.Name = "chkOffset_AxialJump";
			this.chkOffset_AxialJump.Size = new System.Drawing.Size(76, 17);
			this.chkOffset_AxialJump.TabIndex = 17;
			this.chkOffset_AxialJump.Text = "Axial jump:";
			this.chkOffset_AxialJump.UseVisualStyleBackColor = true;
			this.chkOffset_AxialJump.CheckedChanged += new System.EventHandler(this.chkOffset_AxialJump_CheckedChanged_1);
			// 
			// txtOffset_Feedrate
			// 
			this.txtOffset_Feedrate.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txtOffset_Feedrate.Enabled = false;
			this.txtOffset_Feedrate.Location = new System.Drawing.Point(135, 49);
			this.txtOffset_Feedrate.MaxLength = 10;
			this.txtOffset_Feedrate.Name = "txtOffset_Feedrate";
			this.txtOffset_Feedrate.Size = new System.Drawing.Size(86, 20);
			this.txtOffset_Feedrate.TabIndex = 16;
			this.txtOffset_Feedrate.TextChanged += new System.EventHandler(this.txtOffset_Feedrate_TextChanged);
			// 
			// lblOffset_Feedrate
			// 
			this.lblOffset_Feedrate.AutoSize = true;
			this.lblOffset_Feedrate.Location = new System.Drawing.Point(25, 25);
			this.lblOffset_Feedrate.Name = "lblOffset_Feedrate";
			this.lblOffset_Feedrate.Size = new System.Drawing.Size(52, 13);
			this.lblOffset_Feedrate.TabIndex = 15;
			this.lblOffset_Feedrate.Text = "Feedrate:";
			// 
			// cboOffset_TransitionMode
			// 
			this.cboOffset_TransitionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOffset_TransitionMode.FormattingEnabled = true;
			this.cboOffset_TransitionMode.Items.AddRange(new object[] {
			"Rapid",
			"Machining"});
			this.cboOffset_TransitionMode.Location = new System.Drawing.Point(95, 22);
			this.cboOffset_TransitionMode.Name = "cboOffset_TransitionMode";
			this.cboOffset_TransitionMode.Size = new System.Drawing.Size(126, 21);
			this.cboOffset_TransitionMode.TabIndex = 14;
			this.cboOffset_TransitionMode.SelectedIndexChanged += new System.EventHandler(this.cboOffset_TransitionMode_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(130, 45);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(44, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "copie(s)";
			// 
			// numOffset_NoOfCopies
			// 
			this.numOffset_NoOfCopies.Location = new System.Drawing.Point(53, 42);
			this.numOffset_NoOfCopies.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.numOffset_NoOfCopies.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numOffset_NoOfCopies.Name = "numOffset_NoOfCopies";
			this.numOffset_NoOfCopies.Size = new System.Drawing.Size(60, 20);
			this.numOffset_NoOfCopies.TabIndex = 5;
			this.numOffset_NoOfCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numOffset_NoOfCopies.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numOffset_NoOfCopies.ValueChanged += new System.EventHandler(this.numOffset_NoOfCopies_ValueChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(13, 45);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(34, 13);
			this.label8.TabIndex = 4;
			this.label8.Text = "Make";
			// 
			// chkOffset_LeaveOriginal
			// 
			this.chkOffset_LeaveOriginal.AutoSize = true;
			this.chkOffset_LeaveOriginal.Location = new System.Drawing.Point(16, 19);
			this.chkOffset_LeaveOriginal.Name = "chkOffset_LeaveOriginal";
			this.chkOffset_LeaveOriginal.Size = new System.Drawing.Size(119, 17);
			this.chkOffset_LeaveOriginal.TabIndex = 0;
			this.chkOffset_LeaveOriginal.Text = "Leave original code";
			this.chkOffset_LeaveOriginal.UseVisualStyleBackColor = true;
			this.chkOffset_LeaveOriginal.CheckedChanged += new System.EventHandler(this.chkOffset_LeaveOriginal_CheckedChanged);
			// 
			// numOffset_Value
			// 
			this.numOffset_Value.DecimalPlaces = 3;
			this.numOffset_Value.Location = new System.Drawing.Point(99, 75);
			this.numOffset_Value.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.numOffset_Value.Minimum = new decimal(new int[] {
			99999,
			0,
			0,
			-2147483648});
			this.numOffset_Value.Name = "numOffset_Value";
			this.numOffset_Value.Size = new System.Drawing.Size(111, 20);
			this.numOffset_Value.TabIndex = 4;
			this.numOffset_Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numOffset_Value.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numOffset_Value.ValueChanged += new System.EventHandler(this.numOffset_Value_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(23, 77);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(67, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Offset value:";
			// 
			// cboOffset_Side
			// 
			this.cboOffset_Side.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOffset_Side.FormattingEnabled = true;
			this.cboOffset_Side.Items.AddRange(new object[] {
			"Left",
			"Right",
			"Axial"});
			this.cboOffset_Side.Location = new System.Drawing.Point(99, 47);
			this.cboOffset_Side.Name = "cboOffset_Side";
			this.cboOffset_Side.Size = new System.Drawing.Size(111, 21);
			this.cboOffset_Side.TabIndex = 2;
			this.cboOffset_Side.SelectedIndexChanged += new System.EventHandler(this.cboOffset_Side_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(23, 50);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Offset side:";
			// 
			// tab2DRot
			// 
			this.tab2DRot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tab2DRot.Controls.Add(this.lblC2);
			this.tab2DRot.Controls.Add(this.lblC1);
			this.tab2DRot.Controls.Add(this.groupBox3);
			this.tab2DRot.Controls.Add(this.num2DRot_Angle);
			this.tab2DRot.Controls.Add(this.label16);
			this.tab2DRot.Controls.Add(this.label15);
			this.tab2DRot.Controls.Add(this.cbo2DRot_Plane);
			this.tab2DRot.Controls.Add(this.label14);
			this.tab2DRot.Controls.Add(this.txt2DRot_CenterY);
			this.tab2DRot.Controls.Add(this.txt2DRot_CenterX);
			this.tab2DRot.Location = new System.Drawing.Point(4, 25);
			this.tab2DRot.Name = "tab2DRot";
			this.tab2DRot.Size = new System.Drawing.Size(348, 367);
			this.tab2DRot.TabIndex = 2;
			this.tab2DRot.Text = "2D Rotation";
			this.tab2DRot.UseVisualStyleBackColor = true;
			// 
			// lblC2
			// 
			this.lblC2.AutoSize = true;
			this.lblC2.Location = new System.Drawing.Point(220, 48);
			this.lblC2.Name = "lblC2";
			this.lblC2.Size = new System.Drawing.Size(20, 13);
			this.lblC2.TabIndex = 19;
			this.lblC2.Text = "Y=";
			// 
			// lblC1
			// 
			this.lblC1.AutoSize = true;
			this.lblC1.Location = new System.Drawing.Point(108, 48);
			this.lblC1.Name = "lblC1";
			this.lblC1.Size = new System.Drawing.Size(20, 13);
			this.lblC1.TabIndex = 18;
			this.lblC1.Text = "X=";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.grp2DRot_TransitionBetween);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.num2DRot_Copies);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.chk2DRot_LeaveOriginal);
			this.groupBox3.Location = new System.Drawing.Point(21, 113);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(299, 249);
			this.groupBox3.TabIndex = 15;
			this.groupBox3.TabStop = false;
			// 
			// grp2DRot_TransitionBetween
			// 
			this.grp2DRot_TransitionBetween.Controls.Add(this.num2DRot_JumpValue);
			this.grp2DRot_TransitionBetween.Controls.Add(this.chk2DRot_AxialJump);
			this.grp2DRot_TransitionBetween.Controls.Add(this.txt2DRot_Feedrate);
			this.grp2DRot_TransitionBetween.Controls.Add(this.lbl2DRotFeedrateValue);
			this.grp2DRot_TransitionBetween.Controls.Add(this.cbo2DRot_Transition);
			this.grp2DRot_TransitionBetween.Controls.Add(this.label18);
			this.grp2DRot_TransitionBetween.Location = new System.Drawing.Point(6, 77);
			this.grp2DRot_TransitionBetween.Name = "grp2DRot_TransitionBetween";
			this.grp2DRot_TransitionBetween.Size = new System.Drawing.Size(261, 106);
			this.grp2DRot_TransitionBetween.TabIndex = 14;
			this.grp2DRot_TransitionBetween.TabStop = false;
			this.grp2DRot_TransitionBetween.Text = "Transition between";
			// 
			// num2DRot_JumpValue
			// 
			this.num2DRot_JumpValue.DecimalPlaces = 3;
			this.num2DRot_JumpValue.Location = new System.Drawing.Point(152, 75);
			this.num2DRot_JumpValue.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.num2DRot_JumpValue.Minimum = new decimal(new int[] {
			99999,
			0,
			0,
			-2147483648});
			this.num2DRot_JumpValue.Name = "num2DRot_JumpValue";
			this.num2DRot_JumpValue.Size = new System.Drawing.Size(86, 20);
			this.num2DRot_JumpValue.TabIndex = 17;
			this.num2DRot_JumpValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.num2DRot_JumpValue.ValueChanged += new System.EventHandler(this.num2DRot_JumpValue_ValueChanged);
			// 
			// chk2DRot_AxialJump
			// 
			this.chk2DRot_AxialJump.AutoSize = true;
			this.chk2DRot_AxialJump.Location = new System.Drawing.Point(19, 76);
			this.chk2DRot_AxialJump.Name = "chk2DRot_AxialJump";
			this.chk2DRot_AxialJump.Size = new System.Drawing.Size(76, 17);
			this.chk2DRot_AxialJump.TabIndex = 16;
			this.chk2DRot_AxialJump.Text = "Axial jump:";
			this.chk2DRot_AxialJump.UseVisualStyleBackColor = true;
			this.chk2DRot_AxialJump.CheckedChanged += new System.EventHandler(this.chk2DRot_AxialJump_CheckedChanged);
			// 
			// txt2DRot_Feedrate
			// 
			this.txt2DRot_Feedrate.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txt2DRot_Feedrate.Location = new System.Drawing.Point(152, 49);
			this.txt2DRot_Feedrate.MaxLength = 10;
			this.txt2DRot_Feedrate.Name = "txt2DRot_Feedrate";
			this.txt2DRot_Feedrate.Size = new System.Drawing.Size(86, 20);
			this.txt2DRot_Feedrate.TabIndex = 15;
			this.txt2DRot_Feedrate.TextChanged += new System.EventHandler(this.txt2DRot_Feedrate_TextChanged);
			// 
			// lbl2DRotFeedrateValue
			// 
			this.lbl2DRotFeedrateValue.AutoSize = true;
			this.lbl2DRotFeedrateValue.Location = new System.Drawing.Point(16, 52);
			this.lbl2DRotFeedrateValue.Name = "lbl2DRotFeedrateValue";
			this.lbl2DRotFeedrateValue.Size = new System.Drawing.Size(81, 13);
			this.lbl2DRotFeedrateValue.TabIndex = 14;
			this.lbl2DRotFeedrateValue.Text = "Feedrate value:";
			// 
			// cbo2DRot_Transition
			// 
			this.cbo2DRot_Transition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo2DRot_Transition.FormattingEnabled = true;
			this.cbo2DRot_Transition.Items.AddRange(new object[] {
			"Rapid",
			"Machining"});
			this.cbo2DRot_Transition.Location = new System.Drawing.Point(112, 22);
			this.cbo2DRot_Transition.Name = "cbo2DRot_Transition";
			this.cbo2DRot_Transition.Size = new System.Drawing.Size(126, 21);
			this.cbo2DRot_Transition.TabIndex = 10;
			this.cbo2DRot_Transition.SelectedIndexChanged += new System.EventHandler(this.cbo2DRot_Transition_SelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(18, 25);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(52, 13);
			this.label18.TabIndex = 9;
			this.label18.Text = "Feedrate:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(130, 45);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(44, 13);
			this.label19.TabIndex = 6;
			this.label19.Text = "copie(s)";
			// 
			// num2DRot_Copies
			// 
			this.num2DRot_Copies.Location = new System.Drawing.Point(53, 42);
			this.num2DRot_Copies.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.num2DRot_Copies.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.num2DRot_Copies.Name = "num2DRot_Copies";
			this.num2DRot_Copies.Size = new System.Drawing.Size(60, 20);
			this.num2DRot_Copies.TabIndex = 5;
			this.num2DRot_Copies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.num2DRot_Copies.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.num2DRot_Copies.ValueChanged += new System.EventHandler(this.num2DRot_Copies_ValueChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(13, 45);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(34, 13);
			this.label20.TabIndex = 4;
			this.label20.Text = "Make";
			// 
			// chk2DRot_LeaveOriginal
			// 
			this.chk2DRot_LeaveOriginal.AutoSize = true;
			this.chk2DRot_LeaveOriginal.Location = new System.Drawing.Point(16, 19);
			this.chk2DRot_LeaveOriginal.Name = "chk2DRot_LeaveOriginal";
			this.chk2DRot_LeaveOriginal.Size = new System.Drawing.Size(119, 17);
			this.chk2DRot_LeaveOriginal.TabIndex = 0;
			this.chk2DRot_LeaveOriginal.Text = "Leave original code";
			this.chk2DRot_LeaveOriginal.UseVisualStyleBackColor = true;
			this.chk2DRot_LeaveOriginal.CheckedChanged += new System.EventHandler(this.chk2DRot_LeaveOriginal_CheckedChanged);
			// 
			// num2DRot_Angle
			// 
			this.num2DRot_Angle.DecimalPlaces = 3;
			this.num2DRot_Angle.Location = new System.Drawing.Point(112, 76);
			this.num2DRot_Angle.Maximum = new decimal(new int[] {
			359999,
			0,
			0,
			196608});
			this.num2DRot_Angle.Minimum = new decimal(new int[] {
			359999,
			0,
			0,
			-2147287040});
			this.num2DRot_Angle.Name = "num2DRot_Angle";
			this.num2DRot_Angle.Size = new System.Drawing.Size(96, 20);
			this.num2DRot_Angle.TabIndex = 14;
			this.num2DRot_Angle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.num2DRot_Angle.ValueChanged += new System.EventHandler(this.num2DRot_Angle_ValueChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(18, 78);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(79, 13);
			this.label16.TabIndex = 13;
			this.label16.Text = "Rotation angle:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(18, 48);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(67, 13);
			this.label15.TabIndex = 10;
			this.label15.Text = "Center point:";
			// 
			// cbo2DRot_Plane
			// 
			this.cbo2DRot_Plane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo2DRot_Plane.FormattingEnabled = true;
			this.cbo2DRot_Plane.Items.AddRange(new object[] {
			"XY",
			"ZX",
			"YZ"});
			this.cbo2DRot_Plane.Location = new System.Drawing.Point(113, 18);
			this.cbo2DRot_Plane.Name = "cbo2DRot_Plane";
			this.cbo2DRot_Plane.Size = new System.Drawing.Size(88, 21);
			this.cbo2DRot_Plane.TabIndex = 9;
			this.cbo2DRot_Plane.SelectedIndexChanged += new System.EventHandler(this.cbo2DRot_Plane_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(18, 21);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(79, 13);
			this.label14.TabIndex = 8;
			this.label14.Text = "Rotation plane:";
			// 
			// txt2DRot_CenterY
			// 
			this.txt2DRot_CenterY.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txt2DRot_CenterY.Location = new System.Drawing.Point(246, 45);
			this.txt2DRot_CenterY.MaxLength = 10;
			this.txt2DRot_CenterY.Name = "txt2DRot_CenterY";
			this.txt2DRot_CenterY.Size = new System.Drawing.Size(85, 20);
			this.txt2DRot_CenterY.TabIndex = 17;
			this.txt2DRot_CenterY.TextChanged += new System.EventHandler(this.txt2DRot_CenterY_TextChanged);
			// 
			// txt2DRot_CenterX
			// 
			this.txt2DRot_CenterX.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txt2DRot_CenterX.Location = new System.Drawing.Point(129, 45);
			this.txt2DRot_CenterX.MaxLength = 10;
			this.txt2DRot_CenterX.Name = "txt2DRot_CenterX";
			this.txt2DRot_CenterX.Size = new System.Drawing.Size(85, 20);
			this.txt2DRot_CenterX.TabIndex = 16;
			this.txt2DRot_CenterX.TextChanged += new System.EventHandler(this.txt2DRot_CenterX_TextChanged);
			// 
			// tab3DRot
			// 
			this.tab3DRot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tab3DRot.Controls.Add(this.num3DRot_InterpolationValue);
			this.tab3DRot.Controls.Add(this.label25);
			this.tab3DRot.Controls.Add(this.label27);
			this.tab3DRot.Controls.Add(this.num3DRot_NoOfCopies);
			this.tab3DRot.Controls.Add(this.label28);
			this.tab3DRot.Controls.Add(this.chk3DRot_LeaveOriginal);
			this.tab3DRot.Controls.Add(this.num3DRot_Angle);
			this.tab3DRot.Controls.Add(this.label24);
			this.tab3DRot.Controls.Add(this.grp3DRot_CustomVector);
			this.tab3DRot.Controls.Add(this.cbo3DRot_Axis);
			this.tab3DRot.Controls.Add(this.label21);
			this.tab3DRot.Location = new System.Drawing.Point(4, 25);
			this.tab3DRot.Name = "tab3DRot";
			this.tab3DRot.Size = new System.Drawing.Size(348, 367);
			this.tab3DRot.TabIndex = 3;
			this.tab3DRot.Text = "3D Rotation";
			this.tab3DRot.UseVisualStyleBackColor = true;
			// 
			// num3DRot_InterpolationValue
			// 
			this.num3DRot_InterpolationValue.DecimalPlaces = 3;
			this.num3DRot_InterpolationValue.Increment = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.num3DRot_InterpolationValue.Location = new System.Drawing.Point(170, 182);
			this.num3DRot_InterpolationValue.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.num3DRot_InterpolationValue.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			196608});
			this.num3DRot_InterpolationValue.Name = "num3DRot_InterpolationValue";
			this.num3DRot_InterpolationValue.Size = new System.Drawing.Size(96, 20);
			this.num3DRot_InterpolationValue.TabIndex = 22;
			this.num3DRot_InterpolationValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.num3DRot_InterpolationValue.Value = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.num3DRot_InterpolationValue.ValueChanged += new System.EventHandler(this.num3DRot_InterpolationValue_ValueChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(24, 184);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(131, 13);
			this.label25.TabIndex = 21;
			this.label25.Text = "Arc interpolation precision:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(151, 243);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(44, 13);
			this.label27.TabIndex = 20;
			this.label27.Text = "copie(s)";
			// 
			// num3DRot_NoOfCopies
			// 
			this.num3DRot_NoOfCopies.Location = new System.Drawing.Point(74, 240);
			this.num3DRot_NoOfCopies.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.num3DRot_NoOfCopies.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.num3DRot_NoOfCopies.Name = "num3DRot_NoOfCopies";
			this.num3DRot_NoOfCopies.Size = new System.Drawing.Size(60, 20);
			this.num3DRot_NoOfCopies.TabIndex = 19;
			this.num3DRot_NoOfCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.num3DRot_NoOfCopies.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.num3DRot_NoOfCopies.ValueChanged += new System.EventHandler(this.num3DRot_NoOfCopies_ValueChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(24, 243);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(34, 13);
			this.label28.TabIndex = 18;
			this.label28.Text = "Make";
			// 
			// chk3DRot_LeaveOriginal
			// 
			this.chk3DRot_LeaveOriginal.AutoSize = true;
			this.chk3DRot_LeaveOriginal.Location = new System.Drawing.Point(27, 217);
			this.chk3DRot_LeaveOriginal.Name = "chk3DRot_LeaveOriginal";
			this.chk3DRot_LeaveOriginal.Size = new System.Drawing.Size(119, 17);
			this.chk3DRot_LeaveOriginal.TabIndex = 17;
			this.chk3DRot_LeaveOriginal.Text = "Leave original code";
			this.chk3DRot_LeaveOriginal.UseVisualStyleBackColor = true;
			this.chk3DRot_LeaveOriginal.CheckedChanged += new System.EventHandler(this.chk3DRot_LeaveOriginal_CheckedChanged);
			// 
			// num3DRot_Angle
			// 
			this.num3DRot_Angle.DecimalPlaces = 3;
			this.num3DRot_Angle.Location = new System.Drawing.Point(116, 156);
			this.num3DRot_Angle.Maximum = new decimal(new int[] {
			359999,
			0,
			0,
			196608});
			this.num3DRot_Angle.Minimum = new decimal(new int[] {
			359999,
			0,
			0,
			-2147287040});
			this.num3DRot_Angle.Name = "num3DRot_Angle";
			this.num3DRot_Angle.Size = new System.Drawing.Size(96, 20);
			this.num3DRot_Angle.TabIndex = 16;
			this.num3DRot_Angle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.num3DRot_Angle.ValueChanged += new System.EventHandler(this.num3DRot_Angle_ValueChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(22, 158);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(79, 13);
			this.label24.TabIndex = 15;
			this.label24.Text = "Rotation angle:";
			// 
			// grp3DRot_CustomVector
			// 
			this.grp3DRot_CustomVector.Controls.Add(this.picVector);
			this.grp3DRot_CustomVector.Controls.Add(this.txtVector);
			this.grp3DRot_CustomVector.Controls.Add(this.txt3DRot_CenterZ);
			this.grp3DRot_CustomVector.Controls.Add(this.txt3DRot_CenterY);
			this.grp3DRot_CustomVector.Controls.Add(this.txt3DRot_CenterX);
			this.grp3DRot_CustomVector.Controls.Add(this.label22);
			this.grp3DRot_CustomVector.Controls.Add(this.label23);
			this.grp3DRot_CustomVector.Location = new System.Drawing.Point(18, 48);
			this.grp3DRot_CustomVector.Name = "grp3DRot_CustomVector";
			this.grp3DRot_CustomVector.Size = new System.Drawing.Size(320, 88);
			this.grp3DRot_CustomVector.TabIndex = 12;
			this.grp3DRot_CustomVector.TabStop = false;
			this.grp3DRot_CustomVector.Text = "Custom rotation center point and  vector";
			// 
			// picVector
			// 
			this.picVector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.picVector.Image = global::telvoRio._0.Properties.Resources.Vector_icon;
			this.picVector.Location = new System.Drawing.Point(231, 56);
			this.picVector.Name = "picVector";
			this.picVector.Size = new System.Drawing.Size(20, 20);
			this.picVector.TabIndex = 15;
			this.picVector.TabStop = false;
			this.picVector.Click += new System.EventHandler(this.picVector_Click);
			// 
			// txtVector
			// 
			this.txtVector.Location = new System.Drawing.Point(91, 56);
			this.txtVector.Name = "txtVector";
			this.txtVector.Size = new System.Drawing.Size(134, 20);
			this.txtVector.TabIndex = 13;
			this.txtVector.TextChanged += new System.EventHandler(this.txtVector_TextChanged);
			// 
			// txt3DRot_CenterZ
			// 
			this.txt3DRot_CenterZ.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txt3DRot_CenterZ.Location = new System.Drawing.Point(231, 24);
			this.txt3DRot_CenterZ.MaxLength = 10;
			this.txt3DRot_CenterZ.Name = "txt3DRot_CenterZ";
			this.txt3DRot_CenterZ.Size = new System.Drawing.Size(64, 20);
			this.txt3DRot_CenterZ.TabIndex = 12;
			this.txt3DRot_CenterZ.TextChanged += new System.EventHandler(this.txt3DRot_CenterZ_TextChanged);
			// 
			// txt3DRot_CenterY
			// 
			this.txt3DRot_CenterY.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txt3DRot_CenterY.Location = new System.Drawing.Point(161, 24);
			this.txt3DRot_CenterY.MaxLength = 10;
			this.txt3DRot_CenterY.Name = "txt3DRot_CenterY";
			this.txt3DRot_CenterY.Size = new System.Drawing.Size(64, 20);
			this.txt3DRot_CenterY.TabIndex = 10;
			this.txt3DRot_CenterY.TextChanged += new System.EventHandler(this.txt3DRot_CenterY_TextChanged);
			// 
			// txt3DRot_CenterX
			// 
			this.txt3DRot_CenterX.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txt3DRot_CenterX.Location = new System.Drawing.Point(91, 24);
			this.txt3DRot_CenterX.MaxLength = 10;
			this.txt3DRot_CenterX.Name = "txt3DRot_CenterX";
			this.txt3DRot_CenterX.Size = new System.Drawing.Size(64, 20);
			this.txt3DRot_CenterX.TabIndex = 9;
			this.txt3DRot_CenterX.TextChanged += new System.EventHandler(this.txt3DRot_CenterX_TextChanged);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(14, 27);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(56, 13);
			this.label22.TabIndex = 4;
			this.label22.Text = "Rot. point:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(14, 59);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(41, 13);
			this.label23.TabIndex = 1;
			this.label23.Text = "Vector:";
			// 
			// cbo3DRot_Axis
			// 
			this.cbo3DRot_Axis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo3DRot_Axis.FormattingEnabled = true;
			this.cbo3DRot_Axis.Items.AddRange(new object[] {
			"X axis",
			"Y axis",
			"Z axis",
			"Custom"});
			this.cbo3DRot_Axis.Location = new System.Drawing.Point(117, 17);
			this.cbo3DRot_Axis.Name = "cbo3DRot_Axis";
			this.cbo3DRot_Axis.Size = new System.Drawing.Size(117, 21);
			this.cbo3DRot_Axis.TabIndex = 11;
			this.cbo3DRot_Axis.SelectedIndexChanged += new System.EventHandler(this.cbo3DRot_Axis_SelectedIndexChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(22, 20);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(71, 13);
			this.label21.TabIndex = 10;
			this.label21.Text = "Rotation axis:";
			// 
			// tabTranslation
			// 
			this.tabTranslation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabTranslation.Controls.Add(this.label1);
			this.tabTranslation.Controls.Add(this.numTrans_Copies);
			this.tabTranslation.Controls.Add(this.label45);
			this.tabTranslation.Controls.Add(this.chkTrans_LeaveOriginal);
			this.tabTranslation.Controls.Add(this.numTrans_Z);
			this.tabTranslation.Controls.Add(this.label30);
			this.tabTranslation.Controls.Add(this.numTrans_Y);
			this.tabTranslation.Controls.Add(this.label29);
			this.tabTranslation.Controls.Add(this.numTrans_X);
			this.tabTranslation.Controls.Add(this.label26);
			this.tabTranslation.Location = new System.Drawing.Point(4, 25);
			this.tabTranslation.Name = "tabTranslation";
			this.tabTranslation.Size = new System.Drawing.Size(348, 367);
			this.tabTranslation.TabIndex = 4;
			this.tabTranslation.Text = "Translation";
			this.tabTranslation.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(147, 144);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 25;
			this.label1.Text = "copie(s)";
			// 
			// numTrans_Copies
			// 
			this.numTrans_Copies.Location = new System.Drawing.Point(70, 141);
			this.numTrans_Copies.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.numTrans_Copies.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numTrans_Copies.Name = "numTrans_Copies";
			this.numTrans_Copies.Size = new System.Drawing.Size(60, 20);
			this.numTrans_Copies.TabIndex = 24;
			this.numTrans_Copies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numTrans_Copies.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numTrans_Copies.ValueChanged += new System.EventHandler(this.numTrans_Copies_ValueChanged);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(30, 144);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(34, 13);
			this.label45.TabIndex = 23;
			this.label45.Text = "Make";
			// 
			// chkTrans_LeaveOriginal
			// 
			this.chkTrans_LeaveOriginal.AutoSize = true;
			this.chkTrans_LeaveOriginal.Location = new System.Drawing.Point(33, 118);
			this.chkTrans_LeaveOriginal.Name = "chkTrans_LeaveOriginal";
			this.chkTrans_LeaveOriginal.Size = new System.Drawing.Size(119, 17);
			this.chkTrans_LeaveOriginal.TabIndex = 22;
			this.chkTrans_LeaveOriginal.Text = "Leave original code";
			this.chkTrans_LeaveOriginal.UseVisualStyleBackColor = true;
			this.chkTrans_LeaveOriginal.CheckedChanged += new System.EventHandler(this.chkTrans_LeaveOriginal_CheckedChanged);
			// 
			// numTrans_Z
			// 
			this.numTrans_Z.DecimalPlaces = 3;
			this.numTrans_Z.Location = new System.Drawing.Point(80, 76);
			this.numTrans_Z.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.numTrans_Z.Minimum = new decimal(new int[] {
			99999,
			0,
			0,
			-2147483648});
			this.numTrans_Z.Name = "numTrans_Z";
			this.numTrans_Z.Size = new System.Drawing.Size(96, 20);
			this.numTrans_Z.TabIndex = 21;
			this.numTrans_Z.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numTrans_Z.ValueChanged += new System.EventHandler(this.numTrans_Z_ValueChanged);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(30, 78);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(31, 13);
			this.label30.TabIndex = 20;
			this.label30.Text = "Z by:";
			// 
			// numTrans_Y
			// 
			this.numTrans_Y.DecimalPlaces = 3;
			this.numTrans_Y.Location = new System.Drawing.Point(80, 48);
			this.numTrans_Y.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.numTrans_Y.Minimum = new decimal(new int[] {
			99999,
			0,
			0,
			-2147483648});
			this.numTrans_Y.Name = "numTrans_Y";
			this.numTrans_Y.Size = new System.Drawing.Size(96, 20);
			this.numTrans_Y.TabIndex = 19;
			this.numTrans_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numTrans_Y.ValueChanged += new System.EventHandler(this.numTrans_Y_ValueChanged);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(30, 50);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(31, 13);
			this.label29.TabIndex = 18;
			this.label29.Text = "Y by:";
			// 
			// numTrans_X
			// 
			this.numTrans_X.DecimalPlaces = 3;
			this.numTrans_X.Location = new System.Drawing.Point(80, 20);
			this.numTrans_X.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.numTrans_X.Minimum = new decimal(new int[] {
			99999,
			0,
			0,
			-2147483648});
			this.numTrans_X.Name = "numTrans_X";
			this.numTrans_X.Size = new System.Drawing.Size(96, 20);
			this.numTrans_X.TabIndex = 17;
			this.numTrans_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numTrans_X.ValueChanged += new System.EventHandler(this.numTrans_X_ValueChanged);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(30, 22);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(31, 13);
			this.label26.TabIndex = 0;
			this.label26.Text = "X by:";
			// 
			// tabP2C
			// 
			this.tabP2C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabP2C.Location = new System.Drawing.Point(4, 25);
			this.tabP2C.Name = "tabP2C";
			this.tabP2C.Size = new System.Drawing.Size(348, 367);
			this.tabP2C.TabIndex = 5;
			this.tabP2C.Text = "Polar to Cartesian";
			this.tabP2C.UseVisualStyleBackColor = true;
			// 
			// tabC2P
			// 
			this.tabC2P.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabC2P.Controls.Add(this.chkInfinite);
			this.tabC2P.Controls.Add(this.chkPutFInEveryBlock);
			this.tabC2P.Controls.Add(this.chkStartFromAngleZero);
			this.tabC2P.Controls.Add(this.cboConversionType);
			this.tabC2P.Controls.Add(this.label59);
			this.tabC2P.Controls.Add(this.chkConverFtoPolar);
			this.tabC2P.Controls.Add(this.numC2PTolerance);
			this.tabC2P.Controls.Add(this.lblMachTol);
			this.tabC2P.Controls.Add(this.txtTableCenterY);
			this.tabC2P.Controls.Add(this.txtTableCenterX);
			this.tabC2P.Controls.Add(this.label55);
			this.tabC2P.Controls.Add(this.cboC2PPlane);
			this.tabC2P.Controls.Add(this.label17);
			this.tabC2P.Location = new System.Drawing.Point(4, 25);
			this.tabC2P.Name = "tabC2P";
			this.tabC2P.Size = new System.Drawing.Size(348, 367);
			this.tabC2P.TabIndex = 6;
			this.tabC2P.Text = "Cartesian to polar";
			this.tabC2P.UseVisualStyleBackColor = true;
			// 
			// chkPutFInEveryBlock
			// 
			this.chkPutFInEveryBlock.AutoSize = true;
			this.chkPutFInEveryBlock.Location = new System.Drawing.Point(65, 320);
			this.chkPutFInEveryBlock.Name = "chkPutFInEveryBlock";
			this.chkPutFInEveryBlock.Size = new System.Drawing.Size(149, 17);
			this.chkPutFInEveryBlock.TabIndex = 11;
			this.chkPutFInEveryBlock.Text = "Put F value in every block";
			this.chkPutFInEveryBlock.UseVisualStyleBackColor = true;
			this.chkPutFInEveryBlock.Visible = false;
			// 
			// chkStartFromAngleZero
			// 
			this.chkStartFromAngleZero.AutoSize = true;
			this.chkStartFromAngleZero.Location = new System.Drawing.Point(20, 150);
			this.chkStartFromAngleZero.Name = "chkStartFromAngleZero";
			this.chkStartFromAngleZero.Size = new System.Drawing.Size(123, 17);
			this.chkStartFromAngleZero.TabIndex = 10;
			this.chkStartFromAngleZero.Text = "Start from angle zero";
			this.chkStartFromAngleZero.UseVisualStyleBackColor = true;
			this.chkStartFromAngleZero.CheckedChanged += new System.EventHandler(this.chkStartFromAngleZero_CheckedChanged);
			// 
			// cboConversionType
			// 
			this.cboConversionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConversionType.FormattingEnabled = true;
			this.cboConversionType.Items.AddRange(new object[] {
			"Interpolate polar points",
			"Just convert endpoints"});
			this.cboConversionType.Location = new System.Drawing.Point(129, 82);
			this.cboConversionType.Name = "cboConversionType";
			this.cboConversionType.Size = new System.Drawing.Size(193, 21);
			this.cboConversionType.TabIndex = 9;
			this.cboConversionType.SelectedIndexChanged += new System.EventHandler(this.cboConversionType_SelectedIndexChanged);
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(17, 85);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(86, 13);
			this.label59.TabIndex = 8;
			this.label59.Text = "Conversion type:";
			// 
			// chkConverFtoPolar
			// 
			this.chkConverFtoPolar.AutoSize = true;
			this.chkConverFtoPolar.Location = new System.Drawing.Point(20, 297);
			this.chkConverFtoPolar.Name = "chkConverFtoPolar";
			this.chkConverFtoPolar.Size = new System.Drawing.Size(158, 17);
			this.chkConverFtoPolar.TabIndex = 7;
			this.chkConverFtoPolar.Text = "Convert feedrate in deg/min";
			this.chkConverFtoPolar.UseVisualStyleBackColor = true;
			this.chkConverFtoPolar.Visible = false;
			this.chkConverFtoPolar.CheckedChanged += new System.EventHandler(this.chkConverFtoPolar_CheckedChanged);
			// 
			// numC2PTolerance
			// 
			this.numC2PTolerance.DecimalPlaces = 3;
			this.numC2PTolerance.Increment = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.numC2PTolerance.Location = new System.Drawing.Point(174, 115);
			this.numC2PTolerance.Name = "numC2PTolerance";
			this.numC2PTolerance.Size = new System.Drawing.Size(89, 20);
			this.numC2PTolerance.TabIndex = 6;
			this.numC2PTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numC2PTolerance.Value = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.numC2PTolerance.ValueChanged += new System.EventHandler(this.numC2PTolerance_ValueChanged);
			// 
			// lblMachTol
			// 
			this.lblMachTol.AutoSize = true;
			this.lblMachTol.Location = new System.Drawing.Point(62, 117);
			this.lblMachTol.Name = "lblMachTol";
			this.lblMachTol.Size = new System.Drawing.Size(106, 13);
			this.lblMachTol.TabIndex = 5;
			this.lblMachTol.Text = "Machining tolerance:";
			// 
			// txtTableCenterY
			// 
			this.txtTableCenterY.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txtTableCenterY.Location = new System.Drawing.Point(233, 51);
			this.txtTableCenterY.MaxLength = 30;
			this.txtTableCenterY.Name = "txtTableCenterY";
			this.txtTableCenterY.Size = new System.Drawing.Size(89, 20);
			this.txtTableCenterY.TabIndex = 4;
			this.txtTableCenterY.Text = "0";
			this.txtTableCenterY.TextChanged += new System.EventHandler(this.txtTableCenterY_TextChanged);
			// 
			// txtTableCenterX
			// 
			this.txtTableCenterX.AllowedChars = CommonClasses.InputType.FloatNums;
			this.txtTableCenterX.Location = new System.Drawing.Point(129, 51);
			this.txtTableCenterX.MaxLength = 30;
			this.txtTableCenterX.Name = "txtTableCenterX";
			this.txtTableCenterX.Size = new System.Drawing.Size(89, 20);
			this.txtTableCenterX.TabIndex = 3;
			this.txtTableCenterX.Text = "0";
			this.txtTableCenterX.TextChanged += new System.EventHandler(this.txtTableCenterX_TextChanged);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(17, 54);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(96, 13);
			this.label55.TabIndex = 2;
			this.label55.Text = "Table center point:";
			// 
			// cboC2PPlane
			// 
			this.cboC2PPlane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboC2PPlane.FormattingEnabled = true;
			this.cboC2PPlane.Items.AddRange(new object[] {
			"XY",
			"ZX"});
			this.cboC2PPlane.Location = new System.Drawing.Point(129, 14);
			this.cboC2PPlane.Name = "cboC2PPlane";
			this.cboC2PPlane.Size = new System.Drawing.Size(70, 21);
			this.cboC2PPlane.TabIndex = 1;
			this.cboC2PPlane.SelectedIndexChanged += new System.EventHandler(this.cboC2PPlane_SelectedIndexChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(17, 17);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(37, 13);
			this.label17.TabIndex = 0;
			this.label17.Text = "Plane:";
			// 
			// tabAbs2Inc
			// 
			this.tabAbs2Inc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabAbs2Inc.Controls.Add(this.label10);
			this.tabAbs2Inc.Controls.Add(this.groupBox5);
			this.tabAbs2Inc.Location = new System.Drawing.Point(4, 25);
			this.tabAbs2Inc.Name = "tabAbs2Inc";
			this.tabAbs2Inc.Size = new System.Drawing.Size(348, 367);
			this.tabAbs2Inc.TabIndex = 7;
			this.tabAbs2Inc.Text = "Absolute to incremental";
			this.tabAbs2Inc.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(16, 21);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(245, 13);
			this.label10.TabIndex = 1;
			this.label10.Text = "Selected toolpath will be converted to incremental:";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.optFromZeros);
			this.groupBox5.Controls.Add(this.optFromFirstBlockCoords);
			this.groupBox5.Location = new System.Drawing.Point(7, 52);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(326, 99);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Start point";
			// 
			// optFromZeros
			// 
			this.optFromZeros.AutoSize = true;
			this.optFromZeros.Location = new System.Drawing.Point(22, 63);
			this.optFromZeros.Name = "optFromZeros";
			this.optFromZeros.Size = new System.Drawing.Size(76, 17);
			this.optFromZeros.TabIndex = 1;
			this.optFromZeros.Text = "From zeros";
			this.optFromZeros.UseVisualStyleBackColor = true;
			this.optFromZeros.CheckedChanged += new System.EventHandler(this.optFromZeros_CheckedChanged);
			// 
			// optFromFirstBlockCoords
			// 
			this.optFromFirstBlockCoords.AutoSize = true;
			this.optFromFirstBlockCoords.Checked = true;
			this.optFromFirstBlockCoords.Location = new System.Drawing.Point(22, 30);
			this.optFromFirstBlockCoords.Name = "optFromFirstBlockCoords";
			this.optFromFirstBlockCoords.Size = new System.Drawing.Size(191, 17);
			this.optFromFirstBlockCoords.TabIndex = 0;
			this.optFromFirstBlockCoords.TabStop = true;
			this.optFromFirstBlockCoords.Text = "From first moving block coordinates";
			this.optFromFirstBlockCoords.UseVisualStyleBackColor = true;
			this.optFromFirstBlockCoords.CheckedChanged += new System.EventHandler(this.optFromFirstBlockCoords_CheckedChanged);
			// 
			// tabInc2Abs
			// 
			this.tabInc2Abs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabInc2Abs.Controls.Add(this.label11);
			this.tabInc2Abs.Location = new System.Drawing.Point(4, 25);
			this.tabInc2Abs.Name = "tabInc2Abs";
			this.tabInc2Abs.Size = new System.Drawing.Size(348, 367);
			this.tabInc2Abs.TabIndex = 8;
			this.tabInc2Abs.Text = "Incremental to absolute";
			this.tabInc2Abs.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(26, 14);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(231, 13);
			this.label11.TabIndex = 2;
			this.label11.Text = "Selected toolpath will be converted to absolute!";
			// 
			// tabEditContour
			// 
			this.tabEditContour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabEditContour.Controls.Add(this.groupBox9);
			this.tabEditContour.Controls.Add(this.groupBox8);
			this.tabEditContour.Controls.Add(this.label31);
			this.tabEditContour.Controls.Add(this.groupBox7);
			this.tabEditContour.Location = new System.Drawing.Point(4, 25);
			this.tabEditContour.Name = "tabEditContour";
			this.tabEditContour.Size = new System.Drawing.Size(348, 367);
			this.tabEditContour.TabIndex = 9;
			this.tabEditContour.Text = "Edit contour";
			this.tabEditContour.UseVisualStyleBackColor = true;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.comboBox10);
			this.groupBox9.Controls.Add(this.label35);
			this.groupBox9.Controls.Add(this.myTextBox16);
			this.groupBox9.Controls.Add(this.myTextBox15);
			this.groupBox9.Controls.Add(this.label34);
			this.groupBox9.Controls.Add(this.label33);
			this.groupBox9.Location = new System.Drawing.Point(11, 184);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(321, 76);
			this.groupBox9.TabIndex = 3;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Cutting data";
			// 
			// comboBox10
			// 
			this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox10.FormattingEnabled = true;
			this.comboBox10.Items.AddRange(new object[] {
			"M03",
			"M04",
			"M05"});
			this.comboBox10.Location = new System.Drawing.Point(238, 24);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(77, 21);
			this.comboBox10.TabIndex = 11;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(180, 28);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(52, 13);
			this.label35.TabIndex = 10;
			this.label35.Text = "Direction:";
			// 
			// myTextBox16
			// 
			this.myTextBox16.AllowedChars = CommonClasses.InputType.FloatNums;
			this.myTextBox16.Location = new System.Drawing.Point(106, 48);
			this.myTextBox16.MaxLength = 10;
			this.myTextBox16.Name = "myTextBox16";
			this.myTextBox16.Size = new System.Drawing.Size(68, 20);
			this.myTextBox16.TabIndex = 9;
			// 
			// myTextBox15
			// 
			this.myTextBox15.AllowedChars = CommonClasses.InputType.FloatNums;
			this.myTextBox15.Location = new System.Drawing.Point(106, 25);
			this.myTextBox15.MaxLength = 10;
			this.myTextBox15.Name = "myTextBox15";
			this.myTextBox15.Size = new System.Drawing.Size(68, 20);
			this.myTextBox15.TabIndex = 8;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(12, 51);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(52, 13);
			this.label34.TabIndex = 1;
			this.label34.Text = "Feedrate:";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(12, 28);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(77, 13);
			this.label33.TabIndex = 0;
			this.label33.Text = "Spindle speed:";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.radioButton13);
			this.groupBox8.Controls.Add(this.radioButton12);
			this.groupBox8.Controls.Add(this.radioButton11);
			this.groupBox8.Location = new System.Drawing.Point(11, 129);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(321, 49);
			this.groupBox8.TabIndex = 2;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Tool radius compensation";
			// 
			// radioButton13
			// 
			this.radioButton13.AutoSize = true;
			this.radioButton13.Location = new System.Drawing.Point(215, 19);
			this.radioButton13.Name = "radioButton13";
			this.radioButton13.Size = new System.Drawing.Size(50, 17);
			this.radioButton13.TabIndex = 7;
			this.radioButton13.TabStop = true;
			this.radioButton13.Text = "Right";
			this.radioButton13.UseVisualStyleBackColor = true;
			// 
			// radioButton12
			// 
			this.radioButton12.AutoSize = true;
			this.radioButton12.Location = new System.Drawing.Point(131, 19);
			this.radioButton12.Name = "radioButton12";
			this.radioButton12.Size = new System.Drawing.Size(43, 17);
			this.radioButton12.TabIndex = 6;
			this.radioButton12.TabStop = true;
			this.radioButton12.Text = "Left";
			this.radioButton12.UseVisualStyleBackColor = true;
			// 
			// radioButton11
			// 
			this.radioButton11.AutoSize = true;
			this.radioButton11.Location = new System.Drawing.Point(30, 19);
			this.radioButton11.Name = "radioButton11";
			this.radioButton11.Size = new System.Drawing.Size(51, 17);
			this.radioButton11.TabIndex = 5;
			this.radioButton11.TabStop = true;
			this.radioButton11.Text = "None";
			this.radioButton11.UseVisualStyleBackColor = true;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(8, 12);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(154, 13);
			this.label31.TabIndex = 1;
			this.label31.Text = "Selected block(s) movement is:";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.numericUpDown13);
			this.groupBox7.Controls.Add(this.label32);
			this.groupBox7.Controls.Add(this.radioButton10);
			this.groupBox7.Controls.Add(this.radioButton9);
			this.groupBox7.Controls.Add(this.radioButton8);
			this.groupBox7.Controls.Add(this.radioButton7);
			this.groupBox7.Controls.Add(this.radioButton6);
			this.groupBox7.Controls.Add(this.radioButton5);
			this.groupBox7.Location = new System.Drawing.Point(11, 28);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(321, 95);
			this.groupBox7.TabIndex = 0;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Movement";
			// 
			// numericUpDown13
			// 
			this.numericUpDown13.DecimalPlaces = 3;
			this.numericUpDown13.Location = new System.Drawing.Point(209, 41);
			this.numericUpDown13.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.numericUpDown13.Minimum = new decimal(new int[] {
			99999,
			0,
			0,
			-2147483648});
			this.numericUpDown13.Name = "numericUpDown13";
			this.numericUpDown13.Size = new System.Drawing.Size(88, 20);
			this.numericUpDown13.TabIndex = 7;
			this.numericUpDown13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(160, 43);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(43, 13);
			this.label32.TabIndex = 6;
			this.label32.Text = "Radius:";
			// 
			// radioButton10
			// 
			this.radioButton10.AutoSize = true;
			this.radioButton10.Location = new System.Drawing.Point(126, 69);
			this.radioButton10.Name = "radioButton10";
			this.radioButton10.Size = new System.Drawing.Size(80, 17);
			this.radioButton10.TabIndex = 5;
			this.radioButton10.TabStop = true;
			this.radioButton10.Text = "Incremental";
			this.radioButton10.UseVisualStyleBackColor = true;
			// 
			// radioButton9
			// 
			this.radioButton9.AutoSize = true;
			this.radioButton9.Location = new System.Drawing.Point(15, 69);
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.Size = new System.Drawing.Size(66, 17);
			this.radioButton9.TabIndex = 4;
			this.radioButton9.TabStop = true;
			this.radioButton9.Text = "Absolute";
			this.radioButton9.UseVisualStyleBackColor = true;
			// 
			// radioButton8
			// 
			this.radioButton8.AutoSize = true;
			this.radioButton8.Location = new System.Drawing.Point(245, 23);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new System.Drawing.Size(39, 17);
			this.radioButton8.TabIndex = 3;
			this.radioButton8.TabStop = true;
			this.radioButton8.Text = "G3";
			this.radioButton8.UseVisualStyleBackColor = true;
			// 
			// radioButton7
			// 
			this.radioButton7.AutoSize = true;
			this.radioButton7.Location = new System.Drawing.Point(163, 23);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(39, 17);
			this.radioButton7.TabIndex = 2;
			this.radioButton7.TabStop = true;
			this.radioButton7.Text = "G2";
			this.radioButton7.UseVisualStyleBackColor = true;
			// 
			// radioButton6
			// 
			this.radioButton6.AutoSize = true;
			this.radioButton6.Location = new System.Drawing.Point(89, 23);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(39, 17);
			this.radioButton6.TabIndex = 1;
			this.radioButton6.TabStop = true;
			this.radioButton6.Text = "G1";
			this.radioButton6.UseVisualStyleBackColor = true;
			// 
			// radioButton5
			// 
			this.radioButton5.AutoSize = true;
			this.radioButton5.Location = new System.Drawing.Point(15, 23);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(39, 17);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "G0";
			this.radioButton5.UseVisualStyleBackColor = true;
			// 
			// tabReverse
			// 
			this.tabReverse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabReverse.Controls.Add(this.label36);
			this.tabReverse.Location = new System.Drawing.Point(4, 25);
			this.tabReverse.Name = "tabReverse";
			this.tabReverse.Size = new System.Drawing.Size(348, 367);
			this.tabReverse.TabIndex = 12;
			this.tabReverse.Text = "Reverse toolpath direction";
			this.tabReverse.UseVisualStyleBackColor = true;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(20, 16);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(287, 13);
			this.label36.TabIndex = 0;
			this.label36.Text = "This option reverses direction of complete selected toolpath";
			// 
			// tabCustomCalc
			// 
			this.tabCustomCalc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabCustomCalc.Controls.Add(this.myTextBox20);
			this.tabCustomCalc.Controls.Add(this.comboBox14);
			this.tabCustomCalc.Controls.Add(this.label41);
			this.tabCustomCalc.Controls.Add(this.comboBox15);
			this.tabCustomCalc.Controls.Add(this.label42);
			this.tabCustomCalc.Controls.Add(this.comboBox16);
			this.tabCustomCalc.Controls.Add(this.label43);
			this.tabCustomCalc.Controls.Add(this.comboBox13);
			this.tabCustomCalc.Controls.Add(this.label40);
			this.tabCustomCalc.Controls.Add(this.comboBox12);
			this.tabCustomCalc.Controls.Add(this.label39);
			this.tabCustomCalc.Controls.Add(this.label38);
			this.tabCustomCalc.Controls.Add(this.comboBox11);
			this.tabCustomCalc.Controls.Add(this.label37);
			this.tabCustomCalc.Controls.Add(this.myTextBox21);
			this.tabCustomCalc.Controls.Add(this.myTextBox22);
			this.tabCustomCalc.Controls.Add(this.myTextBox19);
			this.tabCustomCalc.Controls.Add(this.myTextBox18);
			this.tabCustomCalc.Controls.Add(this.myTextBox17);
			this.tabCustomCalc.Location = new System.Drawing.Point(4, 25);
			this.tabCustomCalc.Name = "tabCustomCalc";
			this.tabCustomCalc.Size = new System.Drawing.Size(348, 367);
			this.tabCustomCalc.TabIndex = 10;
			this.tabCustomCalc.Text = "Custom calculations with coordinates";
			this.tabCustomCalc.UseVisualStyleBackColor = true;
			// 
			// myTextBox20
			// 
			this.myTextBox20.AllowedChars = CommonClasses.InputType.FloatNums;
			this.myTextBox20.Location = new System.Drawing.Point(158, 197);
			this.myTextBox20.MaxLength = 10;
			this.myTextBox20.Name = "myTextBox20";
			this.myTextBox20.Size = new System.Drawing.Size(87, 20);
			this.myTextBox20.TabIndex = 24;
			// 
			// comboBox14
			// 
			this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox14.FormattingEnabled = true;
			this.comboBox14.Items.AddRange(new object[] {
			"Do not change",
			"Add",
			"Subtract",
			"Multiply",
			"Divide"});
			this.comboBox14.Location = new System.Drawing.Point(50, 196);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(102, 21);
			this.comboBox14.TabIndex = 23;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(30, 199);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(14, 13);
			this.label41.TabIndex = 22;
			this.label41.Text = "C";
			// 
			// comboBox15
			// 
			this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox15.FormattingEnabled = true;
			this.comboBox15.Items.AddRange(new object[] {
			"Do not change",
			"Add",
			"Subtract",
			"Multiply",
			"Divide"});
			this.comboBox15.Location = new System.Drawing.Point(50, 169);
			this.comboBox15.Name = "comboBox15";
			this.comboBox15.Size = new System.Drawing.Size(102, 21);
			this.comboBox15.TabIndex = 20;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(30, 172);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(14, 13);
			this.label42.TabIndex = 19;
			this.label42.Text = "B";
			// 
			// comboBox16
			// 
			this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox16.FormattingEnabled = true;
			this.comboBox16.Items.AddRange(new object[] {
			"Do not change",
			"Add",
			"Subtract",
			"Multiply",
			"Divide"});
			this.comboBox16.Location = new System.Drawing.Point(50, 142);
			this.comboBox16.Name = "comboBox16";
			this.comboBox16.Size = new System.Drawing.Size(102, 21);
			this.comboBox16.TabIndex = 17;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(30, 145);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(14, 13);
			this.label43.TabIndex = 16;
			this.label43.Text = "A";
			// 
			// comboBox13
			// 
			this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox13.FormattingEnabled = true;
			this.comboBox13.Items.AddRange(new object[] {
			"Do not change",
			"Add",
			"Subtract",
			"Multiply",
			"Divide"});
			this.comboBox13.Location = new System.Drawing.Point(50, 96);
			this.comboBox13.Name = "comboBox13";
			this.comboBox13.Size = new System.Drawing.Size(102, 21);
			this.comboBox13.TabIndex = 14;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(30, 99);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(14, 13);
			this.label40.TabIndex = 13;
			this.label40.Text = "Z";
			// 
			// comboBox12
			// 
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox12.FormattingEnabled = true;
			this.comboBox12.Items.AddRange(new object[] {
			"Do not change",
			"Add",
			"Subtract",
			"Multiply",
			"Divide"});
			this.comboBox12.Location = new System.Drawing.Point(50, 69);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(102, 21);
			this.comboBox12.TabIndex = 11;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(30, 72);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(14, 13);
			this.label39.TabIndex = 10;
			this.label39.Text = "Y";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(18, 15);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(227, 13);
			this.label38.TabIndex = 2;
			this.label38.Text = "Select operation you want to apply to registers:";
			// 
			// comboBox11
			// 
			this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox11.FormattingEnabled = true;
			this.comboBox11.Items.AddRange(new object[] {
			"Do not change",
			"Add",
			"Subtract",
			"Multiply",
			"Divide"});
			this.comboBox11.Location = new System.Drawing.Point(50, 42);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(102, 21);
			this.comboBox11.TabIndex = 1;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(30, 45);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(14, 13);
			this.label37.TabIndex = 0;
			this.label37.Text = "X";
			// 
			// myTextBox21
			// 
			this.myTextBox21.AllowedChars = CommonClasses.InputType.FloatNums;
			this.myTextBox21.Location = new System.Drawing.Point(158, 170);
			this.myTextBox21.MaxLength = 10;
			this.myTextBox21.Name = "myTextBox21";
			this.myTextBox21.Size = new System.Drawing.Size(87, 20);
			this.myTextBox21.TabIndex = 21;
			// 
			// myTextBox22
			// 
			this.myTextBox22.AllowedChars = CommonClasses.InputType.FloatNums;
			this.myTextBox22.Location = new System.Drawing.Point(158, 143);
			this.myTextBox22.MaxLength = 10;
			this.myTextBox22.Name = "myTextBox22";
			this.myTextBox22.Size = new System.Drawing.Size(87, 20);
			this.myTextBox22.TabIndex = 18;
			// 
			// myTextBox19
			// 
			this.myTextBox19.AllowedChars = CommonClasses.InputType.FloatNums;
			this.myTextBox19.Location = new System.Drawing.Point(158, 97);
			this.myTextBox19.MaxLength = 10;
			this.myTextBox19.Name = "myTextBox19";
			this.myTextBox19.Size = new System.Drawing.Size(87, 20);
			this.myTextBox19.TabIndex = 15;
			// 
			// myTextBox18
			// 
			this.myTextBox18.AllowedChars = CommonClasses.InputType.FloatNums;
			this.myTextBox18.Location = new System.Drawing.Point(158, 70);
			this.myTextBox18.MaxLength = 10;
			this.myTextBox18.Name = "myTextBox18";
			this.myTextBox18.Size = new System.Drawing.Size(87, 20);
			this.myTextBox18.TabIndex = 12;
			// 
			// myTextBox17
			// 
			this.myTextBox17.AllowedChars = CommonClasses.InputType.FloatNums;
			this.myTextBox17.Location = new System.Drawing.Point(158, 43);
			this.myTextBox17.MaxLength = 10;
			this.myTextBox17.Name = "myTextBox17";
			this.myTextBox17.Size = new System.Drawing.Size(87, 20);
			this.myTextBox17.TabIndex = 9;
			// 
			// tabRemoveAlignPoints
			// 
			this.tabRemoveAlignPoints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabRemoveAlignPoints.Controls.Add(this.label44);
			this.tabRemoveAlignPoints.Location = new System.Drawing.Point(4, 25);
			this.tabRemoveAlignPoints.Name = "tabRemoveAlignPoints";
			this.tabRemoveAlignPoints.Size = new System.Drawing.Size(348, 367);
			this.tabRemoveAlignPoints.TabIndex = 11;
			this.tabRemoveAlignPoints.Text = "Remove aligned points";
			this.tabRemoveAlignPoints.UseVisualStyleBackColor = true;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(8, 17);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(179, 13);
			this.label44.TabIndex = 3;
			this.label44.Text = "Remove aligned points from toolpath";
			// 
			// tabSimulation
			// 
			this.tabSimulation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabSimulation.Controls.Add(this.tabControl1);
			this.tabSimulation.Location = new System.Drawing.Point(4, 25);
			this.tabSimulation.Name = "tabSimulation";
			this.tabSimulation.Size = new System.Drawing.Size(348, 367);
			this.tabSimulation.TabIndex = 13;
			this.tabSimulation.Text = "Setup";
			this.tabSimulation.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabTool);
			this.tabControl1.Controls.Add(this.tabPart);
			this.tabControl1.Controls.Add(this.tabJog);
			this.tabControl1.ItemSize = new System.Drawing.Size(105, 18);
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(342, 361);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 0;
			// 
			// tabTool
			// 
			this.tabTool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabTool.Controls.Add(this.chkDisplayTool);
			this.tabTool.Controls.Add(this.lblToolName);
			this.tabTool.Controls.Add(this.label56);
			this.tabTool.Controls.Add(this.chkDisplayToolCircles);
			this.tabTool.Controls.Add(this.chkDisplayToolPath);
			this.tabTool.Controls.Add(this.numSimul_toolC);
			this.tabTool.Controls.Add(this.label51);
			this.tabTool.Controls.Add(this.numSimul_toolB);
			this.tabTool.Controls.Add(this.label50);
			this.tabTool.Controls.Add(this.numSimul_toolA);
			this.tabTool.Controls.Add(this.label49);
			this.tabTool.Controls.Add(this.label48);
			this.tabTool.Controls.Add(this.cboCorrPoints);
			this.tabTool.Controls.Add(this.label47);
			this.tabTool.Controls.Add(this.cmdSelectToolFromDB);
			this.tabTool.Controls.Add(this.label46);
			this.tabTool.Controls.Add(this.txtToolNo);
			this.tabTool.Location = new System.Drawing.Point(4, 22);
			this.tabTool.Name = "tabTool";
			this.tabTool.Padding = new System.Windows.Forms.Padding(3);
			this.tabTool.Size = new System.Drawing.Size(334, 335);
			this.tabTool.TabIndex = 0;
			this.tabTool.Text = "Tool";
			this.tabTool.UseVisualStyleBackColor = true;
			// 
			// chkDisplayTool
			// 
			this.chkDisplayTool.AutoSize = true;
			this.chkDisplayTool.Checked = true;
			this.chkDisplayTool.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDisplayTool.Location = new System.Drawing.Point(49, 245);
			this.chkDisplayTool.Name = "chkDisplayTool";
			this.chkDisplayTool.Size = new System.Drawing.Size(80, 17);
			this.chkDisplayTool.TabIndex = 16;
			this.chkDisplayTool.Text = "Display tool";
			this.chkDisplayTool.UseVisualStyleBackColor = true;
			this.chkDisplayTool.CheckedChanged += new System.EventHandler(this.chkDisplayTool_CheckedChanged);
			// 
			// lblToolName
			// 
			this.lblToolName.AutoSize = true;
			this.lblToolName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblToolName.Location = new System.Drawing.Point(84, 56);
			this.lblToolName.Name = "lblToolName";
			this.lblToolName.Size = new System.Drawing.Size(0, 13);
			this.lblToolName.TabIndex = 15;
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(16, 56);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(62, 13);
			this.label56.TabIndex = 14;
			this.label56.Text = "Tool Name:";
			// 
			// chkDisplayToolCircles
			// 
			this.chkDisplayToolCircles.AutoSize = true;
			this.chkDisplayToolCircles.Enabled = false;
			this.chkDisplayToolCircles.Location = new System.Drawing.Point(49, 291);
			this.chkDisplayToolCircles.Name = "chkDisplayToolCircles";
			this.chkDisplayToolCircles.Size = new System.Drawing.Size(187, 17);
			this.chkDisplayToolCircles.TabIndex = 13;
			this.chkDisplayToolCircles.Text = "Display tool diameter at end points";
			this.chkDisplayToolCircles.UseVisualStyleBackColor = true;
			this.chkDisplayToolCircles.CheckedChanged += new System.EventHandler(this.chkDisplayToolCircles_CheckedChanged);
			// 
			// chkDisplayToolPath
			// 
			this.chkDisplayToolPath.AutoSize = true;
			this.chkDisplayToolPath.Location = new System.Drawing.Point(49, 268);
			this.chkDisplayToolPath.Name = "chkDisplayToolPath";
			this.chkDisplayToolPath.Size = new System.Drawing.Size(166, 17);
			this.chkDisplayToolPath.TabIndex = 12;
			this.chkDisplayToolPath.Text = "Display toolpath of tool center";
			this.chkDisplayToolPath.UseVisualStyleBackColor = true;
			this.chkDisplayToolPath.CheckedChanged += new System.EventHandler(this.chkDisplayToolPath_CheckedChanged);
			// 
			// numSimul_toolC
			// 
			this.numSimul_toolC.DecimalPlaces = 3;
			this.numSimul_toolC.Location = new System.Drawing.Point(118, 199);
			this.numSimul_toolC.Maximum = new decimal(new int[] {
			359999,
			0,
			0,
			196608});
			this.numSimul_toolC.Minimum = new decimal(new int[] {
			359999,
			0,
			0,
			-2147287040});
			this.numSimul_toolC.Name = "numSimul_toolC";
			this.numSimul_toolC.Size = new System.Drawing.Size(87, 20);
			this.numSimul_toolC.TabIndex = 11;
			this.numSimul_toolC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numSimul_toolC.ValueChanged += new System.EventHandler(this.numSimul_toolC_ValueChanged);
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(76, 201);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(17, 13);
			this.label51.TabIndex = 10;
			this.label51.Text = "C:";
			// 
			// numSimul_toolB
			// 
			this.numSimul_toolB.DecimalPlaces = 3;
			this.numSimul_toolB.Location = new System.Drawing.Point(118, 173);
			this.numSimul_toolB.Maximum = new decimal(new int[] {
			359999,
			0,
			0,
			196608});
			this.numSimul_toolB.Minimum = new decimal(new int[] {
			359999,
			0,
			0,
			-2147287040});
			this.numSimul_toolB.Name = "numSimul_toolB";
			this.numSimul_toolB.Size = new System.Drawing.Size(87, 20);
			this.numSimul_toolB.TabIndex = 9;
			this.numSimul_toolB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numSimul_toolB.ValueChanged += new System.EventHandler(this.numSimul_toolB_ValueChanged);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(76, 175);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(17, 13);
			this.label50.TabIndex = 8;
			this.label50.Text = "B:";
			// 
			// numSimul_toolA
			// 
			this.numSimul_toolA.DecimalPlaces = 3;
			this.numSimul_toolA.Location = new System.Drawing.Point(118, 147);
			this.numSimul_toolA.Maximum = new decimal(new int[] {
			359999,
			0,
			0,
			196608});
			this.numSimul_toolA.Minimum = new decimal(new int[] {
			359999,
			0,
			0,
			-2147287040});
			this.numSimul_toolA.Name = "numSimul_toolA";
			this.numSimul_toolA.Size = new System.Drawing.Size(87, 20);
			this.numSimul_toolA.TabIndex = 7;
			this.numSimul_toolA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numSimul_toolA.ValueChanged += new System.EventHandler(this.numSimul_toolA_ValueChanged);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(76, 149);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(17, 13);
			this.label49.TabIndex = 6;
			this.label49.Text = "A:";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(17, 125);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(85, 13);
			this.label48.TabIndex = 5;
			this.label48.Text = "Tool Orientation:";
			// 
			// cboCorrPoints
			// 
			this.cboCorrPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCorrPoints.FormattingEnabled = true;
			this.cboCorrPoints.Location = new System.Drawing.Point(143, 80);
			this.cboCorrPoints.Name = "cboCorrPoints";
			this.cboCorrPoints.Size = new System.Drawing.Size(84, 21);
			this.cboCorrPoints.TabIndex = 4;
			this.cboCorrPoints.SelectedIndexChanged += new System.EventHandler(this.cboCorrPoints_SelectedIndexChanged);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(17, 83);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(108, 13);
			this.label47.TabIndex = 3;
			this.label47.Text = "Tool Correction point:";
			// 
			// cmdSelectToolFromDB
			// 
			this.cmdSelectToolFromDB.Location = new System.Drawing.Point(159, 25);
			this.cmdSelectToolFromDB.Name = "cmdSelectToolFromDB";
			this.cmdSelectToolFromDB.Size = new System.Drawing.Size(169, 24);
			this.cmdSelectToolFromDB.TabIndex = 2;
			this.cmdSelectToolFromDB.Text = "Select Tool from DB...";
			this.cmdSelectToolFromDB.UseVisualStyleBackColor = true;
			this.cmdSelectToolFromDB.Click += new System.EventHandler(this.cmdSelectToolFromDB_Click);
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(17, 13);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(51, 13);
			this.label46.TabIndex = 1;
			this.label46.Text = "Tool No.:";
			// 
			// txtToolNo
			// 
			this.txtToolNo.Location = new System.Drawing.Point(20, 29);
			this.txtToolNo.Name = "txtToolNo";
			this.txtToolNo.ReadOnly = true;
			this.txtToolNo.Size = new System.Drawing.Size(133, 20);
			this.txtToolNo.TabIndex = 0;
			this.txtToolNo.TextChanged += new System.EventHandler(this.txtToolNo_TextChanged);
			// 
			// tabPart
			// 
			this.tabPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabPart.Controls.Add(this.Part1);
			this.tabPart.Location = new System.Drawing.Point(4, 22);
			this.tabPart.Name = "tabPart";
			this.tabPart.Padding = new System.Windows.Forms.Padding(3);
			this.tabPart.Size = new System.Drawing.Size(334, 335);
			this.tabPart.TabIndex = 1;
			this.tabPart.Text = "Part";
			this.tabPart.UseVisualStyleBackColor = true;
			// 
			// Part1
			// 
			this.Part1.A = 0;
			this.Part1.B = 0;
			this.Part1.C = 0;
			this.Part1.Color = -16744193;
			this.Part1.ElemUID = ((uint)(0u));
			this.Part1.FilePath = "";
			this.Part1.Location = new System.Drawing.Point(6, 6);
			this.Part1.Name = "Part1";
			this.Part1.Size = new System.Drawing.Size(294, 122);
			this.Part1.TabIndex = 0;
			this.Part1.Type = 0;
			this.Part1.X = 0;
			this.Part1.Y = 0;
			this.Part1.Z = 0;
			this.Part1.VisibleCheckChanged += new System.EventHandler(this.Part1_VisibleCheckChanged);
			this.Part1.FileChanged += new System.EventHandler(this.Part1_FileChanged);
			this.Part1.ColorChanged += new System.EventHandler(this.Part1_ColorChanged);
			this.Part1.PositionChanged += new System.EventHandler(this.Part1_PositionChanged);
			// 
			// tabJog
			// 
			this.tabJog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabJog.Controls.Add(this.label57);
			this.tabJog.Controls.Add(this.numJogAxial);
			this.tabJog.Controls.Add(this.label54);
			this.tabJog.Controls.Add(this.numJogZ);
			this.tabJog.Controls.Add(this.label53);
			this.tabJog.Controls.Add(this.numJogY);
			this.tabJog.Controls.Add(this.label52);
			this.tabJog.Controls.Add(this.numJogX);
			this.tabJog.Location = new System.Drawing.Point(4, 22);
			this.tabJog.Name = "tabJog";
			this.tabJog.Size = new System.Drawing.Size(334, 335);
			this.tabJog.TabIndex = 2;
			this.tabJog.Text = "Jog";
			this.tabJog.UseVisualStyleBackColor = true;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(21, 104);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(32, 13);
			this.label57.TabIndex = 8;
			this.label57.Text = "Axial:";
			// 
			// numJogAxial
			// 
			this.numJogAxial.DecimalPlaces = 3;
			this.numJogAxial.Location = new System.Drawing.Point(62, 102);
			this.numJogAxial.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numJogAxial.Minimum = new decimal(new int[] {
			10000,
			0,
			0,
			-2147483648});
			this.numJogAxial.Name = "numJogAxial";
			this.numJogAxial.Size = new System.Drawing.Size(96, 20);
			this.numJogAxial.TabIndex = 7;
			this.numJogAxial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numJogAxial.ValueChanged += new System.EventHandler(this.numJogAxial_ValueChanged);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(36, 79);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(17, 13);
			this.label54.TabIndex = 5;
			this.label54.Text = "Z:";
			// 
			// numJogZ
			// 
			this.numJogZ.DecimalPlaces = 3;
			this.numJogZ.Location = new System.Drawing.Point(62, 75);
			this.numJogZ.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numJogZ.Minimum = new decimal(new int[] {
			10000,
			0,
			0,
			-2147483648});
			this.numJogZ.Name = "numJogZ";
			this.numJogZ.Size = new System.Drawing.Size(96, 20);
			this.numJogZ.TabIndex = 4;
			this.numJogZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numJogZ.ValueChanged += new System.EventHandler(this.numJogZ_ValueChanged);
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(36, 53);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(17, 13);
			this.label53.TabIndex = 3;
			this.label53.Text = "Y:";
			// 
			// numJogY
			// 
			this.numJogY.DecimalPlaces = 3;
			this.numJogY.Location = new System.Drawing.Point(62, 49);
			this.numJogY.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numJogY.Minimum = new decimal(new int[] {
			10000,
			0,
			0,
			-2147483648});
			this.numJogY.Name = "numJogY";
			this.numJogY.Size = new System.Drawing.Size(96, 20);
			this.numJogY.TabIndex = 2;
			this.numJogY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numJogY.ValueChanged += new System.EventHandler(this.numJogY_ValueChanged);
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(36, 27);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(17, 13);
			this.label52.TabIndex = 1;
			this.label52.Text = "X:";
			// 
			// numJogX
			// 
			this.numJogX.DecimalPlaces = 3;
			this.numJogX.Location = new System.Drawing.Point(62, 23);
			this.numJogX.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numJogX.Minimum = new decimal(new int[] {
			10000,
			0,
			0,
			-2147483648});
			this.numJogX.Name = "numJogX";
			this.numJogX.Size = new System.Drawing.Size(96, 20);
			this.numJogX.TabIndex = 0;
			this.numJogX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numJogX.ValueChanged += new System.EventHandler(this.numJogX_ValueChanged);
			// 
			// tkView
			// 
			this.tkView.Azimuth = 45;
			this.tkView.CanSelectObjects = false;
			this.tkView.DBPath = null;
			this.tkView.Distance = 10000;
			this.tkView.DListOffset = ((uint)(3000u));
			this.tkView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tkView.Elevation = 45;
			this.tkView.FocusOnSelect = false;
			this.tkView.IntersectionPlaneEnabled = false;
			this.tkView.IntersectionPlaneShowed = false;
			this.tkView.LimitElevation = true;
			this.tkView.Location = new System.Drawing.Point(0, 0);
			this.tkView.Name = "tkView";
			this.tkView.PanX = 0;
			this.tkView.PanY = 0;
			this.tkView.PartGLStartIndex = ((uint)(0u));
			this.tkView.SelectedObjectColor = System.Drawing.Color.Blue;
			this.tkView.SelectedObjectIndex = -1;
			this.tkView.SelectedObjectTransparency = 1;
			this.tkView.Size = new System.Drawing.Size(912, 746);
			this.tkView.TabIndex = 0;
			this.tkView.ViewCoordSystems = true;
			this.tkView.Zoom = 90;
			// 
			// cmdHelp
			// 
			this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdHelp.Location = new System.Drawing.Point(7, 833);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(125, 35);
			this.cmdHelp.TabIndex = 4;
			this.cmdHelp.Text = "Help";
			this.cmdHelp.UseVisualStyleBackColor = true;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// chkInfinite
			// 
			this.chkInfinite.AutoSize = true;
			this.chkInfinite.Checked = true;
			this.chkInfinite.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkInfinite.Location = new System.Drawing.Point(20, 173);
			this.chkInfinite.Name = "chkInfinite";
			this.chkInfinite.Size = new System.Drawing.Size(116, 17);
			this.chkInfinite.TabIndex = 12;
			this.chkInfinite.Text = "Infinite rotation axis";
			this.chkInfinite.UseVisualStyleBackColor = true;
			// 
			// frmModifyCode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(1272, 874);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmModifyCode";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Modify Code";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModifyCode_FormClosing);
			this.Load += new System.EventHandler(this.frmModifyCode_Load);
			this.Resize += new System.EventHandler(this.frmModifyCode_Resize);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabAdvMirror.ResumeLayout(false);
			this.tabAdvMirror.PerformLayout();
			this.grpCustomLine.ResumeLayout(false);
			this.grpCustomLine.PerformLayout();
			this.tabOffset.ResumeLayout(false);
			this.tabOffset.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.grpOffset_Transition.ResumeLayout(false);
			this.grpOffset_Transition.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOffset_AxialJumpValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOffset_NoOfCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOffset_Value)).EndInit();
			this.tab2DRot.ResumeLayout(false);
			this.tab2DRot.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.grp2DRot_TransitionBetween.ResumeLayout(false);
			this.grp2DRot_TransitionBetween.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num2DRot_JumpValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num2DRot_Copies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num2DRot_Angle)).EndInit();
			this.tab3DRot.ResumeLayout(false);
			this.tab3DRot.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num3DRot_InterpolationValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num3DRot_NoOfCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num3DRot_Angle)).EndInit();
			this.grp3DRot_CustomVector.ResumeLayout(false);
			this.grp3DRot_CustomVector.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picVector)).EndInit();
			this.tabTranslation.ResumeLayout(false);
			this.tabTranslation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTrans_Copies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrans_Z)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrans_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrans_X)).EndInit();
			this.tabC2P.ResumeLayout(false);
			this.tabC2P.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numC2PTolerance)).EndInit();
			this.tabAbs2Inc.ResumeLayout(false);
			this.tabAbs2Inc.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabInc2Abs.ResumeLayout(false);
			this.tabInc2Abs.PerformLayout();
			this.tabEditContour.ResumeLayout(false);
			this.tabEditContour.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
			this.tabReverse.ResumeLayout(false);
			this.tabReverse.PerformLayout();
			this.tabCustomCalc.ResumeLayout(false);
			this.tabCustomCalc.PerformLayout();
			this.tabRemoveAlignPoints.ResumeLayout(false);
			this.tabRemoveAlignPoints.PerformLayout();
			this.tabSimulation.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabTool.ResumeLayout(false);
			this.tabTool.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSimul_toolC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSimul_toolB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSimul_toolA)).EndInit();
			this.tabPart.ResumeLayout(false);
			this.tabJog.ResumeLayout(false);
			this.tabJog.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numJogAxial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numJogZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numJogY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numJogX)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
