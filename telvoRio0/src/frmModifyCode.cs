/*
 * Declares the frmModifyCode form's state and cleanup: fields for its child controls, two integer
 * constants, references to a frmChild and an errors form, an original tool path with a list of
 * copies, a help address, a per-block F flag, an array of CorrData, and the Dispose override. The
 * control field names are grouped by operation: mirror, offset, 2D and 3D rotation, translation,
 * coordinate conversions, reverse, contour editing, custom calculation, alignment point removal
 * and simulation. Reference fields without an initializer start as null until assigned. Dispose
 * releases the components container and then passes control to the base Form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmModifyCode : Form
    {
        /// <summary>
        /// Compile-time constants, so every use is replaced by the literal value when compiled;
        /// they take no storage per form instance and cannot change at run time.
        /// </summary>
        const int ToolGLIndex = 1;
        const int PartGLIndex = 2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Several fields keep designer default names. Because this is a partial class, renaming a
        /// field means renaming every reference to it in the other parts of the class as well, or
        /// the build fails.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabAdvMirror;
        private System.Windows.Forms.TabPage tabOffset;
        private System.Windows.Forms.TabPage tab2DRot;
        private System.Windows.Forms.TabPage tab3DRot;
        private System.Windows.Forms.TabPage tabTranslation;
        private System.Windows.Forms.TabPage tabP2C;
        private System.Windows.Forms.TabPage tabC2P;
        private System.Windows.Forms.TabPage tabAbs2Inc;
        private System.Windows.Forms.TabPage tabInc2Abs;
        private System.Windows.Forms.TabPage tabEditContour;
        private System.Windows.Forms.TabPage tabCustomCalc;
        private System.Windows.Forms.TabPage tabRemoveAlignPoints;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Mirror inputs. The matching line coordinates are the four MyTextBox fields txtX1, txtY2,
        /// txtX2 and txtY1 declared below. They are declared out of X1, Y1, X2, Y2 order, so match
        /// them by name, not by position.
        /// </summary>
        private System.Windows.Forms.ComboBox cboMirrorPlane;
        private System.Windows.Forms.ComboBox cboMirrorLine;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpCustomLine;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdFromClip_Mirror;
        private System.Windows.Forms.ListBox ltbCode;
        private System.Windows.Forms.ComboBox cboOffset_Side;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so any calculation with double coordinates needs an
        /// explicit conversion. Copy counts such as numOffset_NoOfCopies also need conversion to an
        /// int before they are used as loop bounds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numOffset_Value;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numOffset_NoOfCopies;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Several operations have their own leave-original checkbox: offset, mirror, 2D rotation,
        /// 3D rotation and translation. Each is a separate field, so code for one operation must
        /// read its own box.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOffset_LeaveOriginal;
        private System.Windows.Forms.ComboBox cboOffset_Plane;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown num2DRot_Angle;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbo2DRot_Plane;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkLeaveOriginal_Mirror;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown num2DRot_Copies;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox chk2DRot_LeaveOriginal;
        /// <summary>
        /// CommonClasses.MyTextBox is a different type from the plain System.Windows.Forms.TextBox
        /// used for txtToolNo and txtVector. Code written for one is not automatically valid for
        /// the other.
        /// </summary>
        private CommonClasses.MyTextBox txtX1;
        private CommonClasses.MyTextBox txtY2;
        private CommonClasses.MyTextBox txtX2;
        private CommonClasses.MyTextBox txtY1;
        private CommonClasses.MyTextBox txt2DRot_CenterY;
        private CommonClasses.MyTextBox txt2DRot_CenterX;
        private System.Windows.Forms.ComboBox cbo3DRot_Axis;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown num3DRot_NoOfCopies;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox chk3DRot_LeaveOriginal;
        /// <summary>
        /// The 3D rotation inputs are num3DRot_Angle, num3DRot_NoOfCopies,
        /// num3DRot_InterpolationValue and the three centre MyTextBox fields for X, Y and Z. Only
        /// the Z field is declared after the group box field.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num3DRot_Angle;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox grp3DRot_CustomVector;
        private CommonClasses.MyTextBox txt3DRot_CenterY;
        private CommonClasses.MyTextBox txt3DRot_CenterX;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private CommonClasses.MyTextBox txt3DRot_CenterZ;
        private System.Windows.Forms.NumericUpDown num3DRot_InterpolationValue;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// The translation offsets are declared in Z, Y, X order. Declaration order has no effect
        /// on behaviour; only the field names matter.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numTrans_Z;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown numTrans_Y;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numTrans_X;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton optFromZeros;
        private System.Windows.Forms.RadioButton optFromFirstBlockCoords;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// From here down to label44, most controls have generic numbered names: numericUpDown13,
        /// radioButton5 to radioButton13, comboBox10 to comboBox16 and myTextBox15 to myTextBox22.
        /// Their purpose cannot be read from the field names.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label35;
        private CommonClasses.MyTextBox myTextBox16;
        private CommonClasses.MyTextBox myTextBox15;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabPage tabReverse;
        private System.Windows.Forms.Label label36;
        private CommonClasses.MyTextBox myTextBox20;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label41;
        private CommonClasses.MyTextBox myTextBox21;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Label label42;
        private CommonClasses.MyTextBox myTextBox22;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.Label label43;
        private CommonClasses.MyTextBox myTextBox19;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label label40;
        private CommonClasses.MyTextBox myTextBox18;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label39;
        private CommonClasses.MyTextBox myTextBox17;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// tkView's type, tkOpenGL.tkOpenGL, comes from its own namespace and is not a
        /// System.Windows.Forms control type.
        /// </summary>
        private tkOpenGL.tkOpenGL tkView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numTrans_Copies;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox chkTrans_LeaveOriginal;
        /// <summary>
        /// tabControl1 is a second TabControl field, distinct from tabControl. Code that selects
        /// tabTool, tabPart or tabJog must go through tabControl1, not tabControl.
        /// </summary>
        private System.Windows.Forms.TabPage tabSimulation;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTool;
        private System.Windows.Forms.Button cmdSelectToolFromDB;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtToolNo;
        private System.Windows.Forms.TabPage tabPart;
        private System.Windows.Forms.TabPage tabJog;
        private System.Windows.Forms.ComboBox cboCorrPoints;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        /// <summary>
        /// The simulation tool values are three NumericUpDown fields with suffixes A, B and C,
        /// declared in C, B, A order. They are decimal-valued like every other NumericUpDown here.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numSimul_toolC;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown numSimul_toolB;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown numSimul_toolA;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox chkDisplayToolCircles;
        private System.Windows.Forms.CheckBox chkDisplayToolPath;
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// mnuMenu is followed by six menu item fields named for moving through the simulation: to
        /// start, five back, one back, one forward, five forward and to end. The two forward items
        /// have no underscore after mnuSim.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuSim_ToStart;
        private System.Windows.Forms.ToolStripMenuItem mnuSim_5Back;
        private System.Windows.Forms.ToolStripMenuItem mnuSim_1Back;
        private System.Windows.Forms.ToolStripMenuItem mnuSim1Forward;
        private System.Windows.Forms.ToolStripMenuItem mnuSim5Forward;
        private System.Windows.Forms.ToolStripMenuItem mnuSim_ToEnd;
        /// <summary>
        /// Part1's type is MountPointControl.MountPointControl, declared in a namespace of the same
        /// name.
        /// </summary>
        private MountPointControl.MountPointControl Part1;
        private System.Windows.Forms.Label label54;
        /// <summary>
        /// Jog inputs are four NumericUpDown fields: X, Y, Z and an axial value. Each holds a
        /// decimal.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numJogZ;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown numJogY;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown numJogX;
        private System.Windows.Forms.Label lblToolName;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.CheckBox chkDisplayTool;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown numJogAxial;
        /// <summary>
        /// The offset transition controls are a mode combo box, a feedrate MyTextBox with two
        /// labels, an axial-jump checkbox and the NumericUpDown holding the jump value.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOffset_Transition;
        private System.Windows.Forms.Label lblOffset_FeedrateValue;
        private System.Windows.Forms.NumericUpDown numOffset_AxialJumpValue;
        private System.Windows.Forms.CheckBox chkOffset_AxialJump;
        private CommonClasses.MyTextBox txtOffset_Feedrate;
        private System.Windows.Forms.Label lblOffset_Feedrate;
        private System.Windows.Forms.ComboBox cboOffset_TransitionMode;
        /// <summary>
        /// The 2D rotation transition fields match the offset transition fields one for one, under
        /// different names. cbo2DRot_Transition corresponds to cboOffset_TransitionMode, and
        /// num2DRot_JumpValue to numOffset_AxialJumpValue.
        /// </summary>
        private System.Windows.Forms.GroupBox grp2DRot_TransitionBetween;
        private System.Windows.Forms.NumericUpDown num2DRot_JumpValue;
        private System.Windows.Forms.CheckBox chk2DRot_AxialJump;
        private CommonClasses.MyTextBox txt2DRot_Feedrate;
        private System.Windows.Forms.Label lbl2DRotFeedrateValue;
        private System.Windows.Forms.ComboBox cbo2DRot_Transition;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// The fields from here to chkInfinite are the conversion inputs. They include a plane
        /// combo box, the table centre MyTextBox pair, the tolerance NumericUpDown, a vector text
        /// box with its PictureBox, a conversion type combo box and several option checkboxes.
        /// </summary>
        private System.Windows.Forms.Label lblC2;
        private System.Windows.Forms.Label lblC1;
        private System.Windows.Forms.TextBox txtVector;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboC2PPlane;
        private System.Windows.Forms.Label label17;
        private CommonClasses.MyTextBox txtTableCenterY;
        private CommonClasses.MyTextBox txtTableCenterX;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.NumericUpDown numC2PTolerance;
        private System.Windows.Forms.Label lblMachTol;
        private System.Windows.Forms.CheckBox chkConverFtoPolar;
        private System.Windows.Forms.ComboBox cboConversionType;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.CheckBox chkStartFromAngleZero;
        private System.Windows.Forms.PictureBox picVector;
        private System.Windows.Forms.Button cmdHelp;
        /// <summary>
        /// This checkbox and the PutFinEveryBlock field below are two separate values. The field
        /// starts false regardless of the box, so code relying on the field must copy the box's
        /// state into it first.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPutFInEveryBlock;
        private System.Windows.Forms.CheckBox chkInfinite;

        /// <summary>
        /// Reference to a frmChild instance. It has no initializer, so it is null until assigned
        /// and must be set before any member is used.
        /// </summary>
        frmChild ChildForm;
        /// <summary>
        /// Method of calling This form
        /// </summary>
        int mOpcija;
        /// <summary>
        /// Disable Events lock
        /// </summary>
        bool ControlsLocked = false;

        /// <summary>
        /// Track path
        /// </summary>
        SimpleToolPath OriginalPath;
        /// <summary>
        /// Holds SimpleToolPath copies next to OriginalPath. It has no initializer, so it is null
        /// until a List is created and assigned; calling Add before that throws a
        /// NullReferenceException.
        /// </summary>
        List<SimpleToolPath> CopiesOfPaths; 

        /// <summary>
        /// Warnings and errors form instance for proper positioning
        /// </summary>
        frmErrorsAndWarnings ErrorsForm;

        /// <summary>
        /// Help URL
        /// </summary>
        string HelpURL;

        /// <summary>
        /// Fill F in every block if options is selected
        /// </summary>
        bool PutFinEveryBlock = false;

        /// <summary>
        /// Manage distances for Correction points
        /// </summary>
        CorrData[] PodaciZaKorekcije; 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true, meaning the call came from
            // Dispose() rather than a finalizer, where managed objects must not be touched. The
            // container must also be non-null: components starts as null and stays so unless
            // something assigns a container.
            if (disposing && (components != null))
            {
                // Disposes the container. For the standard System.ComponentModel.Container, this
                // also disposes every component that was added to it.
                components.Dispose();
            }
            // Runs outside the if, so the base Form always gets its own cleanup, including when
            // disposing is false or components is null. Skipping it would leave the Form's own
            // resources unreleased.
            base.Dispose(disposing);
        }
    }
}
