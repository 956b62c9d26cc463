namespace telvoRio._0
{
    partial class frmChild
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChild));
            this.mnuMenu = new System.Windows.Forms.MenuStrip();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFindReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFlipRows = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuToUpper = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToLower = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoToLine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHighlightX = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHighlightY = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHighlightZ = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertSmartTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuickAcadFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAcadFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCircularPattern = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRectangularPattern = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInsertPath = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertMachineName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgrammersName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertDate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInsertBelowEveryLine = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRenumber = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCustomAddrRenum = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBracketRenum = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMirrorX = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMirrorY = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdvancedMirroring = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOffsetToolpath = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTranslation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu2DRotation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu3DRotation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit2DContour = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMirrorAngles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustomCalcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu5Axis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu5AxisToInc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPolarToCart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCartToPolar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbsToInc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIncToAbs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.menuReverseToolpath = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSortByRegValue = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSwapCommands = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSortInBlock = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStripBlockNo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStripEmptyLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSimulation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSimpleSim = new System.Windows.Forms.ToolStripMenuItem();
            this.simulateCNCProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditMachines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditControls = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDegreesConversion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMegreFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.cncProgram = new torteTec.tkCNC_Syntax3_control();
            this.mnuMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMenu
            // 
            this.mnuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.modifyToolStripMenuItem,
            this.mnuSimulation,
            this.toolsToolStripMenuItem});
            this.mnuMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuMenu.Name = "mnuMenu";
            this.mnuMenu.Size = new System.Drawing.Size(586, 24);
            this.mnuMenu.TabIndex = 1;
            this.mnuMenu.Text = "menuStrip1";
            this.mnuMenu.Visible = false;
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUndo,
            this.mnuRedo,
            this.toolStripSeparator1,
            this.mnuCut,
            this.mnuCopy,
            this.mnuPaste,
            this.mnuDelete,
            this.toolStripSeparator2,
            this.mnuSelectAll,
            this.mnuFindReplace,
            this.mnuFlipRows,
            this.toolStripSeparator3,
            this.mnuToUpper,
            this.mnuToLower,
            this.mnuGoToLine,
            this.toolStripSeparator4,
            this.mnuHighlightX,
            this.mnuHighlightY,
            this.mnuHighlightZ});
            this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.editToolStripMenuItem.MergeIndex = 1;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // mnuUndo
            // 
            this.mnuUndo.Image = ((System.Drawing.Image)(resources.GetObject("mnuUndo.Image")));
            this.mnuUndo.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuUndo.Name = "mnuUndo";
            this.mnuUndo.ShortcutKeyDisplayString = "CTRL+Z";
            this.mnuUndo.Size = new System.Drawing.Size(230, 22);
            this.mnuUndo.Text = "Undo";
            this.mnuUndo.Click += new System.EventHandler(this.mnuUndo_Click);
            // 
            // mnuRedo
            // 
            this.mnuRedo.Image = ((System.Drawing.Image)(resources.GetObject("mnuRedo.Image")));
            this.mnuRedo.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuRedo.Name = "mnuRedo";
            this.mnuRedo.ShortcutKeyDisplayString = "CTRL+Y";
            this.mnuRedo.Size = new System.Drawing.Size(230, 22);
            this.mnuRedo.Text = "Redo";
            this.mnuRedo.Click += new System.EventHandler(this.mnuRedo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuCut
            // 
            this.mnuCut.Image = ((System.Drawing.Image)(resources.GetObject("mnuCut.Image")));
            this.mnuCut.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuCut.Name = "mnuCut";
            this.mnuCut.ShortcutKeyDisplayString = "CTRL+X";
            this.mnuCut.Size = new System.Drawing.Size(230, 22);
            this.mnuCut.Text = "Cut";
            this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Image = ((System.Drawing.Image)(resources.GetObject("mnuCopy.Image")));
            this.mnuCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCopy.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.ShortcutKeyDisplayString = "CTRL+C";
            this.mnuCopy.Size = new System.Drawing.Size(230, 22);
            this.mnuCopy.Text = "Copy";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Image = ((System.Drawing.Image)(resources.GetObject("mnuPaste.Image")));
            this.mnuPaste.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.ShortcutKeyDisplayString = "CTRL+V";
            this.mnuPaste.Size = new System.Drawing.Size(230, 22);
            this.mnuPaste.Text = "Paste";
            this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Image = ((System.Drawing.Image)(resources.GetObject("mnuDelete.Image")));
            this.mnuDelete.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.ShortcutKeyDisplayString = "Del";
            this.mnuDelete.Size = new System.Drawing.Size(230, 22);
            this.mnuDelete.Text = "Delete";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuSelectAll
            // 
            this.mnuSelectAll.Name = "mnuSelectAll";
            this.mnuSelectAll.ShortcutKeyDisplayString = "CTRL+A";
            this.mnuSelectAll.Size = new System.Drawing.Size(230, 22);
            this.mnuSelectAll.Text = "Select All";
            this.mnuSelectAll.Click += new System.EventHandler(this.mnuSelectAll_Click);
            // 
            // mnuFindReplace
            // 
            this.mnuFindReplace.Image = ((System.Drawing.Image)(resources.GetObject("mnuFindReplace.Image")));
            this.mnuFindReplace.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuFindReplace.Name = "mnuFindReplace";
            this.mnuFindReplace.ShortcutKeyDisplayString = "CTRL+F";
            this.mnuFindReplace.Size = new System.Drawing.Size(230, 22);
            this.mnuFindReplace.Text = "Find/Replace...";
            this.mnuFindReplace.Click += new System.EventHandler(this.mnuFindReplace_Click);
            // 
            // mnuFlipRows
            // 
            this.mnuFlipRows.Image = ((System.Drawing.Image)(resources.GetObject("mnuFlipRows.Image")));
            this.mnuFlipRows.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuFlipRows.Name = "mnuFlipRows";
            this.mnuFlipRows.Size = new System.Drawing.Size(230, 22);
            this.mnuFlipRows.Text = "Flip Rows";
            this.mnuFlipRows.Click += new System.EventHandler(this.mnuFlipRows_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuToUpper
            // 
            this.mnuToUpper.Name = "mnuToUpper";
            this.mnuToUpper.ShortcutKeyDisplayString = "CTRL+U";
            this.mnuToUpper.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.mnuToUpper.Size = new System.Drawing.Size(230, 22);
            this.mnuToUpper.Text = "To Uppercase";
            this.mnuToUpper.Click += new System.EventHandler(this.mnuToUpper_Click);
            // 
            // mnuToLower
            // 
            this.mnuToLower.Name = "mnuToLower";
            this.mnuToLower.ShortcutKeyDisplayString = "CTRL+L";
            this.mnuToLower.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.mnuToLower.Size = new System.Drawing.Size(230, 22);
            this.mnuToLower.Text = "To Lowercase";
            this.mnuToLower.Click += new System.EventHandler(this.mnuToLower_Click);
            // 
            // mnuGoToLine
            // 
            this.mnuGoToLine.Name = "mnuGoToLine";
            this.mnuGoToLine.ShortcutKeyDisplayString = "CTRL+G";
            this.mnuGoToLine.Size = new System.Drawing.Size(230, 22);
            this.mnuGoToLine.Text = "Go To Line...";
            this.mnuGoToLine.Click += new System.EventHandler(this.mnuGoToLine_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuHighlightX
            // 
            this.mnuHighlightX.Image = global::telvoRio._0.Properties.Resources.X_zuti;
            this.mnuHighlightX.Name = "mnuHighlightX";
            this.mnuHighlightX.Size = new System.Drawing.Size(230, 22);
            this.mnuHighlightX.Text = "Highlight X Words";
            this.mnuHighlightX.Click += new System.EventHandler(this.mnuHighlightX_Click);
            // 
            // mnuHighlightY
            // 
            this.mnuHighlightY.Image = global::telvoRio._0.Properties.Resources.Y_zuti;
            this.mnuHighlightY.Name = "mnuHighlightY";
            this.mnuHighlightY.Size = new System.Drawing.Size(230, 22);
            this.mnuHighlightY.Text = "Highlight Y Words";
            this.mnuHighlightY.Click += new System.EventHandler(this.mnuHighlightY_Click);
            // 
            // mnuHighlightZ
            // 
            this.mnuHighlightZ.Image = global::telvoRio._0.Properties.Resources.Z_zuti;
            this.mnuHighlightZ.Name = "mnuHighlightZ";
            this.mnuHighlightZ.Size = new System.Drawing.Size(230, 22);
            this.mnuHighlightZ.Text = "Highlight Z Words";
            this.mnuHighlightZ.Click += new System.EventHandler(this.mnuHighlightZ_Click);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInsertTool,
            this.mnuInsertSmartTemplate,
            this.mnuQuickAcadFilter,
            this.mnuAcadFilter,
            this.toolStripSeparator6,
            this.mnuCircularPattern,
            this.mnuRectangularPattern,
            this.toolStripSeparator7,
            this.mnuInsertPath,
            this.mnuInsertMachineName,
            this.mnuProgrammersName,
            this.mnuInsertDate,
            this.toolStripSeparator8,
            this.mnuInsertBelowEveryLine});
            this.insertToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.insertToolStripMenuItem.MergeIndex = 3;
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.insertToolStripMenuItem.Text = "Insert";
            // 
            // mnuInsertTool
            // 
            this.mnuInsertTool.Image = global::telvoRio._0.Properties.Resources._16_TOOLEX;
            this.mnuInsertTool.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuInsertTool.Name = "mnuInsertTool";
            this.mnuInsertTool.Size = new System.Drawing.Size(335, 22);
            this.mnuInsertTool.Text = "Tool Change/Feeds and Speeds...";
            this.mnuInsertTool.Click += new System.EventHandler(this.mnuInsertTool_Click);
            // 
            // mnuInsertSmartTemplate
            // 
            this.mnuInsertSmartTemplate.Image = global::telvoRio._0.Properties.Resources._17_SMART;
            this.mnuInsertSmartTemplate.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuInsertSmartTemplate.Name = "mnuInsertSmartTemplate";
            this.mnuInsertSmartTemplate.Size = new System.Drawing.Size(335, 22);
            this.mnuInsertSmartTemplate.Text = "Smart Template...";
            this.mnuInsertSmartTemplate.Click += new System.EventHandler(this.mnuInsertSmartTemplate_Click);
            // 
            // mnuQuickAcadFilter
            // 
            this.mnuQuickAcadFilter.Image = global::telvoRio._0.Properties.Resources._15_FILTER;
            this.mnuQuickAcadFilter.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuQuickAcadFilter.Name = "mnuQuickAcadFilter";
            this.mnuQuickAcadFilter.Size = new System.Drawing.Size(335, 22);
            this.mnuQuickAcadFilter.Text = "Quick AutoCAD Point Filter";
            this.mnuQuickAcadFilter.Click += new System.EventHandler(this.mnuQuickAcadFilter_Click);
            // 
            // mnuAcadFilter
            // 
            this.mnuAcadFilter.Name = "mnuAcadFilter";
            this.mnuAcadFilter.Size = new System.Drawing.Size(335, 22);
            this.mnuAcadFilter.Text = "Filter Points From AutoCAD...";
            this.mnuAcadFilter.Click += new System.EventHandler(this.mnuAcadFilter_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(332, 6);
            // 
            // mnuCircularPattern
            // 
            this.mnuCircularPattern.Image = global::telvoRio._0.Properties.Resources.Circular_pattern_sivi;
            this.mnuCircularPattern.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnuCircularPattern.Name = "mnuCircularPattern";
            this.mnuCircularPattern.Size = new System.Drawing.Size(335, 22);
            this.mnuCircularPattern.Text = "Circular Point Pattern...";
            this.mnuCircularPattern.Click += new System.EventHandler(this.mnuCircularPattern_Click);
            // 
            // mnuRectangularPattern
            // 
            this.mnuRectangularPattern.Image = global::telvoRio._0.Properties.Resources.rect_pattern_sivi;
            this.mnuRectangularPattern.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnuRectangularPattern.Name = "mnuRectangularPattern";
            this.mnuRectangularPattern.Size = new System.Drawing.Size(335, 22);
            this.mnuRectangularPattern.Text = "Rectangular Point Pattern...";
            this.mnuRectangularPattern.Click += new System.EventHandler(this.mnuRectangularPattern_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(332, 6);
            // 
            // mnuInsertPath
            // 
            this.mnuInsertPath.Name = "mnuInsertPath";
            this.mnuInsertPath.Size = new System.Drawing.Size(335, 22);
            this.mnuInsertPath.Text = "File Location (Path)";
            this.mnuInsertPath.Click += new System.EventHandler(this.mnuInsertPath_Click);
            // 
            // mnuInsertMachineName
            // 
            this.mnuInsertMachineName.Name = "mnuInsertMachineName";
            this.mnuInsertMachineName.Size = new System.Drawing.Size(335, 22);
            this.mnuInsertMachineName.Text = "Machine Name";
            this.mnuInsertMachineName.Click += new System.EventHandler(this.mnuInsertMachineName_Click);
            // 
            // mnuProgrammersName
            // 
            this.mnuProgrammersName.Name = "mnuProgrammersName";
            this.mnuProgrammersName.Size = new System.Drawing.Size(335, 22);
            this.mnuProgrammersName.Text = "Programmer's Name";
            this.mnuProgrammersName.Click += new System.EventHandler(this.mnuProgrammersName_Click);
            // 
            // mnuInsertDate
            // 
            this.mnuInsertDate.Name = "mnuInsertDate";
            this.mnuInsertDate.Size = new System.Drawing.Size(335, 22);
            this.mnuInsertDate.Text = "Today's Date";
            this.mnuInsertDate.Click += new System.EventHandler(this.mnuInsertDate_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(332, 6);
            // 
            // mnuInsertBelowEveryLine
            // 
            this.mnuInsertBelowEveryLine.Name = "mnuInsertBelowEveryLine";
            this.mnuInsertBelowEveryLine.Size = new System.Drawing.Size(335, 22);
            this.mnuInsertBelowEveryLine.Text = "Insert Code Below Every Selected Line...";
            this.mnuInsertBelowEveryLine.Click += new System.EventHandler(this.mnuInsertBelowEveryLine_Click);
            // 
            // modifyToolStripMenuItem
            // 
            this.modifyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRenumber,
            this.toolStripSeparator9,
            this.mnuCustomAddrRenum,
            this.mnuBracketRenum,
            this.toolStripSeparator10,
            this.mnuMirrorX,
            this.mnuMirrorY,
            this.mnuAdvancedMirroring,
            this.mnuOffsetToolpath,
            this.mnuTranslation,
            this.mnu2DRotation,
            this.mnu3DRotation,
            this.mnuEdit2DContour,
            this.mnuMirrorAngles,
            this.mnuCustomCalcs,
            this.mnu5Axis,
            this.toolStripSeparator11,
            this.mnuPolarToCart,
            this.mnuCartToPolar,
            this.toolStripSeparator12,
            this.mnuAbsToInc,
            this.mnuIncToAbs,
            this.toolStripSeparator13,
            this.menuReverseToolpath,
            this.toolStripSeparator16,
            this.mnuSortByRegValue,
            this.mnuSwapCommands,
            this.mnuSortInBlock,
            this.toolStripSeparator14,
            this.mnuStripBlockNo,
            this.mnuStripEmptyLines});
            this.modifyToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.modifyToolStripMenuItem.MergeIndex = 4;
            this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
            this.modifyToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.modifyToolStripMenuItem.Text = "&Modify";
            // 
            // mnuRenumber
            // 
            this.mnuRenumber.Image = global::telvoRio._0.Properties.Resources.renumN1N2;
            this.mnuRenumber.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnuRenumber.Name = "mnuRenumber";
            this.mnuRenumber.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.mnuRenumber.Size = new System.Drawing.Size(314, 22);
            this.mnuRenumber.Text = "Renumber";
            this.mnuRenumber.Click += new System.EventHandler(this.mnuRenumber_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(311, 6);
            // 
            // mnuCustomAddrRenum
            // 
            this.mnuCustomAddrRenum.Name = "mnuCustomAddrRenum";
            this.mnuCustomAddrRenum.Size = new System.Drawing.Size(314, 22);
            this.mnuCustomAddrRenum.Text = "Custom Address Renumbering...";
            this.mnuCustomAddrRenum.Click += new System.EventHandler(this.mnuCustomAddrRenum_Click);
            // 
            // mnuBracketRenum
            // 
            this.mnuBracketRenum.Name = "mnuBracketRenum";
            this.mnuBracketRenum.Size = new System.Drawing.Size(314, 22);
            this.mnuBracketRenum.Text = "Bracket Content Renumbering...";
            this.mnuBracketRenum.Click += new System.EventHandler(this.mnuBracketRenum_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(311, 6);
            // 
            // mnuMirrorX
            // 
            this.mnuMirrorX.Image = global::telvoRio._0.Properties.Resources.MirrorX_sivi;
            this.mnuMirrorX.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnuMirrorX.Name = "mnuMirrorX";
            this.mnuMirrorX.Size = new System.Drawing.Size(314, 22);
            this.mnuMirrorX.Text = "Mirror X";
            this.mnuMirrorX.Click += new System.EventHandler(this.mnuMirrorX_Click);
            // 
            // mnuMirrorY
            // 
            this.mnuMirrorY.Image = global::telvoRio._0.Properties.Resources.MirrorY_sivi1;
            this.mnuMirrorY.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnuMirrorY.Name = "mnuMirrorY";
            this.mnuMirrorY.Size = new System.Drawing.Size(314, 22);
            this.mnuMirrorY.Text = "Mirror Y";
            this.mnuMirrorY.Click += new System.EventHandler(this.mnuMirrorY_Click);
            // 
            // mnuAdvancedMirroring
            // 
            this.mnuAdvancedMirroring.Name = "mnuAdvancedMirroring";
            this.mnuAdvancedMirroring.Size = new System.Drawing.Size(314, 22);
            this.mnuAdvancedMirroring.Text = "Advanced Mirroring...";
            this.mnuAdvancedMirroring.Click += new System.EventHandler(this.mnuAdvancedMirroring_Click);
            // 
            // mnuOffsetToolpath
            // 
            this.mnuOffsetToolpath.Image = global::telvoRio._0.Properties.Resources.offset_sivi;
            this.mnuOffsetToolpath.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnuOffsetToolpath.Name = "mnuOffsetToolpath";
            this.mnuOffsetToolpath.Size = new System.Drawing.Size(314, 22);
            this.mnuOffsetToolpath.Text = "Offset Toolpath...";
            this.mnuOffsetToolpath.Click += new System.EventHandler(this.mnuOffsetToolpath_Click);
            // 
            // mnuTranslation
            // 
            this.mnuTranslation.Image = global::telvoRio._0.Properties.Resources.translate_sivi;
            this.mnuTranslation.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnuTranslation.Name = "mnuTranslation";
            this.mnuTranslation.Size = new System.Drawing.Size(314, 22);
            this.mnuTranslation.Text = "Translation...";
            this.mnuTranslation.Click += new System.EventHandler(this.mnuTranslation_Click);
            // 
            // mnu2DRotation
            // 
            this.mnu2DRotation.Image = global::telvoRio._0.Properties.Resources._2drotate_sivi;
            this.mnu2DRotation.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnu2DRotation.Name = "mnu2DRotation";
            this.mnu2DRotation.Size = new System.Drawing.Size(314, 22);
            this.mnu2DRotation.Text = "2D Rotation...";
            this.mnu2DRotation.Click += new System.EventHandler(this.mnu2DRotation_Click);
            // 
            // mnu3DRotation
            // 
            this.mnu3DRotation.Name = "mnu3DRotation";
            this.mnu3DRotation.Size = new System.Drawing.Size(314, 22);
            this.mnu3DRotation.Text = "3D Rotation...";
            this.mnu3DRotation.Click += new System.EventHandler(this.mnu3DRotation_Click);
            // 
            // mnuEdit2DContour
            // 
            this.mnuEdit2DContour.Name = "mnuEdit2DContour";
            this.mnuEdit2DContour.Size = new System.Drawing.Size(314, 22);
            this.mnuEdit2DContour.Text = "Edit 2D Contour...";
            this.mnuEdit2DContour.Click += new System.EventHandler(this.mnuEdit2DContour_Click);
            // 
            // mnuMirrorAngles
            // 
            this.mnuMirrorAngles.Name = "mnuMirrorAngles";
            this.mnuMirrorAngles.Size = new System.Drawing.Size(314, 22);
            this.mnuMirrorAngles.Text = "Mirror Polar (Angle) Registers...";
            this.mnuMirrorAngles.Click += new System.EventHandler(this.mnuMirrorAngles_Click);
            // 
            // mnuCustomCalcs
            // 
            this.mnuCustomCalcs.Image = global::telvoRio._0.Properties.Resources.calculate;
            this.mnuCustomCalcs.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnuCustomCalcs.Name = "mnuCustomCalcs";
            this.mnuCustomCalcs.Size = new System.Drawing.Size(314, 22);
            this.mnuCustomCalcs.Text = "Custom Calculations With Registers...";
            this.mnuCustomCalcs.Click += new System.EventHandler(this.mnuCustomCalcs_Click);
            // 
            // mnu5Axis
            // 
            this.mnu5Axis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu5AxisToInc});
            this.mnu5Axis.Name = "mnu5Axis";
            this.mnu5Axis.Size = new System.Drawing.Size(314, 22);
            this.mnu5Axis.Text = "5 Axis";
            // 
            // mnu5AxisToInc
            // 
            this.mnu5AxisToInc.Name = "mnu5AxisToInc";
            this.mnu5AxisToInc.Size = new System.Drawing.Size(221, 22);
            this.mnu5AxisToInc.Text = "Convert to Incremental";
            this.mnu5AxisToInc.Click += new System.EventHandler(this.mnu5AxisToInc_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(311, 6);
            // 
            // mnuPolarToCart
            // 
            this.mnuPolarToCart.Name = "mnuPolarToCart";
            this.mnuPolarToCart.Size = new System.Drawing.Size(314, 22);
            this.mnuPolarToCart.Text = "Polar to Cartesian Conversion...";
            this.mnuPolarToCart.Click += new System.EventHandler(this.mnuPolarToCart_Click);
            // 
            // mnuCartToPolar
            // 
            this.mnuCartToPolar.Name = "mnuCartToPolar";
            this.mnuCartToPolar.Size = new System.Drawing.Size(314, 22);
            this.mnuCartToPolar.Text = "Cartesian to Polar Conversion...";
            this.mnuCartToPolar.Click += new System.EventHandler(this.mnuCartToPolar_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(311, 6);
            // 
            // mnuAbsToInc
            // 
            this.mnuAbsToInc.Name = "mnuAbsToInc";
            this.mnuAbsToInc.Size = new System.Drawing.Size(314, 22);
            this.mnuAbsToInc.Text = "Absolute to Incremental Conversion...";
            this.mnuAbsToInc.Click += new System.EventHandler(this.mnuAbsToInc_Click);
            // 
            // mnuIncToAbs
            // 
            this.mnuIncToAbs.Name = "mnuIncToAbs";
            this.mnuIncToAbs.Size = new System.Drawing.Size(314, 22);
            this.mnuIncToAbs.Text = "Incremental to Absolute Conversion...";
            this.mnuIncToAbs.Click += new System.EventHandler(this.mnuIncToAbs_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(311, 6);
            // 
            // menuReverseToolpath
            // 
            this.menuReverseToolpath.Name = "menuReverseToolpath";
            this.menuReverseToolpath.Size = new System.Drawing.Size(314, 22);
            this.menuReverseToolpath.Text = "Reverse Toolpath Direction...";
            this.menuReverseToolpath.Click += new System.EventHandler(this.menuReverseToolpath_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(311, 6);
            // 
            // mnuSortByRegValue
            // 
            this.mnuSortByRegValue.Name = "mnuSortByRegValue";
            this.mnuSortByRegValue.Size = new System.Drawing.Size(314, 22);
            this.mnuSortByRegValue.Text = "Sort Blocks by Register Value...";
            this.mnuSortByRegValue.Click += new System.EventHandler(this.mnuSortByRegValue_Click);
            // 
            // mnuSwapCommands
            // 
            this.mnuSwapCommands.Name = "mnuSwapCommands";
            this.mnuSwapCommands.Size = new System.Drawing.Size(314, 22);
            this.mnuSwapCommands.Text = "Swap Commands...";
            this.mnuSwapCommands.Click += new System.EventHandler(this.mnuSwapCommands_Click);
            // 
            // mnuSortInBlock
            // 
            this.mnuSortInBlock.Name = "mnuSortInBlock";
            this.mnuSortInBlock.Size = new System.Drawing.Size(314, 22);
            this.mnuSortInBlock.Text = "Sort Commands in Block...";
            this.mnuSortInBlock.Click += new System.EventHandler(this.mnuSortInBlock_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(311, 6);
            // 
            // mnuStripBlockNo
            // 
            this.mnuStripBlockNo.Image = global::telvoRio._0.Properties.Resources.derenum;
            this.mnuStripBlockNo.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.mnuStripBlockNo.Name = "mnuStripBlockNo";
            this.mnuStripBlockNo.Size = new System.Drawing.Size(314, 22);
            this.mnuStripBlockNo.Text = "Strip Block Numbers";
            this.mnuStripBlockNo.Click += new System.EventHandler(this.mnuStripBlockNo_Click);
            // 
            // mnuStripEmptyLines
            // 
            this.mnuStripEmptyLines.Name = "mnuStripEmptyLines";
            this.mnuStripEmptyLines.Size = new System.Drawing.Size(314, 22);
            this.mnuStripEmptyLines.Text = "Strip Empty Lines";
            this.mnuStripEmptyLines.Click += new System.EventHandler(this.mnuStripEmptyLines_Click);
            // 
            // mnuSimulation
            // 
            this.mnuSimulation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSimpleSim,
            this.simulateCNCProgramToolStripMenuItem,
            this.toolStripSeparator5,
            this.mnuEditMachines,
            this.mnuEditControls,
            this.editToolDatabaseToolStripMenuItem});
            this.mnuSimulation.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.mnuSimulation.MergeIndex = 5;
            this.mnuSimulation.Name = "mnuSimulation";
            this.mnuSimulation.Size = new System.Drawing.Size(89, 20);
            this.mnuSimulation.Text = "&Simulation";
            // 
            // mnuSimpleSim
            // 
            this.mnuSimpleSim.Image = global::telvoRio._0.Properties.Resources.Plocica_16x16_transp;
            this.mnuSimpleSim.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuSimpleSim.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuSimpleSim.MergeIndex = 0;
            this.mnuSimpleSim.Name = "mnuSimpleSim";
            this.mnuSimpleSim.Size = new System.Drawing.Size(273, 22);
            this.mnuSimpleSim.Text = "Simulate CNC Program...";
            this.mnuSimpleSim.Click += new System.EventHandler(this.mnuSimpleSim_Click);
            // 
            // simulateCNCProgramToolStripMenuItem
            // 
            this.simulateCNCProgramToolStripMenuItem.Image = global::telvoRio._0.Properties.Resources.Plocica_16x16_transp;
            this.simulateCNCProgramToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.simulateCNCProgramToolStripMenuItem.Name = "simulateCNCProgramToolStripMenuItem";
            this.simulateCNCProgramToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.simulateCNCProgramToolStripMenuItem.Text = "Simulate CNC program... (OLD)";
            this.simulateCNCProgramToolStripMenuItem.Visible = false;
            this.simulateCNCProgramToolStripMenuItem.Click += new System.EventHandler(this.mnuSimulateCNCProgram_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(270, 6);
            // 
            // mnuEditMachines
            // 
            this.mnuEditMachines.Name = "mnuEditMachines";
            this.mnuEditMachines.Size = new System.Drawing.Size(273, 22);
            this.mnuEditMachines.Text = "Edit CNC Machines (OLD)";
            this.mnuEditMachines.Visible = false;
            this.mnuEditMachines.Click += new System.EventHandler(this.mnuEditMachines_Click);
            // 
            // mnuEditControls
            // 
            this.mnuEditControls.Name = "mnuEditControls";
            this.mnuEditControls.Size = new System.Drawing.Size(273, 22);
            this.mnuEditControls.Text = "Edit CNC Machines...";
            this.mnuEditControls.Click += new System.EventHandler(this.mnuEditControls_Click);
            // 
            // editToolDatabaseToolStripMenuItem
            // 
            this.editToolDatabaseToolStripMenuItem.Image = global::telvoRio._0.Properties.Resources.Alat_32x32_sivi;
            this.editToolDatabaseToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.editToolDatabaseToolStripMenuItem.Name = "editToolDatabaseToolStripMenuItem";
            this.editToolDatabaseToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.editToolDatabaseToolStripMenuItem.Text = "Edit Tool Database...";
            this.editToolDatabaseToolStripMenuItem.Click += new System.EventHandler(this.editToolDatabaseToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDegreesConversion,
            this.mnuMegreFiles});
            this.toolsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolsToolStripMenuItem.MergeIndex = 6;
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // mnuDegreesConversion
            // 
            this.mnuDegreesConversion.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuDegreesConversion.MergeIndex = 0;
            this.mnuDegreesConversion.Name = "mnuDegreesConversion";
            this.mnuDegreesConversion.Size = new System.Drawing.Size(223, 22);
            this.mnuDegreesConversion.Text = "Deegrees Conversion...";
            this.mnuDegreesConversion.Click += new System.EventHandler(this.mnuDegreesConversion_Click);
            // 
            // mnuMegreFiles
            // 
            this.mnuMegreFiles.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuMegreFiles.MergeIndex = 2;
            this.mnuMegreFiles.Name = "mnuMegreFiles";
            this.mnuMegreFiles.Size = new System.Drawing.Size(223, 22);
            this.mnuMegreFiles.Text = "Merge Files...";
            this.mnuMegreFiles.Click += new System.EventHandler(this.mnuGroupPrograms_Click);
            // 
            // cncProgram
            // 
            this.cncProgram.AllowDrop = true;
            this.cncProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cncProgram.FirstVisibleLine = 0;
            this.cncProgram.LeftMargin = 15;
            this.cncProgram.Location = new System.Drawing.Point(0, 24);
            this.cncProgram.Name = "cncProgram";
            this.cncProgram.NonColoredTextColor = System.Drawing.Color.Black;
            this.cncProgram.OverWriteModeOn = false;
            this.cncProgram.SelectionLength = 0;
            this.cncProgram.SelectionStart = 0;
            this.cncProgram.Size = new System.Drawing.Size(586, 399);
            this.cncProgram.SyntaxColoring = true;
            this.cncProgram.TabIndex = 0;
            this.cncProgram.LineInfoChanged += new System.EventHandler(this.cncProgram_LineInfoChanged);
            this.cncProgram.InsModeChanged += new System.EventHandler(this.cncProgram_InsModeChanged);
            this.cncProgram.SavedStateChanged += new System.EventHandler(this.cncProgram_SavedStateChanged);
            this.cncProgram.ContexMenuStateChanged += new System.EventHandler(this.cncProgram_ContexMenuStateChanged);
            this.cncProgram.FilesDroped += new System.EventHandler(this.cncProgram_FilesDroped);
            this.cncProgram.DragDrop += new System.Windows.Forms.DragEventHandler(this.cncProgram_DragDrop);
            this.cncProgram.DragEnter += new System.Windows.Forms.DragEventHandler(this.cncProgram_DragEnter);
            // 
            // frmChild
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 423);
            this.Controls.Add(this.cncProgram);
            this.Controls.Add(this.mnuMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMenu;
            this.Name = "frmChild";
            this.Text = "frmChild";
            this.Activated += new System.EventHandler(this.frmChild_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChild_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmChild_FormClosed);
            this.Load += new System.EventHandler(this.frmChild_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmChild_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmChild_DragEnter);
            this.mnuMenu.ResumeLayout(false);
            this.mnuMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMenu;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuUndo;
        private System.Windows.Forms.ToolStripMenuItem mnuRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCut;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuPaste;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuSelectAll;
        private System.Windows.Forms.ToolStripMenuItem mnuFindReplace;
        private System.Windows.Forms.ToolStripMenuItem mnuFlipRows;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertTool;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomAddrRenum;
        private System.Windows.Forms.ToolStripMenuItem mnuBracketRenum;
        private System.Windows.Forms.ToolStripMenuItem mnuMirrorX;
        private System.Windows.Forms.ToolStripMenuItem mnuMirrorY;
        private System.Windows.Forms.ToolStripMenuItem mnuSimulation;
        private System.Windows.Forms.ToolStripMenuItem simulateCNCProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuDegreesConversion;
        private System.Windows.Forms.ToolStripMenuItem mnuMegreFiles;
        private System.Windows.Forms.ToolStripMenuItem mnuToUpper;
        private System.Windows.Forms.ToolStripMenuItem mnuToLower;
        private System.Windows.Forms.ToolStripMenuItem mnuGoToLine;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuHighlightX;
        private System.Windows.Forms.ToolStripMenuItem mnuHighlightY;
        private System.Windows.Forms.ToolStripMenuItem mnuHighlightZ;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuEditMachines;
        private System.Windows.Forms.ToolStripMenuItem mnuEditControls;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertSmartTemplate;
        private System.Windows.Forms.ToolStripMenuItem mnuQuickAcadFilter;
        private System.Windows.Forms.ToolStripMenuItem mnuAcadFilter;
        private System.Windows.Forms.ToolStripMenuItem mnuCircularPattern;
        private System.Windows.Forms.ToolStripMenuItem mnuRectangularPattern;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertPath;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertDate;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertBelowEveryLine;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuRenumber;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mnuAdvancedMirroring;
        private System.Windows.Forms.ToolStripMenuItem mnuTranslation;
        private System.Windows.Forms.ToolStripMenuItem mnu2DRotation;
        private System.Windows.Forms.ToolStripMenuItem mnu3DRotation;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomCalcs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuPolarToCart;
        private System.Windows.Forms.ToolStripMenuItem mnuCartToPolar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnuAbsToInc;
        private System.Windows.Forms.ToolStripMenuItem mnuIncToAbs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuSortByRegValue;
        private System.Windows.Forms.ToolStripMenuItem mnuSwapCommands;
        private System.Windows.Forms.ToolStripMenuItem mnuSortInBlock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem mnuStripBlockNo;
        private System.Windows.Forms.ToolStripMenuItem mnuStripEmptyLines;
        private System.Windows.Forms.ToolStripMenuItem mnuSimpleSim;
        private System.Windows.Forms.ToolStripMenuItem mnuOffsetToolpath;
        private System.Windows.Forms.ToolStripMenuItem menuReverseToolpath;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem mnuMirrorAngles;
        private System.Windows.Forms.ToolStripMenuItem editToolDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuProgrammersName;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertMachineName;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit2DContour;
        private System.Windows.Forms.ToolStripMenuItem mnu5Axis;
        private System.Windows.Forms.ToolStripMenuItem mnu5AxisToInc;
    }
}
