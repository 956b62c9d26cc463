/*
 * A user control that shows one AssignedTool and lets the user edit it: the assigned tool number,
 * its colour, its setup angle and which correction register is used for each of its corrections.
 * UpdateTool rebuilds the whole display from AssTool, looking up the tool name and valid
 * correction numbers by assigned tool number and database path. Each edit handler writes the
 * change into AssTool first, then calls UpdateTool, then raises an event so the owner can react.
 * LockControls is held during UpdateTool so that values it sets do not loop back into the
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using CommonClasses;

namespace telvoRio._0
{
    public partial class AssignedToolControl : UserControl
    {
        #region "Events"
        /// <summary>
        /// Raised after AssTool has already been changed, so handlers can read the new state from
        /// AssTool.
        /// </summary>
        public event EventHandler ToolChanged;
        protected virtual void OnToolChanged(EventArgs e)
        {
            if (ToolChanged != null)
                ToolChanged(this, e);
        }
        public event EventHandler ColorChanged;
        protected virtual void OnColorChanged(EventArgs e)
        {
            if (ColorChanged != null)
                ColorChanged(this, e);
        }
        public event EventHandler ToolSetupAngleChanged;
        protected virtual void OnToolSetupAngleChanged(EventArgs e)
        {
            if (ToolSetupAngleChanged != null)
                ToolSetupAngleChanged(this, e);
        }
        #endregion

        private string DataBasePath;

        /// <summary>
        /// Reads and writes only the colour button, as a packed ARGB integer; AssTool.ToolColor is
        /// not touched here.
        /// </summary>
        public int ToolColor
        {
            get
            {
                return cmdColor.BackColor.ToArgb();
            }
            set
            {
                cmdColor.BackColor = Color.FromArgb(value);
            }
        }

        private bool mSetupAngleControlVisible;
        public bool SetupAngleControlVisible
        {
            get { return mSetupAngleControlVisible; }
            set 
            {
                mSetupAngleControlVisible = value;
                numSetupAngle.Visible = value;
            }
        }

        public AssignedTool AssTool { get; set; }

        public AssignedToolControl(AssignedTool Tool, string DBPath, cncControl c)
        {
            InitializeComponent();

            this.DataBasePath = DBPath;
            CNCControl = c;

            this.AssTool = Tool;
            // Needs InitializeComponent to have run first, because it fills the designer controls.
            this.UpdateTool();
        }

        private cncControl CNCControl;
        private bool LockControls = false;

        private void UpdateTool()
        {
            // Without this flag, setting numSetupAngle.Value below would fire
            // numSetupAngle_ValueChanged, which calls UpdateTool again.
            LockControls = true;
            txtToolNo.Text = AssTool.ToolNo.ToString();
            // Tool number 0 gets a different background so it stands out from numbered tools.
            if (AssTool.ToolNo == 0)
            {
                this.BackColor = Color.Peru;
            }
            else
            {
                this.BackColor = Color.CornflowerBlue;
            }
            txtAssignedToolNo.Text = AssTool.AssignedToolNo.ToString();

            //update tool name
            string s = Funkcije.ToolNameFromDatabase(AssTool.AssignedToolNo, this.DataBasePath);
            // The looked-up name is written back into AssTool, so AssTool.ToolName follows the
            // assigned tool number.
            AssTool.ToolName = s;
            lblToolName.Text = AssTool.ToolName;

            //update colors
            cmdColor.BackColor = Color.FromArgb(AssTool.ToolColor);

            //update setup angle
            numSetupAngle.Value = ((decimal) AssTool.ToolSetupAngle);

            //update corr. numbers
            List<int> List = Funkcije.ToolCorrectionNumbers(AssTool.AssignedToolNo, this.DataBasePath);
            int i;
            // Any correction whose register is not valid for the assigned tool falls back to the
            // first valid register, or to 0 if there are none. For example, with valid registers
            // {5, 7}, an ACor of 3 becomes 5.
            for (i = 0; i < AssTool.AssignedToolCorrections.Count; i++)
            {
                if (!List.Contains(AssTool.AssignedToolCorrections[i].ACor))
                {
                    if (List.Count > 0)
                    {
                        AssTool.AssignedToolCorrections[i].ACor = List[0];
                    }
                    else
                    {
                        AssTool.AssignedToolCorrections[i].ACor = 0;
                    }
                }
            }

            lblToolCorrReg.Visible = AssTool.AssignedToolCorrections.Count != 0;
            lblAssToolCorrReg.Visible = AssTool.AssignedToolCorrections.Count != 0;

            // Removes the rows from the last update, and also the designer's sample rows, before
            // one text box and combo pair is rebuilt per correction.
            panel1.Controls.Clear();
            int Pos = 0;
            foreach (AssignedCorr C in AssTool.AssignedToolCorrections)
            {
                TextBox t = new TextBox();
                t.Text = "D" + C.Cor;
                t.Width = 67;
                t.Location = new Point(45, 3 + (Pos * 27));
                t.ReadOnly = true;

                ComboBox cbo = new ComboBox();
                cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                cbo.Width = 76;
                cbo.Location = new Point(137, 3 + (Pos * 27));
                for (int j = 0; j < List.Count; j++)
                {
                    cbo.Items.Add("D" + List[j]);
                }
                // The combo items follow the order of List, so ACor sits at its position in List.
                // An ACor not in List gives index -1, which leaves the combo with no selection.
                int valueindex = List.IndexOf(C.ACor);
                if (valueindex < cbo.Items.Count)
                {
                    cbo.SelectedIndex = valueindex;
                }
                else
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }

                // Attached only after the selection is set, so the initial selection does not run
                // the handler.
                cbo.SelectedIndexChanged += new EventHandler(cbo_SelectedIndexChanged);
                
                // The text box must be added just before its combo, because
                // cbo_SelectedIndexChanged finds it at the combo's index minus one.
                panel1.Controls.Add((Control)t);
                panel1.Controls.Add((Control)cbo);

                Pos++;
            }

            // Each row is 27 pixels high. For example, 2 corrections give a panel of 54, and a
            // control height of 89 + 54 + 3 = 146.
            panel1.Height = AssTool.AssignedToolCorrections.Count * 27;
            this.Height = panel1.Location.Y + panel1.Height + 3;

            LockControls = false;
        }

        private void AssignedToolControl_Load(object sender, EventArgs e)
        {
            ToolTip TT = new ToolTip();
            TT.ShowAlways = true;
            TT.SetToolTip(this.numSetupAngle, "Tool setup angle");

            ToolTip TT2 = new ToolTip();
            TT2.ShowAlways = true;
            TT2.SetToolTip(this.cmdColor, "Select tool color");
        }

        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            int idx = panel1.Controls.IndexOf((Control)cbo);

            // Relies on the add order in UpdateTool, where each combo directly follows its text
            // box.
            TextBox t = (TextBox)panel1.Controls[idx - 1];
            // Drops the leading "D" that UpdateTool puts before the correction number, leaving the
            // number used to find the correction in AssTool.
            int corr = Funkcije.StringToInt(t.Text.Substring(1));
            int idx2 = AssTool.IndexOfAssignedToolCorrection(corr);
            if (idx2 > -1)
            {
                // Stores the register named by the selected item, dropping its leading "D".
                AssTool.AssignedToolCorrections[idx2].ACor = (cbo.SelectedIndex < 0) ? 0 : Funkcije.StringToInt(cbo.SelectedItem.ToString().Substring(1));
            }
            OnToolChanged(System.EventArgs.Empty);
        }

        private void cmdAssign_Click(object sender, EventArgs e)
        {
            //select tool
            frmSelectTool frm = new frmSelectTool(CNCControl);
            DialogResult objResult = frm.ShowDialog();
            if (objResult == DialogResult.OK)
            {
                // The dialog's selected tool id becomes the assigned tool. UpdateTool then reloads
                // the name and the valid registers for it.
                AssTool.AssignedToolNo = frm.ToolId;
                UpdateTool();
                OnToolChanged(System.EventArgs.Empty);
            }
        }

        private void cmdColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            dlg.AllowFullOpen = true;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The colour is stored in AssTool, and UpdateTool then repaints the button from
                // that stored value.
                AssTool.ToolColor = dlg.Color.ToArgb();
                UpdateTool();
                OnColorChanged(System.EventArgs.Empty);
                // A colour change counts as a tool change too, so both events are raised.
                OnToolChanged(System.EventArgs.Empty);
            }
        }

        private void numSetupAngle_ValueChanged(object sender, EventArgs e)
        {
            // Skips changes made by UpdateTool itself, so only user edits are stored and reported.
            if ( ! LockControls)
            {
                // The decimal from the control is converted to double for AssTool.
                AssTool.ToolSetupAngle = ((Double) numSetupAngle.Value);
                UpdateTool();
                OnToolSetupAngleChanged(System.EventArgs.Empty);
            }
        }

    }
}
