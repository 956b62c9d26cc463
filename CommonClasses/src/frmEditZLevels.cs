/*
 * Provides a dialog that edits the cZLevels object in TempZLevels for one contour, as a single Z
 * or as multiple Z levels. On Load it reads ContourName, TempZLevels and VariousZ, so these must
 * be set before the form is shown. In multi-level mode, leaving Start Z, End Z or Step
 * recalculates the pass count, and typing a pass count recalculates the step. Both calculations
 * set the shared Error flag, and OK refuses to close while it is true. ControlsLocked stops these
 * handlers from firing while code itself writes the fields. Only OK writes back to TempZLevels, so
 * Cancel leaves it unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace CommonClasses
{
    public class frmEditZLevels : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.ComboBox cboLevels;
        internal System.Windows.Forms.Label lblContourName;
        internal System.Windows.Forms.GroupBox grpMultiple;
        internal MyTextBox txtStartZ;
        internal System.Windows.Forms.Label label2;
        internal MyTextBox txtNoOfPasses;
        internal System.Windows.Forms.Label label5;
        internal MyTextBox txtStep;
        internal System.Windows.Forms.Label label4;
        internal MyTextBox txtEndZ;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.CheckBox chkRapid;
        internal MyTextBox txtAxialFeedrate;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.ComboBox cboTransition;
        internal System.Windows.Forms.Label label6;
        /// <summary>
        /// txtZ sits directly on the form at the same height as the group, and grpMultiple starts
        /// hidden. cboLevels_SelectedIndexChanged decides which of the two is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cboLevels = new System.Windows.Forms.ComboBox();
            this.lblContourName = new System.Windows.Forms.Label();
            this.grpMultiple = new System.Windows.Forms.GroupBox();
            this.txtZ = new CommonClasses.MyTextBox();
            this.txtIncrementalRetract = new CommonClasses.MyTextBox();
            this.cboAxialStrategy = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkRapid = new System.Windows.Forms.CheckBox();
            this.txtAxialFeedrate = new CommonClasses.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboTransition = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNoOfPasses = new CommonClasses.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStep = new CommonClasses.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEndZ = new CommonClasses.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtStartZ = new CommonClasses.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpMultiple.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(238, 287);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(97, 33);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(341, 287);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(97, 33);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cboLevels
            // 
            this.cboLevels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLevels.FormattingEnabled = true;
            this.cboLevels.Items.AddRange(new object[] {
            "One Z Level",
            "Multiple Z Levels"});
            this.cboLevels.Location = new System.Drawing.Point(15, 35);
            this.cboLevels.Name = "cboLevels";
            this.cboLevels.Size = new System.Drawing.Size(237, 21);
            this.cboLevels.TabIndex = 0;
            this.cboLevels.SelectedIndexChanged += new System.EventHandler(this.cboLevels_SelectedIndexChanged);
            // 
            // lblContourName
            // 
            this.lblContourName.AutoSize = true;
            this.lblContourName.Location = new System.Drawing.Point(12, 9);
            this.lblContourName.Name = "lblContourName";
            this.lblContourName.Size = new System.Drawing.Size(44, 13);
            this.lblContourName.TabIndex = 6;
            this.lblContourName.Text = "Contour";
            // 
            // grpMultiple
            // 
            this.grpMultiple.Controls.Add(this.txtIncrementalRetract);
            this.grpMultiple.Controls.Add(this.cboAxialStrategy);
            this.grpMultiple.Controls.Add(this.label1);
            this.grpMultiple.Controls.Add(this.chkRapid);
            this.grpMultiple.Controls.Add(this.txtAxialFeedrate);
            this.grpMultiple.Controls.Add(this.label7);
            this.grpMultiple.Controls.Add(this.cboTransition);
            this.grpMultiple.Controls.Add(this.label6);
            this.grpMultiple.Controls.Add(this.txtNoOfPasses);
            this.grpMultiple.Controls.Add(this.label5);
            this.grpMultiple.Controls.Add(this.txtStep);
            this.grpMultiple.Controls.Add(this.label4);
            this.grpMultiple.Controls.Add(this.txtEndZ);
            this.grpMultiple.Controls.Add(this.label3);
            this.grpMultiple.Controls.Add(this.txtStartZ);
            this.grpMultiple.Controls.Add(this.label2);
            this.grpMultiple.Location = new System.Drawing.Point(12, 62);
            this.grpMultiple.Name = "grpMultiple";
            this.grpMultiple.Size = new System.Drawing.Size(426, 220);
            this.grpMultiple.TabIndex = 7;
            this.grpMultiple.TabStop = false;
            this.grpMultiple.Visible = false;
            this.grpMultiple.Enter += new System.EventHandler(this.grpMultiple_Enter);
            // 
            // txtZ
            // 
            this.txtZ.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtZ.Location = new System.Drawing.Point(279, 36);
            this.txtZ.MaxLength = 30;
            this.txtZ.Name = "txtZ";
            this.txtZ.Size = new System.Drawing.Size(109, 20);
            this.txtZ.TabIndex = 1;
            // 
            // txtIncrementalRetract
            // 
            this.txtIncrementalRetract.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtIncrementalRetract.Location = new System.Drawing.Point(323, 160);
            this.txtIncrementalRetract.MaxLength = 30;
            this.txtIncrementalRetract.Name = "txtIncrementalRetract";
            this.txtIncrementalRetract.Size = new System.Drawing.Size(90, 20);
            this.txtIncrementalRetract.TabIndex = 21;
            // 
            // cboAxialStrategy
            // 
            this.cboAxialStrategy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAxialStrategy.FormattingEnabled = true;
            this.cboAxialStrategy.Items.AddRange(new object[] {
            "To contour retract level",
            "To contour Start Z",
            "Incremental from level"});
            this.cboAxialStrategy.Location = new System.Drawing.Point(142, 160);
            this.cboAxialStrategy.Name = "cboAxialStrategy";
            this.cboAxialStrategy.Size = new System.Drawing.Size(169, 21);
            this.cboAxialStrategy.TabIndex = 20;
            this.cboAxialStrategy.SelectedIndexChanged += new System.EventHandler(this.cboAxialStrategy_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Axial retract strategy:";
            // 
            // chkRapid
            // 
            this.chkRapid.AutoSize = true;
            this.chkRapid.Location = new System.Drawing.Point(257, 189);
            this.chkRapid.Name = "chkRapid";
            this.chkRapid.Size = new System.Drawing.Size(54, 17);
            this.chkRapid.TabIndex = 7;
            this.chkRapid.Text = "Rapid";
            this.chkRapid.UseVisualStyleBackColor = true;
            this.chkRapid.CheckedChanged += new System.EventHandler(this.chkRapid_CheckedChanged);
            // 
            // txtAxialFeedrate
            // 
            this.txtAxialFeedrate.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtAxialFeedrate.Location = new System.Drawing.Point(142, 187);
            this.txtAxialFeedrate.MaxLength = 30;
            this.txtAxialFeedrate.Name = "txtAxialFeedrate";
            this.txtAxialFeedrate.Size = new System.Drawing.Size(109, 20);
            this.txtAxialFeedrate.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 190);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Axial feedrate:";
            // 
            // cboTransition
            // 
            this.cboTransition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransition.FormattingEnabled = true;
            this.cboTransition.Items.AddRange(new object[] {
            "Only axial",
            "Use contour approach and retract"});
            this.cboTransition.Location = new System.Drawing.Point(142, 131);
            this.cboTransition.Name = "cboTransition";
            this.cboTransition.Size = new System.Drawing.Size(212, 21);
            this.cboTransition.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Appoach/Retract to level:";
            // 
            // txtNoOfPasses
            // 
            this.txtNoOfPasses.AllowedChars = CommonClasses.InputType.Integer;
            this.txtNoOfPasses.Location = new System.Drawing.Point(142, 99);
            this.txtNoOfPasses.MaxLength = 30;
            this.txtNoOfPasses.Name = "txtNoOfPasses";
            this.txtNoOfPasses.Size = new System.Drawing.Size(109, 20);
            this.txtNoOfPasses.TabIndex = 4;
            this.txtNoOfPasses.TextChanged += new System.EventHandler(this.txtNoOfPasses_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "No. of Passes:";
            // 
            // txtStep
            // 
            this.txtStep.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtStep.Location = new System.Drawing.Point(142, 73);
            this.txtStep.MaxLength = 30;
            this.txtStep.Name = "txtStep";
            this.txtStep.Size = new System.Drawing.Size(109, 20);
            this.txtStep.TabIndex = 3;
            this.txtStep.Leave += new System.EventHandler(this.txtStep_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Step:";
            // 
            // txtEndZ
            // 
            this.txtEndZ.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtEndZ.Location = new System.Drawing.Point(142, 43);
            this.txtEndZ.MaxLength = 30;
            this.txtEndZ.Name = "txtEndZ";
            this.txtEndZ.Size = new System.Drawing.Size(109, 20);
            this.txtEndZ.TabIndex = 1;
            this.txtEndZ.Leave += new System.EventHandler(this.txtEndZ_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "End Z Level:";
            // 
            // txtStartZ
            // 
            this.txtStartZ.AllowedChars = CommonClasses.InputType.DecimalNo;
            this.txtStartZ.Location = new System.Drawing.Point(142, 13);
            this.txtStartZ.MaxLength = 30;
            this.txtStartZ.Name = "txtStartZ";
            this.txtStartZ.Size = new System.Drawing.Size(109, 20);
            this.txtStartZ.TabIndex = 0;
            this.txtStartZ.Leave += new System.EventHandler(this.txtStartZ_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Start Z Level:";
            // 
            // frmEditZLevels
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(450, 332);
            this.Controls.Add(this.txtZ);
            this.Controls.Add(this.grpMultiple);
            this.Controls.Add(this.lblContourName);
            this.Controls.Add(this.cboLevels);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditZLevels";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Z Level(s)";
            this.Load += new System.EventHandler(this.frmEditZLevels_Load);
            this.grpMultiple.ResumeLayout(false);
            this.grpMultiple.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only shown in lblContourName.
        /// </summary>
        public string ContourName;
        /// <summary>
        /// True while code fills controls. Without it, writing txtNoOfPasses.Text would fire
        /// TextChanged and run CalculateStep, which would overwrite the step the user typed.
        /// </summary>
        private bool ControlsLocked;
        /// <summary>
        /// Created empty in the constructor and may be replaced by the caller before Load.
        /// cmdOK_Click writes the edited values into this same object.
        /// </summary>
        public cZLevels TempZLevels;
        /// <summary>
        /// On input, true shows txtZ blank. On output, OK sets it true only when single-level mode
        /// was confirmed with txtZ empty.
        /// </summary>
        public bool VariousZ;
        internal MyTextBox txtZ;
        internal MyTextBox txtIncrementalRetract;
        internal System.Windows.Forms.ComboBox cboAxialStrategy;
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the result of whichever calculation ran last, and it blocks OK while true.
        /// </summary>
        private bool Error = false;

        public frmEditZLevels()
        {
            InitializeComponent();
            TempZLevels = new cZLevels();
        }

        private void frmEditZLevels_Load(object sender, EventArgs e)
        {
            PopuniPodatke();
        }
        /// <summary>
        /// Runs under ControlsLocked. Setting cboLevels.SelectedIndex still fires its handler,
        /// which picks the visible panel and the form height.
        /// </summary>
        private void PopuniPodatke()
        {
            ControlsLocked = true;
            lblContourName.Text = ContourName;
            if (TempZLevels.Multilevel)
            {
                cboLevels.SelectedIndex = 1;
            }
            else
            {
                cboLevels.SelectedIndex = 0;
            }
            if (VariousZ)
            {
                txtZ.Text = "";
            }
            else
            {
                txtZ.Text = Funkcije.DoubleToString(TempZLevels.StartZ);
            }
            txtStartZ.Text = Funkcije.DoubleToString(TempZLevels.StartZ);
            txtEndZ.Text = Funkcije.DoubleToString(TempZLevels.EndZ);
            txtStep.Text = Funkcije.DoubleToString(TempZLevels.Step);
            txtNoOfPasses.Text = Funkcije.DoubleToString(TempZLevels.NoOfSteps);
            if (TempZLevels.UseContourAppRet)
            {
                cboTransition.SelectedIndex = 1;
            }
            else
            {
                cboTransition.SelectedIndex = 0;
            }
            // ComboBox throws if this value is below -1 or 3 or more. The assignment fires the
            // handler that shows or hides txtIncrementalRetract.
            cboAxialStrategy.SelectedIndex = TempZLevels.AxialStrategy;
            txtIncrementalRetract.Text = Funkcije.DoubleToString(TempZLevels.IncrementalRetract);
            txtAxialFeedrate.Text = Funkcije.DoubleToString(TempZLevels.AxialFeedrate);
            chkRapid.Checked = TempZLevels.Rapid;
            ControlsLocked = false;
        }

        /// <summary>
        /// The form grows to 360 pixels when the group is shown and shrinks to 150 when only txtZ
        /// is visible.
        /// </summary>
        private void cboLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtZ.Visible = cboLevels.SelectedIndex == 0;
            grpMultiple.Visible = cboLevels.SelectedIndex == 1;
            if (cboLevels.SelectedIndex == 1)
            {
                this.Height = 360;
            }
            else
            {
                this.Height = 150;
            }
        }

        /// <summary>
        /// Only disables the field. Its value is still saved on OK.
        /// </summary>
        private void chkRapid_CheckedChanged(object sender, EventArgs e)
        {
            txtAxialFeedrate.Enabled = !chkRapid.Checked;
        }
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Enter on the accept button does not raise Leave, so recalculate for the focused field.
            if (cboLevels.SelectedIndex == 1 && !ControlsLocked && (txtStep.Focused || txtStartZ.Focused || txtEndZ.Focused))
            {
                CalculateNoOfPasses();
            }
            if (!Error)
            {
                if (cboLevels.SelectedIndex == 0)
                {
                    TempZLevels.Multilevel = false;
                    TempZLevels.StartZ = Funkcije.StringToDouble(txtZ.Text);
                    // An empty txtZ marks VariousZ so the caller can tell that no common Z was
                    // entered.
                    if (string.IsNullOrEmpty(txtZ.Text))
                    {
                        VariousZ = true;
                    }
                    else
                    {
                        VariousZ = false;
                    }
                }
                else
                {
                    TempZLevels.Multilevel = true;
                    TempZLevels.StartZ = Funkcije.StringToDouble(txtStartZ.Text);
                    VariousZ = false;
                }
                // These fields are always read from the multi-level controls, even when
                // single-level mode is chosen.
                TempZLevels.EndZ = Funkcije.StringToDouble(txtEndZ.Text);
                TempZLevels.Step = Funkcije.StringToDouble(txtStep.Text);
                TempZLevels.NoOfSteps = Funkcije.StringToInt(txtNoOfPasses.Text);
                TempZLevels.UseContourAppRet = cboTransition.SelectedIndex == 1;
                TempZLevels.AxialStrategy = cboAxialStrategy.SelectedIndex;
                TempZLevels.IncrementalRetract = Funkcije.StringToDouble(txtIncrementalRetract.Text);
                TempZLevels.AxialFeedrate = Funkcije.StringToDouble(txtAxialFeedrate.Text);
                TempZLevels.Rapid = chkRapid.Checked;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Keeps the dialog open, with the red field showing which input is invalid.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Counts Z levels including both ends from |EndZ − StartZ| / Step. For example, with Start
        /// 0, End −10 and Step 2, 10/2 = 5 exactly, giving 6 passes. With Step 3, 3.33 truncates to
        /// 3, and a remainder adds 2, giving 5 passes, the last one shorter. A Step of zero or less
        /// marks txtStep red and leaves the pass count untouched.
        /// </summary>
        private void CalculateNoOfPasses()
        {
            double StartZ = Funkcije.StringToDouble(txtStartZ.Text);
            double EndZ = Funkcije.StringToDouble(txtEndZ.Text);
            double Step = Funkcije.StringToDouble(txtStep.Text);
            double TotalDistance = Math.Abs(EndZ - StartZ);
            if (Step <= 0)
            {
                Error = true;
                txtStep.BackColor = Color.Red;
                return;
            }
            else
            {
                Error = false;
                txtStep.BackColor = SystemColors.Window;
            }
            double PassesD = TotalDistance / Step;
            int Passes = (int)PassesD;
            if (Passes == PassesD)
            {
                Passes = Passes + 1;
            }
            else
            {
                Passes = Passes + 2;
            }
            // Locked so that TextChanged does not run CalculateStep. Otherwise the Step 3 example
            // would be rewritten as 10/4 = 2.5. This also clears any red colour left by
            // CalculateStep.
            ControlsLocked = true;
            txtNoOfPasses.Text = Passes.ToString();
            txtNoOfPasses.BackColor = SystemColors.Window;
            ControlsLocked = false;
        }

        private void txtStep_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                CalculateNoOfPasses();
            }
        }
        /// <summary>
        /// Inverse of CalculateNoOfPasses: the number of intervals is passes minus 1. For example,
        /// a distance of 10 with 6 passes gives a step of 2. One pass or fewer marks txtNoOfPasses
        /// red. Writing txtStep.Text does not raise Leave, so no loop follows.
        /// </summary>
        private void CalculateStep()
        {
            double StartZ = Funkcije.StringToDouble(txtStartZ.Text);
            double EndZ = Funkcije.StringToDouble(txtEndZ.Text);
            int Passes = Funkcije.StringToInt(txtNoOfPasses.Text) - 1;
            double TotalDistance = Math.Abs(EndZ - StartZ);
            if (Passes <= 0)
            {
                Error = true;
                txtNoOfPasses.BackColor = Color.Red;
                return;
            }
            else
            {
                Error = false;
                txtNoOfPasses.BackColor = SystemColors.Window;
            }
            double Step = TotalDistance / Passes;
            txtStep.Text= Funkcije.DoubleToString(Step);
        }
        /// <summary>
        /// Fires on every keystroke. Typing "12" first computes for 1, which is an error and turns
        /// the field red, then for 12, which clears it.
        /// </summary>
        private void txtNoOfPasses_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                CalculateStep();
            }
        }

        private void txtStartZ_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                CalculateNoOfPasses();
            }
        }

        private void txtEndZ_Leave(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                CalculateNoOfPasses();
            }
        }

        private void grpMultiple_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the third choice, index 2, uses the incremental retract value, so its box is shown
        /// only then.
        /// </summary>
        private void cboAxialStrategy_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtIncrementalRetract.Visible = cboAxialStrategy.SelectedIndex == 2;
        }

    }
}
