/*
 * Hosts an interactive 2D contour editor: incoming CNC code is parsed into a toolpath and loaded
 * as contours into an OpenGL view, which the user edits through menus, toolbar buttons, single-key
 * shortcuts and a checkbox tree. The view holds the contours. Each ContoursChanged event it raises
 * rebuilds the tree, refreshes menu enablement and rewrites the G-code preview from
 * GLView.GenerateCNCCode. Tree checkbox changes flow the other way, pushing the selection into the
 * view through SetSelectionToTree; the ControlsLocked flag suppresses the AfterCheck events that
 * programmatic checking raises. Every closing path runs CheckToSave, and only the exit-with-code
 * path sets IzlazniKod and DialogResult.OK.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses;
using torteTec;

#endregion

namespace telvoRio._0
{
    /// <summary>
    /// Construct with the selected code and a CNC control and show it as a dialog; the generated
    /// code is in IzlazniKod only when the dialog returns OK.
    /// </summary>
    public class frmEdit2DContour : Form
    {
        /// <summary>
        /// Designer container released in Dispose; it stays null unless designer components
        /// register with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolToolbar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Holds the contours, undo history, saved flag and file name that the handlers here query;
        /// most menu commands are one-call forwards to it.
        /// </summary>
        private CommonClasses.OpenGL_2D_control GLView;
        private System.Windows.Forms.StatusStrip staStatusBar;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus_Corrds;
        /// <summary>
        /// Toolbar toggle kept in step with mnuGrid by mnuGrid_Click, which both the menu and this
        /// button run.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolGrid;
        /// <summary>
        /// Mirrors mnuSnap; both routes go through mnuSnap_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolSnap;
        private System.Windows.Forms.ToolStripButton toolLine;
        private System.Windows.Forms.ToolStripButton toolArc;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Built by RefreshContourTree with one root per non-background contour and one child per
        /// element in element order, so a child's Index equals its element's index in that contour.
        /// </summary>
        private MyTreeView treeKonture;
        private System.Windows.Forms.ToolStripStatusLabel lblActionText;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem contoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        private System.Windows.Forms.ToolStripMenuItem mnuExitWithCode;
        private System.Windows.Forms.ToolStripMenuItem elementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAddLine;
        private System.Windows.Forms.ToolStripMenuItem mnuAddArc;
        private System.Windows.Forms.ToolStripMenuItem mnuAddArcSER;
        private System.Windows.Forms.ToolStripMenuItem mnuAddArcSEC;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteElements;
        private System.Windows.Forms.ToolStripMenuItem mnuToArc;
        private System.Windows.Forms.ToolStripMenuItem mnuToLine;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadFromDXF;
        private System.Windows.Forms.ToolStripMenuItem mnuContRename;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Starts checked, matching toolGrid; the menu item's check state is the one toggled, and
        /// the button copies it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuSnapToGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuContDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuPanMode;
        private System.Windows.Forms.ToolStripMenuItem mnuZoomMode;
        private System.Windows.Forms.ToolStripMenuItem mnuZoomAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuZero;
        private System.Windows.Forms.ToolStripMenuItem mnuMoveElement;
        private System.Windows.Forms.ToolStripMenuItem mnuOffsetElement;
        private System.Windows.Forms.ToolStripMenuItem mnuContReverse;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuContZLevel;
        private System.Windows.Forms.ToolStripMenuItem mnuContApproachRetract;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuSnap;
        private System.Windows.Forms.ToolStripMenuItem mnuOrto;
        private System.Windows.Forms.ToolStripMenuItem mnuAddCircle;
        private System.Windows.Forms.ToolStripMenuItem mnuAddCircleCR;
        private System.Windows.Forms.ToolStripMenuItem mnuAddCircleSC;
        private System.Windows.Forms.ToolStripMenuItem mnuToRapid;
        private System.Windows.Forms.ToolStripMenuItem mnuToMach;
        private System.Windows.Forms.ToolStripMenuItem mnuToolComp;
        private System.Windows.Forms.ToolStripMenuItem mnuToolCompG40;
        private System.Windows.Forms.ToolStripMenuItem mnuToolCompG41;
        private System.Windows.Forms.ToolStripMenuItem mnuToolCompG42;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem mnuUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuProperties;
        private System.Windows.Forms.ToolStripMenuItem mnuSelectMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolOpen;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripButton toolNew;
        private System.Windows.Forms.ToolStripButton toolToGcode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolSelectMode;
        private System.Windows.Forms.ToolStripButton toolPanMode;
        private System.Windows.Forms.ToolStripButton toolZoomMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolSnapToGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolCircle;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuToG3;
        private System.Windows.Forms.ToolStripMenuItem mnuToG2;
        private System.Windows.Forms.ToolStripButton toolOrto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolZero;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteBackground;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// G-code preview that GLView_ContoursChanged rewrites; its Text is what
        /// mnuExitWithCode_Click hands back as IzlazniKod.
        /// </summary>
        private tkCNC_Syntax3_control tksCode;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuQuit;
        private System.Windows.Forms.ToolStripMenuItem mnuReorderContours;
        private System.Windows.Forms.ToolStripButton toolZoomAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnuSelectAll;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyFromBackground;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyElement;
        private System.Windows.Forms.ToolStripMenuItem mnuScaleElement;
        private System.Windows.Forms.ToolStripMenuItem mnuTrimExtend;
        private System.Windows.Forms.ToolStripMenuItem mnuFillet;
        private System.Windows.Forms.ToolStripMenuItem mnuChanfer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuRotate;
        private System.Windows.Forms.ToolStripMenuItem mnuMirror;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;

        //flag used to prevent class illegal recursions after changing the current node
        private bool ControlsLocked;
        /// <summary>
        /// Supplies the units read in the constructor and is passed to the parser and to code
        /// generation.
        /// </summary>
        private cncControl CNC_Control;
        /// <summary>
        /// Code received from the caller; when non-empty it is parsed into contours on Load.
        /// </summary>
        private string UlazniKod;

        /// <summary>
        /// Assigned only in mnuExitWithCode_Click; on any other way out it keeps its default null.
        /// </summary>
        public string IzlazniKod;
        /// <summary>
        /// Set by Quit and exit-with-code after they have already run CheckToSave, so FormClosing
        /// does not prompt a second time.
        /// </summary>
        private bool KliknutoQuit;

        /// <summary>
        /// Disposes the designer container's components before the base form releases its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a menu strip, a toolbar under it, a status bar and a split container whose left
        /// pane stacks the contour tree over a G-code tab and whose right pane holds the OpenGL
        /// view, and wires every handler below. The sample tree nodes created here are cleared
        /// again on Load. KeyPreview is switched on, so the form's KeyDown sees keys before the
        /// focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (frmEdit2DContour));
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Line1");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Contour1", new System.Windows.Forms.TreeNode[] {
                treeNode25});
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Contour2");
            this.toolToolbar = new System.Windows.Forms.ToolStrip();
            this.toolNew = new System.Windows.Forms.ToolStripButton();
            this.toolOpen = new System.Windows.Forms.ToolStripButton();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolToGcode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSelectMode = new System.Windows.Forms.ToolStripButton();
            this.toolPanMode = new System.Windows.Forms.ToolStripButton();
            this.toolZoomMode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolZoomAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolGrid = new System.Windows.Forms.ToolStripButton();
            this.toolSnap = new System.Windows.Forms.ToolStripButton();
            this.toolSnapToGrid = new System.Windows.Forms.ToolStripButton();
            this.toolOrto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolZero = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolLine = new System.Windows.Forms.ToolStripButton();
            this.toolArc = new System.Windows.Forms.ToolStripButton();
            this.toolCircle = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tksCode = new tkCNC_Syntax3_control();
            this.GLView = new CommonClasses.OpenGL_2D_control();
            this.staStatusBar = new System.Windows.Forms.StatusStrip();
            this.lblStatus_Corrds = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblActionText = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.contoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExitWithCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReorderContours = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPanMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZoomMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuZoomAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSnap = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSnapToGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuZero = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadFromDXF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuContReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContZLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContApproachRetract = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuContRename = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.elementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddArc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddArcSER = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddArcSEC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddCircle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddCircleCR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddCircleSC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteElements = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToRapid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToMach = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToArc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToG2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToG3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolComp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolCompG40 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolCompG41 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolCompG42 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyFromBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMoveElement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyElement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuScaleElement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOffsetElement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMirror = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTrimExtend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFillet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChanfer = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.treeKonture = new telvoRio._0.MyTreeView();
            this.toolToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.staStatusBar.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolToolbar
            // 
            this.toolToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNew,
            this.toolOpen,
            this.toolSave,
            this.toolToGcode,
            this.toolStripSeparator8,
            this.toolSelectMode,
            this.toolPanMode,
            this.toolZoomMode,
            this.toolStripSeparator12,
            this.toolZoomAll,
            this.toolStripSeparator9,
            this.toolGrid,
            this.toolSnap,
            this.toolSnapToGrid,
            this.toolOrto,
            this.toolStripSeparator11,
            this.toolZero,
            this.toolStripSeparator10,
            this.toolLine,
            this.toolArc,
            this.toolCircle,
            this.toolDelete});
            this.toolToolbar.Location = new System.Drawing.Point(0, 24);
            this.toolToolbar.Name = "toolToolbar";
            this.toolToolbar.Size = new System.Drawing.Size(1380, 39);
            this.toolToolbar.TabIndex = 0;
            this.toolToolbar.Text = "toolStrip1";
            // 
            // toolNew
            // 
            this.toolNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNew.Image = global::telvoRio._0.Properties.Resources.NewContour;
            this.toolNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNew.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolNew.Name = "toolNew";
            this.toolNew.Size = new System.Drawing.Size(36, 36);
            this.toolNew.Text = "Clear Contour(s)";
            this.toolNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNew.Click += new System.EventHandler(this.toolNew_Click);
            // 
            // toolOpen
            // 
            this.toolOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolOpen.Image = global::telvoRio._0.Properties.Resources.OpenContour1;
            this.toolOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolOpen.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolOpen.Name = "toolOpen";
            this.toolOpen.Size = new System.Drawing.Size(36, 36);
            this.toolOpen.Text = "Load Contour(s)";
            this.toolOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolOpen.Click += new System.EventHandler(this.toolOpen_Click);
            // 
            // toolSave
            // 
            this.toolSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSave.Image = global::telvoRio._0.Properties.Resources.SaveContour;
            this.toolSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSave.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(36, 36);
            this.toolSave.Text = "Save Contour(s)";
            this.toolSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolToGcode
            // 
            this.toolToGcode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolToGcode.Image = global::telvoRio._0.Properties.Resources.ToGcode;
            this.toolToGcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolToGcode.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolToGcode.Name = "toolToGcode";
            this.toolToGcode.Size = new System.Drawing.Size(36, 36);
            this.toolToGcode.Text = "To G-code";
            this.toolToGcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolToGcode.Click += new System.EventHandler(this.toolToGcode_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 39);
            // 
            // toolSelectMode
            // 
            this.toolSelectMode.BackColor = SystemColors.Control;
            this.toolSelectMode.Checked = true;
            this.toolSelectMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolSelectMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSelectMode.ForeColor = SystemColors.ControlText;
            this.toolSelectMode.Image = global::telvoRio._0.Properties.Resources.SelectMode;
            this.toolSelectMode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSelectMode.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolSelectMode.Name = "toolSelectMode";
            this.toolSelectMode.Size = new System.Drawing.Size(36, 36);
            this.toolSelectMode.Text = "Select Mode";
            this.toolSelectMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSelectMode.Click += new System.EventHandler(this.toolSelectMode_Click);
            // 
            // toolPanMode
            // 
            this.toolPanMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPanMode.Image = global::telvoRio._0.Properties.Resources.PanMode;
            this.toolPanMode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPanMode.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolPanMode.Name = "toolPanMode";
            this.toolPanMode.Size = new System.Drawing.Size(36, 36);
            this.toolPanMode.Text = "Pan Mode";
            this.toolPanMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPanMode.Click += new System.EventHandler(this.toolPanMode_Click);
            // 
            // toolZoomMode
            // 
            this.toolZoomMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomMode.Image = global::telvoRio._0.Properties.Resources.ZoomMode;
            this.toolZoomMode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolZoomMode.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolZoomMode.Name = "toolZoomMode";
            this.toolZoomMode.Size = new System.Drawing.Size(36, 36);
            this.toolZoomMode.Text = "Zoom Mode";
            this.toolZoomMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolZoomMode.Click += new System.EventHandler(this.toolZoomMode_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 39);
            // 
            // toolZoomAll
            // 
            this.toolZoomAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomAll.Image = global::telvoRio._0.Properties.Resources.ZoomAll;
            this.toolZoomAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolZoomAll.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolZoomAll.Name = "toolZoomAll";
            this.toolZoomAll.Size = new System.Drawing.Size(36, 36);
            this.toolZoomAll.Text = "Zoom All";
            this.toolZoomAll.Click += new System.EventHandler(this.toolZoomAll_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 39);
            // 
            // toolGrid
            // 
            this.toolGrid.BackColor = SystemColors.Control;
            this.toolGrid.Checked = true;
            this.toolGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolGrid.ForeColor = SystemColors.ControlText;
            this.toolGrid.Image = global::telvoRio._0.Properties.Resources.Grid;
            this.toolGrid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGrid.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolGrid.Name = "toolGrid";
            this.toolGrid.Size = new System.Drawing.Size(36, 36);
            this.toolGrid.Text = "Grid";
            this.toolGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGrid.Click += new System.EventHandler(this.toolGrid_Click);
            // 
            // toolSnap
            // 
            this.toolSnap.Checked = true;
            this.toolSnap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolSnap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSnap.Image = global::telvoRio._0.Properties.Resources.Snap;
            this.toolSnap.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSnap.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolSnap.Name = "toolSnap";
            this.toolSnap.Size = new System.Drawing.Size(36, 36);
            this.toolSnap.Text = "Snap";
            this.toolSnap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSnap.Click += new System.EventHandler(this.toolSnap_Click);
            // 
            // toolSnapToGrid
            // 
            this.toolSnapToGrid.BackColor = SystemColors.Control;
            this.toolSnapToGrid.Checked = true;
            this.toolSnapToGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolSnapToGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSnapToGrid.Image = global::telvoRio._0.Properties.Resources.SnapToGrid;
            this.toolSnapToGrid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSnapToGrid.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolSnapToGrid.Name = "toolSnapToGrid";
            this.toolSnapToGrid.Size = new System.Drawing.Size(36, 36);
            this.toolSnapToGrid.Text = "Snap to grid";
            this.toolSnapToGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSnapToGrid.Click += new System.EventHandler(this.toolSnapToGrid_Click);
            // 
            // toolOrto
            // 
            this.toolOrto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolOrto.Image = global::telvoRio._0.Properties.Resources.Orto;
            this.toolOrto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolOrto.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolOrto.Name = "toolOrto";
            this.toolOrto.Size = new System.Drawing.Size(36, 36);
            this.toolOrto.Text = "Orto";
            this.toolOrto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolOrto.Click += new System.EventHandler(this.toolOrto_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 39);
            // 
            // toolZero
            // 
            this.toolZero.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZero.Image = global::telvoRio._0.Properties.Resources.Zero;
            this.toolZero.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolZero.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolZero.Name = "toolZero";
            this.toolZero.Size = new System.Drawing.Size(36, 36);
            this.toolZero.Text = "New Zero Point";
            this.toolZero.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolZero.Click += new System.EventHandler(this.toolZero_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 39);
            // 
            // toolLine
            // 
            this.toolLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolLine.Image = ((System.Drawing.Image) (resources.GetObject("toolLine.Image")));
            this.toolLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolLine.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolLine.Name = "toolLine";
            this.toolLine.Size = new System.Drawing.Size(36, 36);
            this.toolLine.Text = "Line";
            this.toolLine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolLine.Click += new System.EventHandler(this.toolLine_Click);
            // 
            // toolArc
            // 
            this.toolArc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolArc.Image = global::telvoRio._0.Properties.Resources.Arc4;
            this.toolArc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolArc.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolArc.Name = "toolArc";
            this.toolArc.Size = new System.Drawing.Size(36, 36);
            this.toolArc.Text = "Arc";
            this.toolArc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolArc.Click += new System.EventHandler(this.toolArc_Click);
            // 
            // toolCircle
            // 
            this.toolCircle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCircle.Image = global::telvoRio._0.Properties.Resources.Circle;
            this.toolCircle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCircle.ImageTransparentColor = Color.FromArgb(((int) (((byte) (149)))), ((int) (((byte) (149)))), ((int) (((byte) (149)))));
            this.toolCircle.Name = "toolCircle";
            this.toolCircle.Size = new System.Drawing.Size(36, 36);
            this.toolCircle.Text = "Circle";
            this.toolCircle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCircle.Click += new System.EventHandler(this.toolCircle_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolDelete.Image = global::telvoRio._0.Properties.Resources.Delete_32x32_prozirni;
            this.toolDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDelete.ImageTransparentColor = Color.Magenta;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(36, 36);
            this.toolDelete.Text = "Delete";
            this.toolDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 63);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.GLView);
            this.splitContainer1.Size = new System.Drawing.Size(1380, 641);
            this.splitContainer1.SplitterDistance = 252;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.treeKonture);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new System.Drawing.Size(252, 641);
            this.splitContainer2.SplitterDistance = 396;
            this.splitContainer2.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(252, 241);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tksCode);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(244, 215);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "G-Code Preview";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tksCode
            // 
            this.tksCode.AllowDrop = true;
            this.tksCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tksCode.FirstVisibleLine = 0;
            this.tksCode.LeftMargin = 0;
            this.tksCode.Location = new System.Drawing.Point(3, 3);
            this.tksCode.Name = "tksCode";
            this.tksCode.NonColoredTextColor = Color.Black;
            this.tksCode.OverWriteModeOn = false;
            this.tksCode.SelectionLength = 0;
            this.tksCode.SelectionStart = 0;
            this.tksCode.Size = new System.Drawing.Size(238, 209);
            this.tksCode.SyntaxColoring = true;
            this.tksCode.TabIndex = 0;
            // 
            // GLView
            // 
            this.GLView.CursorShown = true;
            this.GLView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GLView.Location = new System.Drawing.Point(0, 0);
            this.GLView.Name = "GLView";
            this.GLView.Size = new System.Drawing.Size(1124, 641);
            this.GLView.TabIndex = 0;
            this.GLView.GL_mouse_move += new System.EventHandler(this.GLView_GL_mouse_move);
            this.GLView.ContoursChanged += new System.EventHandler(this.GLView_ContoursChanged);
            this.GLView.StepChanged += new System.EventHandler(this.GLView_StepChanged);
            this.GLView.M_Entered += new System.EventHandler(this.GLView_M_Entered);
            this.GLView.M_Leaved += new System.EventHandler(this.GLView_M_Leaved);
            this.GLView.StartedPickElement += new System.EventHandler(this.GLView_StartedPickElement);
            this.GLView.CanceledPickElement += new System.EventHandler(this.GLView_CanceledPickElement);
            this.GLView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GLView_KeyDown);
            // 
            // staStatusBar
            // 
            this.staStatusBar.BackColor = SystemColors.Control;
            this.staStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus_Corrds,
            this.lblActionText});
            this.staStatusBar.Location = new System.Drawing.Point(0, 704);
            this.staStatusBar.Name = "staStatusBar";
            this.staStatusBar.Size = new System.Drawing.Size(1380, 22);
            this.staStatusBar.TabIndex = 2;
            this.staStatusBar.Text = "statusStrip1";
            // 
            // lblStatus_Corrds
            // 
            this.lblStatus_Corrds.AccessibleDescription = "";
            this.lblStatus_Corrds.AutoSize = false;
            this.lblStatus_Corrds.Name = "lblStatus_Corrds";
            this.lblStatus_Corrds.Size = new System.Drawing.Size(250, 17);
            this.lblStatus_Corrds.Text = "0,0";
            this.lblStatus_Corrds.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblActionText
            // 
            this.lblActionText.Name = "lblActionText";
            this.lblActionText.Size = new System.Drawing.Size(91, 17);
            this.lblActionText.Text = "Label: action";
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contoursToolStripMenuItem,
            this.toolStripMenuItem12,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1,
            this.elementToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1380, 24);
            this.mnuMain.TabIndex = 3;
            this.mnuMain.Text = "menuStrip1";
            // 
            // contoursToolStripMenuItem
            // 
            this.contoursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.mnuSave,
            this.mnuSaveAs,
            this.toolStripSeparator2,
            this.mnuExitWithCode,
            this.mnuQuit});
            this.contoursToolStripMenuItem.Name = "contoursToolStripMenuItem";
            this.contoursToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.contoursToolStripMenuItem.Text = "Contours";
            // 
            // mnuNew
            // 
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.mnuNew.Size = new System.Drawing.Size(305, 22);
            this.mnuNew.Text = "Clear Contour(s)";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.mnuOpen.Size = new System.Drawing.Size(305, 22);
            this.mnuOpen.Text = "Load Contour(s)...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.mnuSave.Size = new System.Drawing.Size(305, 22);
            this.mnuSave.Text = "Save Contour(s)";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Size = new System.Drawing.Size(305, 22);
            this.mnuSaveAs.Text = "Save Contour(s) As...";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(302, 6);
            // 
            // mnuExitWithCode
            // 
            this.mnuExitWithCode.Name = "mnuExitWithCode";
            this.mnuExitWithCode.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.mnuExitWithCode.Size = new System.Drawing.Size(305, 22);
            this.mnuExitWithCode.Text = "Generate CNC Code and Exit";
            this.mnuExitWithCode.Click += new System.EventHandler(this.mnuExitWithCode_Click);
            // 
            // mnuQuit
            // 
            this.mnuQuit.Name = "mnuQuit";
            this.mnuQuit.Size = new System.Drawing.Size(305, 22);
            this.mnuQuit.Text = "Quit";
            this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUndo,
            this.mnuSelectAll,
            this.toolStripSeparator5,
            this.mnuReorderContours,
            this.mnuProperties});
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItem12.Text = "Edit";
            // 
            // mnuUndo
            // 
            this.mnuUndo.Name = "mnuUndo";
            this.mnuUndo.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.mnuUndo.Size = new System.Drawing.Size(187, 22);
            this.mnuUndo.Text = "Undo";
            this.mnuUndo.Click += new System.EventHandler(this.mnuUndo_Click);
            // 
            // mnuSelectAll
            // 
            this.mnuSelectAll.Name = "mnuSelectAll";
            this.mnuSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.mnuSelectAll.Size = new System.Drawing.Size(187, 22);
            this.mnuSelectAll.Text = "Select All";
            this.mnuSelectAll.Click += new System.EventHandler(this.mnuSelectAll_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(184, 6);
            // 
            // mnuReorderContours
            // 
            this.mnuReorderContours.Name = "mnuReorderContours";
            this.mnuReorderContours.Size = new System.Drawing.Size(187, 22);
            this.mnuReorderContours.Text = "Reorder Contours";
            this.mnuReorderContours.Click += new System.EventHandler(this.mnuReorderContours_Click);
            // 
            // mnuProperties
            // 
            this.mnuProperties.Name = "mnuProperties";
            this.mnuProperties.Size = new System.Drawing.Size(187, 22);
            this.mnuProperties.Text = "Properties";
            this.mnuProperties.Click += new System.EventHandler(this.mnuProperties_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSelectMode,
            this.mnuPanMode,
            this.mnuZoomMode,
            this.toolStripSeparator6,
            this.mnuZoomAll,
            this.toolStripSeparator1,
            this.mnuGrid,
            this.mnuSnap,
            this.mnuSnapToGrid,
            this.mnuOrto,
            this.toolStripSeparator7,
            this.mnuZero});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(52, 20);
            this.toolStripMenuItem3.Text = "View";
            // 
            // mnuSelectMode
            // 
            this.mnuSelectMode.Checked = true;
            this.mnuSelectMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuSelectMode.Name = "mnuSelectMode";
            this.mnuSelectMode.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuSelectMode.Size = new System.Drawing.Size(198, 22);
            this.mnuSelectMode.Text = "Select Mode";
            this.mnuSelectMode.Click += new System.EventHandler(this.mnuSelectMode_Click);
            // 
            // mnuPanMode
            // 
            this.mnuPanMode.Name = "mnuPanMode";
            this.mnuPanMode.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuPanMode.Size = new System.Drawing.Size(198, 22);
            this.mnuPanMode.Text = "Pan Mode";
            this.mnuPanMode.Click += new System.EventHandler(this.mnuPanMode_Click);
            // 
            // mnuZoomMode
            // 
            this.mnuZoomMode.Name = "mnuZoomMode";
            this.mnuZoomMode.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuZoomMode.Size = new System.Drawing.Size(198, 22);
            this.mnuZoomMode.Text = "Zoom Mode";
            this.mnuZoomMode.Click += new System.EventHandler(this.mnuZoomMode_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuZoomAll
            // 
            this.mnuZoomAll.Name = "mnuZoomAll";
            this.mnuZoomAll.Size = new System.Drawing.Size(198, 22);
            this.mnuZoomAll.Text = "Zoom All";
            this.mnuZoomAll.Click += new System.EventHandler(this.mnuZoomAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuGrid
            // 
            this.mnuGrid.Checked = true;
            this.mnuGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuGrid.Name = "mnuGrid";
            this.mnuGrid.Size = new System.Drawing.Size(198, 22);
            this.mnuGrid.Text = "Grid";
            this.mnuGrid.Click += new System.EventHandler(this.mnuGrid_Click);
            // 
            // mnuSnap
            // 
            this.mnuSnap.Checked = true;
            this.mnuSnap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuSnap.Name = "mnuSnap";
            this.mnuSnap.Size = new System.Drawing.Size(198, 22);
            this.mnuSnap.Text = "Snap";
            this.mnuSnap.Click += new System.EventHandler(this.mnuSnap_Click);
            // 
            // mnuSnapToGrid
            // 
            this.mnuSnapToGrid.Checked = true;
            this.mnuSnapToGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuSnapToGrid.Name = "mnuSnapToGrid";
            this.mnuSnapToGrid.Size = new System.Drawing.Size(198, 22);
            this.mnuSnapToGrid.Text = "Snap to Grid";
            this.mnuSnapToGrid.Click += new System.EventHandler(this.mnuSnapToGrid_Click);
            // 
            // mnuOrto
            // 
            this.mnuOrto.Name = "mnuOrto";
            this.mnuOrto.Size = new System.Drawing.Size(198, 22);
            this.mnuOrto.Text = "Orto mode";
            this.mnuOrto.Click += new System.EventHandler(this.mnuOrto_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuZero
            // 
            this.mnuZero.Name = "mnuZero";
            this.mnuZero.Size = new System.Drawing.Size(198, 22);
            this.mnuZero.Text = "Set New Zero Point";
            this.mnuZero.Click += new System.EventHandler(this.mnuZero_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLoadFromDXF,
            this.toolStripSeparator4,
            this.mnuContReverse,
            this.mnuContZLevel,
            this.mnuContApproachRetract,
            this.toolStripSeparator3,
            this.mnuContRename,
            this.mnuContDelete,
            this.mnuDeleteBackground});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(70, 20);
            this.toolStripMenuItem1.Text = "Contour";
            // 
            // mnuLoadFromDXF
            // 
            this.mnuLoadFromDXF.Name = "mnuLoadFromDXF";
            this.mnuLoadFromDXF.Size = new System.Drawing.Size(284, 22);
            this.mnuLoadFromDXF.Text = "Load From DXF File...";
            this.mnuLoadFromDXF.Click += new System.EventHandler(this.mnuLoadFromDXF_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(281, 6);
            // 
            // mnuContReverse
            // 
            this.mnuContReverse.Name = "mnuContReverse";
            this.mnuContReverse.Size = new System.Drawing.Size(284, 22);
            this.mnuContReverse.Text = "Reverse Countour Direction";
            this.mnuContReverse.Click += new System.EventHandler(this.mnuContReverse_Click);
            // 
            // mnuContZLevel
            // 
            this.mnuContZLevel.Name = "mnuContZLevel";
            this.mnuContZLevel.Size = new System.Drawing.Size(284, 22);
            this.mnuContZLevel.Text = "Set Countour Z Level(s)";
            this.mnuContZLevel.Click += new System.EventHandler(this.mnuContZLevel_Click);
            // 
            // mnuContApproachRetract
            // 
            this.mnuContApproachRetract.Name = "mnuContApproachRetract";
            this.mnuContApproachRetract.Size = new System.Drawing.Size(284, 22);
            this.mnuContApproachRetract.Text = "Approach and Retract to Contour";
            this.mnuContApproachRetract.Click += new System.EventHandler(this.mnuContApproachRetract_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(281, 6);
            // 
            // mnuContRename
            // 
            this.mnuContRename.Name = "mnuContRename";
            this.mnuContRename.Size = new System.Drawing.Size(284, 22);
            this.mnuContRename.Text = "Rename Contour";
            this.mnuContRename.Click += new System.EventHandler(this.mnuContRename_Click);
            // 
            // mnuContDelete
            // 
            this.mnuContDelete.Name = "mnuContDelete";
            this.mnuContDelete.Size = new System.Drawing.Size(284, 22);
            this.mnuContDelete.Text = "Delete Contour";
            this.mnuContDelete.Click += new System.EventHandler(this.mnuContDelete_Click);
            // 
            // mnuDeleteBackground
            // 
            this.mnuDeleteBackground.Name = "mnuDeleteBackground";
            this.mnuDeleteBackground.Size = new System.Drawing.Size(284, 22);
            this.mnuDeleteBackground.Text = "Delete Background Contour(s)";
            this.mnuDeleteBackground.Click += new System.EventHandler(this.mnuDeleteBackground_Click);
            // 
            // elementToolStripMenuItem
            // 
            this.elementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddLine,
            this.mnuAddArc,
            this.mnuAddCircle,
            this.mnuDeleteElements,
            this.mnuToLine,
            this.mnuToArc,
            this.mnuToolComp,
            this.mnuCopyFromBackground,
            this.mnuMoveElement,
            this.mnuCopyElement,
            this.mnuScaleElement,
            this.mnuOffsetElement,
            this.toolStripSeparator13,
            this.mnuRotate,
            this.mnuMirror,
            this.toolStripSeparator14,
            this.mnuTrimExtend,
            this.mnuFillet,
            this.mnuChanfer});
            this.elementToolStripMenuItem.Name = "elementToolStripMenuItem";
            this.elementToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.elementToolStripMenuItem.Text = "Element";
            // 
            // mnuAddLine
            // 
            this.mnuAddLine.Name = "mnuAddLine";
            this.mnuAddLine.ShortcutKeyDisplayString = "L";
            this.mnuAddLine.Size = new System.Drawing.Size(245, 22);
            this.mnuAddLine.Text = "Add Line";
            this.mnuAddLine.Click += new System.EventHandler(this.mnuAddLine_Click);
            // 
            // mnuAddArc
            // 
            this.mnuAddArc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddArcSER,
            this.mnuAddArcSEC});
            this.mnuAddArc.Name = "mnuAddArc";
            this.mnuAddArc.Size = new System.Drawing.Size(245, 22);
            this.mnuAddArc.Text = "Add Arc";
            // 
            // mnuAddArcSER
            // 
            this.mnuAddArcSER.Name = "mnuAddArcSER";
            this.mnuAddArcSER.ShortcutKeyDisplayString = "A";
            this.mnuAddArcSER.Size = new System.Drawing.Size(206, 22);
            this.mnuAddArcSER.Text = "Start, End, Radius";
            this.mnuAddArcSER.Click += new System.EventHandler(this.mnuAddArcSER_Click);
            // 
            // mnuAddArcSEC
            // 
            this.mnuAddArcSEC.Name = "mnuAddArcSEC";
            this.mnuAddArcSEC.Size = new System.Drawing.Size(206, 22);
            this.mnuAddArcSEC.Text = "Start, End, Center";
            this.mnuAddArcSEC.Click += new System.EventHandler(this.mnuAddArcSEC_Click);
            // 
            // mnuAddCircle
            // 
            this.mnuAddCircle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddCircleCR,
            this.mnuAddCircleSC});
            this.mnuAddCircle.Name = "mnuAddCircle";
            this.mnuAddCircle.Size = new System.Drawing.Size(245, 22);
            this.mnuAddCircle.Text = "Add Circle";
            // 
            // mnuAddCircleCR
            // 
            this.mnuAddCircleCR.Name = "mnuAddCircleCR";
            this.mnuAddCircleCR.ShortcutKeyDisplayString = "C";
            this.mnuAddCircleCR.Size = new System.Drawing.Size(230, 22);
            this.mnuAddCircleCR.Text = "Center Point, Radius";
            this.mnuAddCircleCR.Click += new System.EventHandler(this.mnuAddCircleCR_Click);
            // 
            // mnuAddCircleSC
            // 
            this.mnuAddCircleSC.Name = "mnuAddCircleSC";
            this.mnuAddCircleSC.Size = new System.Drawing.Size(230, 22);
            this.mnuAddCircleSC.Text = "Start Point, Center Point";
            this.mnuAddCircleSC.Click += new System.EventHandler(this.mnuAddCircleSC_Click);
            // 
            // mnuDeleteElements
            // 
            this.mnuDeleteElements.Name = "mnuDeleteElements";
            this.mnuDeleteElements.ShortcutKeyDisplayString = "Del";
            this.mnuDeleteElements.Size = new System.Drawing.Size(245, 22);
            this.mnuDeleteElements.Text = "Delete element(s)";
            this.mnuDeleteElements.Click += new System.EventHandler(this.mnuDeleteElements_Click);
            // 
            // mnuToLine
            // 
            this.mnuToLine.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToRapid,
            this.mnuToMach});
            this.mnuToLine.Name = "mnuToLine";
            this.mnuToLine.Size = new System.Drawing.Size(245, 22);
            this.mnuToLine.Text = "Convert to Line";
            this.mnuToLine.Click += new System.EventHandler(this.mnuToLine_Click);
            // 
            // mnuToRapid
            // 
            this.mnuToRapid.Name = "mnuToRapid";
            this.mnuToRapid.ShortcutKeyDisplayString = "0";
            this.mnuToRapid.Size = new System.Drawing.Size(256, 22);
            this.mnuToRapid.Text = "Rapid Movement (G0)";
            this.mnuToRapid.Click += new System.EventHandler(this.mnuToRapid_Click);
            // 
            // mnuToMach
            // 
            this.mnuToMach.Name = "mnuToMach";
            this.mnuToMach.ShortcutKeyDisplayString = "1";
            this.mnuToMach.Size = new System.Drawing.Size(256, 22);
            this.mnuToMach.Text = "Machining Movement (G1)";
            this.mnuToMach.Click += new System.EventHandler(this.mnuToMach_Click);
            // 
            // mnuToArc
            // 
            this.mnuToArc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToG2,
            this.mnuToG3});
            this.mnuToArc.Name = "mnuToArc";
            this.mnuToArc.Size = new System.Drawing.Size(245, 22);
            this.mnuToArc.Text = "Convert to Arc";
            // 
            // mnuToG2
            // 
            this.mnuToG2.Name = "mnuToG2";
            this.mnuToG2.ShortcutKeyDisplayString = "2";
            this.mnuToG2.Size = new System.Drawing.Size(151, 22);
            this.mnuToG2.Text = "CW (G2)";
            this.mnuToG2.Click += new System.EventHandler(this.mnuToG2_Click);
            // 
            // mnuToG3
            // 
            this.mnuToG3.Name = "mnuToG3";
            this.mnuToG3.ShortcutKeyDisplayString = "3";
            this.mnuToG3.Size = new System.Drawing.Size(151, 22);
            this.mnuToG3.Text = "CCW (G3)";
            this.mnuToG3.Click += new System.EventHandler(this.mnuToG3_Click);
            // 
            // mnuToolComp
            // 
            this.mnuToolComp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToolCompG40,
            this.mnuToolCompG41,
            this.mnuToolCompG42});
            this.mnuToolComp.Name = "mnuToolComp";
            this.mnuToolComp.Size = new System.Drawing.Size(245, 22);
            this.mnuToolComp.Text = "Tool Radius Compensation";
            // 
            // mnuToolCompG40
            // 
            this.mnuToolCompG40.Name = "mnuToolCompG40";
            this.mnuToolCompG40.ShortcutKeyDisplayString = "U/D";
            this.mnuToolCompG40.Size = new System.Drawing.Size(186, 22);
            this.mnuToolCompG40.Text = "None";
            this.mnuToolCompG40.Click += new System.EventHandler(this.mnuToolCompG40_Click);
            // 
            // mnuToolCompG41
            // 
            this.mnuToolCompG41.Name = "mnuToolCompG41";
            this.mnuToolCompG41.ShortcutKeyDisplayString = "Left";
            this.mnuToolCompG41.Size = new System.Drawing.Size(186, 22);
            this.mnuToolCompG41.Text = "Left (G41)";
            this.mnuToolCompG41.Click += new System.EventHandler(this.mnuToolCompG41_Click);
            // 
            // mnuToolCompG42
            // 
            this.mnuToolCompG42.Name = "mnuToolCompG42";
            this.mnuToolCompG42.ShortcutKeyDisplayString = "Right";
            this.mnuToolCompG42.Size = new System.Drawing.Size(186, 22);
            this.mnuToolCompG42.Text = "Right (G42)";
            this.mnuToolCompG42.Click += new System.EventHandler(this.mnuToolCompG42_Click);
            // 
            // mnuCopyFromBackground
            // 
            this.mnuCopyFromBackground.Name = "mnuCopyFromBackground";
            this.mnuCopyFromBackground.ShortcutKeyDisplayString = "B";
            this.mnuCopyFromBackground.Size = new System.Drawing.Size(245, 22);
            this.mnuCopyFromBackground.Text = "Copy from Background";
            this.mnuCopyFromBackground.Click += new System.EventHandler(this.mnuCopyFromBackground_Click);
            // 
            // mnuMoveElement
            // 
            this.mnuMoveElement.Enabled = false;
            this.mnuMoveElement.Name = "mnuMoveElement";
            this.mnuMoveElement.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.mnuMoveElement.Size = new System.Drawing.Size(245, 22);
            this.mnuMoveElement.Text = "Move";
            this.mnuMoveElement.Click += new System.EventHandler(this.mnuMoveElement_Click);
            // 
            // mnuCopyElement
            // 
            this.mnuCopyElement.Enabled = false;
            this.mnuCopyElement.Name = "mnuCopyElement";
            this.mnuCopyElement.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.mnuCopyElement.Size = new System.Drawing.Size(245, 22);
            this.mnuCopyElement.Text = "Copy";
            this.mnuCopyElement.Click += new System.EventHandler(this.mnuCopyElement_Click);
            // 
            // mnuScaleElement
            // 
            this.mnuScaleElement.Enabled = false;
            this.mnuScaleElement.Name = "mnuScaleElement";
            this.mnuScaleElement.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.mnuScaleElement.Size = new System.Drawing.Size(245, 22);
            this.mnuScaleElement.Text = "Scale";
            this.mnuScaleElement.Click += new System.EventHandler(this.mnuScaleElement_Click);
            // 
            // mnuOffsetElement
            // 
            this.mnuOffsetElement.Enabled = false;
            this.mnuOffsetElement.Name = "mnuOffsetElement";
            this.mnuOffsetElement.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.mnuOffsetElement.Size = new System.Drawing.Size(245, 22);
            this.mnuOffsetElement.Text = "Offset";
            this.mnuOffsetElement.Click += new System.EventHandler(this.mnuOffsetElement_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(242, 6);
            // 
            // mnuRotate
            // 
            this.mnuRotate.Name = "mnuRotate";
            this.mnuRotate.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.mnuRotate.Size = new System.Drawing.Size(245, 22);
            this.mnuRotate.Text = "Rotate";
            this.mnuRotate.Click += new System.EventHandler(this.mnuRotate_Click);
            // 
            // mnuMirror
            // 
            this.mnuMirror.Name = "mnuMirror";
            this.mnuMirror.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.mnuMirror.Size = new System.Drawing.Size(245, 22);
            this.mnuMirror.Text = "Mirror";
            this.mnuMirror.Click += new System.EventHandler(this.mnuMirror_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(242, 6);
            // 
            // mnuTrimExtend
            // 
            this.mnuTrimExtend.Enabled = false;
            this.mnuTrimExtend.Name = "mnuTrimExtend";
            this.mnuTrimExtend.Size = new System.Drawing.Size(245, 22);
            this.mnuTrimExtend.Text = "Trim/Extend";
            this.mnuTrimExtend.Visible = false;
            // 
            // mnuFillet
            // 
            this.mnuFillet.Name = "mnuFillet";
            this.mnuFillet.Size = new System.Drawing.Size(245, 22);
            this.mnuFillet.Text = "Fillet";
            this.mnuFillet.Visible = false;
            this.mnuFillet.Click += new System.EventHandler(this.mnuFillet_Click);
            // 
            // mnuChanfer
            // 
            this.mnuChanfer.Enabled = false;
            this.mnuChanfer.Name = "mnuChanfer";
            this.mnuChanfer.Size = new System.Drawing.Size(245, 22);
            this.mnuChanfer.Text = "Chamfer";
            this.mnuChanfer.Visible = false;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelp});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHelp.Size = new System.Drawing.Size(227, 22);
            this.mnuHelp.Text = "Ediiting 2D Contours";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // treeKonture
            // 
            this.treeKonture.BackColor = SystemColors.ControlLightLight;
            this.treeKonture.CheckBoxes = true;
            this.treeKonture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeKonture.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (238)));
            this.treeKonture.Location = new System.Drawing.Point(0, 0);
            this.treeKonture.Name = "treeKonture";
            treeNode25.Name = "Node2";
            treeNode25.Text = "Line1";
            treeNode26.Name = "Node0";
            treeNode26.Text = "Contour1";
            treeNode27.Name = "Node1";
            treeNode27.Text = "Contour2";
            this.treeKonture.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode26,
            treeNode27});
            this.treeKonture.Size = new System.Drawing.Size(252, 396);
            this.treeKonture.TabIndex = 0;
            this.treeKonture.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeKonture_AfterCheck);
            this.treeKonture.Click += new System.EventHandler(this.treeKonture_Click);
            this.treeKonture.DoubleClick += new System.EventHandler(this.treeKonture_DoubleClick);
            this.treeKonture.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeKonture_MouseDoubleClick);
            this.treeKonture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeKonture_MouseDown);
            // 
            // frmEdit2DContour
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1380, 726);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolToolbar);
            this.Controls.Add(this.staStatusBar);
            this.Controls.Add(this.mnuMain);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmEdit2DContour";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit 2D Contour";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEdit2DContour_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEdit2DContour_FormClosed);
            this.Load += new System.EventHandler(this.frmEdit2DContour_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEdit2DContour_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEdit2DContour_KeyUp);
            this.toolToolbar.ResumeLayout(false);
            this.toolToolbar.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.staStatusBar.ResumeLayout(false);
            this.staStatusBar.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Events

        /// <summary>
        /// C must not be null, because its Units property is read straight away.
        /// </summary>
        public frmEdit2DContour(string SelektiraniKod, cncControl C)
        {
            // Must come first: GLView and the other controls used below are created inside it.
            InitializeComponent();
            UlazniKod = SelektiraniKod;
            CNC_Control = C;

            // Millimetre units get a precision of 0.001 and 3 decimals; any other units value gets
            // 0.0001 and 4 decimals.
            if (CNC_Control.Units == UnitsType.mm)
            {
                GLView.Precision = 0.001;
                GLView.BrojDecimala = 3;
            } else
            {
                GLView.Precision = 0.0001;
                GLView.BrojDecimala = 4;
            }

            // Copies the global mouse-direction preference into the view once; later changes to
            // the setting do not reach an open editor.
            GLView.SwapMouseDirection = Program.GenSettings.SwapMouseDirection;
        }

        private void frmEdit2DContour_Load(object sender, EventArgs e)
        {
            // Removes the sample nodes added in InitializeComponent before any real contours are
            // shown.
            treeKonture.Nodes.Clear();
            lblActionText.Text = "";
            // With null or empty incoming code, the editor starts with no contours.
            if (!string.IsNullOrEmpty(UlazniKod))
            {
                UcitajKodUKonture();
            }
            // Colours and font for the preview come from settings.
            ApplyColors();
            ActiveControl = GLView;
            // Sets the initial menu enablement, undo caption and window title directly rather than
            // waiting for a ContoursChanged event.
            RefresMenus();
        }

        /// <summary>
        /// Loads the named colour configuration from the configured folder, replacing the
        /// %AppFolder% token with the application's startup path. When LoadCC returns null, a new
        /// configuration filled with SetDefaultValues is used, so the preview is always given a
        /// configuration.
        /// </summary>
        private void ApplyColors()
        {
            ColorConfiguration CC = ColorConfiguration.LoadCC(Program.GenSettings.ColorConfigurationName,
                Program.GenSettings.FolderPath_ColorConfs.Replace("%AppFolder%", Application.StartupPath));

            if (CC == null)
            {
                CC = new ColorConfiguration();
                CC.SetDefaultValues();
            }

            tksCode.Font = new Font(Program.GenSettings.DisplayFontName, Program.GenSettings.DisplayFontSize);
            tksCode.ApplyColorConfiguration(CC);
        }

        /// <summary>
        /// Parses UlazniKod, runs PripremiSimpleToolpathCode on the parser with the CNC control
        /// before a SimpleToolPath is built from that parser, and hands the resulting path to the
        /// view as contours.
        /// </summary>
        private void UcitajKodUKonture()
        {
            Parser pars = new Parser(UlazniKod);

            pars.PripremiSimpleToolpathCode(CNC_Control);

            SimpleToolPath PutanjaIzKoda = new SimpleToolPath(pars);
            GLView.LoadPathIntoContours(PutanjaIzKoda);
        }

        private void frmEdit2DContour_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Shows the cursor's real coordinates in the status bar. Each axis passes through
        /// Funkcije.Zaokruzi with the view's BrojDecimala (3 or 4 from the constructor) and is
        /// formatted by Funkcije.DoubleToString.
        /// </summary>
        private void GLView_GL_mouse_move(object sender, EventArgs e)
        {
            string x_koord, y_koord;

            PointF MXY = GLView.RealCoords;

            x_koord = Funkcije.DoubleToString(Funkcije.Zaokruzi(MXY.X, GLView.BrojDecimala));
            PointF MXY2 = GLView.RealCoords;

            y_koord = Funkcije.DoubleToString(Funkcije.Zaokruzi(MXY2.Y, GLView.BrojDecimala));

            lblStatus_Corrds.Text = "X=" + x_koord + " Y=" + y_koord;
        }

        /// <summary>
        /// Rebuilds the whole tree from the view's contours; nodes are never patched in place, so
        /// any earlier node references become stale after each call.
        /// </summary>
        private void RefreshContourTree()
        {
            // Locked first, because setting Checked on the new nodes raises AfterCheck, which
            // would otherwise push a half-built tree back into the view's selection.
            ControlsLocked = true;
            treeKonture.SuspendLayout();
            // BeginUpdate stops the tree from redrawing after each node is added during the
            // rebuild.
            treeKonture.BeginUpdate(); //da se zabranu talasi osvezavanja pri svakom dodavanju elementa i cvora
            // prvo brisemo sve nodove
            treeKonture.Nodes.Clear();

            //prolazimo kroz kompletnui strukturu i dodajemo nodove u treeview kako treba
            for (int i = 0; i < GLView.Contours.Count; i++)
            {
                // Background contours get no node, so root indexes count only non-background
                // contours and can differ from indexes in GLView.Contours.
                if (GLView.Contours[i].BackgroundContour == false)
                {
                    //konture su root node-ovi
                    TreeNode KonNode = treeKonture.Nodes.Add(GLView.Contours[i].Name);

                    // Starts true and stays true only while every element so far is selected; a
                    // contour with no elements therefore shows its root checked.
                    bool root_checked = true;
                    // Counters restart for each contour and are kept per kind; for example,
                    // elements line, arc, line, circle are labelled Line (1), Arc (1), Line (2),
                    // Circle (1).
                    int LineCount = 1, ArcCount = 1, CircleCount = 1;
                    string CurrName;
                    for (int j = 0; j < GLView.Contours[i].Elements.Count; j++)
                    {
                        // Movement values below 2 are labelled lines; the convert menus use 0 and
                        // 1 for lines and 2 and 3 for arcs.
                        if (GLView.Contours[i].Elements[j].Movement < 2)
                        {
                            CurrName = "Line (" + LineCount + ")";
                            LineCount++;
                        } else
                        {
                            // Equal start and end angles are labelled Circle, and any difference
                            // Arc.
                            if (GLView.Contours[i].Elements[j].Angle1 != GLView.Contours[i].Elements[j].Angle2)
                            {
                                CurrName = "Arc (" + ArcCount + ")";
                                ArcCount++;
                            } else
                            {
                                CurrName = "Circle (" + CircleCount + ")";
                                CircleCount++;
                            }
                        }
                        TreeNode ElNode = KonNode.Nodes.Add(CurrName);
                        ElNode.Checked = GLView.Contours[i].Elements[j].Selected;
                        // After the first unselected element, root_checked stays false for the
                        // rest of the loop.
                        if (root_checked)
                        {
                            root_checked = ElNode.Checked;
                        }
                    }
                    KonNode.Checked = root_checked;
                }
            }
            treeKonture.ExpandAll();
            treeKonture.ResumeLayout(); // parametri zbog lepseg rasporeda aktivnosti pri osvezavanju
            treeKonture.EndUpdate();
            // Unlocked only after every node has its final state, so later user clicks reach
            // AfterCheck again.
            ControlsLocked = false;
        }


        /// <summary>
        /// Runs on every geometry change the view reports: the tree and menus are refreshed, then
        /// the preview is cleared and filled with freshly generated code for the whole set of
        /// contours.
        /// </summary>
        private void GLView_ContoursChanged(object sender, EventArgs e)
        {
            RefreshContourTree();

            RefresMenus();
            tksCode.ResetText();
            tksCode.InsertText(GLView.GenerateCNCCode(CNC_Control), true);
        }

        /// <summary>
        /// Derives every enabled and checked state from the view's current state, so it can be
        /// called at any time without knowing what changed.
        /// </summary>
        private void RefresMenus()
        {
            string Name = "";
            // CanUndo also returns the step's label, shown as "Undo - " plus that label; when
            // nothing can be undone the caption resets to plain Undo.
            if (GLView.CanUndo(out Name))
            {
                mnuUndo.Enabled = true;
                mnuUndo.Text = "Undo - " + Name;
            } else
            {
                mnuUndo.Text = "Undo";
                mnuUndo.Enabled = false;
            }

            // Mode
            mnuSelectMode.Checked = GLView.ManipulationMode == Mode.SELECTING;
            // Menu and toolbar mode marks are both taken from the view's ManipulationMode, so
            // exactly one pair is checked when the mode is one of the three.
            toolSelectMode.Checked = GLView.ManipulationMode == Mode.SELECTING;
            mnuPanMode.Checked = GLView.ManipulationMode == Mode.PANNING;
            toolPanMode.Checked = GLView.ManipulationMode == Mode.PANNING;
            mnuZoomMode.Checked = GLView.ManipulationMode == Mode.ZOOMING;
            toolZoomMode.Checked = GLView.ManipulationMode == Mode.ZOOMING;

            // All contour and element commands below are gated on a selection existing somewhere
            // in the view.
            bool Something_is_Selected = GLView.IsSomethingSelected();
            int NumberOfBackgroundContours = GLView.GetNumberOfBackgroundContours();
            int NumberOfNonBackgroundContours = GLView.GetNumberOfNonBackgroundContours();

            mnuContReverse.Enabled = Something_is_Selected;
            mnuContApproachRetract.Enabled = Something_is_Selected;
            mnuContZLevel.Enabled = Something_is_Selected;
            mnuContRename.Enabled = Something_is_Selected;
            mnuContDelete.Enabled = Something_is_Selected;
            mnuDeleteElements.Enabled = Something_is_Selected;
            toolDelete.Enabled = Something_is_Selected;
            mnuProperties.Enabled = Something_is_Selected;

            mnuToLine.Enabled = Something_is_Selected;
            mnuToArc.Enabled = Something_is_Selected;
            mnuToolComp.Enabled = Something_is_Selected;
            mnuMoveElement.Enabled = Something_is_Selected;
            mnuCopyElement.Enabled = Something_is_Selected;
            mnuScaleElement.Enabled = Something_is_Selected;
            mnuOffsetElement.Enabled = Something_is_Selected;
            mnuRotate.Enabled = Something_is_Selected;
            mnuMirror.Enabled = Something_is_Selected;

            // Background-only commands need at least one background contour.
            mnuDeleteBackground.Enabled = NumberOfBackgroundContours > 0;
            // Reordering needs at least two non-background contours; with one there is nothing to
            // put in a different order.
            mnuReorderContours.Enabled = NumberOfNonBackgroundContours > 1;

            // Only plain Save follows the saved flag; Save As stays enabled.
            mnuSave.Enabled = !GLView.Saved;
            toolSave.Enabled = !GLView.Saved;
            // An empty or null file name shows as Untitled.
            this.Text = string.IsNullOrEmpty(GLView.ContFileName) ? "Edit 2D Contour - Untitled" : "Edit 2D Contour - " + GLView.ContFileName;

            mnuCopyFromBackground.Enabled = NumberOfBackgroundContours > 0;
        }

        private void mnuZoomAll_Click(object sender, EventArgs e)
        {
            GLView.ZoomAll();
        }

        /// <summary>
        /// Turns a checkbox change into a selection rule, then gives the whole tree to the view and
        /// refreshes menus.
        /// </summary>
        private void treeKonture_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Programmatic checks made while locked re-enter here; this guard stops them from
            // cascading into further selection logic.
            if (!ControlsLocked)
            {
                TreeNode Nd = e.Node;
                treeKonture.SelectedNode = Nd;
                TreeNode ParNd = Nd.Parent;
                // A node with no parent is a contour root.
                if (ParNd == null)
                {
                    /* ROOT noda */
                    /*"selekcija" svi decaci*/
                    ControlsLocked = true;
                    // Every element of the contour takes the root's new state, so checking a
                    // contour selects all its elements and unchecking clears them.
                    for (int i = 0; i < Nd.Nodes.Count; i++)
                    {
                        Nd.Nodes[i].Checked = Nd.Checked;
                    }

                    // The modifier state must equal Control exactly, so Ctrl+Shift counts as not
                    // Ctrl. Without it, every other contour and its elements are cleared; with it,
                    // other contours keep their selection.
                    if (Control.ModifierKeys != Keys.Control)
                    {
                        DeselectAllRootNodesExcept(Nd.Index);
                    }
                    ControlsLocked = false;
                } else
                {
                    // Shift alone extends a range between the lowest other checked sibling and the
                    // clicked element, inclusive. For example, with element 1 checked, checking 4
                    // checks 1 through 4; with 3 checked, checking 0 checks 3 down to 0.
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        int RootNodeKey = GetFirstSelectedNode(ParNd, Nd.Index);
                        if (RootNodeKey > -1)
                        {
                            int l = Nd.Index;
                            ControlsLocked = true;
                            if (l > RootNodeKey)
                            {
                                for (int k = RootNodeKey; k <= l; k++)
                                {
                                    ParNd.Nodes[k].Checked = true;
                                }
                            } else
                            {
                                for (int k = RootNodeKey; k >= l; k--)
                                {
                                    ParNd.Nodes[k].Checked = true;
                                }
                            }
                            ControlsLocked = false;
                        }
                    } else if (Control.ModifierKeys == Keys.None)
                    {
                        ControlsLocked = true;
                        DeselectAllNodesExcept(ParNd, Nd.Index);
                        ControlsLocked = false;
                    }

                    //back prop
                    bool HaveAllTreeNodesCheckedAttributes = true;
                    for (int i = 0; i < ParNd.Nodes.Count; i++)
                    {
                        if (HaveAllTreeNodesCheckedAttributes)
                        {
                            HaveAllTreeNodesCheckedAttributes = ParNd.Nodes[i].Checked;
                        }
                    }
                    // Locked so that setting the parent does not run the root branch, which would
                    // copy its state down onto all the children.
                    ControlsLocked = true;
                    ParNd.Checked = HaveAllTreeNodesCheckedAttributes;
                    ControlsLocked = false;
                }
                // The view receives the whole tree rather than the single changed node.
                GLView.SetSelectionToTree(treeKonture);
                RefresMenus();
            }
        }

        /// <summary>
        /// Unchecks every child of ParNode except the one at ExceptThisNode; callers hold
        /// ControlsLocked, so these changes run no AfterCheck logic.
        /// </summary>
        private void DeselectAllNodesExcept(TreeNode ParNode, int ExceptThisNode)
        {
            for (int i = 0; i < ParNode.Nodes.Count; i++)
            {
                if (i != ExceptThisNode)
                {
                    ParNode.Nodes[i].Checked = false;
                }
            }
        }

        /// <summary>
        /// Unchecks every other root and all of its children, leaving the excepted contour's nodes
        /// untouched; called only with ControlsLocked set.
        /// </summary>
        private void DeselectAllRootNodesExcept(int ExceptThisNode)
        {
            for (int i = 0; i < treeKonture.Nodes.Count; i++)
            {
                if (i != ExceptThisNode)
                {
                    treeKonture.Nodes[i].Checked = false;
                    for (int j = 0; j < treeKonture.Nodes[i].Nodes.Count; j++)
                    {
                        treeKonture.Nodes[i].Nodes[j].Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the lowest index of a checked sibling other than the excepted one, or -1 when
        /// there is none. With -1 the Shift branch applies no range, and the clicked element keeps
        /// whatever state the user gave it.
        /// </summary>
        private int GetFirstSelectedNode(TreeNode ParNode, int ExceptThisNode)
        {
            for (int i = 0; i < ParNode.Nodes.Count; i++)
            {
                if (ParNode.Nodes[i].Checked && i != ExceptThisNode)
                {
                    return i;
                }
            }

            return -1;
        }

        private void treeKonture_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void treeKonture_DoubleClick(object sender, EventArgs e)
        {
        }

        private void treeKonture_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void treeKonture_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Menus and ToolStrip

        /// <summary>
        /// The menu item's check state is the one toggled; the toolbar button copies it and the
        /// view follows. toolGrid_Click calls this, so both controls stay in step whichever one is
        /// used.
        /// </summary>
        private void mnuGrid_Click(object sender, EventArgs e)
        {
            mnuGrid.Checked = !mnuGrid.Checked;
            toolGrid.Checked = mnuGrid.Checked;
            GLView.SetGridStatus(mnuGrid.Checked);
        }

        private void mnuAddLine_Click(object sender, EventArgs e)
        {
            // Starts interactive drawing of a line in the view; the clicks that follow are handled
            // by the view.
            GLView.StartDrawing(TempElementType.LINETOPOINT);
        }

        private void GLView_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Form-level single-key shortcuts, received first because KeyPreview is on. Each key is
        /// tested in its own if, so the digit row and the numeric pad both map 0 to 3 onto the G0,
        /// G1, G2 and G3 conversions; L, A and C start drawing, and D opens the element dialog.
        /// </summary>
        private void frmEdit2DContour_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels both any drawing in progress and any pending action.
            if (e.KeyCode == Keys.Escape)
            {
                GLView.CancelDrawing();
                GLView.CancelAction();
            }
            if (e.KeyCode == Keys.Delete)
            {
                GLView.DeleteSelectedElements();
            }
            if (e.KeyCode == Keys.D)
            {
                GLView.ShowElementDialog();
            }
            if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0)
            {
                mnuToRapid_Click(null, null);
            }
            if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
            {
                mnuToMach_Click(null, null);
            }
            if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
            {
                mnuToG2_Click(null, null);
            }
            if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
            {
                mnuToG3_Click(null, null);
            }
            if (e.KeyCode == Keys.L)
            {
                mnuAddLine_Click(null, null);
            }
            if (e.KeyCode == Keys.A)
            {
                mnuAddArcSER_Click(null, null);
            }
            if (e.KeyCode == Keys.C)
            {
                mnuAddCircleCR_Click(null, null);
            }
            // B acts only while Copy from Background is enabled, which RefresMenus allows only
            // when a background contour exists.
            if (e.KeyCode == Keys.B && mnuCopyFromBackground.Enabled)
            {
                mnuCopyFromBackground_Click(null, null);
            }
            // Shift is reported on both press and release (see KeyUp), so the view can update its
            // temporary element as the modifier changes.
            if (e.KeyCode == Keys.ShiftKey)
            {
                GLView.UpdateTempContIfNeded();
            }
        }

        private void mnuDeleteElements_Click(object sender, EventArgs e)
        {
            GLView.DeleteSelectedElements();
        }

        private void GLView_StepChanged(object sender, EventArgs e)
        {
        }

        private void mnuAddArcSER_Click(object sender, EventArgs e)
        {
            GLView.StartDrawing(TempElementType.ARCTOPOINTANDRADIUS);
        }

        private void mnuToLine_Click(object sender, EventArgs e)
        {
        }

        private void mnuToRapid_Click(object sender, EventArgs e)
        {
            // Movement code 0 matches the menu caption Rapid Movement (G0); mnuToMach uses 1 for
            // G1.
            GLView.ConvertSelectedElementsToLines(0);
        }

        private void mnuToMach_Click(object sender, EventArgs e)
        {
            GLView.ConvertSelectedElementsToLines(1);
        }

        private void mnuToolCompG40_Click(object sender, EventArgs e)
        {
            // Compensation codes are passed as the bare G numbers: 40 none, 41 left, 42 right.
            GLView.SetToolComp(40);
        }

        private void mnuToolCompG41_Click(object sender, EventArgs e)
        {
            GLView.SetToolComp(41);
        }

        private void mnuToolCompG42_Click(object sender, EventArgs e)
        {
            GLView.SetToolComp(42);
        }

        /// <summary>
        /// Arrow keys are caught here, before the focused control can use them for navigation, and
        /// returning true consumes them: Up or Down clears compensation (G40), Left sets G41, Right
        /// sets G42. Only bare arrows match, because keyData carries the modifiers; Shift+Left and
        /// similar fall through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down)
            {
                mnuToolCompG40_Click(null, null);
                return true;
            }
            if (keyData == Keys.Left)
            {
                mnuToolCompG41_Click(null, null);
                return true;
            }
            if (keyData == Keys.Right)
            {
                mnuToolCompG42_Click(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        private void mnuUndo_Click(object sender, EventArgs e)
        {
            // After an undo the view raises ContoursChanged, which refreshes the Undo caption.
            GLView.Undo();
        }

        private void mnuSnapToGrid_Click(object sender, EventArgs e)
        {
            mnuSnapToGrid.Checked = !mnuSnapToGrid.Checked;
            toolSnapToGrid.Checked = mnuSnapToGrid.Checked;
            GLView.SetSnapToGridStatus(mnuSnapToGrid.Checked);
        }

        /// <summary>
        /// The form's own crosshair display is hidden while the mouse is inside the view and shown
        /// again when it leaves.
        /// </summary>
        private void GLView_M_Entered(object sender, EventArgs e)
        {
            GLView.CursorShown = false;
        }

        private void GLView_M_Leaved(object sender, EventArgs e)
        {
            GLView.CursorShown = true;
        }

        private void mnuAddArcSEC_Click(object sender, EventArgs e)
        {
            GLView.StartDrawing(TempElementType.ARCTOPOINTANDCENTER);
        }

        private void mnuAddCircleCR_Click(object sender, EventArgs e)
        {
            // The Center Point, Radius menu entry starts CIRCLE3 and the Start Point, Center Point
            // entry starts CIRCLE2.
            GLView.StartDrawing(TempElementType.CIRCLE3);
        }

        private void mnuAddCircleSC_Click(object sender, EventArgs e)
        {
            GLView.StartDrawing(TempElementType.CIRCLE2);
        }

        private void mnuToG2_Click(object sender, EventArgs e)
        {
            // Arc direction is passed as the G number: 2 clockwise, 3 counter-clockwise.
            GLView.ConvertSelectedElementsToArc(2);
        }

        private void mnuToG3_Click(object sender, EventArgs e)
        {
            GLView.ConvertSelectedElementsToArc(3);
        }

        private void mnuSelectMode_Click(object sender, EventArgs e)
        {
            UpdateMode(sender);
        }

        private void mnuPanMode_Click(object sender, EventArgs e)
        {
            UpdateMode(sender);
        }

        private void mnuZoomMode_Click(object sender, EventArgs e)
        {
            UpdateMode(sender);
        }

        /// <summary>
        /// sender must be one of the three mode menu items: the cast throws for anything else,
        /// which is why the toolbar handlers pass the menu item instead of themselves. All six
        /// marks are cleared, the sender is checked, and the matching button and view mode follow
        /// from it.
        /// </summary>
        private void UpdateMode(object sender)
        {
            mnuSelectMode.Checked = false;
            mnuPanMode.Checked = false;
            mnuZoomMode.Checked = false;
            toolSelectMode.Checked = false;
            toolPanMode.Checked = false;
            toolZoomMode.Checked = false;

            ToolStripMenuItem Send = (ToolStripMenuItem) sender;
            Send.Checked = true;

            if (mnuSelectMode.Checked)
            {
                toolSelectMode.Checked = true;
                GLView.ManipulationMode = Mode.SELECTING;
            } else if (mnuPanMode.Checked)
            {
                toolPanMode.Checked = true;
                GLView.ManipulationMode = Mode.PANNING;
            } else if (mnuZoomMode.Checked)
            {
                toolZoomMode.Checked = true;
                GLView.ManipulationMode = Mode.ZOOMING;
            }
        }

        /// <summary>
        /// Toggled the same way as the grid: menu first, then the button, then the view.
        /// </summary>
        private void mnuSnap_Click(object sender, EventArgs e)
        {
            mnuSnap.Checked = !mnuSnap.Checked;
            toolSnap.Checked = mnuSnap.Checked;
            GLView.SetSnapStatus(mnuSnap.Checked);
        }

        private void mnuContReverse_Click(object sender, EventArgs e)
        {
            GLView.ReverseContours();
        }

        private void mnuContZLevel_Click(object sender, EventArgs e)
        {
            GLView.SetContoursZLevels();
        }

        private void mnuContRename_Click(object sender, EventArgs e)
        {
            GLView.RenameContours();
        }

        private void mnuContDelete_Click(object sender, EventArgs e)
        {
            GLView.DeleteContour();
        }

        /// <summary>
        /// The view loads only after the dialog returns OK, using the dialog's DXF object,
        /// background flag, layer mode and chosen layer.
        /// </summary>
        private void mnuLoadFromDXF_Click(object sender, EventArgs e)
        {
            frmSelectDXFContour frm = new frmSelectDXFContour();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GLView.LoadDXFObjectIntoContour(frm.DXFObj, frm.AsBackground, frm.LayerMode, frm.LayerToLoad);
            }
        }

        private void mnuDeleteBackground_Click(object sender, EventArgs e)
        {
            GLView.DeleteBackgroundContours();
        }

        /// <summary>
        /// The save prompt comes first, and cancelling it keeps the editor open. The output is the
        /// preview text, which is the code generated at the last ContoursChanged, not a new
        /// generation.
        /// </summary>
        private void mnuExitWithCode_Click(object sender, EventArgs e)
        {
            if (!CheckToSave())
                return;

            IzlazniKod = tksCode.Text;
            DialogResult = DialogResult.OK;
            // Marks the close as already confirmed so that FormClosing does not prompt again.
            KliknutoQuit = true;
            Close();
        }

        private void mnuNew_Click(object sender, EventArgs e)
        {
            //check save
            if (!CheckToSave())
                return;

            // Clearing happens only after the unsaved-changes prompt has been answered with
            // something other than Cancel.
            GLView.ClearAll();
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            //check save
            if (!CheckToSave())
                return;

            // Only .con contour files are offered; the view loads the chosen path.
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Contour File(*.con)|*.con";
            fd.Title = "Browse for Contour(s) file...";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                GLView.LoadContours(fd.FileName);
            }
        }

        /// <summary>
        /// Returns false only when the caller must abort: the user chose Cancel, or answered Yes
        /// but then cancelled Save As. Yes with a known file name saves in place; No returns true
        /// without saving. Nothing is asked when the view reports saved.
        /// </summary>
        private bool CheckToSave()
        {
            if (!GLView.Saved)
            {
                DialogResult res = MessageBox.Show("Current contour(s) are not saved! Do you want to save contour(s)?", "Save contour(s)?",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    if (!string.IsNullOrEmpty(GLView.ContFileName))
                    {
                        mnuSave_Click(null, null);
                    } else
                    {
                        if (!SaveAs())
                            return false;
                    }
                } else if (res == DialogResult.Cancel)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// With no file name yet, Save behaves as Save As; a cancelled dialog saves nothing.
        /// </summary>
        private void mnuSave_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GLView.ContFileName))
            {
                GLView.SaveContours();
            } else
            {
                SaveAs();
            }
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            SaveAs();
        }

        /// <summary>
        /// The chosen name is stored on the view before saving, so later Save calls write to the
        /// same file and the title shows it the next time RefresMenus runs. Returns false when the
        /// dialog is cancelled.
        /// </summary>
        private bool SaveAs()
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Contour File(*.con)|*.con";
            sd.Title = "Save Contour(s) as...";

            if (sd.ShowDialog() == DialogResult.OK)
            {
                GLView.ContFileName = sd.FileName;
                GLView.SaveContours();
                return true;
            }
            return false;
        }

        /// <summary>
        /// DialogResult is not set to OK here, so the caller does not receive the generated code.
        /// </summary>
        private void mnuQuit_Click(object sender, EventArgs e)
        {
            //check save
            if (!CheckToSave())
                return;
            KliknutoQuit = true;
            Close();
        }

        /// <summary>
        /// Any close not started by Quit or exit-with-code, such as the window's close button, gets
        /// the save prompt; cancelling the prompt cancels the close.
        /// </summary>
        private void frmEdit2DContour_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!KliknutoQuit)
            {
                if (!CheckToSave())
                    e.Cancel = true;
            }
        }

        private void toolNew_Click(object sender, EventArgs e)
        {
            // Toolbar buttons reuse the menu handlers so both routes behave the same, including
            // the save prompts.
            mnuNew_Click(null, null);
        }

        private void toolOpen_Click(object sender, EventArgs e)
        {
            mnuOpen_Click(null, null);
        }

        private void toolSave_Click(object sender, EventArgs e)
        {
            mnuSave_Click(null, null);
        }

        private void toolToGcode_Click(object sender, EventArgs e)
        {
            mnuExitWithCode_Click(null, null);
        }

        private void toolSelectMode_Click(object sender, EventArgs e)
        {
            // Passes the menu item and not the button, because UpdateMode casts sender to
            // ToolStripMenuItem.
            mnuSelectMode_Click(mnuSelectMode, null);
        }

        private void toolPanMode_Click(object sender, EventArgs e)
        {
            mnuPanMode_Click(mnuPanMode, null);
        }

        private void toolZoomMode_Click(object sender, EventArgs e)
        {
            mnuZoomMode_Click(mnuZoomMode, null);
        }

        private void toolZoomAll_Click(object sender, EventArgs e)
        {
            mnuZoomAll_Click(null, null);
        }

        private void toolLine_Click(object sender, EventArgs e)
        {
            mnuAddLine_Click(null, null);
        }

        private void toolArc_Click(object sender, EventArgs e)
        {
            mnuAddArcSER_Click(null, null);
        }

        private void toolCircle_Click(object sender, EventArgs e)
        {
            mnuAddCircleCR_Click(null, null);
        }

        private void toolDelete_Click(object sender, EventArgs e)
        {
            mnuDeleteElements_Click(null, null);
        }

        private void toolGrid_Click(object sender, EventArgs e)
        {
            mnuGrid_Click(null, null);
        }

        private void toolSnap_Click(object sender, EventArgs e)
        {
            mnuSnap_Click(null, null);
        }

        private void toolSnapToGrid_Click(object sender, EventArgs e)
        {
            mnuSnapToGrid_Click(null, null);
        }

        private void mnuProperties_Click(object sender, EventArgs e)
        {
            GLView.ShowProperties();
        }

        private void mnuZero_Click(object sender, EventArgs e)
        {
            // Both the menu item and the toolbar button route here; the view handles choosing the
            // new zero point.
            GLView.SetZeroPoint();
        }

        private void toolZero_Click(object sender, EventArgs e)
        {
            mnuZero_Click(null, null);
        }

        /// <summary>
        /// Orto is the one toggle whose menu item and button both start unchecked; the view follows
        /// the menu state.
        /// </summary>
        private void mnuOrto_Click(object sender, EventArgs e)
        {
            mnuOrto.Checked = !mnuOrto.Checked;
            toolOrto.Checked = mnuOrto.Checked;
            GLView.SetOrtoStatus(mnuOrto.Checked);
        }

        private void toolOrto_Click(object sender, EventArgs e)
        {
            mnuOrto_Click(null, null);
        }

        private void mnuContApproachRetract_Click(object sender, EventArgs e)
        {
            GLView.SetApproachAndRetract();
        }

        /// <summary>
        /// The reorder popup is placed 150 pixels right of and 20 pixels below the screen point
        /// computed from the tree's location.
        /// </summary>
        private void mnuReorderContours_Click(object sender, EventArgs e)
        {
            Point P = treeKonture.PointToScreen(treeKonture.Location);
            GLView.ReorderContours(new Point(P.X + 150, P.Y + 20));
        }

        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            GLView.SelectAll();
        }

        private void mnuCopyFromBackground_Click(object sender, EventArgs e)
        {
            // Copy, move, scale, offset, rotate, mirror and fillet only start an action type in
            // the view; the picking and values that follow are handled there.
            GLView.StartAction(ActionType.COPY_ELEMENT_FROM_BACKGROUND);
        }

        private void GLView_StartedPickElement(object sender, EventArgs e)
        {
        }

        private void GLView_CanceledPickElement(object sender, EventArgs e)
        {
        }

        private void mnuMoveElement_Click(object sender, EventArgs e)
        {
            GLView.StartAction(ActionType.MOVE);
        }

        private void mnuCopyElement_Click(object sender, EventArgs e)
        {
            GLView.StartAction(ActionType.COPY);
        }

        private void mnuScaleElement_Click(object sender, EventArgs e)
        {
            GLView.StartAction(ActionType.SCALE);
        }

        private void mnuOffsetElement_Click(object sender, EventArgs e)
        {
            GLView.StartAction(ActionType.OFFSET);
        }

        /// <summary>
        /// Pairs with the Shift test in KeyDown, so the view updates its temporary element on
        /// release as well as on press.
        /// </summary>
        private void frmEdit2DContour_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                GLView.UpdateTempContIfNeded();
            }
        }

        private void mnuRotate_Click(object sender, EventArgs e)
        {
            GLView.StartAction(ActionType.ROTATE);
        }

        private void mnuMirror_Click(object sender, EventArgs e)
        {
            GLView.StartAction(ActionType.MIRROR);
        }

        private void mnuFillet_Click(object sender, EventArgs e)
        {
            GLView.StartAction(ActionType.FILLET);
        }

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            // F1 and the Help menu open the online help page for this editor.
            Funkcije.OpenWebPage("http://www.contour-help.example/help-Edit_2D_Contour.html");
        }
    }
}
