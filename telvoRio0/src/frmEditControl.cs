/*
 * Builds the machine-settings dialog as one designer-generated layout. A fixed tree on the left
 * lists sections, and a tab control on the right holds one page per section, with OK and Cancel
 * below it. InitializeComponent creates every control, suspends layout, sets properties, nests the
 * controls into group boxes and pages, and wires events to handlers declared in the other part of
 * the class. Layout is resumed only after all controls are attached. The only state besides the
 * controls is the four fields at the end, none of which InitializeComponent touches.
 */
using System.Windows.Forms;

namespace telvoRio._0 {
    public partial class frmEditControl : Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Docked to fill the form. Panel1, which holds the tree, is the fixed panel: it starts 200
        /// px wide and can shrink to no less than 150 px, and it keeps its width when the form
        /// resizes.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// The tree has nine root nodes, but the tab control has twelve pages, so a node's position
        /// does not give its page's index. For example, "Simple code" is the sixth node, but
        /// tabSimpleCode is the twelfth page (index 11). tabPage9 "Commands" has no node, and
        /// tabPage5 and tabPage6 are empty. Selecting a node raises treeDrvo_AfterSelect.
        /// </summary>
        private System.Windows.Forms.TreeView treeDrvo;
        /// <summary>
        /// Its DialogResult is Cancel and the form uses it as CancelButton, so pressing Esc or
        /// clicking it closes the dialog with Cancel, after cmdCancel_Click runs.
        /// </summary>
        private System.Windows.Forms.Button cmdCancel;
        /// <summary>
        /// No DialogResult is set on this button, so the dialog's result after OK depends entirely
        /// on cmdOK_Click.
        /// </summary>
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Uses FlatButtons with a fixed item size of 0×1, so the tab headers are practically
        /// invisible. Pages change only through SelectedIndex or SelectedTab, and the tree on the
        /// left is the user's only visible navigation.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TextBox txtControlDescription;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Together with numNoOfDecimals, this is limited to 0–9. Each has a ValueChanged handler,
        /// as do the two display checkboxes and txtTestValue. This suggests the read-only txtResult
        /// previews how the test value, "123.45" at start, would be formatted.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numNoOfLeadingZeros;
        private System.Windows.Forms.NumericUpDown numNoOfDecimals;
        /// <summary>
        /// Read-only, so its text can come only from code.
        /// </summary>
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTestValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkDisplayDecimalPoint;
        private System.Windows.Forms.CheckBox chkDisplayTrailingZeros;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Item order gives SelectedIndex: 0 is Millimeters and 1 is Inches. Changes raise
        /// cboUnits_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox cboUnits;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Range 0–10, where the leading-zero control for number format only allows up to 9.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numBlockLeadZeros;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkDoNotChangeMax;
        /// <summary>
        /// Range 0–99999999, the same as numBlockStart.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numMaxBlockNo;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Range 0–100000. The minimum of 0 means the control itself accepts an increment of zero.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numBlockStep;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numBlockStart;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// A MyTextBox limited to valid-filename characters and at most 30 characters. Its
        /// TextChanged handler reacts to every keystroke.
        /// </summary>
        private CommonClasses.MyTextBox txtControlName;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkAsRegEx;
        private System.Windows.Forms.TextBox txtToolExpression;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Range 0–100. According to the labels around it, this is how many rows after the tool
        /// expression the tool name is found.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numRowsFromExpression;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button cmdAddComment;
        /// <summary>
        /// Details view with two columns, Start and End, and single selection only. Selection
        /// changes raise ltvComments_SelectedIndexChanged, and the Delete button next to it starts
        /// disabled.
        /// </summary>
        private System.Windows.Forms.ListView ltvComments;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button cmdDeleteComment;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// The four checkboxes can be ticked together, so more than one block-number notation may
        /// be chosen at once. Their captions are N1, /N1, :1 and /:1, in the order chkN1 to chkN4.
        /// </summary>
        private System.Windows.Forms.CheckBox chkN4;
        private System.Windows.Forms.CheckBox chkN3;
        private System.Windows.Forms.CheckBox chkN2;
        private System.Windows.Forms.CheckBox chkN1;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Starts disabled, along with chkDoNotNumberComments, chkDoNotNumbeBlocksWith,
        /// lblSeparate1, lblNumOfSpaces and numSpaces. Its caption asks for comma-separated
        /// prefixes.
        /// </summary>
        private System.Windows.Forms.TextBox txtSkipBlocksWith;
        private System.Windows.Forms.CheckBox chkDoNotNumbeBlocksWith;
        private System.Windows.Forms.CheckBox chkDoNotNumberComments;
        /// <summary>
        /// Has a CheckedChanged handler, and all of its dependent options start disabled.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAddNumbers;
        private System.Windows.Forms.Label lblSeparate1;
        /// <summary>
        /// Has no event handler of its own. It sits beside cboWhenMaxReached, whose index 0 is
        /// "Restart numbering" and index 1 is "Report an error".
        /// </summary>
        private System.Windows.Forms.CheckBox chkRestartAfterMax;
        private System.Windows.Forms.NumericUpDown numSpaces;
        private System.Windows.Forms.Label lblNumOfSpaces;
        private System.Windows.Forms.ComboBox cboWhenMaxReached;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Starts disabled. chkRestartOnLinesWith has a CheckedChanged handler, and the caption
        /// asks for comma-separated values.
        /// </summary>
        private System.Windows.Forms.TextBox txtRestartOnLinesWith;
        private System.Windows.Forms.CheckBox chkRestartOnLinesWith;
        private System.Windows.Forms.Label lblSeparate2;
        /// <summary>
        /// Only txtCommStart has a TextChanged handler. Typing in the end field alone raises no
        /// event, and cmdAddComment starts disabled.
        /// </summary>
        private System.Windows.Forms.TextBox txtCommEnd;
        private System.Windows.Forms.TextBox txtCommStart;
        private System.Windows.Forms.TabPage tabPage9;
        /// <summary>
        /// Four columns: Command, Variable, Value and Modal. Edit, Delete, Up and Down start
        /// disabled; only Add is enabled.
        /// </summary>
        private System.Windows.Forms.ListView ltvGMCommands;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button cmdGMDown;
        private System.Windows.Forms.Button cmdGMUp;
        private System.Windows.Forms.Button cmdDeleteGM;
        private System.Windows.Forms.Button cmdAddGM;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        /// <summary>
        /// Nine columns, from Command to Brackets. As with the G/M list, only the Add button starts
        /// enabled.
        /// </summary>
        private System.Windows.Forms.ListView ltvOtherCommands;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.Button cmdOCMoveDown;
        private System.Windows.Forms.Button cmdOCMoveUp;
        private System.Windows.Forms.Button cmdDeleteOtherCommand;
        private System.Windows.Forms.Button cmdEditOtherCommand;
        private System.Windows.Forms.Button cmdAddOtherCommand;
        private System.Windows.Forms.Button cmdEditGMCommand;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// None of the six script-slot combos, Init, Before and After in slots 1 and 2, gets any
        /// items in InitializeComponent. Each has its own SelectedIndexChanged handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cboInit1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboAfter1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cboBefore1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cboAfter2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cboBefore2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cboInit2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button cmdDeleteScript;
        private System.Windows.Forms.Button cmdEditScript;
        private System.Windows.Forms.Button cmdNewScript;
        /// <summary>
        /// IntegralHeight is off, so the list keeps its exact 180×264 size. Double-clicking raises
        /// ltbScripts_DoubleClick, and Edit and Delete start disabled.
        /// </summary>
        private System.Windows.Forms.ListBox ltbScripts;
        private System.Windows.Forms.TabPage tabSimpleCode;
        /// <summary>
        /// All G and M code boxes on the Simple code page accept only integers. The fixed "G" or
        /// "M" label beside each box supplies the letter.
        /// </summary>
        private CommonClasses.MyTextBox txtSimple_G1;
        private System.Windows.Forms.Label label25;
        private CommonClasses.MyTextBox txtSimple_G0;
        private System.Windows.Forms.Label label8;
        private CommonClasses.MyTextBox txtSimple_G3;
        private System.Windows.Forms.Label label27;
        private CommonClasses.MyTextBox txtSimple_G2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton radSimple_Abs;
        private System.Windows.Forms.RadioButton radSimple_Inc;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// All axis-address boxes accept only letters, with at most 30 characters.
        /// </summary>
        private CommonClasses.MyTextBox txtSimple_Z;
        private System.Windows.Forms.Label label43;
        private CommonClasses.MyTextBox txtSimple_Y;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private CommonClasses.MyTextBox txtSimple_X;
        private System.Windows.Forms.CheckBox chkSimple_IgnoreG4;
        private System.Windows.Forms.Label label49;
        private CommonClasses.MyTextBox txtSimple_M05;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label47;
        private CommonClasses.MyTextBox txtSimple_M04;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label45;
        private CommonClasses.MyTextBox txtSimple_M03;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private CommonClasses.MyTextBox txtSimple_G91;
        private System.Windows.Forms.Label label54;
        private CommonClasses.MyTextBox txtSimple_G90;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radSimple_WithD;
        private System.Windows.Forms.RadioButton radSimple_WithoutD;
        private System.Windows.Forms.ComboBox cboSimple_DefPlane;
        /// <summary>
        /// A plain TextBox, unlike the axis boxes, so it has no character filter.
        /// </summary>
        private System.Windows.Forms.TextBox txtSimple_R;
        private System.Windows.Forms.CheckBox chkSimple_XasDiameter;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox cboSimple_VerticalAxis;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cboSimple_DefaultView;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cboMachineType;
        private System.Windows.Forms.CheckBox chkWithTable;
        private System.Windows.Forms.Label label36;
        private CommonClasses.MyTextBox txtSimple_W;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// Its TextChanged handler runs whenever the rotary-axis letter is edited.
        /// </summary>
        private CommonClasses.MyTextBox txtSimple_B;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// Index 0 is X, 1 is Y and 2 is Z. It has its own handler, while cboRotaryLimits and its
        /// label start disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox cboRotaryAxis;
        private CommonClasses.MyTextBox txtTableL3;
        private System.Windows.Forms.Label lblTableL3;
        private CommonClasses.MyTextBox txtTableL2;
        private System.Windows.Forms.Label lblTableL2;
        private CommonClasses.MyTextBox txtTableL1;
        private System.Windows.Forms.Label lblTableL1;
        private System.Windows.Forms.ComboBox cboTableType;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox cboToolChangeCommand;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cboToolSel;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cboToolLengthDef;
        /// <summary>
        /// Eleven items from "0 %" to "100 %" in steps of 10, so index × 10 gives the percentage;
        /// for example, index 3 is 30 %. It starts disabled with its label, and chkShowTable has a
        /// CheckedChanged handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTableTransparency;
        private System.Windows.Forms.Label lblTableTransparency;
        private System.Windows.Forms.CheckBox chkShowTable;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label60;
        /// <summary>
        /// Every ColorPicker on the tool path colors page uses the Button appearance.
        /// </summary>
        private LaMarvin.Windows.Forms.ColorPicker colTool_Rapid;
        private System.Windows.Forms.Label label65;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Mod_Center;
        private System.Windows.Forms.Label label64;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Mod_Mach;
        private System.Windows.Forms.Label label63;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Mod_Rapid;
        private System.Windows.Forms.Label label62;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Center;
        private System.Windows.Forms.Label label61;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Mach;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Feedrate1;
        private System.Windows.Forms.Label label66;
        /// <summary>
        /// The four feedrate limits each have 3 decimal places and a range of 0–100000. Each limit
        /// pairs with the colour next to it, and colTool_Feedrate5 covers everything above the
        /// fourth limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numFeedrate1;
        private System.Windows.Forms.Label label70;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Feedrate5;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.NumericUpDown numFeedrate4;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Feedrate4;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.NumericUpDown numFeedrate3;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Feedrate3;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.NumericUpDown numFeedrate2;
        private LaMarvin.Windows.Forms.ColorPicker colTool_Feedrate2;
        private System.Windows.Forms.Label label80;
        private LaMarvin.Windows.Forms.ColorPicker colTool10;
        private System.Windows.Forms.Label label79;
        private LaMarvin.Windows.Forms.ColorPicker colTool9;
        private System.Windows.Forms.Label label78;
        private LaMarvin.Windows.Forms.ColorPicker colTool8;
        private System.Windows.Forms.Label label77;
        private LaMarvin.Windows.Forms.ColorPicker colTool7;
        private System.Windows.Forms.Label label76;
        private LaMarvin.Windows.Forms.ColorPicker colTool6;
        private System.Windows.Forms.Label label75;
        private LaMarvin.Windows.Forms.ColorPicker colTool5;
        private System.Windows.Forms.Label label74;
        private LaMarvin.Windows.Forms.ColorPicker colTool4;
        private System.Windows.Forms.Label label73;
        private LaMarvin.Windows.Forms.ColorPicker colTool3;
        private System.Windows.Forms.Label label72;
        private LaMarvin.Windows.Forms.ColorPicker colTool2;
        private System.Windows.Forms.Label label71;
        private LaMarvin.Windows.Forms.ColorPicker colTool1;
        private System.Windows.Forms.Button cmdSelectTool;
        /// <summary>
        /// Free text with no input filter. cmdSelectTool sits next to it with its own Click
        /// handler.
        /// </summary>
        private System.Windows.Forms.TextBox txtDefaultToolNo;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label59;
        /// <summary>
        /// Owner-drawn with 32 px items, so its images come from imgList.
        /// </summary>
        private System.Windows.Forms.ImageCombo icboTopOrientation;
        /// <summary>
        /// Created with the components container, so it is disposed through components. It holds
        /// four new 32×32 bitmaps at 32-bit colour depth.
        /// </summary>
        private System.Windows.Forms.ImageList imgList;
        /// <summary>
        /// Index 0 is "Other" and indices 1–4 are the named controls. Changes raise
        /// cboSpecificControl_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox cboSpecificControl;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private LaMarvin.Windows.Forms.ColorPicker colCycles;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.ComboBox cboDefSpindleMode;
        private System.Windows.Forms.Label label83;
        /// <summary>
        /// This box and the other numeric MyTextBoxes on the spindle page accept only decimal
        /// numbers, up to 30 characters.
        /// </summary>
        private CommonClasses.MyTextBox txtMaxSpindleSpeed;
        private System.Windows.Forms.Label label84;
        private CommonClasses.MyTextBox txtSfactor;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox cboMaxSpeedDefinedWith;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox cboDefFeedrateMode;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.ComboBox cboFperRevDefinedWith;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.ComboBox cboFperMinDefinedWith;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label91;
        private CommonClasses.MyTextBox txtToolChangeTime;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label lblRotarySpeedUnits;
        private System.Windows.Forms.Label label93;
        /// <summary>
        /// Starts disabled together with its label and units label, and has a TextChanged handler.
        /// </summary>
        private CommonClasses.MyTextBox txtMaxRotarySpeed;
        private CommonClasses.MyTextBox txtMaxLinearSpeed;
        private System.Windows.Forms.Label lblSpeedForRotaryAxis;
        /// <summary>
        /// Created with Visible set to false, so it stays hidden until code shows it.
        /// </summary>
        private System.Windows.Forms.GroupBox grpLatheToolOrientation;
        private System.Windows.Forms.ComboBox cboLatheToolOrientation;
        private System.Windows.Forms.ComboBox cboRotaryLimits;
        private System.Windows.Forms.Label lblRotaryLimits;
        /// <summary>
        /// Also starts hidden, inside the Machine group.
        /// </summary>
        private System.Windows.Forms.CheckBox chkR10Inc;
        private System.Windows.Forms.CheckBox chkAddNumbersToNewBlocks;

        /// <summary>
        /// A public field, so callers can read or set it directly. It starts empty rather than
        /// null.
        /// </summary>
        public string ControlName = "";

        /// <summary>
        /// None of these three fields is assigned in InitializeComponent, so they keep their
        /// default values (null and false) until other members set them.
        /// </summary>
        private CommonClasses.cncControl tempControl;
        private bool ControlsLocked;
        private bool EditMode;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Managed parts are released only when disposing is true. components holds imgList, so
            // skipping this step would leave its bitmaps undisposed.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Must run last. The base Form disposes the child controls in its Controls collection,
            // including the split container and everything nested in it.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("General");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Number format");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Comments");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Block numbers");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Scripts");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Simple code");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Tools");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Tool path colors");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Spindle and feedrate");
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeDrvo = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabSimpleCode = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtControlName = new CommonClasses.MyTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtControlDescription = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cboMachineType = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.cboSpecificControl = new System.Windows.Forms.ComboBox();
            this.chkR10Inc = new System.Windows.Forms.CheckBox();
            this.grpLatheToolOrientation = new System.Windows.Forms.GroupBox();
            this.cboLatheToolOrientation = new System.Windows.Forms.ComboBox();
            this.chkWithTable = new System.Windows.Forms.CheckBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cboTableType = new System.Windows.Forms.ComboBox();
            this.lblTableL1 = new System.Windows.Forms.Label();
            this.txtTableL1 = new CommonClasses.MyTextBox();
            this.lblTableL2 = new System.Windows.Forms.Label();
            this.txtTableL2 = new CommonClasses.MyTextBox();
            this.lblTableL3 = new System.Windows.Forms.Label();
            this.txtTableL3 = new CommonClasses.MyTextBox();
            this.chkShowTable = new System.Windows.Forms.CheckBox();
            this.lblTableTransparency = new System.Windows.Forms.Label();
            this.cboTableTransparency = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboUnits = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numNoOfDecimals = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numNoOfLeadingZeros = new System.Windows.Forms.NumericUpDown();
            this.chkDisplayTrailingZeros = new System.Windows.Forms.CheckBox();
            this.chkDisplayDecimalPoint = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTestValue = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ltvComments = new System.Windows.Forms.ListView();
            this.txtCommStart = new System.Windows.Forms.TextBox();
            this.txtCommEnd = new System.Windows.Forms.TextBox();
            this.cmdAddComment = new System.Windows.Forms.Button();
            this.cmdDeleteComment = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkN1 = new System.Windows.Forms.CheckBox();
            this.chkN2 = new System.Windows.Forms.CheckBox();
            this.chkN3 = new System.Windows.Forms.CheckBox();
            this.chkN4 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numBlockStart = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numBlockStep = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numBlockLeadZeros = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numMaxBlockNo = new System.Windows.Forms.NumericUpDown();
            this.chkDoNotChangeMax = new System.Windows.Forms.CheckBox();
            this.chkRestartAfterMax = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboWhenMaxReached = new System.Windows.Forms.ComboBox();
            this.chkRestartOnLinesWith = new System.Windows.Forms.CheckBox();
            this.txtRestartOnLinesWith = new System.Windows.Forms.TextBox();
            this.lblSeparate2 = new System.Windows.Forms.Label();
            this.chkAddNumbers = new System.Windows.Forms.CheckBox();
            this.chkDoNotNumberComments = new System.Windows.Forms.CheckBox();
            this.chkDoNotNumbeBlocksWith = new System.Windows.Forms.CheckBox();
            this.txtSkipBlocksWith = new System.Windows.Forms.TextBox();
            this.lblSeparate1 = new System.Windows.Forms.Label();
            this.lblNumOfSpaces = new System.Windows.Forms.Label();
            this.numSpaces = new System.Windows.Forms.NumericUpDown();
            this.chkAddNumbersToNewBlocks = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.ltbScripts = new System.Windows.Forms.ListBox();
            this.cmdNewScript = new System.Windows.Forms.Button();
            this.cmdEditScript = new System.Windows.Forms.Button();
            this.cmdDeleteScript = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboInit1 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboBefore1 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboAfter1 = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboInit2 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboBefore2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cboAfter2 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtToolExpression = new System.Windows.Forms.TextBox();
            this.chkAsRegEx = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.numRowsFromExpression = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cboToolSel = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cboToolChangeCommand = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cboToolLengthDef = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtDefaultToolNo = new System.Windows.Forms.TextBox();
            this.cmdSelectTool = new System.Windows.Forms.Button();
            this.ltvGMCommands = new System.Windows.Forms.ListView();
            this.cmdAddGM = new System.Windows.Forms.Button();
            this.cmdEditGMCommand = new System.Windows.Forms.Button();
            this.cmdDeleteGM = new System.Windows.Forms.Button();
            this.cmdGMUp = new System.Windows.Forms.Button();
            this.cmdGMDown = new System.Windows.Forms.Button();
            this.ltvOtherCommands = new System.Windows.Forms.ListView();
            this.cmdAddOtherCommand = new System.Windows.Forms.Button();
            this.cmdEditOtherCommand = new System.Windows.Forms.Button();
            this.cmdDeleteOtherCommand = new System.Windows.Forms.Button();
            this.cmdOCMoveUp = new System.Windows.Forms.Button();
            this.cmdOCMoveDown = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.colTool_Rapid = new LaMarvin.Windows.Forms.ColorPicker();
            this.label61 = new System.Windows.Forms.Label();
            this.colTool_Mach = new LaMarvin.Windows.Forms.ColorPicker();
            this.label62 = new System.Windows.Forms.Label();
            this.colTool_Center = new LaMarvin.Windows.Forms.ColorPicker();
            this.label82 = new System.Windows.Forms.Label();
            this.colCycles = new LaMarvin.Windows.Forms.ColorPicker();
            this.label63 = new System.Windows.Forms.Label();
            this.colTool_Mod_Rapid = new LaMarvin.Windows.Forms.ColorPicker();
            this.label64 = new System.Windows.Forms.Label();
            this.colTool_Mod_Mach = new LaMarvin.Windows.Forms.ColorPicker();
            this.label65 = new System.Windows.Forms.Label();
            this.colTool_Mod_Center = new LaMarvin.Windows.Forms.ColorPicker();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.numFeedrate1 = new System.Windows.Forms.NumericUpDown();
            this.colTool_Feedrate1 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label67 = new System.Windows.Forms.Label();
            this.numFeedrate2 = new System.Windows.Forms.NumericUpDown();
            this.colTool_Feedrate2 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label68 = new System.Windows.Forms.Label();
            this.numFeedrate3 = new System.Windows.Forms.NumericUpDown();
            this.colTool_Feedrate3 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label69 = new System.Windows.Forms.Label();
            this.numFeedrate4 = new System.Windows.Forms.NumericUpDown();
            this.colTool_Feedrate4 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label70 = new System.Windows.Forms.Label();
            this.colTool_Feedrate5 = new LaMarvin.Windows.Forms.ColorPicker();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.colTool1 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label72 = new System.Windows.Forms.Label();
            this.colTool2 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label73 = new System.Windows.Forms.Label();
            this.colTool3 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label74 = new System.Windows.Forms.Label();
            this.colTool4 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label75 = new System.Windows.Forms.Label();
            this.colTool5 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label76 = new System.Windows.Forms.Label();
            this.colTool6 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label77 = new System.Windows.Forms.Label();
            this.colTool7 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label78 = new System.Windows.Forms.Label();
            this.colTool8 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label79 = new System.Windows.Forms.Label();
            this.colTool9 = new LaMarvin.Windows.Forms.ColorPicker();
            this.label80 = new System.Windows.Forms.Label();
            this.colTool10 = new LaMarvin.Windows.Forms.ColorPicker();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cboDefSpindleMode = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtMaxSpindleSpeed = new CommonClasses.MyTextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.cboMaxSpeedDefinedWith = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.txtSfactor = new CommonClasses.MyTextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label87 = new System.Windows.Forms.Label();
            this.cboDefFeedrateMode = new System.Windows.Forms.ComboBox();
            this.label88 = new System.Windows.Forms.Label();
            this.cboFperMinDefinedWith = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.cboFperRevDefinedWith = new System.Windows.Forms.ComboBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtMaxLinearSpeed = new CommonClasses.MyTextBox();
            this.lblSpeedForRotaryAxis = new System.Windows.Forms.Label();
            this.txtMaxRotarySpeed = new CommonClasses.MyTextBox();
            this.lblRotarySpeedUnits = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.txtToolChangeTime = new CommonClasses.MyTextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSimple_G0 = new CommonClasses.MyTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSimple_G1 = new CommonClasses.MyTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtSimple_G2 = new CommonClasses.MyTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtSimple_G3 = new CommonClasses.MyTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txtSimple_G90 = new CommonClasses.MyTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtSimple_G91 = new CommonClasses.MyTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSimple_R = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cboSimple_DefPlane = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtSimple_M03 = new CommonClasses.MyTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtSimple_M04 = new CommonClasses.MyTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtSimple_M05 = new CommonClasses.MyTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtSimple_X = new CommonClasses.MyTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtSimple_Y = new CommonClasses.MyTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtSimple_Z = new CommonClasses.MyTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtSimple_W = new CommonClasses.MyTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtSimple_B = new CommonClasses.MyTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cboRotaryAxis = new System.Windows.Forms.ComboBox();
            this.lblRotaryLimits = new System.Windows.Forms.Label();
            this.cboRotaryLimits = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radSimple_Abs = new System.Windows.Forms.RadioButton();
            this.radSimple_Inc = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radSimple_WithD = new System.Windows.Forms.RadioButton();
            this.radSimple_WithoutD = new System.Windows.Forms.RadioButton();
            this.chkSimple_XasDiameter = new System.Windows.Forms.CheckBox();
            this.chkSimple_IgnoreG4 = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cboSimple_VerticalAxis = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cboSimple_DefaultView = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.icboTopOrientation = new System.Windows.Forms.ImageCombo();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabSimpleCode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpLatheToolOrientation.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfDecimals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfLeadingZeros)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockLeadZeros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxBlockNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpaces)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRowsFromExpression)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedrate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedrate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedrate3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedrate4)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeDrvo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.cmdOK);
            this.splitContainer1.Panel2.Controls.Add(this.cmdCancel);
            this.splitContainer1.Panel1MinSize = 150;
            this.splitContainer1.Size = new System.Drawing.Size(884, 541);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // treeDrvo
            // 
            treeNode1.Name = "Node0";
            treeNode1.Text = "General";
            treeNode2.Name = "Node1";
            treeNode2.Text = "Number format";
            treeNode3.Name = "Node2";
            treeNode3.Text = "Comments";
            treeNode4.Name = "Node3";
            treeNode4.Text = "Block numbers";
            treeNode5.Name = "Node4";
            treeNode5.Text = "Scripts";
            treeNode6.Name = "Node5";
            treeNode6.Text = "Simple code";
            treeNode7.Name = "Node6";
            treeNode7.Text = "Tools";
            treeNode8.Name = "Node7";
            treeNode8.Text = "Tool path colors";
            treeNode9.Name = "Node8";
            treeNode9.Text = "Spindle and feedrate";
            this.treeDrvo.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            this.treeDrvo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDrvo.FullRowSelect = true;
            this.treeDrvo.HideSelection = false;
            this.treeDrvo.Location = new System.Drawing.Point(0, 0);
            this.treeDrvo.Name = "treeDrvo";
            this.treeDrvo.ShowLines = false;
            this.treeDrvo.ShowRootLines = false;
            this.treeDrvo.Size = new System.Drawing.Size(200, 541);
            this.treeDrvo.TabIndex = 0;
            this.treeDrvo.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeDrvo_AfterSelect);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "General";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabSimpleCode);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl1.Location = new System.Drawing.Point(3, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(674, 458);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 1;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(470, 500);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(96, 30);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(572, 500);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 30);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.grpLatheToolOrientation);
            this.tabPage1.Controls.Add(this.chkWithTable);
            this.tabPage1.Controls.Add(this.label56);
            this.tabPage1.Controls.Add(this.cboTableType);
            this.tabPage1.Controls.Add(this.lblTableL1);
            this.tabPage1.Controls.Add(this.txtTableL1);
            this.tabPage1.Controls.Add(this.lblTableL2);
            this.tabPage1.Controls.Add(this.txtTableL2);
            this.tabPage1.Controls.Add(this.lblTableL3);
            this.tabPage1.Controls.Add(this.txtTableL3);
            this.tabPage1.Controls.Add(this.chkShowTable);
            this.tabPage1.Controls.Add(this.lblTableTransparency);
            this.tabPage1.Controls.Add(this.cboTableTransparency);
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(666, 449);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(666, 449);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Number format";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Location = new System.Drawing.Point(4, 5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(666, 449);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Comments";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.numBlockStart);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.numBlockStep);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.numBlockLeadZeros);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.numMaxBlockNo);
            this.tabPage4.Controls.Add(this.chkDoNotChangeMax);
            this.tabPage4.Controls.Add(this.chkRestartAfterMax);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.cboWhenMaxReached);
            this.tabPage4.Controls.Add(this.chkRestartOnLinesWith);
            this.tabPage4.Controls.Add(this.txtRestartOnLinesWith);
            this.tabPage4.Controls.Add(this.lblSeparate2);
            this.tabPage4.Controls.Add(this.chkAddNumbers);
            this.tabPage4.Controls.Add(this.chkDoNotNumberComments);
            this.tabPage4.Controls.Add(this.chkDoNotNumbeBlocksWith);
            this.tabPage4.Controls.Add(this.txtSkipBlocksWith);
            this.tabPage4.Controls.Add(this.lblSeparate1);
            this.tabPage4.Controls.Add(this.lblNumOfSpaces);
            this.tabPage4.Controls.Add(this.numSpaces);
            this.tabPage4.Controls.Add(this.chkAddNumbersToNewBlocks);
            this.tabPage4.Location = new System.Drawing.Point(4, 5);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(666, 449);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Block numbers";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(666, 449);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 5);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(666, 449);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox8);
            this.tabPage7.Controls.Add(this.groupBox6);
            this.tabPage7.Controls.Add(this.groupBox7);
            this.tabPage7.Location = new System.Drawing.Point(4, 5);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(666, 449);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Scripts";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox3);
            this.tabPage8.Controls.Add(this.groupBox12);
            this.tabPage8.Controls.Add(this.label38);
            this.tabPage8.Controls.Add(this.txtDefaultToolNo);
            this.tabPage8.Controls.Add(this.cmdSelectTool);
            this.tabPage8.Location = new System.Drawing.Point(4, 5);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(666, 449);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Tools";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.ltvGMCommands);
            this.tabPage9.Controls.Add(this.cmdAddGM);
            this.tabPage9.Controls.Add(this.cmdEditGMCommand);
            this.tabPage9.Controls.Add(this.cmdDeleteGM);
            this.tabPage9.Controls.Add(this.cmdGMUp);
            this.tabPage9.Controls.Add(this.cmdGMDown);
            this.tabPage9.Controls.Add(this.ltvOtherCommands);
            this.tabPage9.Controls.Add(this.cmdAddOtherCommand);
            this.tabPage9.Controls.Add(this.cmdEditOtherCommand);
            this.tabPage9.Controls.Add(this.cmdDeleteOtherCommand);
            this.tabPage9.Controls.Add(this.cmdOCMoveUp);
            this.tabPage9.Controls.Add(this.cmdOCMoveDown);
            this.tabPage9.Location = new System.Drawing.Point(4, 5);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(666, 449);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Commands";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.groupBox13);
            this.tabPage10.Controls.Add(this.groupBox14);
            this.tabPage10.Controls.Add(this.groupBox15);
            this.tabPage10.Location = new System.Drawing.Point(4, 5);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(666, 449);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Tool path colors";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.groupBox16);
            this.tabPage11.Controls.Add(this.groupBox17);
            this.tabPage11.Controls.Add(this.groupBox18);
            this.tabPage11.Location = new System.Drawing.Point(4, 5);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(666, 449);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "Spindle and feedrate";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // tabSimpleCode
            // 
            this.tabSimpleCode.Controls.Add(this.label8);
            this.tabSimpleCode.Controls.Add(this.label29);
            this.tabSimpleCode.Controls.Add(this.txtSimple_G0);
            this.tabSimpleCode.Controls.Add(this.label25);
            this.tabSimpleCode.Controls.Add(this.label30);
            this.tabSimpleCode.Controls.Add(this.txtSimple_G1);
            this.tabSimpleCode.Controls.Add(this.label26);
            this.tabSimpleCode.Controls.Add(this.label31);
            this.tabSimpleCode.Controls.Add(this.txtSimple_G2);
            this.tabSimpleCode.Controls.Add(this.label27);
            this.tabSimpleCode.Controls.Add(this.label32);
            this.tabSimpleCode.Controls.Add(this.txtSimple_G3);
            this.tabSimpleCode.Controls.Add(this.label55);
            this.tabSimpleCode.Controls.Add(this.label54);
            this.tabSimpleCode.Controls.Add(this.txtSimple_G90);
            this.tabSimpleCode.Controls.Add(this.label53);
            this.tabSimpleCode.Controls.Add(this.label52);
            this.tabSimpleCode.Controls.Add(this.txtSimple_G91);
            this.tabSimpleCode.Controls.Add(this.label28);
            this.tabSimpleCode.Controls.Add(this.txtSimple_R);
            this.tabSimpleCode.Controls.Add(this.label51);
            this.tabSimpleCode.Controls.Add(this.cboSimple_DefPlane);
            this.tabSimpleCode.Controls.Add(this.label46);
            this.tabSimpleCode.Controls.Add(this.label45);
            this.tabSimpleCode.Controls.Add(this.txtSimple_M03);
            this.tabSimpleCode.Controls.Add(this.label48);
            this.tabSimpleCode.Controls.Add(this.label47);
            this.tabSimpleCode.Controls.Add(this.txtSimple_M04);
            this.tabSimpleCode.Controls.Add(this.label50);
            this.tabSimpleCode.Controls.Add(this.label49);
            this.tabSimpleCode.Controls.Add(this.txtSimple_M05);
            this.tabSimpleCode.Controls.Add(this.label42);
            this.tabSimpleCode.Controls.Add(this.label41);
            this.tabSimpleCode.Controls.Add(this.txtSimple_X);
            this.tabSimpleCode.Controls.Add(this.label43);
            this.tabSimpleCode.Controls.Add(this.txtSimple_Y);
            this.tabSimpleCode.Controls.Add(this.label44);
            this.tabSimpleCode.Controls.Add(this.txtSimple_Z);
            this.tabSimpleCode.Controls.Add(this.label36);
            this.tabSimpleCode.Controls.Add(this.txtSimple_W);
            this.tabSimpleCode.Controls.Add(this.label37);
            this.tabSimpleCode.Controls.Add(this.txtSimple_B);
            this.tabSimpleCode.Controls.Add(this.label39);
            this.tabSimpleCode.Controls.Add(this.cboRotaryAxis);
            this.tabSimpleCode.Controls.Add(this.lblRotaryLimits);
            this.tabSimpleCode.Controls.Add(this.cboRotaryLimits);
            this.tabSimpleCode.Controls.Add(this.groupBox9);
            this.tabSimpleCode.Controls.Add(this.groupBox10);
            this.tabSimpleCode.Controls.Add(this.chkSimple_XasDiameter);
            this.tabSimpleCode.Controls.Add(this.chkSimple_IgnoreG4);
            this.tabSimpleCode.Controls.Add(this.groupBox11);
            this.tabSimpleCode.Location = new System.Drawing.Point(4, 5);
            this.tabSimpleCode.Name = "tabSimpleCode";
            this.tabSimpleCode.Padding = new System.Windows.Forms.Padding(3);
            this.tabSimpleCode.Size = new System.Drawing.Size(666, 449);
            this.tabSimpleCode.TabIndex = 11;
            this.tabSimpleCode.Text = "Simple code";
            this.tabSimpleCode.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtControlName);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtControlDescription);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.cboMachineType);
            this.groupBox1.Controls.Add(this.label81);
            this.groupBox1.Controls.Add(this.cboSpecificControl);
            this.groupBox1.Controls.Add(this.chkR10Inc);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(654, 208);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Machine";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Machine name:";
            // 
            // txtControlName
            // 
            this.txtControlName.AllowedChars = CommonClasses.InputType.ValidFilename;
            this.txtControlName.Location = new System.Drawing.Point(160, 23);
            this.txtControlName.MaxLength = 30;
            this.txtControlName.Name = "txtControlName";
            this.txtControlName.Size = new System.Drawing.Size(300, 20);
            this.txtControlName.TabIndex = 1;
            this.txtControlName.TextChanged += new System.EventHandler(this.txtControlName_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Description:";
            // 
            // txtControlDescription
            // 
            this.txtControlDescription.Location = new System.Drawing.Point(160, 49);
            this.txtControlDescription.Multiline = true;
            this.txtControlDescription.Name = "txtControlDescription";
            this.txtControlDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtControlDescription.Size = new System.Drawing.Size(470, 60);
            this.txtControlDescription.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 120);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(78, 13);
            this.label35.TabIndex = 4;
            this.label35.Text = "Machine type:";
            // 
            // cboMachineType
            // 
            this.cboMachineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMachineType.FormattingEnabled = true;
            this.cboMachineType.Items.AddRange(new object[] {
            "Horizontal milling machine",
            "Vertical milling machine",
            "Horizontal lathe",
            "Vertical lathe",
            "Plasma/Laser cutter"});
            this.cboMachineType.Location = new System.Drawing.Point(160, 117);
            this.cboMachineType.Name = "cboMachineType";
            this.cboMachineType.Size = new System.Drawing.Size(300, 21);
            this.cboMachineType.TabIndex = 5;
            this.cboMachineType.SelectedIndexChanged += new System.EventHandler(this.cboMachineType_SelectedIndexChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(15, 147);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(78, 13);
            this.label81.TabIndex = 6;
            this.label81.Text = "Control type:";
            // 
            // cboSpecificControl
            // 
            this.cboSpecificControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpecificControl.FormattingEnabled = true;
            this.cboSpecificControl.Items.AddRange(new object[] {
            "Other",
            "Siemens 840D",
            "Siemens 840C",
            "Siemens 8",
            "Fanuc"});
            this.cboSpecificControl.Location = new System.Drawing.Point(160, 144);
            this.cboSpecificControl.Name = "cboSpecificControl";
            this.cboSpecificControl.Size = new System.Drawing.Size(300, 21);
            this.cboSpecificControl.TabIndex = 7;
            this.cboSpecificControl.SelectedIndexChanged += new System.EventHandler(this.cboSpecificControl_SelectedIndexChanged);
            // 
            // chkR10Inc
            // 
            this.chkR10Inc.AutoSize = true;
            this.chkR10Inc.Location = new System.Drawing.Point(160, 175);
            this.chkR10Inc.Name = "chkR10Inc";
            this.chkR10Inc.Size = new System.Drawing.Size(179, 17);
            this.chkR10Inc.TabIndex = 8;
            this.chkR10Inc.Text = "Parameter R10 is incremental";
            this.chkR10Inc.UseVisualStyleBackColor = true;
            this.chkR10Inc.Visible = false;
            // 
            // grpLatheToolOrientation
            // 
            this.grpLatheToolOrientation.Controls.Add(this.cboLatheToolOrientation);
            this.grpLatheToolOrientation.Location = new System.Drawing.Point(6, 220);
            this.grpLatheToolOrientation.Name = "grpLatheToolOrientation";
            this.grpLatheToolOrientation.Size = new System.Drawing.Size(240, 55);
            this.grpLatheToolOrientation.TabIndex = 1;
            this.grpLatheToolOrientation.TabStop = false;
            this.grpLatheToolOrientation.Text = "Lathe tool orientation";
            this.grpLatheToolOrientation.Visible = false;
            // 
            // cboLatheToolOrientation
            // 
            this.cboLatheToolOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLatheToolOrientation.FormattingEnabled = true;
            this.cboLatheToolOrientation.Items.AddRange(new object[] {
            "Front",
            "Rear"});
            this.cboLatheToolOrientation.Location = new System.Drawing.Point(15, 22);
            this.cboLatheToolOrientation.Name = "cboLatheToolOrientation";
            this.cboLatheToolOrientation.Size = new System.Drawing.Size(210, 21);
            this.cboLatheToolOrientation.TabIndex = 0;
            // 
            // chkWithTable
            // 
            this.chkWithTable.AutoSize = true;
            this.chkWithTable.Location = new System.Drawing.Point(21, 290);
            this.chkWithTable.Name = "chkWithTable";
            this.chkWithTable.Size = new System.Drawing.Size(88, 17);
            this.chkWithTable.TabIndex = 2;
            this.chkWithTable.Text = "Rotary table";
            this.chkWithTable.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(21, 318);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 13);
            this.label56.TabIndex = 3;
            this.label56.Text = "Table shape:";
            // 
            // cboTableType
            // 
            this.cboTableType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableType.FormattingEnabled = true;
            this.cboTableType.Items.AddRange(new object[] {
            "Square",
            "Round"});
            this.cboTableType.Location = new System.Drawing.Point(166, 315);
            this.cboTableType.Name = "cboTableType";
            this.cboTableType.Size = new System.Drawing.Size(120, 21);
            this.cboTableType.TabIndex = 4;
            this.cboTableType.SelectedIndexChanged += new System.EventHandler(this.cboTableType_SelectedIndexChanged);
            // 
            // lblTableL1
            // 
            this.lblTableL1.AutoSize = true;
            this.lblTableL1.Location = new System.Drawing.Point(21, 345);
            this.lblTableL1.Name = "lblTableL1";
            this.lblTableL1.Size = new System.Drawing.Size(43, 13);
            this.lblTableL1.TabIndex = 5;
            this.lblTableL1.Text = "Length:";
            // 
            // txtTableL1
            // 
            this.txtTableL1.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtTableL1.Location = new System.Drawing.Point(166, 342);
            this.txtTableL1.MaxLength = 30;
            this.txtTableL1.Name = "txtTableL1";
            this.txtTableL1.Size = new System.Drawing.Size(120, 20);
            this.txtTableL1.TabIndex = 6;
            // 
            // lblTableL2
            // 
            this.lblTableL2.AutoSize = true;
            this.lblTableL2.Location = new System.Drawing.Point(21, 371);
            this.lblTableL2.Name = "lblTableL2";
            this.lblTableL2.Size = new System.Drawing.Size(38, 13);
            this.lblTableL2.TabIndex = 7;
            this.lblTableL2.Text = "Width:";
            // 
            // txtTableL2
            // 
            this.txtTableL2.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtTableL2.Location = new System.Drawing.Point(166, 368);
            this.txtTableL2.MaxLength = 30;
            this.txtTableL2.Name = "txtTableL2";
            this.txtTableL2.Size = new System.Drawing.Size(120, 20);
            this.txtTableL2.TabIndex = 8;
            // 
            // lblTableL3
            // 
            this.lblTableL3.AutoSize = true;
            this.lblTableL3.Location = new System.Drawing.Point(21, 397);
            this.lblTableL3.Name = "lblTableL3";
            this.lblTableL3.Size = new System.Drawing.Size(43, 13);
            this.lblTableL3.TabIndex = 9;
            this.lblTableL3.Text = "Height:";
            // 
            // txtTableL3
            // 
            this.txtTableL3.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtTableL3.Location = new System.Drawing.Point(166, 394);
            this.txtTableL3.MaxLength = 30;
            this.txtTableL3.Name = "txtTableL3";
            this.txtTableL3.Size = new System.Drawing.Size(120, 20);
            this.txtTableL3.TabIndex = 10;
            // 
            // chkShowTable
            // 
            this.chkShowTable.AutoSize = true;
            this.chkShowTable.Location = new System.Drawing.Point(330, 290);
            this.chkShowTable.Name = "chkShowTable";
            this.chkShowTable.Size = new System.Drawing.Size(156, 17);
            this.chkShowTable.TabIndex = 11;
            this.chkShowTable.Text = "Show table in simulation";
            this.chkShowTable.UseVisualStyleBackColor = true;
            this.chkShowTable.CheckedChanged += new System.EventHandler(this.chkShowTable_CheckedChanged);
            // 
            // lblTableTransparency
            // 
            this.lblTableTransparency.AutoSize = true;
            this.lblTableTransparency.Enabled = false;
            this.lblTableTransparency.Location = new System.Drawing.Point(330, 318);
            this.lblTableTransparency.Name = "lblTableTransparency";
            this.lblTableTransparency.Size = new System.Drawing.Size(78, 13);
            this.lblTableTransparency.TabIndex = 12;
            this.lblTableTransparency.Text = "Transparency:";
            // 
            // cboTableTransparency
            // 
            this.cboTableTransparency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableTransparency.Enabled = false;
            this.cboTableTransparency.FormattingEnabled = true;
            this.cboTableTransparency.Items.AddRange(new object[] {
            "0 %",
            "10 %",
            "20 %",
            "30 %",
            "40 %",
            "50 %",
            "60 %",
            "70 %",
            "80 %",
            "90 %",
            "100 %"});
            this.cboTableTransparency.Location = new System.Drawing.Point(430, 315);
            this.cboTableTransparency.Name = "cboTableTransparency";
            this.cboTableTransparency.Size = new System.Drawing.Size(90, 21);
            this.cboTableTransparency.TabIndex = 13;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cboUnits);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.numNoOfDecimals);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.numNoOfLeadingZeros);
            this.groupBox2.Controls.Add(this.chkDisplayTrailingZeros);
            this.groupBox2.Controls.Add(this.chkDisplayDecimalPoint);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtTestValue);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtResult);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(654, 230);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Number format";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Units:";
            // 
            // cboUnits
            // 
            this.cboUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnits.FormattingEnabled = true;
            this.cboUnits.Items.AddRange(new object[] {
            "Millimeters",
            "Inches"});
            this.cboUnits.Location = new System.Drawing.Point(200, 23);
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.Size = new System.Drawing.Size(120, 21);
            this.cboUnits.TabIndex = 1;
            this.cboUnits.SelectedIndexChanged += new System.EventHandler(this.cboUnits_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Number of decimals:";
            // 
            // numNoOfDecimals
            // 
            this.numNoOfDecimals.Location = new System.Drawing.Point(200, 51);
            this.numNoOfDecimals.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numNoOfDecimals.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numNoOfDecimals.Name = "numNoOfDecimals";
            this.numNoOfDecimals.Size = new System.Drawing.Size(60, 20);
            this.numNoOfDecimals.TabIndex = 3;
            this.numNoOfDecimals.ValueChanged += new System.EventHandler(this.numNoOfDecimals_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Number of leading zeros:";
            // 
            // numNoOfLeadingZeros
            // 
            this.numNoOfLeadingZeros.Location = new System.Drawing.Point(200, 77);
            this.numNoOfLeadingZeros.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numNoOfLeadingZeros.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numNoOfLeadingZeros.Name = "numNoOfLeadingZeros";
            this.numNoOfLeadingZeros.Size = new System.Drawing.Size(60, 20);
            this.numNoOfLeadingZeros.TabIndex = 5;
            this.numNoOfLeadingZeros.ValueChanged += new System.EventHandler(this.numNoOfLeadingZeros_ValueChanged);
            // 
            // chkDisplayTrailingZeros
            // 
            this.chkDisplayTrailingZeros.AutoSize = true;
            this.chkDisplayTrailingZeros.Location = new System.Drawing.Point(18, 105);
            this.chkDisplayTrailingZeros.Name = "chkDisplayTrailingZeros";
            this.chkDisplayTrailingZeros.Size = new System.Drawing.Size(145, 17);
            this.chkDisplayTrailingZeros.TabIndex = 6;
            this.chkDisplayTrailingZeros.Text = "Display trailing zeros";
            this.chkDisplayTrailingZeros.UseVisualStyleBackColor = true;
            this.chkDisplayTrailingZeros.CheckedChanged += new System.EventHandler(this.chkDisplayTrailingZeros_CheckedChanged);
            // 
            // chkDisplayDecimalPoint
            // 
            this.chkDisplayDecimalPoint.AutoSize = true;
            this.chkDisplayDecimalPoint.Location = new System.Drawing.Point(18, 129);
            this.chkDisplayDecimalPoint.Name = "chkDisplayDecimalPoint";
            this.chkDisplayDecimalPoint.Size = new System.Drawing.Size(179, 17);
            this.chkDisplayDecimalPoint.TabIndex = 7;
            this.chkDisplayDecimalPoint.Text = "Always display decimal point";
            this.chkDisplayDecimalPoint.UseVisualStyleBackColor = true;
            this.chkDisplayDecimalPoint.CheckedChanged += new System.EventHandler(this.chkDisplayDecimalPoint_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Test value:";
            // 
            // txtTestValue
            // 
            this.txtTestValue.Location = new System.Drawing.Point(200, 162);
            this.txtTestValue.Name = "txtTestValue";
            this.txtTestValue.Size = new System.Drawing.Size(120, 20);
            this.txtTestValue.TabIndex = 9;
            this.txtTestValue.Text = "123.45";
            this.txtTestValue.TextChanged += new System.EventHandler(this.txtTestValue_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Result:";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(200, 188);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(120, 20);
            this.txtResult.TabIndex = 11;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ltvComments);
            this.groupBox4.Controls.Add(this.txtCommStart);
            this.groupBox4.Controls.Add(this.txtCommEnd);
            this.groupBox4.Controls.Add(this.cmdAddComment);
            this.groupBox4.Controls.Add(this.cmdDeleteComment);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(360, 300);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Comment delimiters";
            // 
            // ltvComments
            // 
            this.ltvComments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ltvComments.FullRowSelect = true;
            this.ltvComments.GridLines = true;
            this.ltvComments.HideSelection = false;
            this.ltvComments.Location = new System.Drawing.Point(15, 22);
            this.ltvComments.MultiSelect = false;
            this.ltvComments.Name = "ltvComments";
            this.ltvComments.Size = new System.Drawing.Size(240, 230);
            this.ltvComments.TabIndex = 0;
            this.ltvComments.UseCompatibleStateImageBehavior = false;
            this.ltvComments.View = System.Windows.Forms.View.Details;
            this.ltvComments.SelectedIndexChanged += new System.EventHandler(this.ltvComments_SelectedIndexChanged);
            // 
            // txtCommStart
            // 
            this.txtCommStart.Location = new System.Drawing.Point(15, 262);
            this.txtCommStart.Name = "txtCommStart";
            this.txtCommStart.Size = new System.Drawing.Size(115, 20);
            this.txtCommStart.TabIndex = 1;
            this.txtCommStart.TextChanged += new System.EventHandler(this.txtComm_TextChanged);
            // 
            // txtCommEnd
            // 
            this.txtCommEnd.Location = new System.Drawing.Point(140, 262);
            this.txtCommEnd.Name = "txtCommEnd";
            this.txtCommEnd.Size = new System.Drawing.Size(115, 20);
            this.txtCommEnd.TabIndex = 2;
            // 
            // cmdAddComment
            // 
            this.cmdAddComment.Enabled = false;
            this.cmdAddComment.Location = new System.Drawing.Point(265, 260);
            this.cmdAddComment.Name = "cmdAddComment";
            this.cmdAddComment.Size = new System.Drawing.Size(80, 25);
            this.cmdAddComment.TabIndex = 3;
            this.cmdAddComment.Text = "Add";
            this.cmdAddComment.UseVisualStyleBackColor = true;
            this.cmdAddComment.Click += new System.EventHandler(this.cmdAddComment_Click);
            // 
            // cmdDeleteComment
            // 
            this.cmdDeleteComment.Enabled = false;
            this.cmdDeleteComment.Location = new System.Drawing.Point(265, 22);
            this.cmdDeleteComment.Name = "cmdDeleteComment";
            this.cmdDeleteComment.Size = new System.Drawing.Size(80, 25);
            this.cmdDeleteComment.TabIndex = 4;
            this.cmdDeleteComment.Text = "Delete";
            this.cmdDeleteComment.UseVisualStyleBackColor = true;
            this.cmdDeleteComment.Click += new System.EventHandler(this.cmdDeleteComment_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.chkN1);
            this.groupBox5.Controls.Add(this.chkN2);
            this.groupBox5.Controls.Add(this.chkN3);
            this.groupBox5.Controls.Add(this.chkN4);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(654, 70);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Block numbers";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(237, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Block numbers in the code are written as:";
            // 
            // chkN1
            // 
            this.chkN1.AutoSize = true;
            this.chkN1.Location = new System.Drawing.Point(18, 42);
            this.chkN1.Name = "chkN1";
            this.chkN1.Size = new System.Drawing.Size(31, 17);
            this.chkN1.TabIndex = 1;
            this.chkN1.Text = "N1";
            this.chkN1.UseVisualStyleBackColor = true;
            // 
            // chkN2
            // 
            this.chkN2.AutoSize = true;
            this.chkN2.Location = new System.Drawing.Point(120, 42);
            this.chkN2.Name = "chkN2";
            this.chkN2.Size = new System.Drawing.Size(37, 17);
            this.chkN2.TabIndex = 2;
            this.chkN2.Text = "/N1";
            this.chkN2.UseVisualStyleBackColor = true;
            // 
            // chkN3
            // 
            this.chkN3.AutoSize = true;
            this.chkN3.Location = new System.Drawing.Point(222, 42);
            this.chkN3.Name = "chkN3";
            this.chkN3.Size = new System.Drawing.Size(31, 17);
            this.chkN3.TabIndex = 3;
            this.chkN3.Text = ":1";
            this.chkN3.UseVisualStyleBackColor = true;
            // 
            // chkN4
            // 
            this.chkN4.AutoSize = true;
            this.chkN4.Location = new System.Drawing.Point(324, 42);
            this.chkN4.Name = "chkN4";
            this.chkN4.Size = new System.Drawing.Size(37, 17);
            this.chkN4.TabIndex = 4;
            this.chkN4.Text = "/:1";
            this.chkN4.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 92);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Start with:";
            // 
            // numBlockStart
            // 
            this.numBlockStart.Location = new System.Drawing.Point(175, 90);
            this.numBlockStart.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numBlockStart.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBlockStart.Name = "numBlockStart";
            this.numBlockStart.Size = new System.Drawing.Size(90, 20);
            this.numBlockStart.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Increment:";
            // 
            // numBlockStep
            // 
            this.numBlockStep.Location = new System.Drawing.Point(175, 116);
            this.numBlockStep.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numBlockStep.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBlockStep.Name = "numBlockStep";
            this.numBlockStep.Size = new System.Drawing.Size(90, 20);
            this.numBlockStep.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 144);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Leading zeros:";
            // 
            // numBlockLeadZeros
            // 
            this.numBlockLeadZeros.Location = new System.Drawing.Point(175, 142);
            this.numBlockLeadZeros.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numBlockLeadZeros.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBlockLeadZeros.Name = "numBlockLeadZeros";
            this.numBlockLeadZeros.Size = new System.Drawing.Size(90, 20);
            this.numBlockLeadZeros.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 170);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(106, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Max. block number:";
            // 
            // numMaxBlockNo
            // 
            this.numMaxBlockNo.Location = new System.Drawing.Point(175, 168);
            this.numMaxBlockNo.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMaxBlockNo.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMaxBlockNo.Name = "numMaxBlockNo";
            this.numMaxBlockNo.Size = new System.Drawing.Size(90, 20);
            this.numMaxBlockNo.TabIndex = 8;
            // 
            // chkDoNotChangeMax
            // 
            this.chkDoNotChangeMax.AutoSize = true;
            this.chkDoNotChangeMax.Location = new System.Drawing.Point(18, 196);
            this.chkDoNotChangeMax.Name = "chkDoNotChangeMax";
            this.chkDoNotChangeMax.Size = new System.Drawing.Size(248, 17);
            this.chkDoNotChangeMax.TabIndex = 9;
            this.chkDoNotChangeMax.Text = "Do not change the block with max. number";
            this.chkDoNotChangeMax.UseVisualStyleBackColor = true;
            // 
            // chkRestartAfterMax
            // 
            this.chkRestartAfterMax.AutoSize = true;
            this.chkRestartAfterMax.Location = new System.Drawing.Point(18, 220);
            this.chkRestartAfterMax.Name = "chkRestartAfterMax";
            this.chkRestartAfterMax.Size = new System.Drawing.Size(248, 17);
            this.chkRestartAfterMax.TabIndex = 10;
            this.chkRestartAfterMax.Text = "Restart after the block with max. number";
            this.chkRestartAfterMax.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 248);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "When max. number is reached:";
            // 
            // cboWhenMaxReached
            // 
            this.cboWhenMaxReached.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhenMaxReached.FormattingEnabled = true;
            this.cboWhenMaxReached.Items.AddRange(new object[] {
            "Restart numbering",
            "Report an error"});
            this.cboWhenMaxReached.Location = new System.Drawing.Point(175, 245);
            this.cboWhenMaxReached.Name = "cboWhenMaxReached";
            this.cboWhenMaxReached.Size = new System.Drawing.Size(130, 21);
            this.cboWhenMaxReached.TabIndex = 12;
            // 
            // chkRestartOnLinesWith
            // 
            this.chkRestartOnLinesWith.AutoSize = true;
            this.chkRestartOnLinesWith.Location = new System.Drawing.Point(18, 280);
            this.chkRestartOnLinesWith.Name = "chkRestartOnLinesWith";
            this.chkRestartOnLinesWith.Size = new System.Drawing.Size(253, 17);
            this.chkRestartOnLinesWith.TabIndex = 13;
            this.chkRestartOnLinesWith.Text = "Restart numbering on lines starting with:";
            this.chkRestartOnLinesWith.UseVisualStyleBackColor = true;
            this.chkRestartOnLinesWith.CheckedChanged += new System.EventHandler(this.chkRestartOnLinesWith_CheckedChanged);
            // 
            // txtRestartOnLinesWith
            // 
            this.txtRestartOnLinesWith.Enabled = false;
            this.txtRestartOnLinesWith.Location = new System.Drawing.Point(36, 302);
            this.txtRestartOnLinesWith.Name = "txtRestartOnLinesWith";
            this.txtRestartOnLinesWith.Size = new System.Drawing.Size(200, 20);
            this.txtRestartOnLinesWith.TabIndex = 14;
            // 
            // lblSeparate2
            // 
            this.lblSeparate2.AutoSize = true;
            this.lblSeparate2.Enabled = false;
            this.lblSeparate2.Location = new System.Drawing.Point(242, 305);
            this.lblSeparate2.Name = "lblSeparate2";
            this.lblSeparate2.Size = new System.Drawing.Size(129, 13);
            this.lblSeparate2.TabIndex = 15;
            this.lblSeparate2.Text = "(separate with commas)";
            // 
            // chkAddNumbers
            // 
            this.chkAddNumbers.AutoSize = true;
            this.chkAddNumbers.Location = new System.Drawing.Point(350, 92);
            this.chkAddNumbers.Name = "chkAddNumbers";
            this.chkAddNumbers.Size = new System.Drawing.Size(213, 17);
            this.chkAddNumbers.TabIndex = 16;
            this.chkAddNumbers.Text = "Add numbers to blocks without them";
            this.chkAddNumbers.UseVisualStyleBackColor = true;
            this.chkAddNumbers.CheckedChanged += new System.EventHandler(this.chkAddNumbers_CheckedChanged);
            // 
            // chkDoNotNumberComments
            // 
            this.chkDoNotNumberComments.AutoSize = true;
            this.chkDoNotNumberComments.Enabled = false;
            this.chkDoNotNumberComments.Location = new System.Drawing.Point(368, 116);
            this.chkDoNotNumberComments.Name = "chkDoNotNumberComments";
            this.chkDoNotNumberComments.Size = new System.Drawing.Size(145, 17);
            this.chkDoNotNumberComments.TabIndex = 17;
            this.chkDoNotNumberComments.Text = "Do not number comments";
            this.chkDoNotNumberComments.UseVisualStyleBackColor = true;
            // 
            // chkDoNotNumbeBlocksWith
            // 
            this.chkDoNotNumbeBlocksWith.AutoSize = true;
            this.chkDoNotNumbeBlocksWith.Enabled = false;
            this.chkDoNotNumbeBlocksWith.Location = new System.Drawing.Point(368, 140);
            this.chkDoNotNumbeBlocksWith.Name = "chkDoNotNumbeBlocksWith";
            this.chkDoNotNumbeBlocksWith.Size = new System.Drawing.Size(219, 17);
            this.chkDoNotNumbeBlocksWith.TabIndex = 18;
            this.chkDoNotNumbeBlocksWith.Text = "Do not number blocks starting with:";
            this.chkDoNotNumbeBlocksWith.UseVisualStyleBackColor = true;
            this.chkDoNotNumbeBlocksWith.CheckedChanged += new System.EventHandler(this.chkDoNotNumbeBlocksWith_CheckedChanged);
            // 
            // txtSkipBlocksWith
            // 
            this.txtSkipBlocksWith.Enabled = false;
            this.txtSkipBlocksWith.Location = new System.Drawing.Point(386, 162);
            this.txtSkipBlocksWith.Name = "txtSkipBlocksWith";
            this.txtSkipBlocksWith.Size = new System.Drawing.Size(150, 20);
            this.txtSkipBlocksWith.TabIndex = 19;
            // 
            // lblSeparate1
            // 
            this.lblSeparate1.AutoSize = true;
            this.lblSeparate1.Enabled = false;
            this.lblSeparate1.Location = new System.Drawing.Point(386, 186);
            this.lblSeparate1.Name = "lblSeparate1";
            this.lblSeparate1.Size = new System.Drawing.Size(129, 13);
            this.lblSeparate1.TabIndex = 20;
            this.lblSeparate1.Text = "(separate with commas)";
            // 
            // lblNumOfSpaces
            // 
            this.lblNumOfSpaces.AutoSize = true;
            this.lblNumOfSpaces.Enabled = false;
            this.lblNumOfSpaces.Location = new System.Drawing.Point(368, 210);
            this.lblNumOfSpaces.Name = "lblNumOfSpaces";
            this.lblNumOfSpaces.Size = new System.Drawing.Size(152, 13);
            this.lblNumOfSpaces.TabIndex = 21;
            this.lblNumOfSpaces.Text = "Spaces after block number:";
            // 
            // numSpaces
            // 
            this.numSpaces.Enabled = false;
            this.numSpaces.Location = new System.Drawing.Point(530, 208);
            this.numSpaces.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSpaces.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numSpaces.Name = "numSpaces";
            this.numSpaces.Size = new System.Drawing.Size(60, 20);
            this.numSpaces.TabIndex = 22;
            // 
            // chkAddNumbersToNewBlocks
            // 
            this.chkAddNumbersToNewBlocks.AutoSize = true;
            this.chkAddNumbersToNewBlocks.Location = new System.Drawing.Point(350, 248);
            this.chkAddNumbersToNewBlocks.Name = "chkAddNumbersToNewBlocks";
            this.chkAddNumbersToNewBlocks.Size = new System.Drawing.Size(196, 17);
            this.chkAddNumbersToNewBlocks.TabIndex = 23;
            this.chkAddNumbersToNewBlocks.Text = "Add block numbers to new blocks";
            this.chkAddNumbersToNewBlocks.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.ltbScripts);
            this.groupBox8.Controls.Add(this.cmdNewScript);
            this.groupBox8.Controls.Add(this.cmdEditScript);
            this.groupBox8.Controls.Add(this.cmdDeleteScript);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 300);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Scripts";
            // 
            // ltbScripts
            // 
            this.ltbScripts.FormattingEnabled = true;
            this.ltbScripts.IntegralHeight = false;
            this.ltbScripts.Location = new System.Drawing.Point(15, 22);
            this.ltbScripts.Name = "ltbScripts";
            this.ltbScripts.Size = new System.Drawing.Size(180, 264);
            this.ltbScripts.TabIndex = 0;
            this.ltbScripts.DoubleClick += new System.EventHandler(this.ltbScripts_DoubleClick);
            this.ltbScripts.SelectedIndexChanged += new System.EventHandler(this.ltbScripts_SelectedIndexChanged);
            // 
            // cmdNewScript
            // 
            this.cmdNewScript.Location = new System.Drawing.Point(205, 22);
            this.cmdNewScript.Name = "cmdNewScript";
            this.cmdNewScript.Size = new System.Drawing.Size(80, 25);
            this.cmdNewScript.TabIndex = 1;
            this.cmdNewScript.Text = "New...";
            this.cmdNewScript.UseVisualStyleBackColor = true;
            this.cmdNewScript.Click += new System.EventHandler(this.cmdNewScript_Click);
            // 
            // cmdEditScript
            // 
            this.cmdEditScript.Enabled = false;
            this.cmdEditScript.Location = new System.Drawing.Point(205, 53);
            this.cmdEditScript.Name = "cmdEditScript";
            this.cmdEditScript.Size = new System.Drawing.Size(80, 25);
            this.cmdEditScript.TabIndex = 2;
            this.cmdEditScript.Text = "Edit...";
            this.cmdEditScript.UseVisualStyleBackColor = true;
            this.cmdEditScript.Click += new System.EventHandler(this.cmdEditScript_Click);
            // 
            // cmdDeleteScript
            // 
            this.cmdDeleteScript.Enabled = false;
            this.cmdDeleteScript.Location = new System.Drawing.Point(205, 84);
            this.cmdDeleteScript.Name = "cmdDeleteScript";
            this.cmdDeleteScript.Size = new System.Drawing.Size(80, 25);
            this.cmdDeleteScript.TabIndex = 3;
            this.cmdDeleteScript.Text = "Delete";
            this.cmdDeleteScript.UseVisualStyleBackColor = true;
            this.cmdDeleteScript.Click += new System.EventHandler(this.cmdDeleteScript_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.cboInit1);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.cboBefore1);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.cboAfter1);
            this.groupBox6.Location = new System.Drawing.Point(315, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(345, 112);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Script slots 1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Init:";
            // 
            // cboInit1
            // 
            this.cboInit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInit1.FormattingEnabled = true;
            this.cboInit1.Location = new System.Drawing.Point(110, 23);
            this.cboInit1.Name = "cboInit1";
            this.cboInit1.Size = new System.Drawing.Size(220, 21);
            this.cboInit1.TabIndex = 1;
            this.cboInit1.SelectedIndexChanged += new System.EventHandler(this.cboInit1_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Before block:";
            // 
            // cboBefore1
            // 
            this.cboBefore1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBefore1.FormattingEnabled = true;
            this.cboBefore1.Location = new System.Drawing.Point(110, 50);
            this.cboBefore1.Name = "cboBefore1";
            this.cboBefore1.Size = new System.Drawing.Size(220, 21);
            this.cboBefore1.TabIndex = 3;
            this.cboBefore1.SelectedIndexChanged += new System.EventHandler(this.cboBefore1_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 80);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "After block:";
            // 
            // cboAfter1
            // 
            this.cboAfter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAfter1.FormattingEnabled = true;
            this.cboAfter1.Location = new System.Drawing.Point(110, 77);
            this.cboAfter1.Name = "cboAfter1";
            this.cboAfter1.Size = new System.Drawing.Size(220, 21);
            this.cboAfter1.TabIndex = 5;
            this.cboAfter1.SelectedIndexChanged += new System.EventHandler(this.cboAfter1_SelectedIndexChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.cboInit2);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.cboBefore2);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.cboAfter2);
            this.groupBox7.Location = new System.Drawing.Point(315, 126);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(345, 112);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Script slots 2";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Init:";
            // 
            // cboInit2
            // 
            this.cboInit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInit2.FormattingEnabled = true;
            this.cboInit2.Location = new System.Drawing.Point(110, 23);
            this.cboInit2.Name = "cboInit2";
            this.cboInit2.Size = new System.Drawing.Size(220, 21);
            this.cboInit2.TabIndex = 1;
            this.cboInit2.SelectedIndexChanged += new System.EventHandler(this.cboInit2_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(78, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "Before block:";
            // 
            // cboBefore2
            // 
            this.cboBefore2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBefore2.FormattingEnabled = true;
            this.cboBefore2.Location = new System.Drawing.Point(110, 50);
            this.cboBefore2.Name = "cboBefore2";
            this.cboBefore2.Size = new System.Drawing.Size(220, 21);
            this.cboBefore2.TabIndex = 3;
            this.cboBefore2.SelectedIndexChanged += new System.EventHandler(this.cboBefore2_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 80);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "After block:";
            // 
            // cboAfter2
            // 
            this.cboAfter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAfter2.FormattingEnabled = true;
            this.cboAfter2.Location = new System.Drawing.Point(110, 77);
            this.cboAfter2.Name = "cboAfter2";
            this.cboAfter2.Size = new System.Drawing.Size(220, 21);
            this.cboAfter2.TabIndex = 5;
            this.cboAfter2.SelectedIndexChanged += new System.EventHandler(this.cboAfter2_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtToolExpression);
            this.groupBox3.Controls.Add(this.chkAsRegEx);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.numRowsFromExpression);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(654, 110);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tool in the code";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Tool expression:";
            // 
            // txtToolExpression
            // 
            this.txtToolExpression.Location = new System.Drawing.Point(160, 23);
            this.txtToolExpression.Name = "txtToolExpression";
            this.txtToolExpression.Size = new System.Drawing.Size(250, 20);
            this.txtToolExpression.TabIndex = 1;
            // 
            // chkAsRegEx
            // 
            this.chkAsRegEx.AutoSize = true;
            this.chkAsRegEx.Location = new System.Drawing.Point(420, 25);
            this.chkAsRegEx.Name = "chkAsRegEx";
            this.chkAsRegEx.Size = new System.Drawing.Size(122, 17);
            this.chkAsRegEx.TabIndex = 2;
            this.chkAsRegEx.Text = "Regular expression";
            this.chkAsRegEx.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Tool name is";
            // 
            // numRowsFromExpression
            // 
            this.numRowsFromExpression.Location = new System.Drawing.Point(160, 52);
            this.numRowsFromExpression.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numRowsFromExpression.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numRowsFromExpression.Name = "numRowsFromExpression";
            this.numRowsFromExpression.Size = new System.Drawing.Size(60, 20);
            this.numRowsFromExpression.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(226, 54);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(146, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "rows after the expression";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label57);
            this.groupBox12.Controls.Add(this.cboToolSel);
            this.groupBox12.Controls.Add(this.label58);
            this.groupBox12.Controls.Add(this.cboToolChangeCommand);
            this.groupBox12.Controls.Add(this.label40);
            this.groupBox12.Controls.Add(this.cboToolLengthDef);
            this.groupBox12.Location = new System.Drawing.Point(6, 122);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(654, 115);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Tool change";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(15, 26);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(89, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "Tool selection:";
            // 
            // cboToolSel
            // 
            this.cboToolSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolSel.FormattingEnabled = true;
            this.cboToolSel.Items.AddRange(new object[] {
            "T1",
            "T=\"1\"",
            "T0101 (tool and offset)"});
            this.cboToolSel.Location = new System.Drawing.Point(160, 23);
            this.cboToolSel.Name = "cboToolSel";
            this.cboToolSel.Size = new System.Drawing.Size(250, 21);
            this.cboToolSel.TabIndex = 1;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(15, 53);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(118, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = "Tool change command:";
            // 
            // cboToolChangeCommand
            // 
            this.cboToolChangeCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolChangeCommand.FormattingEnabled = true;
            this.cboToolChangeCommand.Items.AddRange(new object[] {
            "T (no change command)",
            "M06",
            "T.. M06"});
            this.cboToolChangeCommand.Location = new System.Drawing.Point(160, 50);
            this.cboToolChangeCommand.Name = "cboToolChangeCommand";
            this.cboToolChangeCommand.Size = new System.Drawing.Size(250, 21);
            this.cboToolChangeCommand.TabIndex = 3;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 80);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(112, 13);
            this.label40.TabIndex = 4;
            this.label40.Text = "Tool length offset:";
            // 
            // cboToolLengthDef
            // 
            this.cboToolLengthDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolLengthDef.FormattingEnabled = true;
            this.cboToolLengthDef.Items.AddRange(new object[] {
            "D",
            "In T command (T0101)",
            "G43 with D",
            "G43 with H"});
            this.cboToolLengthDef.Location = new System.Drawing.Point(160, 77);
            this.cboToolLengthDef.Name = "cboToolLengthDef";
            this.cboToolLengthDef.Size = new System.Drawing.Size(250, 21);
            this.cboToolLengthDef.TabIndex = 5;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(21, 253);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(78, 13);
            this.label38.TabIndex = 2;
            this.label38.Text = "Default tool:";
            // 
            // txtDefaultToolNo
            // 
            this.txtDefaultToolNo.Location = new System.Drawing.Point(166, 250);
            this.txtDefaultToolNo.Name = "txtDefaultToolNo";
            this.txtDefaultToolNo.Size = new System.Drawing.Size(80, 20);
            this.txtDefaultToolNo.TabIndex = 3;
            // 
            // cmdSelectTool
            // 
            this.cmdSelectTool.Location = new System.Drawing.Point(252, 248);
            this.cmdSelectTool.Name = "cmdSelectTool";
            this.cmdSelectTool.Size = new System.Drawing.Size(90, 24);
            this.cmdSelectTool.TabIndex = 4;
            this.cmdSelectTool.Text = "Select...";
            this.cmdSelectTool.UseVisualStyleBackColor = true;
            this.cmdSelectTool.Click += new System.EventHandler(this.cmdSelectTool_Click);
            // 
            // ltvGMCommands
            // 
            this.ltvGMCommands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.ltvGMCommands.FullRowSelect = true;
            this.ltvGMCommands.GridLines = true;
            this.ltvGMCommands.HideSelection = false;
            this.ltvGMCommands.Location = new System.Drawing.Point(6, 6);
            this.ltvGMCommands.MultiSelect = false;
            this.ltvGMCommands.Name = "ltvGMCommands";
            this.ltvGMCommands.Size = new System.Drawing.Size(540, 180);
            this.ltvGMCommands.TabIndex = 0;
            this.ltvGMCommands.UseCompatibleStateImageBehavior = false;
            this.ltvGMCommands.View = System.Windows.Forms.View.Details;
            this.ltvGMCommands.SelectedIndexChanged += new System.EventHandler(this.ltvGMCommands_SelectedIndexChanged);
            // 
            // cmdAddGM
            // 
            this.cmdAddGM.Location = new System.Drawing.Point(556, 6);
            this.cmdAddGM.Name = "cmdAddGM";
            this.cmdAddGM.Size = new System.Drawing.Size(100, 25);
            this.cmdAddGM.TabIndex = 1;
            this.cmdAddGM.Text = "Add...";
            this.cmdAddGM.UseVisualStyleBackColor = true;
            this.cmdAddGM.Click += new System.EventHandler(this.cmdAddGM_Click);
            // 
            // cmdEditGMCommand
            // 
            this.cmdEditGMCommand.Enabled = false;
            this.cmdEditGMCommand.Location = new System.Drawing.Point(556, 37);
            this.cmdEditGMCommand.Name = "cmdEditGMCommand";
            this.cmdEditGMCommand.Size = new System.Drawing.Size(100, 25);
            this.cmdEditGMCommand.TabIndex = 2;
            this.cmdEditGMCommand.Text = "Edit...";
            this.cmdEditGMCommand.UseVisualStyleBackColor = true;
            this.cmdEditGMCommand.Click += new System.EventHandler(this.cmdEditGMCommand_Click);
            // 
            // cmdDeleteGM
            // 
            this.cmdDeleteGM.Enabled = false;
            this.cmdDeleteGM.Location = new System.Drawing.Point(556, 68);
            this.cmdDeleteGM.Name = "cmdDeleteGM";
            this.cmdDeleteGM.Size = new System.Drawing.Size(100, 25);
            this.cmdDeleteGM.TabIndex = 3;
            this.cmdDeleteGM.Text = "Delete";
            this.cmdDeleteGM.UseVisualStyleBackColor = true;
            this.cmdDeleteGM.Click += new System.EventHandler(this.cmdDeleteGM_Click);
            // 
            // cmdGMUp
            // 
            this.cmdGMUp.Enabled = false;
            this.cmdGMUp.Location = new System.Drawing.Point(556, 99);
            this.cmdGMUp.Name = "cmdGMUp";
            this.cmdGMUp.Size = new System.Drawing.Size(100, 25);
            this.cmdGMUp.TabIndex = 4;
            this.cmdGMUp.Text = "Up";
            this.cmdGMUp.UseVisualStyleBackColor = true;
            this.cmdGMUp.Click += new System.EventHandler(this.cmdGMUp_Click);
            // 
            // cmdGMDown
            // 
            this.cmdGMDown.Enabled = false;
            this.cmdGMDown.Location = new System.Drawing.Point(556, 130);
            this.cmdGMDown.Name = "cmdGMDown";
            this.cmdGMDown.Size = new System.Drawing.Size(100, 25);
            this.cmdGMDown.TabIndex = 5;
            this.cmdGMDown.Text = "Down";
            this.cmdGMDown.UseVisualStyleBackColor = true;
            this.cmdGMDown.Click += new System.EventHandler(this.cmdGMDown_Click);
            // 
            // ltvOtherCommands
            // 
            this.ltvOtherCommands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.ltvOtherCommands.FullRowSelect = true;
            this.ltvOtherCommands.GridLines = true;
            this.ltvOtherCommands.HideSelection = false;
            this.ltvOtherCommands.Location = new System.Drawing.Point(6, 196);
            this.ltvOtherCommands.MultiSelect = false;
            this.ltvOtherCommands.Name = "ltvOtherCommands";
            this.ltvOtherCommands.Size = new System.Drawing.Size(540, 245);
            this.ltvOtherCommands.TabIndex = 6;
            this.ltvOtherCommands.UseCompatibleStateImageBehavior = false;
            this.ltvOtherCommands.View = System.Windows.Forms.View.Details;
            this.ltvOtherCommands.SelectedIndexChanged += new System.EventHandler(this.ltvOtherCommands_SelectedIndexChanged);
            // 
            // cmdAddOtherCommand
            // 
            this.cmdAddOtherCommand.Location = new System.Drawing.Point(556, 196);
            this.cmdAddOtherCommand.Name = "cmdAddOtherCommand";
            this.cmdAddOtherCommand.Size = new System.Drawing.Size(100, 25);
            this.cmdAddOtherCommand.TabIndex = 7;
            this.cmdAddOtherCommand.Text = "Add...";
            this.cmdAddOtherCommand.UseVisualStyleBackColor = true;
            this.cmdAddOtherCommand.Click += new System.EventHandler(this.cmdAddOtherCommand_Click);
            // 
            // cmdEditOtherCommand
            // 
            this.cmdEditOtherCommand.Enabled = false;
            this.cmdEditOtherCommand.Location = new System.Drawing.Point(556, 227);
            this.cmdEditOtherCommand.Name = "cmdEditOtherCommand";
            this.cmdEditOtherCommand.Size = new System.Drawing.Size(100, 25);
            this.cmdEditOtherCommand.TabIndex = 8;
            this.cmdEditOtherCommand.Text = "Edit...";
            this.cmdEditOtherCommand.UseVisualStyleBackColor = true;
            this.cmdEditOtherCommand.Click += new System.EventHandler(this.cmdEditOtherCommand_Click);
            // 
            // cmdDeleteOtherCommand
            // 
            this.cmdDeleteOtherCommand.Enabled = false;
            this.cmdDeleteOtherCommand.Location = new System.Drawing.Point(556, 258);
            this.cmdDeleteOtherCommand.Name = "cmdDeleteOtherCommand";
            this.cmdDeleteOtherCommand.Size = new System.Drawing.Size(100, 25);
            this.cmdDeleteOtherCommand.TabIndex = 9;
            this.cmdDeleteOtherCommand.Text = "Delete";
            this.cmdDeleteOtherCommand.UseVisualStyleBackColor = true;
            this.cmdDeleteOtherCommand.Click += new System.EventHandler(this.cmdDeleteOtherCommand_Click);
            // 
            // cmdOCMoveUp
            // 
            this.cmdOCMoveUp.Enabled = false;
            this.cmdOCMoveUp.Location = new System.Drawing.Point(556, 289);
            this.cmdOCMoveUp.Name = "cmdOCMoveUp";
            this.cmdOCMoveUp.Size = new System.Drawing.Size(100, 25);
            this.cmdOCMoveUp.TabIndex = 10;
            this.cmdOCMoveUp.Text = "Up";
            this.cmdOCMoveUp.UseVisualStyleBackColor = true;
            this.cmdOCMoveUp.Click += new System.EventHandler(this.cmdOCMoveUp_Click);
            // 
            // cmdOCMoveDown
            // 
            this.cmdOCMoveDown.Enabled = false;
            this.cmdOCMoveDown.Location = new System.Drawing.Point(556, 320);
            this.cmdOCMoveDown.Name = "cmdOCMoveDown";
            this.cmdOCMoveDown.Size = new System.Drawing.Size(100, 25);
            this.cmdOCMoveDown.TabIndex = 11;
            this.cmdOCMoveDown.Text = "Down";
            this.cmdOCMoveDown.UseVisualStyleBackColor = true;
            this.cmdOCMoveDown.Click += new System.EventHandler(this.cmdOCMoveDown_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Start";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "End";
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Command";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Variable";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Value";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Modal";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Command";
            this.columnHeader7.Width = 90;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Variable";
            this.columnHeader8.Width = 90;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Value";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Modal";
            this.columnHeader10.Width = 45;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Decimal";
            this.columnHeader11.Width = 50;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Negative";
            this.columnHeader12.Width = 55;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Params";
            this.columnHeader13.Width = 50;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Spaces";
            this.columnHeader14.Width = 45;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Brackets";
            this.columnHeader15.Width = 55;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label60);
            this.groupBox13.Controls.Add(this.colTool_Rapid);
            this.groupBox13.Controls.Add(this.label61);
            this.groupBox13.Controls.Add(this.colTool_Mach);
            this.groupBox13.Controls.Add(this.label62);
            this.groupBox13.Controls.Add(this.colTool_Center);
            this.groupBox13.Controls.Add(this.label82);
            this.groupBox13.Controls.Add(this.colCycles);
            this.groupBox13.Controls.Add(this.label63);
            this.groupBox13.Controls.Add(this.colTool_Mod_Rapid);
            this.groupBox13.Controls.Add(this.label64);
            this.groupBox13.Controls.Add(this.colTool_Mod_Mach);
            this.groupBox13.Controls.Add(this.label65);
            this.groupBox13.Controls.Add(this.colTool_Mod_Center);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(320, 220);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Tool path";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(15, 27);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(72, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "Rapid moves:";
            // 
            // colTool_Rapid
            // 
            this.colTool_Rapid.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Rapid.Location = new System.Drawing.Point(170, 22);
            this.colTool_Rapid.Name = "colTool_Rapid";
            this.colTool_Rapid.Size = new System.Drawing.Size(135, 23);
            this.colTool_Rapid.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(15, 54);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(95, 13);
            this.label61.TabIndex = 2;
            this.label61.Text = "Machining moves:";
            // 
            // colTool_Mach
            // 
            this.colTool_Mach.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Mach.Location = new System.Drawing.Point(170, 49);
            this.colTool_Mach.Name = "colTool_Mach";
            this.colTool_Mach.Size = new System.Drawing.Size(135, 23);
            this.colTool_Mach.TabIndex = 3;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(15, 81);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(72, 13);
            this.label62.TabIndex = 4;
            this.label62.Text = "Arc centers:";
            // 
            // colTool_Center
            // 
            this.colTool_Center.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Center.Location = new System.Drawing.Point(170, 76);
            this.colTool_Center.Name = "colTool_Center";
            this.colTool_Center.Size = new System.Drawing.Size(135, 23);
            this.colTool_Center.TabIndex = 5;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(15, 108);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(43, 13);
            this.label82.TabIndex = 6;
            this.label82.Text = "Cycles:";
            // 
            // colCycles
            // 
            this.colCycles.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colCycles.Location = new System.Drawing.Point(170, 103);
            this.colCycles.Name = "colCycles";
            this.colCycles.Size = new System.Drawing.Size(135, 23);
            this.colCycles.TabIndex = 7;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(15, 135);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(123, 13);
            this.label63.TabIndex = 8;
            this.label63.Text = "Modified rapid moves:";
            // 
            // colTool_Mod_Rapid
            // 
            this.colTool_Mod_Rapid.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Mod_Rapid.Location = new System.Drawing.Point(170, 130);
            this.colTool_Mod_Rapid.Name = "colTool_Mod_Rapid";
            this.colTool_Mod_Rapid.Size = new System.Drawing.Size(135, 23);
            this.colTool_Mod_Rapid.TabIndex = 9;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(15, 162);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(146, 13);
            this.label64.TabIndex = 10;
            this.label64.Text = "Modified machining moves:";
            // 
            // colTool_Mod_Mach
            // 
            this.colTool_Mod_Mach.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Mod_Mach.Location = new System.Drawing.Point(170, 157);
            this.colTool_Mod_Mach.Name = "colTool_Mod_Mach";
            this.colTool_Mod_Mach.Size = new System.Drawing.Size(135, 23);
            this.colTool_Mod_Mach.TabIndex = 11;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(15, 189);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(123, 13);
            this.label65.TabIndex = 12;
            this.label65.Text = "Modified arc centers:";
            // 
            // colTool_Mod_Center
            // 
            this.colTool_Mod_Center.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Mod_Center.Location = new System.Drawing.Point(170, 184);
            this.colTool_Mod_Center.Name = "colTool_Mod_Center";
            this.colTool_Mod_Center.Size = new System.Drawing.Size(135, 23);
            this.colTool_Mod_Center.TabIndex = 13;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label66);
            this.groupBox14.Controls.Add(this.numFeedrate1);
            this.groupBox14.Controls.Add(this.colTool_Feedrate1);
            this.groupBox14.Controls.Add(this.label67);
            this.groupBox14.Controls.Add(this.numFeedrate2);
            this.groupBox14.Controls.Add(this.colTool_Feedrate2);
            this.groupBox14.Controls.Add(this.label68);
            this.groupBox14.Controls.Add(this.numFeedrate3);
            this.groupBox14.Controls.Add(this.colTool_Feedrate3);
            this.groupBox14.Controls.Add(this.label69);
            this.groupBox14.Controls.Add(this.numFeedrate4);
            this.groupBox14.Controls.Add(this.colTool_Feedrate4);
            this.groupBox14.Controls.Add(this.label70);
            this.groupBox14.Controls.Add(this.colTool_Feedrate5);
            this.groupBox14.Location = new System.Drawing.Point(6, 232);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(320, 170);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Feedrates";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(15, 27);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(89, 13);
            this.label66.TabIndex = 0;
            this.label66.Text = "Feedrate up to:";
            // 
            // numFeedrate1
            // 
            this.numFeedrate1.DecimalPlaces = 3;
            this.numFeedrate1.Location = new System.Drawing.Point(110, 25);
            this.numFeedrate1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numFeedrate1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numFeedrate1.Name = "numFeedrate1";
            this.numFeedrate1.Size = new System.Drawing.Size(80, 20);
            this.numFeedrate1.TabIndex = 1;
            // 
            // colTool_Feedrate1
            // 
            this.colTool_Feedrate1.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Feedrate1.Location = new System.Drawing.Point(200, 22);
            this.colTool_Feedrate1.Name = "colTool_Feedrate1";
            this.colTool_Feedrate1.Size = new System.Drawing.Size(105, 23);
            this.colTool_Feedrate1.TabIndex = 2;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(15, 54);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(89, 13);
            this.label67.TabIndex = 3;
            this.label67.Text = "Feedrate up to:";
            // 
            // numFeedrate2
            // 
            this.numFeedrate2.DecimalPlaces = 3;
            this.numFeedrate2.Location = new System.Drawing.Point(110, 52);
            this.numFeedrate2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numFeedrate2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numFeedrate2.Name = "numFeedrate2";
            this.numFeedrate2.Size = new System.Drawing.Size(80, 20);
            this.numFeedrate2.TabIndex = 4;
            // 
            // colTool_Feedrate2
            // 
            this.colTool_Feedrate2.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Feedrate2.Location = new System.Drawing.Point(200, 49);
            this.colTool_Feedrate2.Name = "colTool_Feedrate2";
            this.colTool_Feedrate2.Size = new System.Drawing.Size(105, 23);
            this.colTool_Feedrate2.TabIndex = 5;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(15, 81);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(89, 13);
            this.label68.TabIndex = 6;
            this.label68.Text = "Feedrate up to:";
            // 
            // numFeedrate3
            // 
            this.numFeedrate3.DecimalPlaces = 3;
            this.numFeedrate3.Location = new System.Drawing.Point(110, 79);
            this.numFeedrate3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numFeedrate3.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numFeedrate3.Name = "numFeedrate3";
            this.numFeedrate3.Size = new System.Drawing.Size(80, 20);
            this.numFeedrate3.TabIndex = 7;
            // 
            // colTool_Feedrate3
            // 
            this.colTool_Feedrate3.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Feedrate3.Location = new System.Drawing.Point(200, 76);
            this.colTool_Feedrate3.Name = "colTool_Feedrate3";
            this.colTool_Feedrate3.Size = new System.Drawing.Size(105, 23);
            this.colTool_Feedrate3.TabIndex = 8;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(15, 108);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(89, 13);
            this.label69.TabIndex = 9;
            this.label69.Text = "Feedrate up to:";
            // 
            // numFeedrate4
            // 
            this.numFeedrate4.DecimalPlaces = 3;
            this.numFeedrate4.Location = new System.Drawing.Point(110, 106);
            this.numFeedrate4.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numFeedrate4.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numFeedrate4.Name = "numFeedrate4";
            this.numFeedrate4.Size = new System.Drawing.Size(80, 20);
            this.numFeedrate4.TabIndex = 10;
            // 
            // colTool_Feedrate4
            // 
            this.colTool_Feedrate4.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Feedrate4.Location = new System.Drawing.Point(200, 103);
            this.colTool_Feedrate4.Name = "colTool_Feedrate4";
            this.colTool_Feedrate4.Size = new System.Drawing.Size(105, 23);
            this.colTool_Feedrate4.TabIndex = 11;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(15, 135);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(100, 13);
            this.label70.TabIndex = 12;
            this.label70.Text = "Higher feedrates:";
            // 
            // colTool_Feedrate5
            // 
            this.colTool_Feedrate5.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool_Feedrate5.Location = new System.Drawing.Point(200, 130);
            this.colTool_Feedrate5.Name = "colTool_Feedrate5";
            this.colTool_Feedrate5.Size = new System.Drawing.Size(105, 23);
            this.colTool_Feedrate5.TabIndex = 13;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label71);
            this.groupBox15.Controls.Add(this.colTool1);
            this.groupBox15.Controls.Add(this.label72);
            this.groupBox15.Controls.Add(this.colTool2);
            this.groupBox15.Controls.Add(this.label73);
            this.groupBox15.Controls.Add(this.colTool3);
            this.groupBox15.Controls.Add(this.label74);
            this.groupBox15.Controls.Add(this.colTool4);
            this.groupBox15.Controls.Add(this.label75);
            this.groupBox15.Controls.Add(this.colTool5);
            this.groupBox15.Controls.Add(this.label76);
            this.groupBox15.Controls.Add(this.colTool6);
            this.groupBox15.Controls.Add(this.label77);
            this.groupBox15.Controls.Add(this.colTool7);
            this.groupBox15.Controls.Add(this.label78);
            this.groupBox15.Controls.Add(this.colTool8);
            this.groupBox15.Controls.Add(this.label79);
            this.groupBox15.Controls.Add(this.colTool9);
            this.groupBox15.Controls.Add(this.label80);
            this.groupBox15.Controls.Add(this.colTool10);
            this.groupBox15.Location = new System.Drawing.Point(335, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(320, 300);
            this.groupBox15.TabIndex = 2;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Tools";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(15, 27);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(43, 13);
            this.label71.TabIndex = 0;
            this.label71.Text = "Tool 1:";
            // 
            // colTool1
            // 
            this.colTool1.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool1.Location = new System.Drawing.Point(170, 22);
            this.colTool1.Name = "colTool1";
            this.colTool1.Size = new System.Drawing.Size(135, 23);
            this.colTool1.TabIndex = 1;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(15, 54);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(43, 13);
            this.label72.TabIndex = 2;
            this.label72.Text = "Tool 2:";
            // 
            // colTool2
            // 
            this.colTool2.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool2.Location = new System.Drawing.Point(170, 49);
            this.colTool2.Name = "colTool2";
            this.colTool2.Size = new System.Drawing.Size(135, 23);
            this.colTool2.TabIndex = 3;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(15, 81);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(43, 13);
            this.label73.TabIndex = 4;
            this.label73.Text = "Tool 3:";
            // 
            // colTool3
            // 
            this.colTool3.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool3.Location = new System.Drawing.Point(170, 76);
            this.colTool3.Name = "colTool3";
            this.colTool3.Size = new System.Drawing.Size(135, 23);
            this.colTool3.TabIndex = 5;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(15, 108);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(43, 13);
            this.label74.TabIndex = 6;
            this.label74.Text = "Tool 4:";
            // 
            // colTool4
            // 
            this.colTool4.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool4.Location = new System.Drawing.Point(170, 103);
            this.colTool4.Name = "colTool4";
            this.colTool4.Size = new System.Drawing.Size(135, 23);
            this.colTool4.TabIndex = 7;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(15, 135);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(43, 13);
            this.label75.TabIndex = 8;
            this.label75.Text = "Tool 5:";
            // 
            // colTool5
            // 
            this.colTool5.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool5.Location = new System.Drawing.Point(170, 130);
            this.colTool5.Name = "colTool5";
            this.colTool5.Size = new System.Drawing.Size(135, 23);
            this.colTool5.TabIndex = 9;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(15, 162);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(43, 13);
            this.label76.TabIndex = 10;
            this.label76.Text = "Tool 6:";
            // 
            // colTool6
            // 
            this.colTool6.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool6.Location = new System.Drawing.Point(170, 157);
            this.colTool6.Name = "colTool6";
            this.colTool6.Size = new System.Drawing.Size(135, 23);
            this.colTool6.TabIndex = 11;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(15, 189);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(43, 13);
            this.label77.TabIndex = 12;
            this.label77.Text = "Tool 7:";
            // 
            // colTool7
            // 
            this.colTool7.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool7.Location = new System.Drawing.Point(170, 184);
            this.colTool7.Name = "colTool7";
            this.colTool7.Size = new System.Drawing.Size(135, 23);
            this.colTool7.TabIndex = 13;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(15, 216);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(43, 13);
            this.label78.TabIndex = 14;
            this.label78.Text = "Tool 8:";
            // 
            // colTool8
            // 
            this.colTool8.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool8.Location = new System.Drawing.Point(170, 211);
            this.colTool8.Name = "colTool8";
            this.colTool8.Size = new System.Drawing.Size(135, 23);
            this.colTool8.TabIndex = 15;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(15, 243);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(43, 13);
            this.label79.TabIndex = 16;
            this.label79.Text = "Tool 9:";
            // 
            // colTool9
            // 
            this.colTool9.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool9.Location = new System.Drawing.Point(170, 238);
            this.colTool9.Name = "colTool9";
            this.colTool9.Size = new System.Drawing.Size(135, 23);
            this.colTool9.TabIndex = 17;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(15, 270);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(49, 13);
            this.label80.TabIndex = 18;
            this.label80.Text = "Tool 10:";
            // 
            // colTool10
            // 
            this.colTool10.Appearance = LaMarvin.Windows.Forms.ColorPicker.ColorPickerAppearance.Button;
            this.colTool10.Location = new System.Drawing.Point(170, 265);
            this.colTool10.Name = "colTool10";
            this.colTool10.Size = new System.Drawing.Size(135, 23);
            this.colTool10.TabIndex = 19;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label83);
            this.groupBox16.Controls.Add(this.cboDefSpindleMode);
            this.groupBox16.Controls.Add(this.label84);
            this.groupBox16.Controls.Add(this.txtMaxSpindleSpeed);
            this.groupBox16.Controls.Add(this.label85);
            this.groupBox16.Controls.Add(this.cboMaxSpeedDefinedWith);
            this.groupBox16.Controls.Add(this.label86);
            this.groupBox16.Controls.Add(this.txtSfactor);
            this.groupBox16.Location = new System.Drawing.Point(6, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(654, 125);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Spindle";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(15, 26);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(123, 13);
            this.label83.TabIndex = 0;
            this.label83.Text = "Default spindle mode:";
            // 
            // cboDefSpindleMode
            // 
            this.cboDefSpindleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefSpindleMode.FormattingEnabled = true;
            this.cboDefSpindleMode.Items.AddRange(new object[] {
            "G97 (constant speed)",
            "G96 (constant cutting speed)"});
            this.cboDefSpindleMode.Location = new System.Drawing.Point(220, 23);
            this.cboDefSpindleMode.Name = "cboDefSpindleMode";
            this.cboDefSpindleMode.Size = new System.Drawing.Size(220, 21);
            this.cboDefSpindleMode.TabIndex = 1;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(15, 53);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(112, 13);
            this.label84.TabIndex = 2;
            this.label84.Text = "Max. spindle speed:";
            // 
            // txtMaxSpindleSpeed
            // 
            this.txtMaxSpindleSpeed.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtMaxSpindleSpeed.Location = new System.Drawing.Point(220, 50);
            this.txtMaxSpindleSpeed.MaxLength = 30;
            this.txtMaxSpindleSpeed.Name = "txtMaxSpindleSpeed";
            this.txtMaxSpindleSpeed.Size = new System.Drawing.Size(100, 20);
            this.txtMaxSpindleSpeed.TabIndex = 3;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(15, 80);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(140, 13);
            this.label85.TabIndex = 4;
            this.label85.Text = "Max. speed defined with:";
            // 
            // cboMaxSpeedDefinedWith
            // 
            this.cboMaxSpeedDefinedWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaxSpeedDefinedWith.FormattingEnabled = true;
            this.cboMaxSpeedDefinedWith.Items.AddRange(new object[] {
            "G50 S..",
            "G92 S..",
            "LIMS=.."});
            this.cboMaxSpeedDefinedWith.Location = new System.Drawing.Point(220, 77);
            this.cboMaxSpeedDefinedWith.Name = "cboMaxSpeedDefinedWith";
            this.cboMaxSpeedDefinedWith.Size = new System.Drawing.Size(220, 21);
            this.cboMaxSpeedDefinedWith.TabIndex = 5;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(460, 53);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(55, 13);
            this.label86.TabIndex = 6;
            this.label86.Text = "S factor:";
            // 
            // txtSfactor
            // 
            this.txtSfactor.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtSfactor.Location = new System.Drawing.Point(530, 50);
            this.txtSfactor.MaxLength = 30;
            this.txtSfactor.Name = "txtSfactor";
            this.txtSfactor.Size = new System.Drawing.Size(100, 20);
            this.txtSfactor.TabIndex = 7;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label87);
            this.groupBox17.Controls.Add(this.cboDefFeedrateMode);
            this.groupBox17.Controls.Add(this.label88);
            this.groupBox17.Controls.Add(this.cboFperMinDefinedWith);
            this.groupBox17.Controls.Add(this.label89);
            this.groupBox17.Controls.Add(this.cboFperRevDefinedWith);
            this.groupBox17.Location = new System.Drawing.Point(6, 137);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(654, 110);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Feedrate";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(15, 26);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(129, 13);
            this.label87.TabIndex = 0;
            this.label87.Text = "Default feedrate mode:";
            // 
            // cboDefFeedrateMode
            // 
            this.cboDefFeedrateMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefFeedrateMode.FormattingEnabled = true;
            this.cboDefFeedrateMode.Items.AddRange(new object[] {
            "Per minute",
            "Per revolution"});
            this.cboDefFeedrateMode.Location = new System.Drawing.Point(220, 23);
            this.cboDefFeedrateMode.Name = "cboDefFeedrateMode";
            this.cboDefFeedrateMode.Size = new System.Drawing.Size(220, 21);
            this.cboDefFeedrateMode.TabIndex = 1;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(15, 53);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(192, 13);
            this.label88.TabIndex = 2;
            this.label88.Text = "Feedrate per minute defined with:";
            // 
            // cboFperMinDefinedWith
            // 
            this.cboFperMinDefinedWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFperMinDefinedWith.FormattingEnabled = true;
            this.cboFperMinDefinedWith.Items.AddRange(new object[] {
            "G94",
            "G98"});
            this.cboFperMinDefinedWith.Location = new System.Drawing.Point(220, 50);
            this.cboFperMinDefinedWith.Name = "cboFperMinDefinedWith";
            this.cboFperMinDefinedWith.Size = new System.Drawing.Size(220, 21);
            this.cboFperMinDefinedWith.TabIndex = 3;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(15, 80);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(214, 13);
            this.label89.TabIndex = 4;
            this.label89.Text = "Feedrate per revolution defined with:";
            // 
            // cboFperRevDefinedWith
            // 
            this.cboFperRevDefinedWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFperRevDefinedWith.FormattingEnabled = true;
            this.cboFperRevDefinedWith.Items.AddRange(new object[] {
            "G95",
            "G99"});
            this.cboFperRevDefinedWith.Location = new System.Drawing.Point(220, 77);
            this.cboFperRevDefinedWith.Name = "cboFperRevDefinedWith";
            this.cboFperRevDefinedWith.Size = new System.Drawing.Size(220, 21);
            this.cboFperRevDefinedWith.TabIndex = 5;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label93);
            this.groupBox18.Controls.Add(this.txtMaxLinearSpeed);
            this.groupBox18.Controls.Add(this.lblSpeedForRotaryAxis);
            this.groupBox18.Controls.Add(this.txtMaxRotarySpeed);
            this.groupBox18.Controls.Add(this.lblRotarySpeedUnits);
            this.groupBox18.Controls.Add(this.label90);
            this.groupBox18.Controls.Add(this.txtToolChangeTime);
            this.groupBox18.Controls.Add(this.label91);
            this.groupBox18.Location = new System.Drawing.Point(6, 253);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(654, 110);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Rapid moves and tool change";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(15, 26);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(192, 13);
            this.label93.TabIndex = 0;
            this.label93.Text = "Max. rapid feedrate, linear axes:";
            // 
            // txtMaxLinearSpeed
            // 
            this.txtMaxLinearSpeed.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtMaxLinearSpeed.Location = new System.Drawing.Point(220, 23);
            this.txtMaxLinearSpeed.MaxLength = 30;
            this.txtMaxLinearSpeed.Name = "txtMaxLinearSpeed";
            this.txtMaxLinearSpeed.Size = new System.Drawing.Size(100, 20);
            this.txtMaxLinearSpeed.TabIndex = 1;
            // 
            // lblSpeedForRotaryAxis
            // 
            this.lblSpeedForRotaryAxis.AutoSize = true;
            this.lblSpeedForRotaryAxis.Enabled = false;
            this.lblSpeedForRotaryAxis.Location = new System.Drawing.Point(15, 53);
            this.lblSpeedForRotaryAxis.Name = "lblSpeedForRotaryAxis";
            this.lblSpeedForRotaryAxis.Size = new System.Drawing.Size(192, 13);
            this.lblSpeedForRotaryAxis.TabIndex = 2;
            this.lblSpeedForRotaryAxis.Text = "Max. rapid feedrate, rotary axis:";
            // 
            // txtMaxRotarySpeed
            // 
            this.txtMaxRotarySpeed.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtMaxRotarySpeed.Enabled = false;
            this.txtMaxRotarySpeed.Location = new System.Drawing.Point(220, 50);
            this.txtMaxRotarySpeed.MaxLength = 30;
            this.txtMaxRotarySpeed.Name = "txtMaxRotarySpeed";
            this.txtMaxRotarySpeed.Size = new System.Drawing.Size(100, 20);
            this.txtMaxRotarySpeed.TabIndex = 3;
            this.txtMaxRotarySpeed.TextChanged += new System.EventHandler(this.txtMaxRotarySpeed_TextChanged);
            // 
            // lblRotarySpeedUnits
            // 
            this.lblRotarySpeedUnits.AutoSize = true;
            this.lblRotarySpeedUnits.Enabled = false;
            this.lblRotarySpeedUnits.Location = new System.Drawing.Point(326, 53);
            this.lblRotarySpeedUnits.Name = "lblRotarySpeedUnits";
            this.lblRotarySpeedUnits.Size = new System.Drawing.Size(43, 13);
            this.lblRotarySpeedUnits.TabIndex = 4;
            this.lblRotarySpeedUnits.Text = "deg/min";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(15, 80);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(100, 13);
            this.label90.TabIndex = 5;
            this.label90.Text = "Tool change time:";
            // 
            // txtToolChangeTime
            // 
            this.txtToolChangeTime.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtToolChangeTime.Location = new System.Drawing.Point(220, 77);
            this.txtToolChangeTime.MaxLength = 30;
            this.txtToolChangeTime.Name = "txtToolChangeTime";
            this.txtToolChangeTime.Size = new System.Drawing.Size(100, 20);
            this.txtToolChangeTime.TabIndex = 6;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(326, 80);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(9, 13);
            this.label91.TabIndex = 7;
            this.label91.Text = "s";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Rapid move:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(110, 15);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(9, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "G";
            // 
            // txtSimple_G0
            // 
            this.txtSimple_G0.AllowedChars = CommonClasses.InputType.Integer;
            this.txtSimple_G0.Location = new System.Drawing.Point(126, 12);
            this.txtSimple_G0.MaxLength = 30;
            this.txtSimple_G0.Name = "txtSimple_G0";
            this.txtSimple_G0.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_G0.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 42);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Linear move:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(110, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(9, 13);
            this.label30.TabIndex = 4;
            this.label30.Text = "G";
            // 
            // txtSimple_G1
            // 
            this.txtSimple_G1.AllowedChars = CommonClasses.InputType.Integer;
            this.txtSimple_G1.Location = new System.Drawing.Point(126, 39);
            this.txtSimple_G1.MaxLength = 30;
            this.txtSimple_G1.Name = "txtSimple_G1";
            this.txtSimple_G1.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_G1.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 69);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(43, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "Arc CW:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(110, 69);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(9, 13);
            this.label31.TabIndex = 7;
            this.label31.Text = "G";
            // 
            // txtSimple_G2
            // 
            this.txtSimple_G2.AllowedChars = CommonClasses.InputType.Integer;
            this.txtSimple_G2.Location = new System.Drawing.Point(126, 66);
            this.txtSimple_G2.MaxLength = 30;
            this.txtSimple_G2.Name = "txtSimple_G2";
            this.txtSimple_G2.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_G2.TabIndex = 8;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 96);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 13);
            this.label27.TabIndex = 9;
            this.label27.Text = "Arc CCW:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(110, 96);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(9, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "G";
            // 
            // txtSimple_G3
            // 
            this.txtSimple_G3.AllowedChars = CommonClasses.InputType.Integer;
            this.txtSimple_G3.Location = new System.Drawing.Point(126, 93);
            this.txtSimple_G3.MaxLength = 30;
            this.txtSimple_G3.Name = "txtSimple_G3";
            this.txtSimple_G3.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_G3.TabIndex = 11;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(8, 123);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(55, 13);
            this.label55.TabIndex = 12;
            this.label55.Text = "Absolute:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(110, 123);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(9, 13);
            this.label54.TabIndex = 13;
            this.label54.Text = "G";
            // 
            // txtSimple_G90
            // 
            this.txtSimple_G90.AllowedChars = CommonClasses.InputType.Integer;
            this.txtSimple_G90.Location = new System.Drawing.Point(126, 120);
            this.txtSimple_G90.MaxLength = 30;
            this.txtSimple_G90.Name = "txtSimple_G90";
            this.txtSimple_G90.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_G90.TabIndex = 14;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(8, 150);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(72, 13);
            this.label53.TabIndex = 15;
            this.label53.Text = "Incremental:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(110, 150);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(9, 13);
            this.label52.TabIndex = 16;
            this.label52.Text = "G";
            // 
            // txtSimple_G91
            // 
            this.txtSimple_G91.AllowedChars = CommonClasses.InputType.Integer;
            this.txtSimple_G91.Location = new System.Drawing.Point(126, 147);
            this.txtSimple_G91.MaxLength = 30;
            this.txtSimple_G91.Name = "txtSimple_G91";
            this.txtSimple_G91.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_G91.TabIndex = 17;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 177);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 13);
            this.label28.TabIndex = 18;
            this.label28.Text = "Radius address:";
            // 
            // txtSimple_R
            // 
            this.txtSimple_R.Location = new System.Drawing.Point(126, 174);
            this.txtSimple_R.Name = "txtSimple_R";
            this.txtSimple_R.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_R.TabIndex = 19;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(8, 204);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(83, 13);
            this.label51.TabIndex = 20;
            this.label51.Text = "Default plane:";
            // 
            // cboSimple_DefPlane
            // 
            this.cboSimple_DefPlane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSimple_DefPlane.FormattingEnabled = true;
            this.cboSimple_DefPlane.Items.AddRange(new object[] {
            "G17",
            "G18",
            "G19"});
            this.cboSimple_DefPlane.Location = new System.Drawing.Point(126, 201);
            this.cboSimple_DefPlane.Name = "cboSimple_DefPlane";
            this.cboSimple_DefPlane.Size = new System.Drawing.Size(60, 21);
            this.cboSimple_DefPlane.TabIndex = 21;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(205, 15);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(66, 13);
            this.label46.TabIndex = 22;
            this.label46.Text = "Spindle CW:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(300, 15);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(9, 13);
            this.label45.TabIndex = 23;
            this.label45.Text = "M";
            // 
            // txtSimple_M03
            // 
            this.txtSimple_M03.AllowedChars = CommonClasses.InputType.Integer;
            this.txtSimple_M03.Location = new System.Drawing.Point(316, 12);
            this.txtSimple_M03.MaxLength = 30;
            this.txtSimple_M03.Name = "txtSimple_M03";
            this.txtSimple_M03.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_M03.TabIndex = 24;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(205, 42);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(72, 13);
            this.label48.TabIndex = 25;
            this.label48.Text = "Spindle CCW:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(300, 42);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(9, 13);
            this.label47.TabIndex = 26;
            this.label47.Text = "M";
            // 
            // txtSimple_M04
            // 
            this.txtSimple_M04.AllowedChars = CommonClasses.InputType.Integer;
            this.txtSimple_M04.Location = new System.Drawing.Point(316, 39);
            this.txtSimple_M04.MaxLength = 30;
            this.txtSimple_M04.Name = "txtSimple_M04";
            this.txtSimple_M04.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_M04.TabIndex = 27;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(205, 69);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(78, 13);
            this.label50.TabIndex = 28;
            this.label50.Text = "Spindle stop:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(300, 69);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(9, 13);
            this.label49.TabIndex = 29;
            this.label49.Text = "M";
            // 
            // txtSimple_M05
            // 
            this.txtSimple_M05.AllowedChars = CommonClasses.InputType.Integer;
            this.txtSimple_M05.Location = new System.Drawing.Point(316, 66);
            this.txtSimple_M05.MaxLength = 30;
            this.txtSimple_M05.Name = "txtSimple_M05";
            this.txtSimple_M05.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_M05.TabIndex = 30;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(205, 96);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(83, 13);
            this.label42.TabIndex = 31;
            this.label42.Text = "Axis addresses";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(205, 120);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(43, 13);
            this.label41.TabIndex = 32;
            this.label41.Text = "X axis:";
            // 
            // txtSimple_X
            // 
            this.txtSimple_X.AllowedChars = CommonClasses.InputType.OnlyLetters;
            this.txtSimple_X.Location = new System.Drawing.Point(316, 117);
            this.txtSimple_X.MaxLength = 30;
            this.txtSimple_X.Name = "txtSimple_X";
            this.txtSimple_X.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_X.TabIndex = 33;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(205, 147);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(43, 13);
            this.label43.TabIndex = 34;
            this.label43.Text = "Y axis:";
            // 
            // txtSimple_Y
            // 
            this.txtSimple_Y.AllowedChars = CommonClasses.InputType.OnlyLetters;
            this.txtSimple_Y.Location = new System.Drawing.Point(316, 144);
            this.txtSimple_Y.MaxLength = 30;
            this.txtSimple_Y.Name = "txtSimple_Y";
            this.txtSimple_Y.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_Y.TabIndex = 35;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(205, 174);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(43, 13);
            this.label44.TabIndex = 36;
            this.label44.Text = "Z axis:";
            // 
            // txtSimple_Z
            // 
            this.txtSimple_Z.AllowedChars = CommonClasses.InputType.OnlyLetters;
            this.txtSimple_Z.Location = new System.Drawing.Point(316, 171);
            this.txtSimple_Z.MaxLength = 30;
            this.txtSimple_Z.Name = "txtSimple_Z";
            this.txtSimple_Z.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_Z.TabIndex = 37;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(205, 201);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(43, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = "W axis:";
            // 
            // txtSimple_W
            // 
            this.txtSimple_W.AllowedChars = CommonClasses.InputType.OnlyLetters;
            this.txtSimple_W.Location = new System.Drawing.Point(316, 198);
            this.txtSimple_W.MaxLength = 30;
            this.txtSimple_W.Name = "txtSimple_W";
            this.txtSimple_W.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_W.TabIndex = 39;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(205, 228);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(72, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = "Rotary axis:";
            // 
            // txtSimple_B
            // 
            this.txtSimple_B.AllowedChars = CommonClasses.InputType.OnlyLetters;
            this.txtSimple_B.Location = new System.Drawing.Point(316, 225);
            this.txtSimple_B.MaxLength = 30;
            this.txtSimple_B.Name = "txtSimple_B";
            this.txtSimple_B.Size = new System.Drawing.Size(50, 20);
            this.txtSimple_B.TabIndex = 41;
            this.txtSimple_B.TextChanged += new System.EventHandler(this.txtSimple_B_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(205, 255);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(123, 13);
            this.label39.TabIndex = 42;
            this.label39.Text = "Table rotates around:";
            // 
            // cboRotaryAxis
            // 
            this.cboRotaryAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRotaryAxis.FormattingEnabled = true;
            this.cboRotaryAxis.Items.AddRange(new object[] {
            "X axis",
            "Y axis",
            "Z axis"});
            this.cboRotaryAxis.Location = new System.Drawing.Point(316, 252);
            this.cboRotaryAxis.Name = "cboRotaryAxis";
            this.cboRotaryAxis.Size = new System.Drawing.Size(80, 21);
            this.cboRotaryAxis.TabIndex = 43;
            this.cboRotaryAxis.SelectedIndexChanged += new System.EventHandler(this.cboRotaryAxis_SelectedIndexChanged);
            // 
            // lblRotaryLimits
            // 
            this.lblRotaryLimits.AutoSize = true;
            this.lblRotaryLimits.Enabled = false;
            this.lblRotaryLimits.Location = new System.Drawing.Point(205, 282);
            this.lblRotaryLimits.Name = "lblRotaryLimits";
            this.lblRotaryLimits.Size = new System.Drawing.Size(112, 13);
            this.lblRotaryLimits.TabIndex = 44;
            this.lblRotaryLimits.Text = "Rotary axis values:";
            // 
            // cboRotaryLimits
            // 
            this.cboRotaryLimits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRotaryLimits.Enabled = false;
            this.cboRotaryLimits.FormattingEnabled = true;
            this.cboRotaryLimits.Items.AddRange(new object[] {
            "No limits",
            "0 - 360"});
            this.cboRotaryLimits.Location = new System.Drawing.Point(316, 279);
            this.cboRotaryLimits.Name = "cboRotaryLimits";
            this.cboRotaryLimits.Size = new System.Drawing.Size(80, 21);
            this.cboRotaryLimits.TabIndex = 45;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radSimple_Abs);
            this.groupBox9.Controls.Add(this.radSimple_Inc);
            this.groupBox9.Location = new System.Drawing.Point(420, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(240, 70);
            this.groupBox9.TabIndex = 46;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "I, J, K";
            // 
            // radSimple_Abs
            // 
            this.radSimple_Abs.AutoSize = true;
            this.radSimple_Abs.Location = new System.Drawing.Point(15, 20);
            this.radSimple_Abs.Name = "radSimple_Abs";
            this.radSimple_Abs.Size = new System.Drawing.Size(65, 17);
            this.radSimple_Abs.TabIndex = 0;
            this.radSimple_Abs.TabStop = true;
            this.radSimple_Abs.Text = "Absolute";
            this.radSimple_Abs.UseVisualStyleBackColor = true;
            // 
            // radSimple_Inc
            // 
            this.radSimple_Inc.AutoSize = true;
            this.radSimple_Inc.Location = new System.Drawing.Point(15, 43);
            this.radSimple_Inc.Name = "radSimple_Inc";
            this.radSimple_Inc.Size = new System.Drawing.Size(213, 17);
            this.radSimple_Inc.TabIndex = 1;
            this.radSimple_Inc.TabStop = true;
            this.radSimple_Inc.Text = "Incremental (from the start point)";
            this.radSimple_Inc.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radSimple_WithD);
            this.groupBox10.Controls.Add(this.radSimple_WithoutD);
            this.groupBox10.Location = new System.Drawing.Point(420, 82);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(240, 70);
            this.groupBox10.TabIndex = 47;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Cutter compensation";
            // 
            // radSimple_WithD
            // 
            this.radSimple_WithD.AutoSize = true;
            this.radSimple_WithD.Location = new System.Drawing.Point(15, 20);
            this.radSimple_WithD.Name = "radSimple_WithD";
            this.radSimple_WithD.Size = new System.Drawing.Size(99, 17);
            this.radSimple_WithD.TabIndex = 0;
            this.radSimple_WithD.TabStop = true;
            this.radSimple_WithD.Text = "G41/G42 with D";
            this.radSimple_WithD.UseVisualStyleBackColor = true;
            // 
            // radSimple_WithoutD
            // 
            this.radSimple_WithoutD.AutoSize = true;
            this.radSimple_WithoutD.Location = new System.Drawing.Point(15, 43);
            this.radSimple_WithoutD.Name = "radSimple_WithoutD";
            this.radSimple_WithoutD.Size = new System.Drawing.Size(116, 17);
            this.radSimple_WithoutD.TabIndex = 1;
            this.radSimple_WithoutD.TabStop = true;
            this.radSimple_WithoutD.Text = "G41/G42 without D";
            this.radSimple_WithoutD.UseVisualStyleBackColor = true;
            // 
            // chkSimple_XasDiameter
            // 
            this.chkSimple_XasDiameter.AutoSize = true;
            this.chkSimple_XasDiameter.Location = new System.Drawing.Point(423, 160);
            this.chkSimple_XasDiameter.Name = "chkSimple_XasDiameter";
            this.chkSimple_XasDiameter.Size = new System.Drawing.Size(145, 17);
            this.chkSimple_XasDiameter.TabIndex = 48;
            this.chkSimple_XasDiameter.Text = "X values are diameters";
            this.chkSimple_XasDiameter.UseVisualStyleBackColor = true;
            // 
            // chkSimple_IgnoreG4
            // 
            this.chkSimple_IgnoreG4.AutoSize = true;
            this.chkSimple_IgnoreG4.Location = new System.Drawing.Point(423, 183);
            this.chkSimple_IgnoreG4.Name = "chkSimple_IgnoreG4";
            this.chkSimple_IgnoreG4.Size = new System.Drawing.Size(71, 17);
            this.chkSimple_IgnoreG4.TabIndex = 49;
            this.chkSimple_IgnoreG4.Text = "Ignore G4";
            this.chkSimple_IgnoreG4.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.cboSimple_VerticalAxis);
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Controls.Add(this.cboSimple_DefaultView);
            this.groupBox11.Controls.Add(this.label59);
            this.groupBox11.Controls.Add(this.icboTopOrientation);
            this.groupBox11.Location = new System.Drawing.Point(8, 315);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(652, 105);
            this.groupBox11.TabIndex = 50;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Simulation view";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(15, 26);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(83, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "Vertical axis:";
            // 
            // cboSimple_VerticalAxis
            // 
            this.cboSimple_VerticalAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSimple_VerticalAxis.FormattingEnabled = true;
            this.cboSimple_VerticalAxis.Items.AddRange(new object[] {
            "X",
            "Y",
            "Z",
            "-X",
            "-Y",
            "-Z"});
            this.cboSimple_VerticalAxis.Location = new System.Drawing.Point(150, 23);
            this.cboSimple_VerticalAxis.Name = "cboSimple_VerticalAxis";
            this.cboSimple_VerticalAxis.Size = new System.Drawing.Size(80, 21);
            this.cboSimple_VerticalAxis.TabIndex = 1;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(15, 53);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(78, 13);
            this.label34.TabIndex = 2;
            this.label34.Text = "Default view:";
            // 
            // cboSimple_DefaultView
            // 
            this.cboSimple_DefaultView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSimple_DefaultView.FormattingEnabled = true;
            this.cboSimple_DefaultView.Items.AddRange(new object[] {
            "Top",
            "Front",
            "Right",
            "Back",
            "Left",
            "Bottom",
            "Isometric"});
            this.cboSimple_DefaultView.Location = new System.Drawing.Point(150, 50);
            this.cboSimple_DefaultView.Name = "cboSimple_DefaultView";
            this.cboSimple_DefaultView.Size = new System.Drawing.Size(120, 21);
            this.cboSimple_DefaultView.TabIndex = 3;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(320, 26);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(123, 13);
            this.label59.TabIndex = 4;
            this.label59.Text = "Top view orientation:";
            // 
            // icboTopOrientation
            // 
            this.icboTopOrientation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.icboTopOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icboTopOrientation.FormattingEnabled = true;
            this.icboTopOrientation.ImageList = this.imgList;
            this.icboTopOrientation.ItemHeight = 32;
            this.icboTopOrientation.Location = new System.Drawing.Point(450, 21);
            this.icboTopOrientation.Name = "icboTopOrientation";
            this.icboTopOrientation.Size = new System.Drawing.Size(80, 38);
            this.icboTopOrientation.TabIndex = 5;
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgList.ImageSize = new System.Drawing.Size(32, 32);
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.Add(new System.Drawing.Bitmap(32, 32));
            this.imgList.Images.Add(new System.Drawing.Bitmap(32, 32));
            this.imgList.Images.Add(new System.Drawing.Bitmap(32, 32));
            this.imgList.Images.Add(new System.Drawing.Bitmap(32, 32));
            // 
            // frmEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(884, 541);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditControl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Machine";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmEditControl_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmEditControl_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabSimpleCode.ResumeLayout(false);
            this.tabSimpleCode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpLatheToolOrientation.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfDecimals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfLeadingZeros)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockLeadZeros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxBlockNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpaces)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRowsFromExpression)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedrate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedrate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedrate3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedrate4)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
