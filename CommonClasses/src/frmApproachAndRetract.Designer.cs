namespace CommonClasses
{
    partial class frmApproachAndRetract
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
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblContourName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboAppSide = new System.Windows.Forms.ComboBox();
            this.lblAppSide = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblAppXYF = new System.Windows.Forms.Label();
            this.chkAppXYRapid = new System.Windows.Forms.CheckBox();
            this.lblAppAngle = new System.Windows.Forms.Label();
            this.lblAppLR = new System.Windows.Forms.Label();
            this.cboAppType = new System.Windows.Forms.ComboBox();
            this.lblAppAxialF = new System.Windows.Forms.Label();
            this.chkAppAxialRapid = new System.Windows.Forms.CheckBox();
            this.chkAppAxial = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cboRetSide = new System.Windows.Forms.ComboBox();
            this.lblRetSide = new System.Windows.Forms.Label();
            this.lblRetXYF = new System.Windows.Forms.Label();
            this.chkRetXYRapid = new System.Windows.Forms.CheckBox();
            this.lblRetAngle = new System.Windows.Forms.Label();
            this.lblRetLR = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboRetType = new System.Windows.Forms.ComboBox();
            this.lblRetAxialF = new System.Windows.Forms.Label();
            this.chkRetAxialRapid = new System.Windows.Forms.CheckBox();
            this.chkRetAxial = new System.Windows.Forms.CheckBox();
            this.cmdCopyToRet = new System.Windows.Forms.Button();
            this.cmdCopyToApp = new System.Windows.Forms.Button();
            this.lblRetNC = new System.Windows.Forms.Label();
            this.lblAppNC = new System.Windows.Forms.Label();
            this.txtRetXYFeedrate = new CommonClasses.MyTextBox();
            this.txtRetAngle = new CommonClasses.MyTextBox();
            this.txtRetLR = new CommonClasses.MyTextBox();
            this.txtRetAxialFeedrate = new CommonClasses.MyTextBox();
            this.txtRetZ = new CommonClasses.MyTextBox();
            this.txtAppXYFeedrate = new CommonClasses.MyTextBox();
            this.txtAppAngle = new CommonClasses.MyTextBox();
            this.txtAppLR = new CommonClasses.MyTextBox();
            this.txtAppAxialFeedrate = new CommonClasses.MyTextBox();
            this.txtAppZ = new CommonClasses.MyTextBox();
            this.txtRetract = new CommonClasses.MyTextBox();
            this.txtApproach = new CommonClasses.MyTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(529, 350);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(97, 33);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(426, 350);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(97, 33);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 418);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Approach to Contour from Z (absolute);";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 447);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Retract from Contour to Z (absolute);";
            this.label2.Visible = false;
            // 
            // lblContourName
            // 
            this.lblContourName.AutoSize = true;
            this.lblContourName.Location = new System.Drawing.Point(12, 9);
            this.lblContourName.Name = "lblContourName";
            this.lblContourName.Size = new System.Drawing.Size(78, 13);
            this.lblContourName.TabIndex = 7;
            this.lblContourName.Text = "Contour Name:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtAppAxialFeedrate);
            this.groupBox1.Controls.Add(this.lblAppAxialF);
            this.groupBox1.Controls.Add(this.chkAppAxialRapid);
            this.groupBox1.Controls.Add(this.txtAppZ);
            this.groupBox1.Controls.Add(this.chkAppAxial);
            this.groupBox1.Location = new System.Drawing.Point(9, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 312);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Approach";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblAppNC);
            this.groupBox2.Controls.Add(this.cboAppSide);
            this.groupBox2.Controls.Add(this.lblAppSide);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtAppXYFeedrate);
            this.groupBox2.Controls.Add(this.lblAppXYF);
            this.groupBox2.Controls.Add(this.chkAppXYRapid);
            this.groupBox2.Controls.Add(this.txtAppAngle);
            this.groupBox2.Controls.Add(this.lblAppAngle);
            this.groupBox2.Controls.Add(this.txtAppLR);
            this.groupBox2.Controls.Add(this.lblAppLR);
            this.groupBox2.Controls.Add(this.cboAppType);
            this.groupBox2.Location = new System.Drawing.Point(6, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(262, 184);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "XY Plane Approach";
            // 
            // cboAppSide
            // 
            this.cboAppSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAppSide.FormattingEnabled = true;
            this.cboAppSide.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cboAppSide.Location = new System.Drawing.Point(86, 108);
            this.cboAppSide.Name = "cboAppSide";
            this.cboAppSide.Size = new System.Drawing.Size(107, 21);
            this.cboAppSide.TabIndex = 27;
            this.cboAppSide.SelectedIndexChanged += new System.EventHandler(this.cboAppSide_SelectedIndexChanged);
            // 
            // lblAppSide
            // 
            this.lblAppSide.AutoSize = true;
            this.lblAppSide.Location = new System.Drawing.Point(17, 111);
            this.lblAppSide.Name = "lblAppSide";
            this.lblAppSide.Size = new System.Drawing.Size(31, 13);
            this.lblAppSide.TabIndex = 26;
            this.lblAppSide.Text = "Side:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Type:";
            // 
            // lblAppXYF
            // 
            this.lblAppXYF.AutoSize = true;
            this.lblAppXYF.Location = new System.Drawing.Point(17, 143);
            this.lblAppXYF.Name = "lblAppXYF";
            this.lblAppXYF.Size = new System.Drawing.Size(52, 13);
            this.lblAppXYF.TabIndex = 23;
            this.lblAppXYF.Text = "Feedrate:";
            // 
            // chkAppXYRapid
            // 
            this.chkAppXYRapid.AutoSize = true;
            this.chkAppXYRapid.Location = new System.Drawing.Point(176, 142);
            this.chkAppXYRapid.Name = "chkAppXYRapid";
            this.chkAppXYRapid.Size = new System.Drawing.Size(54, 17);
            this.chkAppXYRapid.TabIndex = 22;
            this.chkAppXYRapid.Text = "Rapid";
            this.chkAppXYRapid.UseVisualStyleBackColor = true;
            this.chkAppXYRapid.CheckedChanged += new System.EventHandler(this.chkAppXYRapid_CheckedChanged);
            // 
            // lblAppAngle
            // 
            this.lblAppAngle.AutoSize = true;
            this.lblAppAngle.Location = new System.Drawing.Point(14, 82);
            this.lblAppAngle.Name = "lblAppAngle";
            this.lblAppAngle.Size = new System.Drawing.Size(55, 13);
            this.lblAppAngle.TabIndex = 20;
            this.lblAppAngle.Text = "Arc angle:";
            // 
            // lblAppLR
            // 
            this.lblAppLR.AutoSize = true;
            this.lblAppLR.Location = new System.Drawing.Point(14, 56);
            this.lblAppLR.Name = "lblAppLR";
            this.lblAppLR.Size = new System.Drawing.Size(56, 13);
            this.lblAppLR.TabIndex = 18;
            this.lblAppLR.Text = "Length/R:";
            // 
            // cboAppType
            // 
            this.cboAppType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAppType.FormattingEnabled = true;
            this.cboAppType.Items.AddRange(new object[] {
            "None",
            "Linear tangent",
            "Linear normal",
            "Circular tangent"});
            this.cboAppType.Location = new System.Drawing.Point(62, 23);
            this.cboAppType.Name = "cboAppType";
            this.cboAppType.Size = new System.Drawing.Size(181, 21);
            this.cboAppType.TabIndex = 17;
            this.cboAppType.SelectedIndexChanged += new System.EventHandler(this.cboAppType_SelectedIndexChanged);
            // 
            // lblAppAxialF
            // 
            this.lblAppAxialF.AutoSize = true;
            this.lblAppAxialF.Location = new System.Drawing.Point(25, 262);
            this.lblAppAxialF.Name = "lblAppAxialF";
            this.lblAppAxialF.Size = new System.Drawing.Size(52, 13);
            this.lblAppAxialF.TabIndex = 12;
            this.lblAppAxialF.Text = "Feedrate:";
            this.lblAppAxialF.Visible = false;
            // 
            // chkAppAxialRapid
            // 
            this.chkAppAxialRapid.AutoSize = true;
            this.chkAppAxialRapid.Location = new System.Drawing.Point(191, 261);
            this.chkAppAxialRapid.Name = "chkAppAxialRapid";
            this.chkAppAxialRapid.Size = new System.Drawing.Size(54, 17);
            this.chkAppAxialRapid.TabIndex = 11;
            this.chkAppAxialRapid.Text = "Rapid";
            this.chkAppAxialRapid.UseVisualStyleBackColor = true;
            this.chkAppAxialRapid.Visible = false;
            this.chkAppAxialRapid.CheckedChanged += new System.EventHandler(this.chkAppAxialRapid_CheckedChanged);
            // 
            // chkAppAxial
            // 
            this.chkAppAxial.AutoSize = true;
            this.chkAppAxial.Location = new System.Drawing.Point(23, 234);
            this.chkAppAxial.Name = "chkAppAxial";
            this.chkAppAxial.Size = new System.Drawing.Size(100, 17);
            this.chkAppAxial.TabIndex = 2;
            this.chkAppAxial.Text = "Axial Approach:";
            this.chkAppAxial.UseVisualStyleBackColor = true;
            this.chkAppAxial.CheckedChanged += new System.EventHandler(this.chkAppAxial_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.txtRetAxialFeedrate);
            this.groupBox3.Controls.Add(this.lblRetAxialF);
            this.groupBox3.Controls.Add(this.chkRetAxialRapid);
            this.groupBox3.Controls.Add(this.txtRetZ);
            this.groupBox3.Controls.Add(this.chkRetAxial);
            this.groupBox3.Location = new System.Drawing.Point(346, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(278, 312);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Retract";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblRetNC);
            this.groupBox4.Controls.Add(this.cboRetSide);
            this.groupBox4.Controls.Add(this.lblRetSide);
            this.groupBox4.Controls.Add(this.txtRetXYFeedrate);
            this.groupBox4.Controls.Add(this.lblRetXYF);
            this.groupBox4.Controls.Add(this.chkRetXYRapid);
            this.groupBox4.Controls.Add(this.txtRetAngle);
            this.groupBox4.Controls.Add(this.lblRetAngle);
            this.groupBox4.Controls.Add(this.txtRetLR);
            this.groupBox4.Controls.Add(this.lblRetLR);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.cboRetType);
            this.groupBox4.Location = new System.Drawing.Point(6, 28);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(262, 184);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "XY Plane Retract";
            // 
            // cboRetSide
            // 
            this.cboRetSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRetSide.FormattingEnabled = true;
            this.cboRetSide.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cboRetSide.Location = new System.Drawing.Point(91, 108);
            this.cboRetSide.Name = "cboRetSide";
            this.cboRetSide.Size = new System.Drawing.Size(107, 21);
            this.cboRetSide.TabIndex = 36;
            this.cboRetSide.SelectedIndexChanged += new System.EventHandler(this.cboRetSide_SelectedIndexChanged);
            // 
            // lblRetSide
            // 
            this.lblRetSide.AutoSize = true;
            this.lblRetSide.Location = new System.Drawing.Point(22, 111);
            this.lblRetSide.Name = "lblRetSide";
            this.lblRetSide.Size = new System.Drawing.Size(31, 13);
            this.lblRetSide.TabIndex = 35;
            this.lblRetSide.Text = "Side:";
            // 
            // lblRetXYF
            // 
            this.lblRetXYF.AutoSize = true;
            this.lblRetXYF.Location = new System.Drawing.Point(22, 143);
            this.lblRetXYF.Name = "lblRetXYF";
            this.lblRetXYF.Size = new System.Drawing.Size(52, 13);
            this.lblRetXYF.TabIndex = 33;
            this.lblRetXYF.Text = "Feedrate:";
            // 
            // chkRetXYRapid
            // 
            this.chkRetXYRapid.AutoSize = true;
            this.chkRetXYRapid.Location = new System.Drawing.Point(181, 142);
            this.chkRetXYRapid.Name = "chkRetXYRapid";
            this.chkRetXYRapid.Size = new System.Drawing.Size(54, 17);
            this.chkRetXYRapid.TabIndex = 32;
            this.chkRetXYRapid.Text = "Rapid";
            this.chkRetXYRapid.UseVisualStyleBackColor = true;
            this.chkRetXYRapid.CheckedChanged += new System.EventHandler(this.chkRetXYRapid_CheckedChanged);
            // 
            // lblRetAngle
            // 
            this.lblRetAngle.AutoSize = true;
            this.lblRetAngle.Location = new System.Drawing.Point(19, 82);
            this.lblRetAngle.Name = "lblRetAngle";
            this.lblRetAngle.Size = new System.Drawing.Size(55, 13);
            this.lblRetAngle.TabIndex = 30;
            this.lblRetAngle.Text = "Arc angle:";
            // 
            // lblRetLR
            // 
            this.lblRetLR.AutoSize = true;
            this.lblRetLR.Location = new System.Drawing.Point(19, 56);
            this.lblRetLR.Name = "lblRetLR";
            this.lblRetLR.Size = new System.Drawing.Size(56, 13);
            this.lblRetLR.TabIndex = 28;
            this.lblRetLR.Text = "Length/R:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Type:";
            // 
            // cboRetType
            // 
            this.cboRetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRetType.FormattingEnabled = true;
            this.cboRetType.Items.AddRange(new object[] {
            "None",
            "Linear tangent",
            "Linear normal",
            "Circular tangent"});
            this.cboRetType.Location = new System.Drawing.Point(62, 23);
            this.cboRetType.Name = "cboRetType";
            this.cboRetType.Size = new System.Drawing.Size(181, 21);
            this.cboRetType.TabIndex = 17;
            this.cboRetType.SelectedIndexChanged += new System.EventHandler(this.cboRetType_SelectedIndexChanged);
            // 
            // lblRetAxialF
            // 
            this.lblRetAxialF.AutoSize = true;
            this.lblRetAxialF.Location = new System.Drawing.Point(25, 262);
            this.lblRetAxialF.Name = "lblRetAxialF";
            this.lblRetAxialF.Size = new System.Drawing.Size(52, 13);
            this.lblRetAxialF.TabIndex = 12;
            this.lblRetAxialF.Text = "Feedrate:";
            this.lblRetAxialF.Visible = false;
            // 
            // chkRetAxialRapid
            // 
            this.chkRetAxialRapid.AutoSize = true;
            this.chkRetAxialRapid.Location = new System.Drawing.Point(191, 261);
            this.chkRetAxialRapid.Name = "chkRetAxialRapid";
            this.chkRetAxialRapid.Size = new System.Drawing.Size(54, 17);
            this.chkRetAxialRapid.TabIndex = 11;
            this.chkRetAxialRapid.Text = "Rapid";
            this.chkRetAxialRapid.UseVisualStyleBackColor = true;
            this.chkRetAxialRapid.Visible = false;
            this.chkRetAxialRapid.CheckedChanged += new System.EventHandler(this.chkRetAxialRapid_CheckedChanged);
            // 
            // chkRetAxial
            // 
            this.chkRetAxial.AutoSize = true;
            this.chkRetAxial.Location = new System.Drawing.Point(23, 234);
            this.chkRetAxial.Name = "chkRetAxial";
            this.chkRetAxial.Size = new System.Drawing.Size(89, 17);
            this.chkRetAxial.TabIndex = 2;
            this.chkRetAxial.Text = "Axial Retract:";
            this.chkRetAxial.UseVisualStyleBackColor = true;
            this.chkRetAxial.CheckedChanged += new System.EventHandler(this.chkRetAxial_CheckedChanged);
            // 
            // cmdCopyToRet
            // 
            this.cmdCopyToRet.Location = new System.Drawing.Point(300, 102);
            this.cmdCopyToRet.Name = "cmdCopyToRet";
            this.cmdCopyToRet.Size = new System.Drawing.Size(36, 27);
            this.cmdCopyToRet.TabIndex = 10;
            this.cmdCopyToRet.Text = ">>";
            this.cmdCopyToRet.UseVisualStyleBackColor = true;
            this.cmdCopyToRet.Click += new System.EventHandler(this.cmdCopyToRet_Click);
            // 
            // cmdCopyToApp
            // 
            this.cmdCopyToApp.Location = new System.Drawing.Point(300, 152);
            this.cmdCopyToApp.Name = "cmdCopyToApp";
            this.cmdCopyToApp.Size = new System.Drawing.Size(36, 27);
            this.cmdCopyToApp.TabIndex = 11;
            this.cmdCopyToApp.Text = "<<";
            this.cmdCopyToApp.UseVisualStyleBackColor = true;
            this.cmdCopyToApp.Click += new System.EventHandler(this.cmdCopyToApp_Click);
            // 
            // lblRetNC
            // 
            this.lblRetNC.AutoSize = true;
            this.lblRetNC.Location = new System.Drawing.Point(96, 163);
            this.lblRetNC.Name = "lblRetNC";
            this.lblRetNC.Size = new System.Drawing.Size(79, 13);
            this.lblRetNC.TabIndex = 19;
            this.lblRetNC.Text = "0 = No Change";
            // 
            // lblAppNC
            // 
            this.lblAppNC.AutoSize = true;
            this.lblAppNC.Location = new System.Drawing.Point(91, 163);
            this.lblAppNC.Name = "lblAppNC";
            this.lblAppNC.Size = new System.Drawing.Size(79, 13);
            this.lblAppNC.TabIndex = 28;
            this.lblAppNC.Text = "0 = No Change";
            // 
            // txtRetXYFeedrate
            // 
            this.txtRetXYFeedrate.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtRetXYFeedrate.Location = new System.Drawing.Point(91, 140);
            this.txtRetXYFeedrate.MaxLength = 30;
            this.txtRetXYFeedrate.Name = "txtRetXYFeedrate";
            this.txtRetXYFeedrate.Size = new System.Drawing.Size(84, 20);
            this.txtRetXYFeedrate.TabIndex = 34;
            this.txtRetXYFeedrate.Leave += new System.EventHandler(this.txtRetXYFeedrate_Leave);
            // 
            // txtRetAngle
            // 
            this.txtRetAngle.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtRetAngle.Location = new System.Drawing.Point(91, 79);
            this.txtRetAngle.MaxLength = 30;
            this.txtRetAngle.Name = "txtRetAngle";
            this.txtRetAngle.Size = new System.Drawing.Size(62, 20);
            this.txtRetAngle.TabIndex = 31;
            this.txtRetAngle.Leave += new System.EventHandler(this.txtRetAngle_Leave);
            // 
            // txtRetLR
            // 
            this.txtRetLR.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtRetLR.Location = new System.Drawing.Point(91, 53);
            this.txtRetLR.MaxLength = 30;
            this.txtRetLR.Name = "txtRetLR";
            this.txtRetLR.Size = new System.Drawing.Size(107, 20);
            this.txtRetLR.TabIndex = 29;
            this.txtRetLR.Leave += new System.EventHandler(this.txtRetLR_Leave);
            // 
            // txtRetAxialFeedrate
            // 
            this.txtRetAxialFeedrate.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtRetAxialFeedrate.Enabled = false;
            this.txtRetAxialFeedrate.Location = new System.Drawing.Point(101, 259);
            this.txtRetAxialFeedrate.MaxLength = 30;
            this.txtRetAxialFeedrate.Name = "txtRetAxialFeedrate";
            this.txtRetAxialFeedrate.Size = new System.Drawing.Size(84, 20);
            this.txtRetAxialFeedrate.TabIndex = 13;
            this.txtRetAxialFeedrate.Visible = false;
            this.txtRetAxialFeedrate.Leave += new System.EventHandler(this.txtRetAxialFeedrate_Leave);
            // 
            // txtRetZ
            // 
            this.txtRetZ.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtRetZ.Enabled = false;
            this.txtRetZ.Location = new System.Drawing.Point(128, 231);
            this.txtRetZ.MaxLength = 30;
            this.txtRetZ.Name = "txtRetZ";
            this.txtRetZ.Size = new System.Drawing.Size(107, 20);
            this.txtRetZ.TabIndex = 6;
            this.txtRetZ.Leave += new System.EventHandler(this.txtRetZ_Leave);
            // 
            // txtAppXYFeedrate
            // 
            this.txtAppXYFeedrate.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtAppXYFeedrate.Location = new System.Drawing.Point(86, 140);
            this.txtAppXYFeedrate.MaxLength = 30;
            this.txtAppXYFeedrate.Name = "txtAppXYFeedrate";
            this.txtAppXYFeedrate.Size = new System.Drawing.Size(84, 20);
            this.txtAppXYFeedrate.TabIndex = 24;
            this.txtAppXYFeedrate.Leave += new System.EventHandler(this.txtAppXYFeedrate_Leave);
            // 
            // txtAppAngle
            // 
            this.txtAppAngle.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtAppAngle.Location = new System.Drawing.Point(86, 79);
            this.txtAppAngle.MaxLength = 30;
            this.txtAppAngle.Name = "txtAppAngle";
            this.txtAppAngle.Size = new System.Drawing.Size(62, 20);
            this.txtAppAngle.TabIndex = 21;
            this.txtAppAngle.Leave += new System.EventHandler(this.txtAppAngle_Leave);
            // 
            // txtAppLR
            // 
            this.txtAppLR.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtAppLR.Location = new System.Drawing.Point(86, 53);
            this.txtAppLR.MaxLength = 30;
            this.txtAppLR.Name = "txtAppLR";
            this.txtAppLR.Size = new System.Drawing.Size(107, 20);
            this.txtAppLR.TabIndex = 19;
            this.txtAppLR.Leave += new System.EventHandler(this.txtAppLR_Leave);
            // 
            // txtAppAxialFeedrate
            // 
            this.txtAppAxialFeedrate.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtAppAxialFeedrate.Enabled = false;
            this.txtAppAxialFeedrate.Location = new System.Drawing.Point(101, 259);
            this.txtAppAxialFeedrate.MaxLength = 30;
            this.txtAppAxialFeedrate.Name = "txtAppAxialFeedrate";
            this.txtAppAxialFeedrate.Size = new System.Drawing.Size(84, 20);
            this.txtAppAxialFeedrate.TabIndex = 13;
            this.txtAppAxialFeedrate.Visible = false;
            this.txtAppAxialFeedrate.Leave += new System.EventHandler(this.txtAppAxialFeedrate_Leave);
            // 
            // txtAppZ
            // 
            this.txtAppZ.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtAppZ.Enabled = false;
            this.txtAppZ.Location = new System.Drawing.Point(128, 231);
            this.txtAppZ.MaxLength = 30;
            this.txtAppZ.Name = "txtAppZ";
            this.txtAppZ.Size = new System.Drawing.Size(107, 20);
            this.txtAppZ.TabIndex = 6;
            this.txtAppZ.Leave += new System.EventHandler(this.txtAppZ_Leave);
            // 
            // txtRetract
            // 
            this.txtRetract.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtRetract.Location = new System.Drawing.Point(232, 444);
            this.txtRetract.MaxLength = 30;
            this.txtRetract.Name = "txtRetract";
            this.txtRetract.Size = new System.Drawing.Size(107, 20);
            this.txtRetract.TabIndex = 6;
            this.txtRetract.Visible = false;
            // 
            // txtApproach
            // 
            this.txtApproach.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtApproach.Location = new System.Drawing.Point(232, 415);
            this.txtApproach.MaxLength = 30;
            this.txtApproach.Name = "txtApproach";
            this.txtApproach.Size = new System.Drawing.Size(107, 20);
            this.txtApproach.TabIndex = 5;
            this.txtApproach.Visible = false;
            // 
            // frmApproachAndRetract
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(633, 393);
            this.Controls.Add(this.cmdCopyToApp);
            this.Controls.Add(this.cmdCopyToRet);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblContourName);
            this.Controls.Add(this.txtRetract);
            this.Controls.Add(this.txtApproach);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApproachAndRetract";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contour Approach/Retract";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmApproachAndRetract_FormClosing);
            this.Load += new System.EventHandler(this.frmApproachAndRetract_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private MyTextBox txtApproach;
        private MyTextBox txtRetract;
        private System.Windows.Forms.Label lblContourName;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyTextBox txtAppAxialFeedrate;
        private System.Windows.Forms.Label lblAppAxialF;
        private System.Windows.Forms.CheckBox chkAppAxialRapid;
        private MyTextBox txtAppZ;
        private System.Windows.Forms.CheckBox chkAppAxial;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyTextBox txtAppXYFeedrate;
        private System.Windows.Forms.Label lblAppXYF;
        private System.Windows.Forms.CheckBox chkAppXYRapid;
        private MyTextBox txtAppAngle;
        private System.Windows.Forms.Label lblAppAngle;
        private MyTextBox txtAppLR;
        private System.Windows.Forms.Label lblAppLR;
        private System.Windows.Forms.ComboBox cboAppType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboRetType;
        private MyTextBox txtRetAxialFeedrate;
        private System.Windows.Forms.Label lblRetAxialF;
        private System.Windows.Forms.CheckBox chkRetAxialRapid;
        private MyTextBox txtRetZ;
        private System.Windows.Forms.CheckBox chkRetAxial;
        private System.Windows.Forms.Button cmdCopyToRet;
        private System.Windows.Forms.Button cmdCopyToApp;
        private System.Windows.Forms.ComboBox cboAppSide;
        private System.Windows.Forms.Label lblAppSide;
        private System.Windows.Forms.ComboBox cboRetSide;
        private System.Windows.Forms.Label lblRetSide;
        private MyTextBox txtRetXYFeedrate;
        private System.Windows.Forms.Label lblRetXYF;
        private System.Windows.Forms.CheckBox chkRetXYRapid;
        private MyTextBox txtRetAngle;
        private System.Windows.Forms.Label lblRetAngle;
        private MyTextBox txtRetLR;
        private System.Windows.Forms.Label lblRetLR;
        private System.Windows.Forms.Label lblAppNC;
        private System.Windows.Forms.Label lblRetNC;
    }
}
