using System.Windows.Forms;

namespace telvoRio._0 {
    public partial class frmEditControl : Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every control field below is private, so only code in this class's partial parts can
        /// reach it. Renaming one means changing each use in those parts, and code outside the form
        /// cannot read these controls directly.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeDrvo;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label label1;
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
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum, so code that needs a
        /// whole count must convert it. Assigning a value outside that range throws
        /// ArgumentOutOfRangeException rather than clamping it, which also applies to the other
        /// NumericUpDown fields here, such as the block numbering and feed-rate ones.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numNoOfLeadingZeros;
        private System.Windows.Forms.NumericUpDown numNoOfDecimals;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTestValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkDisplayDecimalPoint;
        private System.Windows.Forms.CheckBox chkDisplayTrailingZeros;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 and SelectedItem is null when no item is chosen, for
        /// example after the item list is cleared. Code that reads this or any other combo box here
        /// must handle that state.
        /// </summary>
        private System.Windows.Forms.ComboBox cboUnits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numBlockLeadZeros;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkDoNotChangeMax;
        private System.Windows.Forms.NumericUpDown numMaxBlockNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numBlockStep;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numBlockStart;
        private System.Windows.Forms.Label label16;
        private CommonClasses.MyTextBox txtControlName;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkAsRegEx;
        private System.Windows.Forms.TextBox txtToolExpression;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numRowsFromExpression;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button cmdAddComment;
        private System.Windows.Forms.ListView ltvComments;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button cmdDeleteComment;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkN4;
        private System.Windows.Forms.CheckBox chkN3;
        private System.Windows.Forms.CheckBox chkN2;
        private System.Windows.Forms.CheckBox chkN1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtSkipBlocksWith;
        private System.Windows.Forms.CheckBox chkDoNotNumbeBlocksWith;
        private System.Windows.Forms.CheckBox chkDoNotNumberComments;
        private System.Windows.Forms.CheckBox chkAddNumbers;
        private System.Windows.Forms.Label lblSeparate1;
        private System.Windows.Forms.CheckBox chkRestartAfterMax;
        private System.Windows.Forms.NumericUpDown numSpaces;
        private System.Windows.Forms.Label lblNumOfSpaces;
        private System.Windows.Forms.ComboBox cboWhenMaxReached;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRestartOnLinesWith;
        private System.Windows.Forms.CheckBox chkRestartOnLinesWith;
        private System.Windows.Forms.Label lblSeparate2;
        private System.Windows.Forms.TextBox txtCommEnd;
        private System.Windows.Forms.TextBox txtCommStart;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.ListView ltvGMCommands;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button cmdGMDown;
        private System.Windows.Forms.Button cmdGMUp;
        private System.Windows.Forms.Button cmdDeleteGM;
        private System.Windows.Forms.Button cmdAddGM;
        private System.Windows.Forms.ColumnHeader columnHeader6;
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
        private System.Windows.Forms.ListBox ltbScripts;
        private System.Windows.Forms.TabPage tabSimpleCode;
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
        /// <summary>
        /// Radio buttons switch each other off automatically only when they share the same parent
        /// container, so this pair stays mutually exclusive only while both sit in one group.
        /// </summary>
        private System.Windows.Forms.RadioButton radSimple_Abs;
        private System.Windows.Forms.RadioButton radSimple_Inc;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label44;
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
        private CommonClasses.MyTextBox txtSimple_B;
        private System.Windows.Forms.Label label39;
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
        private System.Windows.Forms.ComboBox cboTableTransparency;
        private System.Windows.Forms.Label lblTableTransparency;
        private System.Windows.Forms.CheckBox chkShowTable;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label60;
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
        private System.Windows.Forms.TextBox txtDefaultToolNo;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ImageCombo icboTopOrientation;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ComboBox cboSpecificControl;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private LaMarvin.Windows.Forms.ColorPicker colCycles;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.ComboBox cboDefSpindleMode;
        private System.Windows.Forms.Label label83;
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
        private CommonClasses.MyTextBox txtMaxRotarySpeed;
        private CommonClasses.MyTextBox txtMaxLinearSpeed;
        private System.Windows.Forms.Label lblSpeedForRotaryAxis;
        private System.Windows.Forms.GroupBox grpLatheToolOrientation;
        private System.Windows.Forms.ComboBox cboLatheToolOrientation;
        private System.Windows.Forms.ComboBox cboRotaryLimits;
        private System.Windows.Forms.Label lblRotaryLimits;
        private System.Windows.Forms.CheckBox chkR10Inc;
        private System.Windows.Forms.CheckBox chkAddNumbersToNewBlocks;

        /// <summary>
        /// This is public and starts as an empty string, so callers reading it before it is set get
        /// an empty string rather than null. Being a field and not a property, it can be
        /// overwritten by any caller at any time with no validation.
        /// </summary>
        public string ControlName = "";

        /// <summary>
        /// This starts null, like every reference field without an initializer, so code reading it
        /// before it is assigned has to allow for that.
        /// </summary>
        private CommonClasses.cncControl tempControl;
        /// <summary>
        /// Both flags start false because C# zero-initializes instance fields, and they stay false
        /// until code in this class sets them.
        /// </summary>
        private bool ControlsLocked;
        private bool EditMode;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The container starts out null and is only non-null once something assigns it, so the
            // null test keeps disposal from throwing on a form that never created one. Owned
            // components are released only when disposing is true, because when this runs from the
            // finalizer those managed objects may already have been finalized and must not be
            // touched.
            if (disposing && (components != null)) {
                // Disposing the container disposes every component added to it, so anything placed
                // there shares the form's lifetime and should not be used after the form is
                // disposed.
                components.Dispose();
            }
            // This call has to run on every path, disposing or not, because the Form base class
            // releases the window handle and disposes its child controls here; returning early
            // would leave them alive.
            base.Dispose(disposing);
        }
    }
}
