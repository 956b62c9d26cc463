#pragma warning disable 1591

namespace telvoRio._0
{
	public partial class frmMain
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.mnuMain = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCloseFile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuPageSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrintAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuRecent = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStandardToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCNCToolsToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStatusBar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuToolsOverview = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuSmallIcons = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLargeIcons = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSimulation = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSelectMachine = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
			this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCompare = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuExternalTools = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuConfigureExtTools = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGeneralSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCascade = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTileVertical = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMaximize = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOnlineHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEnterReg = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.stbStatus = new System.Windows.Forms.StatusStrip();
			this.staLines = new System.Windows.Forms.ToolStripStatusLabel();
			this.staMessage = new System.Windows.Forms.ToolStripStatusLabel();
			this.staInsOvr = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolNew = new System.Windows.Forms.ToolStripButton();
			this.toolOpen = new System.Windows.Forms.ToolStripButton();
			this.toolSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolPrintPreview = new System.Windows.Forms.ToolStripButton();
			this.toolPrint = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolCut = new System.Windows.Forms.ToolStripButton();
			this.toolCopy = new System.Windows.Forms.ToolStripButton();
			this.toolPaste = new System.Windows.Forms.ToolStripButton();
			this.toolUndo = new System.Windows.Forms.ToolStripButton();
			this.toolRedo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolFindReplace = new System.Windows.Forms.ToolStripButton();
			this.toolCalculator = new System.Windows.Forms.ToolStripButton();
			this.toolToolEx = new System.Windows.Forms.ToolStripButton();
			this.toolFilter = new System.Windows.Forms.ToolStripButton();
			this.toolSmartTemplate = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolMachine = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolSimulate = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_drugi = new System.Windows.Forms.ToolStrip();
			this.tool2Renum = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.tool2X = new System.Windows.Forms.ToolStripButton();
			this.tool2Y = new System.Windows.Forms.ToolStripButton();
			this.tool2Z = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.tool2CircularPattern = new System.Windows.Forms.ToolStripButton();
			this.tool2RectPattern = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.tool2MirrorX = new System.Windows.Forms.ToolStripButton();
			this.tool2MirrorY = new System.Windows.Forms.ToolStripButton();
			this.tool2Offset = new System.Windows.Forms.ToolStripButton();
			this.tool2Translate = new System.Windows.Forms.ToolStripButton();
			this.tool2Rotate = new System.Windows.Forms.ToolStripButton();
			this.tool2CustomCalc = new System.Windows.Forms.ToolStripButton();
			this.tool2StripN = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.tool2Compare = new System.Windows.Forms.ToolStripButton();
			this.conViewMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.standardToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cNCToolsToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolOverviewWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.smallIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.largeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timToolOverviewTimer = new System.Windows.Forms.Timer(this.components);
			this.mnuMain.SuspendLayout();
			this.stbStatus.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.toolStrip_drugi.SuspendLayout();
			this.conViewMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuFile,
			this.mnuView,
			this.mnuSimulation,
			this.mnuTools,
			this.mnuWindow,
			this.mnuHelp});
			this.mnuMain.Location = new System.Drawing.Point(0, 0);
			this.mnuMain.Name = "mnuMain";
			this.mnuMain.Size = new System.Drawing.Size(1143, 24);
			this.mnuMain.TabIndex = 0;
			this.mnuMain.Text = "menuStrip1";
			this.mnuMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuMain_ItemClicked);
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuNew,
			this.mnuOpen,
			this.mnuSave,
			this.mnuSaveAs,
			this.mnuCloseFile,
			this.toolStripSeparator3,
			this.mnuPageSetup,
			this.mnuPrintPreview,
			this.mnuPrint,
			this.mnuPrintAll,
			this.toolStripSeparator4,
			this.mnuRecent,
			this.toolStripSeparator2,
			this.mnuExit});
			this.mnuFile.MergeIndex = 0;
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(37, 20);
			this.mnuFile.Text = "&File";
			// 
			// mnuNew
			// 
			this.mnuNew.Image = global::telvoRio._0.Properties.Resources._1_NEW;
			this.mnuNew.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.mnuNew.Name = "mnuNew";
			this.mnuNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.mnuNew.Size = new System.Drawing.Size(204, 22);
			this.mnuNew.Text = "&New CNC File";
			this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// 
			// mnuOpen
			// 
			this.mnuOpen.Image = global::telvoRio._0.Properties.Resources._2_OPEN;
			this.mnuOpen.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.mnuOpen.Name = "mnuOpen";
			this.mnuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.mnuOpen.Size = new System.Drawing.Size(204, 22);
			this.mnuOpen.Text = "&Open CNC File...";
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// 
			// mnuSave
			// 
			this.mnuSave.Image = global::telvoRio._0.Properties.Resources._3_SAVE;
			this.mnuSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.mnuSave.Name = "mnuSave";
			this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.mnuSave.Size = new System.Drawing.Size(204, 22);
			this.mnuSave.Text = "&Save CNC File";
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// mnuSaveAs
			// 
			this.mnuSaveAs.Name = "mnuSaveAs";
			this.mnuSaveAs.Size = new System.Drawing.Size(204, 22);
			this.mnuSaveAs.Text = "S&ave CNC File as...";
			this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
			// 
			// mnuCloseFile
			// 
			this.mnuCloseFile.Name = "mnuCloseFile";
			this.mnuCloseFile.Size = new System.Drawing.Size(204, 22);
			this.mnuCloseFile.Text = "&Close CNC File";
			this.mnuCloseFile.Click += new System.EventHandler(this.mnuCloseFile_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(201, 6);
			// 
			// mnuPageSetup
			// 
			this.mnuPageSetup.Name = "mnuPageSetup";
			this.mnuPageSetup.Size = new System.Drawing.Size(204, 22);
			this.mnuPageSetup.Text = "Page Set&up";
			this.mnuPageSetup.Click += new System.EventHandler(this.mnuPageSetup_Click);
			// 
			// mnuPrintPreview
			// 
			this.mnuPrintPreview.Image = global::telvoRio._0.Properties.Resources._4_PPREW;
			this.mnuPrintPreview.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.mnuPrintPreview.Name = "mnuPrintPreview";
			this.mnuPrintPreview.Size = new System.Drawing.Size(204, 22);
			this.mnuPrintPreview.Text = "Print Pre&view...";
			this.mnuPrintPreview.Click += new System.EventHandler(this.mnuPrintPreview_Click);
			// 
			// mnuPrint
			// 
			this.mnuPrint.Image = global::telvoRio._0.Properties.Resources._5_PRINT;
			this.mnuPrint.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.mnuPrint.Name = "mnuPrint";
			this.mnuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.mnuPrint.Size = new System.Drawing.Size(204, 22);
			this.mnuPrint.Text = "&Print...";
			this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
			// 
			// mnuPrintAll
			// 
			this.mnuPrintAll.Name = "mnuPrintAll";
			this.mnuPrintAll.Size = new System.Drawing.Size(204, 22);
			this.mnuPrintAll.Text = "Pri&nt All Open CNC Files";
			this.mnuPrintAll.Click += new System.EventHandler(this.mnuPrintAll_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(201, 6);
			// 
			// mnuRecent
			// 
			this.mnuRecent.Name = "mnuRecent";
			this.mnuRecent.Size = new System.Drawing.Size(204, 22);
			this.mnuRecent.Text = "&Recent File List";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(201, 6);
			// 
			// mnuExit
			// 
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.mnuExit.Size = new System.Drawing.Size(204, 22);
			this.mnuExit.Text = "&Exit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuView
			// 
			this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuStandardToolbar,
			this.mnuCNCToolsToolbar,
			this.mnuStatusBar,
			this.mnuToolsOverview,
			this.toolStripSeparator9,
			this.mnuSmallIcons,
			this.mnuLargeIcons});
			this.mnuView.MergeIndex = 2;
			this.mnuView.Name = "mnuView";
			this.mnuView.Size = new System.Drawing.Size(44, 20);
			this.mnuView.Text = "&View";
			this.mnuView.Click += new System.EventHandler(this.mnuView_Click);
			// 
			// mnuStandardToolbar
			// 
			this.mnuStandardToolbar.Checked = true;
			this.mnuStandardToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuStandardToolbar.Name = "mnuStandardToolbar";
			this.mnuStandardToolbar.Size = new System.Drawing.Size(195, 22);
			this.mnuStandardToolbar.Text = "Standard Toolbar";
			this.mnuStandardToolbar.Click += new System.EventHandler(this.mnuStandardToolbar_Click);
			// 
			// mnuCNCToolsToolbar
			// 
			this.mnuCNCToolsToolbar.Checked = true;
			this.mnuCNCToolsToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuCNCToolsToolbar.Name = "mnuCNCToolsToolbar";
			this.mnuCNCToolsToolbar.Size = new System.Drawing.Size(195, 22);
			this.mnuCNCToolsToolbar.Text = "CNC Tools Toolbar";
			this.mnuCNCToolsToolbar.Click += new System.EventHandler(this.mnuCNCToolsToolbar_Click);
			// 
			// mnuStatusBar
			// 
			this.mnuStatusBar.Checked = true;
			this.mnuStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuStatusBar.Name = "mnuStatusBar";
			this.mnuStatusBar.Size = new System.Drawing.Size(195, 22);
			this.mnuStatusBar.Text = "Status Bar";
			this.mnuStatusBar.Click += new System.EventHandler(this.mnuStatusBar_Click);
			// 
			// mnuToolsOverview
			// 
			this.mnuToolsOverview.Checked = true;
			this.mnuToolsOverview.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuToolsOverview.Name = "mnuToolsOverview";
			this.mnuToolsOverview.Size = new System.Drawing.Size(195, 22);
			this.mnuToolsOverview.Text = "Tool Overview window";
			this.mnuToolsOverview.Click += new System.EventHandler(this.mnuToolsOverview_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(192, 6);
			// 
			// mnuSmallIcons
			// 
			this.mnuSmallIcons.Name = "mnuSmallIcons";
			this.mnuSmallIcons.Size = new System.Drawing.Size(195, 22);
			this.mnuSmallIcons.Text = "Small Icons";
			this.mnuSmallIcons.Click += new System.EventHandler(this.mnuSmallIcons_Click);
			// 
			// mnuLargeIcons
			// 
			this.mnuLargeIcons.Name = "mnuLargeIcons";
			this.mnuLargeIcons.Size = new System.Drawing.Size(195, 22);
			this.mnuLargeIcons.Text = "Large Icons";
			this.mnuLargeIcons.Click += new System.EventHandler(this.mnuLargeIcons_Click);
			// 
			// mnuSimulation
			// 
			this.mnuSimulation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuSelectMachine});
			this.mnuSimulation.Name = "mnuSimulation";
			this.mnuSimulation.Size = new System.Drawing.Size(76, 20);
			this.mnuSimulation.Text = "Simulation";
			// 
			// mnuSelectMachine
			// 
			this.mnuSelectMachine.Image = global::telvoRio._0.Properties.Resources.Stroj_32x32_prozirni;
			this.mnuSelectMachine.Name = "mnuSelectMachine";
			this.mnuSelectMachine.Size = new System.Drawing.Size(218, 22);
			this.mnuSelectMachine.Text = "Select Active CNC Machine";
			// 
			// mnuTools
			// 
			this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.calculatorToolStripMenuItem,
			this.mnuCompare,
			this.toolStripSeparator1,
			this.mnuExternalTools,
			this.mnuGeneralSettings});
			this.mnuTools.MergeIndex = 6;
			this.mnuTools.Name = "mnuTools";
			this.mnuTools.Size = new System.Drawing.Size(48, 20);
			this.mnuTools.Text = "&Tools";
			// 
			// calculatorToolStripMenuItem
			// 
			this.calculatorToolStripMenuItem.Image = global::telvoRio._0.Properties.Resources._13_CALC;
			this.calculatorToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.calculatorToolStripMenuItem.MergeIndex = 2;
			this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
			this.calculatorToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.calculatorToolStripMenuItem.Text = "Calculator";
			this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
			// 
			// mnuCompare
			// 
			this.mnuCompare.Image = global::telvoRio._0.Properties.Resources.compare_sivi;
			this.mnuCompare.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.mnuCompare.MergeIndex = 3;
			this.mnuCompare.Name = "mnuCompare";
			this.mnuCompare.Size = new System.Drawing.Size(260, 22);
			this.mnuCompare.Text = "Compare Two Files with ExamDiff...";
			this.mnuCompare.Click += new System.EventHandler(this.mnuCompare_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.MergeIndex = 3;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(257, 6);
			// 
			// mnuExternalTools
			// 
			this.mnuExternalTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripSeparator15,
			this.mnuConfigureExtTools});
			this.mnuExternalTools.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.mnuExternalTools.MergeIndex = 4;
			this.mnuExternalTools.Name = "mnuExternalTools";
			this.mnuExternalTools.Size = new System.Drawing.Size(260, 22);
			this.mnuExternalTools.Text = "External Tools";
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(133, 6);
			// 
			// mnuConfigureExtTools
			// 
			this.mnuConfigureExtTools.Name = "mnuConfigureExtTools";
			this.mnuConfigureExtTools.Size = new System.Drawing.Size(136, 22);
			this.mnuConfigureExtTools.Text = "Configure...";
			this.mnuConfigureExtTools.Click += new System.EventHandler(this.mnuConfigureExtTools_Click);
			// 
			// mnuGeneralSettings
			// 
			this.mnuGeneralSettings.Image = global::telvoRio._0.Properties.Resources.Edit_32x32_prozirni;
			this.mnuGeneralSettings.MergeIndex = 7;
			this.mnuGeneralSettings.Name = "mnuGeneralSettings";
			this.mnuGeneralSettings.Size = new System.Drawing.Size(260, 22);
			this.mnuGeneralSettings.Text = "General settings...";
			this.mnuGeneralSettings.Click += new System.EventHandler(this.machineSetupToolStripMenuItem_Click);
			// 
			// mnuWindow
			// 
			this.mnuWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuCascade,
			this.mnuTileVertical,
			this.mnuTileHorizontal,
			this.mnuMaximize});
			this.mnuWindow.MergeIndex = 7;
			this.mnuWindow.Name = "mnuWindow";
			this.mnuWindow.Size = new System.Drawing.Size(63, 20);
			this.mnuWindow.Text = "&Window";
			this.mnuWindow.DropDownOpening += new System.EventHandler(this.mnuWindow_DropDownOpening);
			// 
			// mnuCascade
			// 
			this.mnuCascade.Name = "mnuCascade";
			this.mnuCascade.Size = new System.Drawing.Size(151, 22);
			this.mnuCascade.Text = "&Cascade";
			this.mnuCascade.Click += new System.EventHandler(this.mnuCascade_Click);
			// 
			// mnuTileVertical
			// 
			this.mnuTileVertical.Name = "mnuTileVertical";
			this.mnuTileVertical.Size = new System.Drawing.Size(151, 22);
			this.mnuTileVertical.Text = "Tile &Vertical";
			this.mnuTileVertical.Click += new System.EventHandler(this.mnuTileVertical_Click);
			// 
			// mnuTileHorizontal
			// 
			this.mnuTileHorizontal.Name = "mnuTileHorizontal";
			this.mnuTileHorizontal.Size = new System.Drawing.Size(151, 22);
			this.mnuTileHorizontal.Text = "Tile &Horizontal";
			this.mnuTileHorizontal.Click += new System.EventHandler(this.mnuTileHorizontal_Click);
			// 
			// mnuMaximize
			// 
			this.mnuMaximize.Name = "mnuMaximize";
			this.mnuMaximize.Size = new System.Drawing.Size(151, 22);
			this.mnuMaximize.Text = "Maximize All";
			this.mnuMaximize.Click += new System.EventHandler(this.mnuMaximize_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuOnlineHelp,
			this.mnuEnterReg,
			this.mnuAbout});
			this.mnuHelp.MergeIndex = 8;
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(44, 20);
			this.mnuHelp.Text = "&Help";
			// 
			// mnuOnlineHelp
			// 
			this.mnuOnlineHelp.Name = "mnuOnlineHelp";
			this.mnuOnlineHelp.Size = new System.Drawing.Size(198, 22);
			this.mnuOnlineHelp.Text = "Online Help";
			this.mnuOnlineHelp.Click += new System.EventHandler(this.mnuOnlineHelp_Click);
			// 
			// mnuEnterReg
			// 
			this.mnuEnterReg.Name = "mnuEnterReg";
			this.mnuEnterReg.Size = new System.Drawing.Size(198, 22);
			this.mnuEnterReg.Text = "Enter Registration Key...";
			this.mnuEnterReg.Click += new System.EventHandler(this.mnuEnterReg_Click);
			// 
			// mnuAbout
			// 
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.Size = new System.Drawing.Size(198, 22);
			this.mnuAbout.Text = "&About quadeBex Editor 3";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// stbStatus
			// 
			this.stbStatus.BackColor = System.Drawing.Color.LightSteelBlue;
			this.stbStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.staLines,
			this.staMessage,
			this.staInsOvr});
			this.stbStatus.Location = new System.Drawing.Point(0, 603);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(1143, 25);
			this.stbStatus.TabIndex = 1;
			this.stbStatus.Text = "stsStatusBar";
			// 
			// staLines
			// 
			this.staLines.AutoSize = false;
			this.staLines.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.staLines.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			this.staLines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.staLines.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.staLines.Name = "staLines";
			this.staLines.Size = new System.Drawing.Size(150, 20);
			this.staLines.Text = "Line: 999999/999999";
			this.staLines.Click += new System.EventHandler(this.staLines_Click);
			// 
			// staMessage
			// 
			this.staMessage.AutoSize = false;
			this.staMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.staMessage.Name = "staMessage";
			this.staMessage.Size = new System.Drawing.Size(150, 20);
			// 
			// staInsOvr
			// 
			this.staInsOvr.AutoSize = false;
			this.staInsOvr.Name = "staInsOvr";
			this.staInsOvr.Size = new System.Drawing.Size(150, 20);
			this.staInsOvr.Text = "INS";
			this.staInsOvr.Click += new System.EventHandler(this.staInsOvr_Click);
			// 
			// toolStrip
			// 
			this.toolStrip.BackColor = System.Drawing.Color.LightSteelBlue;
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolNew,
			this.toolOpen,
			this.toolSave,
			this.toolStripSeparator6,
			this.toolPrintPreview,
			this.toolPrint,
			this.toolStripSeparator5,
			this.toolCut,
			this.toolCopy,
			this.toolPaste,
			this.toolUndo,
			this.toolRedo,
			this.toolStripSeparator7,
			this.toolFindReplace,
			this.toolCalculator,
			this.toolToolEx,
			this.toolFilter,
			this.toolSmartTemplate,
			this.toolStripSeparator8,
			this.toolMachine,
			this.toolSimulate});
			this.toolStrip.Location = new System.Drawing.Point(20, 67);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(862, 39);
			this.toolStrip.TabIndex = 4;
			this.toolStrip.Text = "toolStrip1";
			// 
			// toolNew
			// 
			this.toolNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolNew.Image = ((System.Drawing.Image)(resources.GetObject("toolNew.Image")));
			this.toolNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolNew.Name = "toolNew";
			this.toolNew.Size = new System.Drawing.Size(36, 36);
			this.toolNew.Text = "New";
			this.toolNew.Click += new System.EventHandler(this.toolNew_Click);
			// 
			// toolOpen
			// 
			this.toolOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolOpen.Image")));
			this.toolOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolOpen.Name = "toolOpen";
			this.toolOpen.Size = new System.Drawing.Size(36, 36);
			this.toolOpen.Text = "Open";
			this.toolOpen.Click += new System.EventHandler(this.toolOpen_Click);
			// 
			// toolSave
			// 
			this.toolSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
			this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolSave.Name = "toolSave";
			this.toolSave.Size = new System.Drawing.Size(36, 36);
			this.toolSave.Text = "Save";
			this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
			// 
			// toolPrintPreview
			// 
			this.toolPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("toolPrintPreview.Image")));
			this.toolPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolPrintPreview.Name = "toolPrintPreview";
			this.toolPrintPreview.Size = new System.Drawing.Size(36, 36);
			this.toolPrintPreview.Text = "Print Preview";
			this.toolPrintPreview.Click += new System.EventHandler(this.toolPrintPreview_Click);
			// 
			// toolPrint
			// 
			this.toolPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
			this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolPrint.Name = "toolPrint";
			this.toolPrint.Size = new System.Drawing.Size(36, 36);
			this.toolPrint.Text = "Print";
			this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
			// 
			// toolCut
			// 
			this.toolCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolCut.Image = ((System.Drawing.Image)(resources.GetObject("toolCut.Image")));
			this.toolCut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolCut.Name = "toolCut";
			this.toolCut.Size = new System.Drawing.Size(36, 36);
			this.toolCut.Text = "Cut";
			this.toolCut.Click += new System.EventHandler(this.toolCut_Click);
			// 
			// toolCopy
			// 
			this.toolCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolCopy.Image")));
			this.toolCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolCopy.Name = "toolCopy";
			this.toolCopy.Size = new System.Drawing.Size(36, 36);
			this.toolCopy.Text = "Copy";
			this.toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
			// 
			// toolPaste
			// 
			this.toolPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolPaste.Image")));
			this.toolPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolPaste.Name = "toolPaste";
			this.toolPaste.Size = new System.Drawing.Size(36, 36);
			this.toolPaste.Text = "Paste";
			this.toolPaste.Click += new System.EventHandler(this.toolPaste_Click);
			// 
			// toolUndo
			// 
			this.toolUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolUndo.Image")));
			this.toolUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolUndo.Name = "toolUndo";
			this.toolUndo.Size = new System.Drawing.Size(36, 36);
			this.toolUndo.Text = "Undo";
			this.toolUndo.Click += new System.EventHandler(this.toolUndo_Click);
			// 
			// toolRedo
			// 
			this.toolRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolRedo.Image = ((System.Drawing.Image)(resources.GetObject("toolRedo.Image")));
			this.toolRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolRedo.Name = "toolRedo";
			this.toolRedo.Size = new System.Drawing.Size(36, 36);
			this.toolRedo.Text = "Redo";
			this.toolRedo.Click += new System.EventHandler(this.toolRedo_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
			// 
			// toolFindReplace
			// 
			this.toolFindReplace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolFindReplace.Image = ((System.Drawing.Image)(resources.GetObject("toolFindReplace.Image")));
			this.toolFindReplace.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolFindReplace.Name = "toolFindReplace";
			this.toolFindReplace.Size = new System.Drawing.Size(36, 36);
			this.toolFindReplace.Text = "Find/Replace";
			this.toolFindReplace.Click += new System.EventHandler(this.toolFindReplace_Click);
			// 
			// toolCalculator
			// 
			this.toolCalculator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolCalculator.Image = ((System.Drawing.Image)(resources.GetObject("toolCalculator.Image")));
			this.toolCalculator.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolCalculator.Name = "toolCalculator";
			this.toolCalculator.Size = new System.Drawing.Size(36, 36);
			this.toolCalculator.Text = "Calculator";
			this.toolCalculator.Click += new System.EventHandler(this.toolCalculator_Click);
			// 
			// toolToolEx
			// 
			this.toolToolEx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolToolEx.Image = ((System.Drawing.Image)(resources.GetObject("toolToolEx.Image")));
			this.toolToolEx.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolToolEx.Name = "toolToolEx";
			this.toolToolEx.Size = new System.Drawing.Size(36, 36);
			this.toolToolEx.Text = "Tool Exchange";
			this.toolToolEx.Click += new System.EventHandler(this.toolToolEx_Click);
			// 
			// toolFilter
			// 
			this.toolFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolFilter.Image = ((System.Drawing.Image)(resources.GetObject("toolFilter.Image")));
			this.toolFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolFilter.Name = "toolFilter";
			this.toolFilter.Size = new System.Drawing.Size(36, 36);
			this.toolFilter.Text = "Filter points";
			this.toolFilter.Click += new System.EventHandler(this.toolFilter_Click);
			// 
			// toolSmartTemplate
			// 
			this.toolSmartTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolSmartTemplate.Image = ((System.Drawing.Image)(resources.GetObject("toolSmartTemplate.Image")));
			this.toolSmartTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolSmartTemplate.Name = "toolSmartTemplate";
			this.toolSmartTemplate.Size = new System.Drawing.Size(36, 36);
			this.toolSmartTemplate.Text = "Smart Templates";
			this.toolSmartTemplate.Click += new System.EventHandler(this.toolSmartTemplate_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 39);
			// 
			// toolMachine
			// 
			this.toolMachine.AutoSize = false;
			this.toolMachine.Image = ((System.Drawing.Image)(resources.GetObject("toolMachine.Image")));
			this.toolMachine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolMachine.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolMachine.Name = "toolMachine";
			this.toolMachine.Size = new System.Drawing.Size(250, 36);
			this.toolMachine.Text = "Select Machine";
			this.toolMachine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolMachine.ToolTipText = "Select Machine";
			this.toolMachine.Click += new System.EventHandler(this.toolMachine_Click);
			// 
			// toolSimulate
			// 
			this.toolSimulate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolSimulate.Image = ((System.Drawing.Image)(resources.GetObject("toolSimulate.Image")));
			this.toolSimulate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolSimulate.Name = "toolSimulate";
			this.toolSimulate.Size = new System.Drawing.Size(36, 36);
			this.toolSimulate.Text = "Simulate";
			this.toolSimulate.Click += new System.EventHandler(this.toolSimulate_Click);
			// 
			// toolStrip_drugi
			// 
			this.toolStrip_drugi.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip_drugi.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip_drugi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tool2Renum,
			this.toolStripSeparator14,
			this.tool2X,
			this.tool2Y,
			this.tool2Z,
			this.toolStripSeparator11,
			this.tool2CircularPattern,
			this.tool2RectPattern,
			this.toolStripSeparator12,
			this.tool2MirrorX,
			this.tool2MirrorY,
			this.tool2Offset,
			this.tool2Translate,
			this.tool2Rotate,
			this.tool2CustomCalc,
			this.tool2StripN,
			this.toolStripSeparator13,
			this.tool2Compare});
			this.toolStrip_drugi.Location = new System.Drawing.Point(32, 141);
			this.toolStrip_drugi.Name = "toolStrip_drugi";
			this.toolStrip_drugi.Size = new System.Drawing.Size(540, 39);
			this.toolStrip_drugi.TabIndex = 6;
			this.toolStrip_drugi.Text = "toolStrip1";
			// 
			// tool2Renum
			// 
			this.tool2Renum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2Renum.Image = global::telvoRio._0.Properties.Resources.renumN1N2;
			this.tool2Renum.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2Renum.Name = "tool2Renum";
			this.tool2Renum.Size = new System.Drawing.Size(36, 36);
			this.tool2Renum.Text = "Renumber";
			this.tool2Renum.Click += new System.EventHandler(this.tool2Renum_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(6, 39);
			// 
			// tool2X
			// 
			this.tool2X.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2X.Image = global::telvoRio._0.Properties.Resources.X_sivi;
			this.tool2X.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2X.Name = "tool2X";
			this.tool2X.Size = new System.Drawing.Size(36, 36);
			this.tool2X.Text = "Highlight X";
			this.tool2X.Click += new System.EventHandler(this.tool2X_Click);
			// 
			// tool2Y
			// 
			this.tool2Y.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2Y.Image = global::telvoRio._0.Properties.Resources.Y_sivi;
			this.tool2Y.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2Y.Name = "tool2Y";
			this.tool2Y.Size = new System.Drawing.Size(36, 36);
			this.tool2Y.Text = "Highlight Y";
			this.tool2Y.Click += new System.EventHandler(this.tool2Y_Click);
			// 
			// tool2Z
			// 
			this.tool2Z.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2Z.Image = global::telvoRio._0.Properties.Resources.Z_sivi;
			this.tool2Z.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2Z.Name = "tool2Z";
			this.tool2Z.Size = new System.Drawing.Size(36, 36);
			this.tool2Z.Text = "Highlight Z";
			this.tool2Z.Click += new System.EventHandler(this.tool2Z_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 39);
			// 
			// tool2CircularPattern
			// 
			this.tool2CircularPattern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2CircularPattern.Image = global::telvoRio._0.Properties.Resources.Circular_pattern_sivi;
			this.tool2CircularPattern.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2CircularPattern.Name = "tool2CircularPattern";
			this.tool2CircularPattern.Size = new System.Drawing.Size(36, 36);
			this.tool2CircularPattern.Text = "Insert circular point pattern";
			this.tool2CircularPattern.Click += new System.EventHandler(this.tool2CircularPattern_Click);
			// 
			// tool2RectPattern
			// 
			this.tool2RectPattern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2RectPattern.Image = global::telvoRio._0.Properties.Resources.rect_pattern_sivi;
			this.tool2RectPattern.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2RectPattern.Name = "tool2RectPattern";
			this.tool2RectPattern.Size = new System.Drawing.Size(36, 36);
			this.tool2RectPattern.Text = "Insert rectangular point pattern";
			this.tool2RectPattern.Click += new System.EventHandler(this.tool2RectPattern_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(6, 39);
			// 
			// tool2MirrorX
			// 
			this.tool2MirrorX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2MirrorX.Image = global::telvoRio._0.Properties.Resources.MirrorX_sivi;
			this.tool2MirrorX.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2MirrorX.Name = "tool2MirrorX";
			this.tool2MirrorX.Size = new System.Drawing.Size(36, 36);
			this.tool2MirrorX.Text = "Mirror X";
			this.tool2MirrorX.Click += new System.EventHandler(this.tool2MirrorX_Click);
			// 
			// tool2MirrorY
			// 
			this.tool2MirrorY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2MirrorY.Image = global::telvoRio._0.Properties.Resources.MirrorY_sivi1;
			this.tool2MirrorY.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2MirrorY.Name = "tool2MirrorY";
			this.tool2MirrorY.Size = new System.Drawing.Size(36, 36);
			this.tool2MirrorY.Text = "Mirror Y";
			this.tool2MirrorY.Click += new System.EventHandler(this.tool2MirrorY_Click);
			// 
			// tool2Offset
			// 
			this.tool2Offset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2Offset.Image = global::telvoRio._0.Properties.Resources.offset_sivi;
			this.tool2Offset.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2Offset.Name = "tool2Offset";
			this.tool2Offset.Size = new System.Drawing.Size(36, 36);
			this.tool2Offset.Text = "Offset toolpath";
			this.tool2Offset.Click += new System.EventHandler(this.tool2Offset_Click);
			// 
			// tool2Translate
			// 
			this.tool2Translate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2Translate.Image = global::telvoRio._0.Properties.Resources.translate_sivi;
			this.tool2Translate.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2Translate.Name = "tool2Translate";
			this.tool2Translate.Size = new System.Drawing.Size(36, 36);
			this.tool2Translate.Text = "Translation";
			this.tool2Translate.Click += new System.EventHandler(this.tool2Translate_Click);
			// 
			// tool2Rotate
			// 
			this.tool2Rotate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2Rotate.Image = global::telvoRio._0.Properties.Resources._2drotate_sivi;
			this.tool2Rotate.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2Rotate.Name = "tool2Rotate";
			this.tool2Rotate.Size = new System.Drawing.Size(36, 36);
			this.tool2Rotate.Text = "2D rotation";
			this.tool2Rotate.Click += new System.EventHandler(this.tool2Rotate_Click);
			// 
			// tool2CustomCalc
			// 
			this.tool2CustomCalc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2CustomCalc.Image = global::telvoRio._0.Properties.Resources.calculate;
			this.tool2CustomCalc.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2CustomCalc.Name = "tool2CustomCalc";
			this.tool2CustomCalc.Size = new System.Drawing.Size(36, 36);
			this.tool2CustomCalc.Text = "Custom calculations with registers";
			this.tool2CustomCalc.Click += new System.EventHandler(this.tool2CustomCalc_Click);
			// 
			// tool2StripN
			// 
			this.tool2StripN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2StripN.Image = global::telvoRio._0.Properties.Resources.derenum;
			this.tool2StripN.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2StripN.Name = "tool2StripN";
			this.tool2StripN.Size = new System.Drawing.Size(36, 36);
			this.tool2StripN.Text = "Strip block numbers";
			this.tool2StripN.Click += new System.EventHandler(this.tool2StripN_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(6, 39);
			// 
			// tool2Compare
			// 
			this.tool2Compare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool2Compare.Image = global::telvoRio._0.Properties.Resources.compare_sivi;
			this.tool2Compare.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
			this.tool2Compare.Name = "tool2Compare";
			this.tool2Compare.Size = new System.Drawing.Size(36, 36);
			this.tool2Compare.Text = "Compare files";
			this.tool2Compare.Click += new System.EventHandler(this.tool2Compare_Click);
			// 
			// conViewMenu
			// 
			this.conViewMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.standardToolbarToolStripMenuItem,
			this.cNCToolsToolbarToolStripMenuItem,
			this.statusBarToolStripMenuItem,
			this.toolOverviewWindowToolStripMenuItem,
			this.toolStripSeparator10,
			this.smallIconsToolStripMenuItem,
			this.largeIconsToolStripMenuItem});
			this.conViewMenu.Name = "conViewMenu";
			this.conViewMenu.Size = new System.Drawing.Size(196, 142);
			// 
			// standardToolbarToolStripMenuItem
			// 
			this.standardToolbarToolStripMenuItem.Name = "standardToolbarToolStripMenuItem";
			this.standardToolbarToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.standardToolbarToolStripMenuItem.Text = "Standard Toolbar";
			this.standardToolbarToolStripMenuItem.Click += new System.EventHandler(this.standardToolbarToolStripMenuItem_Click);
			// 
			// cNCToolsToolbarToolStripMenuItem
			// 
			this.cNCToolsToolbarToolStripMenuItem.Name = "cNCToolsToolbarToolStripMenuItem";
			this.cNCToolsToolbarToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.cNCToolsToolbarToolStripMenuItem.Text = "CNC Tools Toolbar";
			this.cNCToolsToolbarToolStripMenuItem.Click += new System.EventHandler(this.cNCToolsToolbarToolStripMenuItem_Click);
			// 
			// statusBarToolStripMenuItem
			// 
			this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
			this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.statusBarToolStripMenuItem.Text = "Status Bar";
			this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.statusBarToolStripMenuItem_Click);
			// 
			// toolOverviewWindowToolStripMenuItem
			// 
			this.toolOverviewWindowToolStripMenuItem.Name = "toolOverviewWindowToolStripMenuItem";
			this.toolOverviewWindowToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.toolOverviewWindowToolStripMenuItem.Text = "Tool Overview window";
			this.toolOverviewWindowToolStripMenuItem.Click += new System.EventHandler(this.toolOverviewWindowToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(192, 6);
			// 
			// smallIconsToolStripMenuItem
			// 
			this.smallIconsToolStripMenuItem.Name = "smallIconsToolStripMenuItem";
			this.smallIconsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.smallIconsToolStripMenuItem.Text = "Small Icons";
			this.smallIconsToolStripMenuItem.Click += new System.EventHandler(this.smallIconsToolStripMenuItem_Click);
			// 
			// largeIconsToolStripMenuItem
			// 
			this.largeIconsToolStripMenuItem.Name = "largeIconsToolStripMenuItem";
			this.largeIconsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.largeIconsToolStripMenuItem.Text = "Large Icons";
			this.largeIconsToolStripMenuItem.Click += new System.EventHandler(this.largeIconsToolStripMenuItem_Click);
			// 
			// timToolOverviewTimer
			// 
			this.timToolOverviewTimer.Interval = 5000;
			this.timToolOverviewTimer.Tick += new System.EventHandler(this.timToolOverviewTimer_Tick);
			// 
			// frmMain
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::telvoRio._0.Properties.Resources.Slika_za_podlogu_editora;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(1143, 628);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.toolStrip_drugi);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.mnuMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mnuMain;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "quadeBex Editor 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
			this.Move += new System.EventHandler(this.frmMain_Move);
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.stbStatus.ResumeLayout(false);
			this.stbStatus.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.toolStrip_drugi.ResumeLayout(false);
			this.toolStrip_drugi.PerformLayout();
			this.conViewMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip mnuMain;
		private System.Windows.Forms.ToolStripMenuItem mnuFile;
		private System.Windows.Forms.ToolStripMenuItem mnuView;
		private System.Windows.Forms.StatusStrip stbStatus;
		private System.Windows.Forms.ToolStripStatusLabel staLines;
		private System.Windows.Forms.ToolStripMenuItem mnuNew;
		private System.Windows.Forms.ToolStripMenuItem mnuOpen;
		private System.Windows.Forms.ToolStripMenuItem mnuWindow;
		private System.Windows.Forms.ToolStripMenuItem mnuCascade;
		private System.Windows.Forms.ToolStripMenuItem mnuTileVertical;
		private System.Windows.Forms.ToolStripMenuItem mnuTileHorizontal;
		private System.Windows.Forms.ToolStripMenuItem mnuTools;
		private System.Windows.Forms.ToolStripMenuItem mnuHelp;
		private System.Windows.Forms.ToolStripMenuItem mnuAbout;
		private System.Windows.Forms.ToolStripMenuItem mnuStandardToolbar;
		private System.Windows.Forms.ToolStripMenuItem mnuStatusBar;
		private System.Windows.Forms.ToolStripMenuItem mnuGeneralSettings;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mnuSave;
		private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
		private System.Windows.Forms.ToolStripMenuItem mnuCloseFile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem mnuPageSetup;
		private System.Windows.Forms.ToolStripMenuItem mnuPrintPreview;
		private System.Windows.Forms.ToolStripMenuItem mnuPrint;
		private System.Windows.Forms.ToolStripMenuItem mnuPrintAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem mnuRecent;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mnuExit;
		private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
		public System.Windows.Forms.ToolStripStatusLabel staMessage;
		private System.Windows.Forms.ToolStripStatusLabel staInsOvr;
		private System.Windows.Forms.ToolStripMenuItem mnuToolsOverview;
		private System.Windows.Forms.ToolStripMenuItem mnuMaximize;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton toolNew;
		private System.Windows.Forms.ToolStripButton toolOpen;
		private System.Windows.Forms.ToolStripButton toolSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton toolPrintPreview;
		private System.Windows.Forms.ToolStripButton toolPrint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolCut;
		private System.Windows.Forms.ToolStripButton toolCopy;
		private System.Windows.Forms.ToolStripButton toolPaste;
		private System.Windows.Forms.ToolStripButton toolUndo;
		private System.Windows.Forms.ToolStripButton toolRedo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton toolFindReplace;
		private System.Windows.Forms.ToolStripButton toolCalculator;
		private System.Windows.Forms.ToolStripButton toolToolEx;
		private System.Windows.Forms.ToolStripButton toolFilter;
		private System.Windows.Forms.ToolStripButton toolSmartTemplate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripDropDownButton toolMachine;
		private System.Windows.Forms.ToolStripButton toolSimulate;
		private System.Windows.Forms.ToolStrip toolStrip_drugi;
		private System.Windows.Forms.ToolStripMenuItem mnuCNCToolsToolbar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem mnuSmallIcons;
		private System.Windows.Forms.ToolStripMenuItem mnuLargeIcons;
		private System.Windows.Forms.ToolStripMenuItem mnuOnlineHelp;
		private System.Windows.Forms.ContextMenuStrip conViewMenu;
		private System.Windows.Forms.ToolStripMenuItem standardToolbarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cNCToolsToolbarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolOverviewWindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem smallIconsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem largeIconsToolStripMenuItem;
		private System.Windows.Forms.Timer timToolOverviewTimer;
		private System.Windows.Forms.ToolStripMenuItem mnuCompare;
		private System.Windows.Forms.ToolStripMenuItem mnuSimulation;
		private System.Windows.Forms.ToolStripMenuItem mnuSelectMachine;
		private System.Windows.Forms.ToolStripMenuItem mnuExternalTools;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripMenuItem mnuConfigureExtTools;
		private System.Windows.Forms.ToolStripButton tool2X;
		private System.Windows.Forms.ToolStripButton tool2MirrorX;
		private System.Windows.Forms.ToolStripButton tool2MirrorY;
		private System.Windows.Forms.ToolStripButton tool2Y;
		private System.Windows.Forms.ToolStripButton tool2Z;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripButton tool2Offset;
		private System.Windows.Forms.ToolStripButton tool2Translate;
		private System.Windows.Forms.ToolStripButton tool2Rotate;
		private System.Windows.Forms.ToolStripButton tool2Renum;
		private System.Windows.Forms.ToolStripButton tool2StripN;
		private System.Windows.Forms.ToolStripButton tool2RectPattern;
		private System.Windows.Forms.ToolStripButton tool2CircularPattern;
		private System.Windows.Forms.ToolStripButton tool2Compare;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripButton tool2CustomCalc;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripMenuItem mnuEnterReg;
	}
}

#pragma warning restore 1591
