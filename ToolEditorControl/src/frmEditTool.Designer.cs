namespace ToolEditorControl
{
    partial class frmEditTool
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblToolNo = new System.Windows.Forms.Label();
            this.txtToolName = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tkOpenGL1 = new tkOpenGL.tkOpenGL();
            this.grpRotParams = new System.Windows.Forms.GroupBox();
            this.lblToolLength = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmdDeleteElem = new System.Windows.Forms.Button();
            this.cmdInsertElem = new System.Windows.Forms.Button();
            this.numL = new System.Windows.Forms.NumericUpDown();
            this.numD2 = new System.Windows.Forms.NumericUpDown();
            this.numD1 = new System.Windows.Forms.NumericUpDown();
            this.cboElemType = new System.Windows.Forms.ComboBox();
            this.lstParameters = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboToolType = new System.Windows.Forms.ComboBox();
            this.cboToolRepresentation = new System.Windows.Forms.ComboBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numP = new System.Windows.Forms.NumericUpDown();
            this.cmdDeleteCorr = new System.Windows.Forms.Button();
            this.cmdInsertCorr = new System.Windows.Forms.Button();
            this.numL3 = new System.Windows.Forms.NumericUpDown();
            this.numL2 = new System.Windows.Forms.NumericUpDown();
            this.numL1 = new System.Windows.Forms.NumericUpDown();
            this.numR = new System.Windows.Forms.NumericUpDown();
            this.numD = new System.Windows.Forms.NumericUpDown();
            this.lstCorrections = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmdDeleteSF = new System.Windows.Forms.Button();
            this.cmdInsertSF = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.lstSF = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.cboCoolingType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpRotParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numD1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numD)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tool No.:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tool Name:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Remark:";
            // 
            // lblToolNo
            // 
            this.lblToolNo.AutoSize = true;
            this.lblToolNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblToolNo.Location = new System.Drawing.Point(88, 9);
            this.lblToolNo.Name = "lblToolNo";
            this.lblToolNo.Size = new System.Drawing.Size(60, 13);
            this.lblToolNo.TabIndex = 3;
            this.lblToolNo.Text = "Tool No.:";
            // 
            // txtToolName
            // 
            this.txtToolName.Location = new System.Drawing.Point(91, 28);
            this.txtToolName.Name = "txtToolName";
            this.txtToolName.Size = new System.Drawing.Size(355, 20);
            this.txtToolName.TabIndex = 0;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(91, 51);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(355, 20);
            this.txtRemark.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.grpRotParams);
            this.groupBox1.Location = new System.Drawing.Point(12, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1032, 304);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tool Data";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tkOpenGL1);
            this.groupBox3.Location = new System.Drawing.Point(525, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(501, 279);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tool Preview";
            // 
            // tkOpenGL1
            // 
            this.tkOpenGL1.Azimuth = 45;
            this.tkOpenGL1.CanSelectObjects = false;
            this.tkOpenGL1.DBPath = null;
            this.tkOpenGL1.Distance = 10000;
            this.tkOpenGL1.DListOffset = 0;
            this.tkOpenGL1.Elevation = 45;
            this.tkOpenGL1.FocusOnSelect = true;
            this.tkOpenGL1.IntersectionPlaneEnabled = false;
            this.tkOpenGL1.IntersectionPlaneShowed = false;
            this.tkOpenGL1.LimitElevation = true;
            this.tkOpenGL1.Location = new System.Drawing.Point(8, 19);
            this.tkOpenGL1.Name = "tkOpenGL1";
            this.tkOpenGL1.PanX = 0;
            this.tkOpenGL1.PanY = 0;
            this.tkOpenGL1.PartGLStartIndex = 0;
            this.tkOpenGL1.SelectedObjectColor = System.Drawing.Color.Blue;
            this.tkOpenGL1.SelectedObjectIndex = -1;
            this.tkOpenGL1.SelectedObjectTransparency = 1;
            this.tkOpenGL1.Size = new System.Drawing.Size(487, 254);
            this.tkOpenGL1.TabIndex = 0;
            this.tkOpenGL1.ViewCoordSystems = true;
            this.tkOpenGL1.Zoom = 90;
            this.tkOpenGL1.SelectedObjectChanged += new System.EventHandler(this.tkOpenGL1_SelectedObjectChanged);
            // 
            // grpRotParams
            // 
            this.grpRotParams.Controls.Add(this.lblToolLength);
            this.grpRotParams.Controls.Add(this.label8);
            this.grpRotParams.Controls.Add(this.cmdDeleteElem);
            this.grpRotParams.Controls.Add(this.cmdInsertElem);
            this.grpRotParams.Controls.Add(this.numL);
            this.grpRotParams.Controls.Add(this.numD2);
            this.grpRotParams.Controls.Add(this.numD1);
            this.grpRotParams.Controls.Add(this.cboElemType);
            this.grpRotParams.Controls.Add(this.lstParameters);
            this.grpRotParams.Location = new System.Drawing.Point(6, 19);
            this.grpRotParams.Name = "grpRotParams";
            this.grpRotParams.Size = new System.Drawing.Size(513, 279);
            this.grpRotParams.TabIndex = 0;
            this.grpRotParams.TabStop = false;
            this.grpRotParams.Text = "Parameters for Rotating Tools";
            // 
            // lblToolLength
            // 
            this.lblToolLength.AutoSize = true;
            this.lblToolLength.Location = new System.Drawing.Point(380, 252);
            this.lblToolLength.Name = "lblToolLength";
            this.lblToolLength.Size = new System.Drawing.Size(13, 13);
            this.lblToolLength.TabIndex = 8;
            this.lblToolLength.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(288, 252);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Total tool length:";
            // 
            // cmdDeleteElem
            // 
            this.cmdDeleteElem.Enabled = false;
            this.cmdDeleteElem.Location = new System.Drawing.Point(136, 239);
            this.cmdDeleteElem.Name = "cmdDeleteElem";
            this.cmdDeleteElem.Size = new System.Drawing.Size(123, 34);
            this.cmdDeleteElem.TabIndex = 6;
            this.cmdDeleteElem.Text = "Remove";
            this.cmdDeleteElem.UseVisualStyleBackColor = true;
            this.cmdDeleteElem.Click += new System.EventHandler(this.cmdDeleteElem_Click);
            // 
            // cmdInsertElem
            // 
            this.cmdInsertElem.Location = new System.Drawing.Point(6, 239);
            this.cmdInsertElem.Name = "cmdInsertElem";
            this.cmdInsertElem.Size = new System.Drawing.Size(123, 34);
            this.cmdInsertElem.TabIndex = 5;
            this.cmdInsertElem.Text = "Insert";
            this.cmdInsertElem.UseVisualStyleBackColor = true;
            this.cmdInsertElem.Click += new System.EventHandler(this.cmdInsertElem_Click);
            // 
            // numL
            // 
            this.numL.DecimalPlaces = 3;
            this.numL.Location = new System.Drawing.Point(355, 212);
            this.numL.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numL.Name = "numL";
            this.numL.Size = new System.Drawing.Size(84, 20);
            this.numL.TabIndex = 4;
            this.numL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numL.ValueChanged += new System.EventHandler(this.numL_ValueChanged);
            this.numL.Enter += new System.EventHandler(this.num_Enter);
            // 
            // numD2
            // 
            this.numD2.DecimalPlaces = 3;
            this.numD2.Location = new System.Drawing.Point(265, 212);
            this.numD2.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numD2.Name = "numD2";
            this.numD2.Size = new System.Drawing.Size(84, 20);
            this.numD2.TabIndex = 3;
            this.numD2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numD2.ValueChanged += new System.EventHandler(this.numD2_ValueChanged);
            this.numD2.Enter += new System.EventHandler(this.num_Enter);
            // 
            // numD1
            // 
            this.numD1.DecimalPlaces = 3;
            this.numD1.Location = new System.Drawing.Point(175, 212);
            this.numD1.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numD1.Name = "numD1";
            this.numD1.Size = new System.Drawing.Size(84, 20);
            this.numD1.TabIndex = 2;
            this.numD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numD1.ValueChanged += new System.EventHandler(this.numD1_ValueChanged);
            this.numD1.Enter += new System.EventHandler(this.num_Enter);
            // 
            // cboElemType
            // 
            this.cboElemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElemType.FormattingEnabled = true;
            this.cboElemType.Items.AddRange(new object[] {
            "Cylinder",
            "Cone",
            "Radius Concave",
            "Radius Convex"});
            this.cboElemType.Location = new System.Drawing.Point(6, 212);
            this.cboElemType.Name = "cboElemType";
            this.cboElemType.Size = new System.Drawing.Size(163, 21);
            this.cboElemType.TabIndex = 1;
            this.cboElemType.SelectedIndexChanged += new System.EventHandler(this.cboElemType_SelectedIndexChanged);
            // 
            // lstParameters
            // 
            this.lstParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lstParameters.FullRowSelect = true;
            this.lstParameters.HideSelection = false;
            this.lstParameters.Location = new System.Drawing.Point(6, 19);
            this.lstParameters.MultiSelect = false;
            this.lstParameters.Name = "lstParameters";
            this.lstParameters.Size = new System.Drawing.Size(501, 187);
            this.lstParameters.TabIndex = 0;
            this.lstParameters.UseCompatibleStateImageBehavior = false;
            this.lstParameters.View = System.Windows.Forms.View.Details;
            this.lstParameters.SelectedIndexChanged += new System.EventHandler(this.lstParameters_SelectedIndexChanged);
            this.lstParameters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstParameters_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Element";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Type";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "D1";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "D2";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Length";
            this.columnHeader5.Width = 80;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(515, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Tool Type:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(515, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Tool Representation:";
            // 
            // cboToolType
            // 
            this.cboToolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolType.FormattingEnabled = true;
            this.cboToolType.Items.AddRange(new object[] {
            "Rotating",
            "Turning"});
            this.cboToolType.Location = new System.Drawing.Point(635, 28);
            this.cboToolType.Name = "cboToolType";
            this.cboToolType.Size = new System.Drawing.Size(193, 21);
            this.cboToolType.TabIndex = 3;
            this.cboToolType.SelectedIndexChanged += new System.EventHandler(this.cboToolType_SelectedIndexChanged);
            // 
            // cboToolRepresentation
            // 
            this.cboToolRepresentation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolRepresentation.FormattingEnabled = true;
            this.cboToolRepresentation.Items.AddRange(new object[] {
            "Parametric",
            "STL file",
            "DXF file"});
            this.cboToolRepresentation.Location = new System.Drawing.Point(635, 50);
            this.cboToolRepresentation.Name = "cboToolRepresentation";
            this.cboToolRepresentation.Size = new System.Drawing.Size(193, 21);
            this.cboToolRepresentation.TabIndex = 4;
            this.cboToolRepresentation.SelectedIndexChanged += new System.EventHandler(this.cboToolRepresentation_SelectedIndexChanged);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(776, 638);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(131, 31);
            this.cmdOK.TabIndex = 7;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(913, 638);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(131, 31);
            this.cmdCancel.TabIndex = 8;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numP);
            this.groupBox4.Controls.Add(this.cmdDeleteCorr);
            this.groupBox4.Controls.Add(this.cmdInsertCorr);
            this.groupBox4.Controls.Add(this.numL3);
            this.groupBox4.Controls.Add(this.numL2);
            this.groupBox4.Controls.Add(this.numL1);
            this.groupBox4.Controls.Add(this.numR);
            this.groupBox4.Controls.Add(this.numD);
            this.groupBox4.Controls.Add(this.lstCorrections);
            this.groupBox4.Location = new System.Drawing.Point(12, 387);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(607, 245);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Tool Correction Data";
            // 
            // numP
            // 
            this.numP.Location = new System.Drawing.Point(506, 179);
            this.numP.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numP.Name = "numP";
            this.numP.Size = new System.Drawing.Size(71, 20);
            this.numP.TabIndex = 6;
            this.numP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numP.ValueChanged += new System.EventHandler(this.numP_ValueChanged);
            this.numP.Enter += new System.EventHandler(this.num_Enter);
            // 
            // cmdDeleteCorr
            // 
            this.cmdDeleteCorr.Enabled = false;
            this.cmdDeleteCorr.Location = new System.Drawing.Point(142, 205);
            this.cmdDeleteCorr.Name = "cmdDeleteCorr";
            this.cmdDeleteCorr.Size = new System.Drawing.Size(123, 34);
            this.cmdDeleteCorr.TabIndex = 8;
            this.cmdDeleteCorr.Text = "Remove";
            this.cmdDeleteCorr.UseVisualStyleBackColor = true;
            this.cmdDeleteCorr.Click += new System.EventHandler(this.cmdDeleteCorr_Click);
            // 
            // cmdInsertCorr
            // 
            this.cmdInsertCorr.Location = new System.Drawing.Point(12, 205);
            this.cmdInsertCorr.Name = "cmdInsertCorr";
            this.cmdInsertCorr.Size = new System.Drawing.Size(123, 34);
            this.cmdInsertCorr.TabIndex = 7;
            this.cmdInsertCorr.Text = "Insert";
            this.cmdInsertCorr.UseVisualStyleBackColor = true;
            this.cmdInsertCorr.Click += new System.EventHandler(this.cmdInsertCorr_Click);
            // 
            // numL3
            // 
            this.numL3.DecimalPlaces = 3;
            this.numL3.Location = new System.Drawing.Point(412, 179);
            this.numL3.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numL3.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.numL3.Name = "numL3";
            this.numL3.Size = new System.Drawing.Size(84, 20);
            this.numL3.TabIndex = 5;
            this.numL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numL3.ValueChanged += new System.EventHandler(this.numL3_ValueChanged);
            this.numL3.Enter += new System.EventHandler(this.num_Enter);
            // 
            // numL2
            // 
            this.numL2.DecimalPlaces = 3;
            this.numL2.Location = new System.Drawing.Point(315, 179);
            this.numL2.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numL2.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.numL2.Name = "numL2";
            this.numL2.Size = new System.Drawing.Size(84, 20);
            this.numL2.TabIndex = 4;
            this.numL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numL2.ValueChanged += new System.EventHandler(this.numL2_ValueChanged);
            this.numL2.Enter += new System.EventHandler(this.num_Enter);
            // 
            // numL1
            // 
            this.numL1.DecimalPlaces = 3;
            this.numL1.Location = new System.Drawing.Point(218, 179);
            this.numL1.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numL1.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.numL1.Name = "numL1";
            this.numL1.Size = new System.Drawing.Size(84, 20);
            this.numL1.TabIndex = 3;
            this.numL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numL1.ValueChanged += new System.EventHandler(this.numL1_ValueChanged);
            this.numL1.Enter += new System.EventHandler(this.num_Enter);
            // 
            // numR
            // 
            this.numR.DecimalPlaces = 3;
            this.numR.Location = new System.Drawing.Point(121, 179);
            this.numR.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numR.Name = "numR";
            this.numR.Size = new System.Drawing.Size(84, 20);
            this.numR.TabIndex = 2;
            this.numR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numR.ValueChanged += new System.EventHandler(this.numR_ValueChanged);
            this.numR.Enter += new System.EventHandler(this.num_Enter);
            // 
            // numD
            // 
            this.numD.Location = new System.Drawing.Point(12, 179);
            this.numD.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numD.Name = "numD";
            this.numD.Size = new System.Drawing.Size(94, 20);
            this.numD.TabIndex = 1;
            this.numD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numD.ValueChanged += new System.EventHandler(this.numD_ValueChanged);
            this.numD.Enter += new System.EventHandler(this.num_Enter);
            // 
            // lstCorrections
            // 
            this.lstCorrections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader14});
            this.lstCorrections.FullRowSelect = true;
            this.lstCorrections.HideSelection = false;
            this.lstCorrections.Location = new System.Drawing.Point(12, 19);
            this.lstCorrections.MultiSelect = false;
            this.lstCorrections.Name = "lstCorrections";
            this.lstCorrections.Size = new System.Drawing.Size(589, 154);
            this.lstCorrections.TabIndex = 0;
            this.lstCorrections.UseCompatibleStateImageBehavior = false;
            this.lstCorrections.View = System.Windows.Forms.View.Details;
            this.lstCorrections.SelectedIndexChanged += new System.EventHandler(this.lstCorrections_SelectedIndexChanged);
            this.lstCorrections.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstCorrections_KeyDown);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "D number";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Radius";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Length 1 (Z)";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Length 2 (X)";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Length 3 (Y)";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "P";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmdDeleteSF);
            this.groupBox5.Controls.Add(this.cmdInsertSF);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.lstSF);
            this.groupBox5.Controls.Add(this.cboCoolingType);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Location = new System.Drawing.Point(625, 387);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(419, 245);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Additional Tool Data";
            // 
            // cmdDeleteSF
            // 
            this.cmdDeleteSF.Enabled = false;
            this.cmdDeleteSF.Location = new System.Drawing.Point(140, 205);
            this.cmdDeleteSF.Name = "cmdDeleteSF";
            this.cmdDeleteSF.Size = new System.Drawing.Size(123, 34);
            this.cmdDeleteSF.TabIndex = 3;
            this.cmdDeleteSF.Text = "Remove";
            this.cmdDeleteSF.UseVisualStyleBackColor = true;
            this.cmdDeleteSF.Click += new System.EventHandler(this.cmdDeleteSF_Click);
            // 
            // cmdInsertSF
            // 
            this.cmdInsertSF.Location = new System.Drawing.Point(10, 205);
            this.cmdInsertSF.Name = "cmdInsertSF";
            this.cmdInsertSF.Size = new System.Drawing.Size(123, 34);
            this.cmdInsertSF.TabIndex = 2;
            this.cmdInsertSF.Text = "Insert...";
            this.cmdInsertSF.UseVisualStyleBackColor = true;
            this.cmdInsertSF.Click += new System.EventHandler(this.cmdInsertSF_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Cutting data:";
            // 
            // lstSF
            // 
            this.lstSF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.lstSF.FullRowSelect = true;
            this.lstSF.HideSelection = false;
            this.lstSF.Location = new System.Drawing.Point(9, 61);
            this.lstSF.MultiSelect = false;
            this.lstSF.Name = "lstSF";
            this.lstSF.Size = new System.Drawing.Size(403, 140);
            this.lstSF.TabIndex = 1;
            this.lstSF.UseCompatibleStateImageBehavior = false;
            this.lstSF.View = System.Windows.Forms.View.Details;
            this.lstSF.SelectedIndexChanged += new System.EventHandler(this.lstSF_SelectedIndexChanged);
            this.lstSF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstSF_KeyDown);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Material";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Spindle speed (S)";
            this.columnHeader12.Width = 100;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Feedrate (F)";
            this.columnHeader13.Width = 100;
            // 
            // cboCoolingType
            // 
            this.cboCoolingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCoolingType.FormattingEnabled = true;
            this.cboCoolingType.Items.AddRange(new object[] {
            "None",
            "Internal",
            "External"});
            this.cboCoolingType.Location = new System.Drawing.Point(93, 16);
            this.cboCoolingType.Name = "cboCoolingType";
            this.cboCoolingType.Size = new System.Drawing.Size(163, 21);
            this.cboCoolingType.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Cooling type:";
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Items.AddRange(new object[] {
            "Rotating",
            "Turning"});
            this.cboCategory.Location = new System.Drawing.Point(635, 6);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(193, 21);
            this.cboCategory.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(515, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Category:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(847, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 22);
            this.button1.TabIndex = 5;
            this.button1.Text = "Edit Categories...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(847, 48);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(120, 22);
            this.cmdBrowse.TabIndex = 6;
            this.cmdBrowse.Text = "Browse...";
            this.cmdBrowse.UseVisualStyleBackColor = true;
            this.cmdBrowse.Visible = false;
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // frmEditTool
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(1049, 680);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cboToolRepresentation);
            this.Controls.Add(this.cboToolType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtToolName);
            this.Controls.Add(this.lblToolNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditTool";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Tool";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmEditTool_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmEditTool_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.grpRotParams.ResumeLayout(false);
            this.grpRotParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numD1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numD)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblToolNo;
        private System.Windows.Forms.TextBox txtToolName;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboToolType;
        private System.Windows.Forms.ComboBox cboToolRepresentation;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox grpRotParams;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ListView lstParameters;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button cmdDeleteElem;
        private System.Windows.Forms.Button cmdInsertElem;
        private System.Windows.Forms.NumericUpDown numL;
        private System.Windows.Forms.NumericUpDown numD2;
        private System.Windows.Forms.NumericUpDown numD1;
        private System.Windows.Forms.ComboBox cboElemType;
        private System.Windows.Forms.ListView lstCorrections;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button cmdDeleteCorr;
        private System.Windows.Forms.Button cmdInsertCorr;
        private System.Windows.Forms.NumericUpDown numL3;
        private System.Windows.Forms.NumericUpDown numL2;
        private System.Windows.Forms.NumericUpDown numL1;
        private System.Windows.Forms.NumericUpDown numR;
        private System.Windows.Forms.NumericUpDown numD;
        private System.Windows.Forms.ComboBox cboCoolingType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button cmdDeleteSF;
        private System.Windows.Forms.Button cmdInsertSF;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListView lstSF;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private tkOpenGL.tkOpenGL tkOpenGL1;
        private System.Windows.Forms.Label lblToolLength;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button cmdBrowse;
        private System.Windows.Forms.NumericUpDown numP;
    }
}
