/*
 * Runs the machine editor dialog. On load it either starts a fresh cncControl or reads one from
 * machine.xml in the machine's folder, and UcitajPodatke copies its fields into the form controls.
 * On OK, UpisiPodatke copies the controls back into the same object before it is saved. All
 * handlers share the working object tempControl; ControlName holds the name the dialog was opened
 * with, and EditMode records whether an existing file was loaded. A tree on the left picks which
 * tab page is shown. Load order matters: the image combo is filled before UcitajPodatke selects an
 * index in it, and ControlsLocked stays true while fields are filled so the name box does not
 * write back mid-load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmEditControl : Form
    {
        /// <summary>
        /// Index of the root tree node to select once loading ends; values below 0 or at or above
        /// the node count skip the preselection. An int property starts at 0, so the first node is
        /// selected unless the caller sets another value such as -1.
        /// </summary>
        public int PreselectedNode { get; set; }
        // ---------------------------------------------------------------------------------------
        //  frmEditControl  -  KONSTRUKTOR
        //                     -------------
        // ---------------------------------------------------------------------------------------
        public frmEditControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        //----------------------------------------------------------------------------------------
        //  cmdCancel_Click -  Button - Odustani -
        //                     -------------------
        //----------------------------------------------------------------------------------------
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back into tempControl and nothing is saved, so the caller sees
            // Cancel and the machine file stays as it was.
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Switches the tab page to match the clicked tree node and shows the node's text in
        /// label1.
        /// </summary>
        private void treeDrvo_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Index is the node's position inside its own parent's collection, so the mapping
            // below works on that position rather than on a tree-wide number.
            int index = treeDrvo.SelectedNode.Index;
            // Tree positions and tab indexes agree only for nodes 0 to 3; after that node 4 opens
            // tab 6, node 5 tab 11, node 6 tab 7, node 7 tab 9 and node 8 tab 10. Any other index
            // leaves the current tab unchanged.
            switch (index)
            {
                case 0:
                    tabControl1.SelectedIndex = 0;
                    break;
                case 1:
                    tabControl1.SelectedIndex = 1;
                    break;
                case 2:
                    tabControl1.SelectedIndex = 2;
                    break;
                case 3:
                    tabControl1.SelectedIndex = 3;
                    break;
                case 4:
                    tabControl1.SelectedIndex = 6;
                    break;
                case 5:
                    tabControl1.SelectedIndex = 11;
                    break;
                case 6:
                    tabControl1.SelectedIndex = 7;
                    break;
                case 7:
                    tabControl1.SelectedIndex = 9;
                    break;
                case 8:
                    tabControl1.SelectedIndex = 10;
                    break;
            }
            // Runs for every selection, including one with no matching case, so the label can
            // change while the tab stays the same.
            label1.Text = treeDrvo.SelectedNode.Text;
        }

        /// <summary>
        /// Builds the working object and fills the form from it, then applies PreselectedNode.
        /// </summary>
        private void frmEditControl_Load(object sender, EventArgs e)
        {
            // Must run before UcitajPodatke, which sets icboTopOrientation.SelectedIndex and needs
            // those items to exist.
            UcitajImageCombo();
            // A null or empty ControlName means the dialog was opened for a new machine; any other
            // value names an existing machine folder.
            if (String.IsNullOrEmpty(ControlName))
            {
                EditMode = false;
                // A new cncControl supplies whatever defaults its constructor sets, and nothing is
                // read from disk in this branch.
                tempControl = new cncControl();
                UpdateTitle();
                UcitajPodatke();
            }
            else
            {
                EditMode = true;
                // The configured machines folder has its %AppFolder% placeholder replaced by the
                // application's startup path, and then the machine name and machine.xml are
                // appended. For example, a setting of %AppFolder%\Machines with ControlName Mill1
                // yields <startup>\Machines\Mill1\machine.xml.
                string machinefilepath = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + ControlName + @"\machine.xml";
                tempControl = cncControl.Load(machinefilepath);
                UpdateTitle();
                UcitajPodatke();
            }
            // Assigning SelectedNode raises AfterSelect when the selection changes, which switches
            // the tab and sets label1 just as a click would.
            if (PreselectedNode > -1 && PreselectedNode < treeDrvo.Nodes.Count)
            {
                treeDrvo.SelectedNode = treeDrvo.Nodes[PreselectedNode];
            }    
        }

        /// <summary>
        /// Fills the top-view orientation combo with four image-only entries, so combo indexes 0 to
        /// 3 line up with the stored Simple_TopViewOrientation value.
        /// </summary>
        private void UcitajImageCombo()
        {
            icboTopOrientation.Items.Clear();
            icboTopOrientation.Items.Add(new ImageComboItem("", 0));
            icboTopOrientation.Items.Add(new ImageComboItem("", 1));
            icboTopOrientation.Items.Add(new ImageComboItem("", 2));
            icboTopOrientation.Items.Add(new ImageComboItem("", 3));
        }

        /// <summary>
        /// Copies every setting of tempControl into its form control; UpisiPodatke is the exact
        /// reverse and must be kept in step with it field by field.
        /// </summary>
        private void UcitajPodatke()
        {
            // While this flag is true, txtControlName_TextChanged ignores the text set below, so
            // loading does not write the name back or retitle the form twice.
            ControlsLocked = true;
            txtControlName.Text = tempControl.ControlName;
            txtControlDescription.Text = tempControl.ControlDescription;
            cboMachineType.SelectedIndex = tempControl.MachineType;
            chkWithTable.Checked = tempControl.WithRotaryTable;
            cboTableType.SelectedIndex = tempControl.TableShape;
            txtTableL1.Text = Funkcije.DoubleToString(tempControl.TableL1);
            txtTableL2.Text = Funkcije.DoubleToString(tempControl.TableL2);
            txtTableL3.Text = Funkcije.DoubleToString(tempControl.TableL3);
            chkShowTable.Checked = tempControl.ShowTable;
            cboTableTransparency.SelectedIndex = tempControl.TableTransparency;
            // The combo items must be in the same order as the UnitsType values, because the enum
            // is stored as a plain index here and cast back in UpisiPodatke.
            cboUnits.SelectedIndex = (int) tempControl.Units;
            // NumericUpDown.Value throws when given a number outside its Minimum to Maximum range,
            // so stored counts must fit the ranges set on these controls.
            numNoOfDecimals.Value = tempControl.NoOfDecimals;
            numNoOfLeadingZeros.Value = tempControl.NoOfLeadZeros;
            chkDisplayTrailingZeros.Checked = tempControl.DisplayTrailingZeros;
            chkDisplayDecimalPoint.Checked = tempControl.AlwaysDisplayDecimalPoint;
            // Called only after all four number-format fields above have been set from
            // tempControl.
            UpdateExampleValue();
            ltvComments.Items.Clear();
            // CommentStarts and CommentEnds are parallel lists: entry i of each forms one row with
            // a start text and an end text. CommentEnds must therefore have at least as many
            // entries as CommentStarts.
            for (int i = 0; i < tempControl.CommentStarts.Count; i++)
            {
                ListViewItem item = new ListViewItem();
                item.Text = tempControl.CommentStarts[i];
                item.SubItems.Add(tempControl.CommentEnds[i]);
                ltvComments.Items.Add(item);
            }
            chkN1.Checked = tempControl.N1;
            chkN2.Checked = tempControl.N2;
            chkN3.Checked = tempControl.N3;
            chkN4.Checked = tempControl.N4;
            numBlockStart.Value = tempControl.BlockStartNo;
            numBlockStep.Value = tempControl.BlockStepNo;
            numBlockLeadZeros.Value = tempControl.BlockNoLeadZeros;
            chkAddNumbers.Checked = tempControl.AddBlockNumbers;
            chkDoNotNumberComments.Checked = tempControl.DoNotNumberComments;
            chkDoNotNumbeBlocksWith.Checked = tempControl.DoNotNumbersBlocksWith;
            txtSkipBlocksWith.Text = tempControl.SkipBlocksWith;
            numSpaces.Value = tempControl.NoOfSpacesAfterN;
            numMaxBlockNo.Value = tempControl.MaxBlockNo;
            chkDoNotChangeMax.Checked = tempControl.DoNotChangeMaxBlockNo;
            chkRestartAfterMax.Checked = tempControl.RestartAfterMaxBlockNo;
            chkRestartOnLinesWith.Checked = tempControl.RestartOnLines;
            txtRestartOnLinesWith.Text = tempControl.RestartOnLinesStartingWith;
            cboWhenMaxReached.SelectedIndex = tempControl.WhenMaxIsReached;
            chkAddNumbersToNewBlocks.Checked = tempControl.AddBlockNumbersToNewBlocks;
            txtToolExpression.Text = tempControl.ToolExpression;
            chkAsRegEx.Checked = tempControl.ToolExpressionAsRegex;
            numRowsFromExpression.Value = tempControl.RowsFromFoundExpression;
            txtSimple_G0.Text = tempControl.Simple_G0;
            txtSimple_G1.Text = tempControl.Simple_G1;
            txtSimple_G2.Text = tempControl.Simple_G2;
            txtSimple_G3.Text = tempControl.Simple_G3;
            txtSimple_R.Text = tempControl.Simple_R;
            txtSimple_G90.Text = tempControl.Simple_G90;
            txtSimple_G91.Text = tempControl.Simple_G91;
            if (tempControl.Simple_IJK_ABS) { radSimple_Abs.Checked = true; }
            else { radSimple_Inc.Checked = true; }
            if (tempControl.Simple_G41_WithD) { radSimple_WithD.Checked = true; }
            else { radSimple_WithoutD.Checked = true; }
            // The stored plane value is 17 more than the combo index; a stored 18 selects item 1,
            // and UpisiPodatke adds 17 back to save 18 again.
            cboSimple_DefPlane.SelectedIndex = tempControl.Simple_DefPlane - 17;
            txtSimple_X.Text = tempControl.Simple_X;
            txtSimple_Y.Text = tempControl.Simple_Y;
            txtSimple_Z.Text = tempControl.Simple_Z;
            txtSimple_W.Text = tempControl.Simple_W;
            txtSimple_B.Text = tempControl.Simple_B;
            cboRotaryAxis.SelectedIndex = tempControl.Simple_RotaryAxis;
            chkSimple_XasDiameter.Checked = tempControl.Simple_XasDiameter;
            chkSimple_IgnoreG4.Checked = tempControl.Simple_IgnoreG4;
            txtSimple_M03.Text = tempControl.Simple_M03;
            txtSimple_M04.Text = tempControl.Simple_M04;
            txtSimple_M05.Text = tempControl.Simple_M05;
            cboSimple_VerticalAxis.SelectedIndex = tempControl.Simple_VerticalAxis;
            // Valid only for 0 to 3, the four items added by UcitajImageCombo.
            icboTopOrientation.SelectedIndex = tempControl.Simple_TopViewOrientation;
            cboSimple_DefaultView.SelectedIndex = tempControl.Simple_DefaultView;
            cboRotaryLimits.SelectedIndex = tempControl.Simple_RotaryAxisValueLimits;
            cboDefSpindleMode.SelectedIndex = tempControl.DefaultSpindleMode;
            txtMaxSpindleSpeed.Text = Funkcije.DoubleToString(tempControl.MaxSpindleTableSpeed);
            cboMaxSpeedDefinedWith.SelectedIndex = tempControl.MaxSpeedDefinedWith;
            txtSfactor.Text = Funkcije.DoubleToString(tempControl.S_factor);
            cboDefFeedrateMode.SelectedIndex = tempControl.DefaultFeedrateMode;
            cboFperMinDefinedWith.SelectedIndex = tempControl.FperMinuteDefinedWith;
            cboFperRevDefinedWith.SelectedIndex = tempControl.FperRevolutionDefinedWith;
            txtToolChangeTime.Text = Funkcije.DoubleToString(tempControl.ToolChangeTime);
            txtMaxLinearSpeed.Text = Funkcije.DoubleToString(tempControl.LinearMoveMaxRapidFeedRate);
            txtMaxRotarySpeed.Text = Funkcije.DoubleToString(tempControl.RotaryMoveMaxRapidFeedRate);
            cboToolSel.SelectedIndex = tempControl.Tool_Preselection;
            cboToolChangeCommand.SelectedIndex = tempControl.Tool_Change;
            cboToolLengthDef.SelectedIndex = tempControl.Tool_Length_Def;
            txtDefaultToolNo.Text = tempControl.DefaultToolNo.ToString();
            // Fills the script list and the six script combos from tempControl before they are
            // used, and selects the saved script names.
            RefreshScripts();
            // Colors are kept as packed ARGB integers at fixed positions 0 to 21, so
            // ToolPathColors needs at least 22 entries; UpisiPodatke writes each color back to the
            // same index.
            colTool_Rapid.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[0]);
            colTool_Mach.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[1]);
            colTool_Center.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[2]);
            colCycles.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[3]);
            colTool_Mod_Rapid.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[4]);
            colTool_Mod_Mach.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[5]);
            colTool_Mod_Center.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[6]);
            colTool_Feedrate1.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[7]);
            colTool_Feedrate2.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[8]);
            colTool_Feedrate3.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[9]);
            colTool_Feedrate4.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[10]);
            colTool_Feedrate5.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[11]);
            colTool1.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[12]);
            colTool2.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[13]);
            colTool3.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[14]);
            colTool4.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[15]);
            colTool5.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[16]);
            colTool6.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[17]);
            colTool7.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[18]);
            colTool8.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[19]);
            colTool9.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[20]);
            colTool10.Color = Funkcije.ColorFromARGB(tempControl.ToolPathColors[21]);
            // Feedrate limits are doubles in the model but decimals in NumericUpDown, so each
            // value is cast both ways and must lie within the control's range.
            numFeedrate1.Value = (decimal)tempControl.FeedrateLimits[0];
            numFeedrate2.Value = (decimal)tempControl.FeedrateLimits[1];
            numFeedrate3.Value = (decimal)tempControl.FeedrateLimits[2];
            numFeedrate4.Value = (decimal)tempControl.FeedrateLimits[3];
            cboSpecificControl.SelectedIndex = tempControl.SpecificControl;
            cboLatheToolOrientation.SelectedIndex = tempControl.LatheToolOrientation;
            chkR10Inc.Checked = tempControl.ParameterR10_Incremental;
            // From here on, editing the name box updates tempControl and the title live.
            ControlsLocked = false;
        }

        /// <summary>
        /// Copies every form control back into tempControl in the same order UcitajPodatke read
        /// them. Apart from the S factor, values are taken as entered, with no range checks.
        /// </summary>
        private void UpisiPodatke()
        {
            tempControl.ControlName = txtControlName.Text;
            tempControl.ControlDescription = txtControlDescription.Text;
            tempControl.MachineType = cboMachineType.SelectedIndex;
            tempControl.WithRotaryTable = chkWithTable.Checked;
            tempControl.TableShape = cboTableType.SelectedIndex;
            tempControl.TableL1 = Funkcije.StringToDouble(txtTableL1.Text);
            tempControl.TableL2 = Funkcije.StringToDouble(txtTableL2.Text);
            tempControl.TableL3 = Funkcije.StringToDouble(txtTableL3.Text);
            tempControl.ShowTable = chkShowTable.Checked;
            tempControl.TableTransparency = cboTableTransparency.SelectedIndex;
            tempControl.Units = (UnitsType)cboUnits.SelectedIndex;
            tempControl.NoOfDecimals = (int)numNoOfDecimals.Value;
            tempControl.NoOfLeadZeros = (int)numNoOfLeadingZeros.Value;
            tempControl.DisplayTrailingZeros = chkDisplayTrailingZeros.Checked;
            tempControl.AlwaysDisplayDecimalPoint = chkDisplayDecimalPoint.Checked;
            // Both lists are cleared and refilled together from the list view rows, so they always
            // end up the same length, which UcitajPodatke relies on.
            tempControl.CommentStarts.Clear();
            tempControl.CommentEnds.Clear();
            for (int i = 0; i < ltvComments.Items.Count; i++)
            {
                ListViewItem item = ltvComments.Items[i];
                tempControl.CommentStarts.Add(item.Text);
                tempControl.CommentEnds.Add(item.SubItems[1].Text);
            }
            tempControl.N1 = chkN1.Checked;
            tempControl.N2 = chkN2.Checked;
            tempControl.N3 = chkN3.Checked;
            tempControl.N4 = chkN4.Checked;
            tempControl.BlockStartNo = (int)numBlockStart.Value;
            tempControl.BlockStepNo = (int)numBlockStep.Value;
            tempControl.BlockNoLeadZeros = (int)numBlockLeadZeros.Value;
            tempControl.AddBlockNumbers = chkAddNumbers.Checked;
            tempControl.DoNotNumberComments = chkDoNotNumberComments.Checked;
            tempControl.DoNotNumbersBlocksWith = chkDoNotNumbeBlocksWith.Checked;
            tempControl.SkipBlocksWith = txtSkipBlocksWith.Text;
            tempControl.NoOfSpacesAfterN = (int)numSpaces.Value;
            tempControl.MaxBlockNo = (int)numMaxBlockNo.Value;
            tempControl.DoNotChangeMaxBlockNo = chkDoNotChangeMax.Checked;
            tempControl.RestartAfterMaxBlockNo = chkRestartAfterMax.Checked;
            tempControl.RestartOnLines = chkRestartOnLinesWith.Checked;
            tempControl.RestartOnLinesStartingWith = txtRestartOnLinesWith.Text;
            tempControl.WhenMaxIsReached = cboWhenMaxReached.SelectedIndex;
            tempControl.AddBlockNumbersToNewBlocks = chkAddNumbersToNewBlocks.Checked;
            tempControl.ToolExpression = txtToolExpression.Text;
            tempControl.ToolExpressionAsRegex = chkAsRegEx.Checked;
            tempControl.RowsFromFoundExpression = (int)numRowsFromExpression.Value;
            tempControl.Simple_G0 = txtSimple_G0.Text;
            tempControl.Simple_G1 = txtSimple_G1.Text;
            tempControl.Simple_G2 = txtSimple_G2.Text;
            tempControl.Simple_G3 = txtSimple_G3.Text;
            tempControl.Simple_R = txtSimple_R.Text;
            tempControl.Simple_G90 = txtSimple_G90.Text;
            tempControl.Simple_G91 = txtSimple_G91.Text;
            tempControl.Simple_IJK_ABS = radSimple_Abs.Checked;
            tempControl.Simple_G41_WithD = radSimple_WithD.Checked;
            // Reverses the minus 17 applied when loading: combo index 0 is stored as 17.
            tempControl.Simple_DefPlane = cboSimple_DefPlane.SelectedIndex + 17;
            tempControl.Simple_X = txtSimple_X.Text;
            tempControl.Simple_Y = txtSimple_Y.Text;
            tempControl.Simple_Z = txtSimple_Z.Text;
            tempControl.Simple_W = txtSimple_W.Text;
            tempControl.Simple_B = txtSimple_B.Text;
            tempControl.Simple_RotaryAxis = cboRotaryAxis.SelectedIndex;
            tempControl.Simple_XasDiameter = chkSimple_XasDiameter.Checked;
            tempControl.Simple_IgnoreG4 = chkSimple_IgnoreG4.Checked;
            tempControl.Simple_M03 = txtSimple_M03.Text;
            tempControl.Simple_M04 = txtSimple_M04.Text;
            tempControl.Simple_M05 = txtSimple_M05.Text;
            tempControl.Simple_VerticalAxis = cboSimple_VerticalAxis.SelectedIndex;
            tempControl.Simple_TopViewOrientation = icboTopOrientation.SelectedIndex;
            tempControl.Simple_DefaultView = cboSimple_DefaultView.SelectedIndex;
            tempControl.Simple_RotaryAxisValueLimits = cboRotaryLimits.SelectedIndex;
            tempControl.DefaultSpindleMode = cboDefSpindleMode.SelectedIndex;
            tempControl.MaxSpindleTableSpeed = Funkcije.StringToDouble(txtMaxSpindleSpeed.Text);
            tempControl.MaxSpeedDefinedWith = cboMaxSpeedDefinedWith.SelectedIndex;
            tempControl.S_factor = Funkcije.StringToDouble(txtSfactor.Text);
            // A zero S factor is replaced by 1, so a field that parses to 0 is saved as 1 rather
            // than 0.
            if (tempControl.S_factor == 0) tempControl.S_factor = 1;
            tempControl.DefaultFeedrateMode = cboDefFeedrateMode.SelectedIndex;
            tempControl.FperMinuteDefinedWith = cboFperMinDefinedWith.SelectedIndex;
            tempControl.FperRevolutionDefinedWith = cboFperRevDefinedWith.SelectedIndex;
            tempControl.ToolChangeTime = Funkcije.StringToDouble(txtToolChangeTime.Text);
            tempControl.LinearMoveMaxRapidFeedRate = Funkcije.StringToDouble(txtMaxLinearSpeed.Text);
            tempControl.RotaryMoveMaxRapidFeedRate = Funkcije.StringToDouble(txtMaxRotarySpeed.Text);
            tempControl.Tool_Preselection = cboToolSel.SelectedIndex;
            tempControl.Tool_Change = cboToolChangeCommand.SelectedIndex;
            tempControl.Tool_Length_Def = cboToolLengthDef.SelectedIndex;
            // The default tool number is parsed from free text, so its result depends on how
            // StringToInt treats non-numeric input.
            tempControl.DefaultToolNo = Funkcije.StringToInt(txtDefaultToolNo.Text);

            // Script names are read from the combo text, so picking the blank first entry stores
            // an empty name for that slot.
            tempControl.Init1_scriptname = cboInit1.Text;
            tempControl.Before1_scriptname = cboBefore1.Text;
            tempControl.After1_scriptname = cboAfter1.Text;
            tempControl.Init2_scriptname = cboInit2.Text;
            tempControl.Before2_scriptname = cboBefore2.Text;
            tempControl.After2_scriptname = cboAfter2.Text;
            // ToArgb packs alpha, red, green and blue into one int, which ColorFromARGB turns back
            // into a color in UcitajPodatke.
            tempControl.ToolPathColors[0] = colTool_Rapid.Color.ToArgb();
            tempControl.ToolPathColors[1] = colTool_Mach.Color.ToArgb();
            tempControl.ToolPathColors[2] = colTool_Center.Color.ToArgb();
            tempControl.ToolPathColors[3] = colCycles.Color.ToArgb();
            tempControl.ToolPathColors[4] = colTool_Mod_Rapid.Color.ToArgb();
            tempControl.ToolPathColors[5] = colTool_Mod_Mach.Color.ToArgb();
            tempControl.ToolPathColors[6] = colTool_Mod_Center.Color.ToArgb();
            tempControl.ToolPathColors[7] = colTool_Feedrate1.Color.ToArgb();
            tempControl.ToolPathColors[8] = colTool_Feedrate2.Color.ToArgb();
            tempControl.ToolPathColors[9] = colTool_Feedrate3.Color.ToArgb();
            tempControl.ToolPathColors[10] = colTool_Feedrate4.Color.ToArgb();
            tempControl.ToolPathColors[11] = colTool_Feedrate5.Color.ToArgb();
            tempControl.ToolPathColors[12] = colTool1.Color.ToArgb();
            tempControl.ToolPathColors[13] = colTool2.Color.ToArgb();
            tempControl.ToolPathColors[14] = colTool3.Color.ToArgb();
            tempControl.ToolPathColors[15] = colTool4.Color.ToArgb();
            tempControl.ToolPathColors[16] = colTool5.Color.ToArgb();
            tempControl.ToolPathColors[17] = colTool6.Color.ToArgb();
            tempControl.ToolPathColors[18] = colTool7.Color.ToArgb();
            tempControl.ToolPathColors[19] = colTool8.Color.ToArgb();
            tempControl.ToolPathColors[20] = colTool9.Color.ToArgb();
            tempControl.ToolPathColors[21] = colTool10.Color.ToArgb();
            tempControl.FeedrateLimits[0] = (double)numFeedrate1.Value;
            tempControl.FeedrateLimits[1] = (double)numFeedrate2.Value;
            tempControl.FeedrateLimits[2] = (double)numFeedrate3.Value;
            tempControl.FeedrateLimits[3] = (double)numFeedrate4.Value;
            tempControl.SpecificControl = cboSpecificControl.SelectedIndex;
            tempControl.LatheToolOrientation = cboLatheToolOrientation.SelectedIndex;
            tempControl.ParameterR10_Incremental = chkR10Inc.Checked;
        }

        /// <summary>
        /// Rebuilds the script list box and the six script-slot combos from
        /// tempControl.Scripts_Names, then selects each slot's saved script by name.
        /// </summary>
        private void RefreshScripts()
        {
            ltbScripts.Items.Clear();
            cboInit1.Items.Clear();
            cboBefore1.Items.Clear();
            cboAfter1.Items.Clear();
            cboInit2.Items.Clear();
            cboBefore2.Items.Clear();
            cboAfter2.Items.Clear();
            // A blank item goes first in each combo so a slot can be left without a script; one
            // ComboboxItem instance is shared by all six combos.
            ComboboxItem itm = new ComboboxItem();
            itm.Text = "";
            cboInit1.Items.Add(itm);
            cboBefore1.Items.Add(itm);
            cboAfter1.Items.Add(itm);
            cboInit2.Items.Add(itm);
            cboBefore2.Items.Add(itm);
            cboAfter2.Items.Add(itm);
            // Each script name gets one fresh item shared by the six combos and also appears as
            // plain text in ltbScripts.
            foreach (string scriptname in tempControl.Scripts_Names)
            {
                ltbScripts.Items.Add(scriptname);
                itm = new ComboboxItem();
                itm.Text = scriptname;
                cboInit1.Items.Add(itm);
                cboBefore1.Items.Add(itm);
                cboAfter1.Items.Add(itm);
                cboInit2.Items.Add(itm);
                cboBefore2.Items.Add(itm);
                cboAfter2.Items.Add(itm);
            }
            // The saved names are written only after the items exist; a name with no matching item
            // still ends up as the combo's text.
            cboInit1.Text = tempControl.Init1_scriptname;
            cboBefore1.Text = tempControl.Before1_scriptname;
            cboAfter1.Text = tempControl.After1_scriptname;
            cboInit2.Text = tempControl.Init2_scriptname;
            cboBefore2.Text = tempControl.Before2_scriptname;
            cboAfter2.Text = tempControl.After2_scriptname;
        }
        #region " Metode "

        /// <summary>
        /// Shows the machine name currently held in tempControl in the form title, or just the
        /// prefix when the name is empty.
        /// </summary>
        private void UpdateTitle()
        {
            this.Text = "Edit Machine - " + tempControl.ControlName;
        }
        #endregion

        /// <summary>
        /// Writes the form back into tempControl and saves it. For a new machine, an existing
        /// machine.xml blocks the save; for an edited machine, a rename first moves the machine's
        /// folder.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Must run first, so tempControl.ControlName holds the name typed by the user when the
            // paths below are built.
            UpisiPodatke();
            if (!EditMode)
            {
                string machinefilepath = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + tempControl.ControlName + @"\machine.xml";
                // For a new machine, an existing machine.xml under the same name stops the save,
                // so another machine is not overwritten.
                if (File.Exists(machinefilepath))
                {
                    CommonClasses.Funkcije.PrikaziPoruku("Machine with a same name already exists!\nPlease rename this machine!", "Warning");
                    // Setting DialogResult to None keeps the form open, so the user can change the
                    // name and press OK again.
                    this.DialogResult = DialogResult.None;
                    return;
                }
                // ControlName is updated before saving so the caller can read the final name once
                // the dialog closes.
                this.ControlName = tempControl.ControlName;
                Funkcije.CheckAndCreateDirectory(Funkcije.SamoPutanja(machinefilepath));
                // Save receives only the machines root folder, not the machine.xml path. If it
                // returns false, the dialog stays open with no result set.
                if (tempControl.Save(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath)))
                {
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                // Returns so the edit-mode rename and save below do not run a second time for a
                // new machine.
                return;
            }
            // In edit mode a changed name means the machine's folder has to be renamed before
            // saving, so the file ends up under the new name.
            if (ControlName != tempControl.ControlName)
            {
                string oldpath = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + ControlName;
                string newpath = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + @"\" + tempControl.ControlName;
                // A folder that already has the new name stops the rename, and nothing is saved.
                if (Directory.Exists(newpath))
                {
                    CommonClasses.Funkcije.PrikaziPoruku("Machine with a same name already exists!\nPlease, rename this machine!", "Warning");
                    return;
                }
                // Moves the whole folder, its files included, from the old name to the new one;
                // tempControl is then saved under the new name.
                Directory.Move(oldpath, newpath);
            }
            this.ControlName = tempControl.ControlName;
            // As in the new-machine branch, the dialog closes with OK only when Save reports
            // success.
            if (tempControl.Save(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath)))
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Keeps tempControl.ControlName and the form title in step with each keystroke, except
        /// while UcitajPodatke is filling the form.
        /// </summary>
        private void txtControlName_TextChanged(object sender, EventArgs e)
        {
            if(!ControlsLocked)
            {
                tempControl.ControlName = txtControlName.Text;
                UpdateTitle();
            }
        }

        /// <summary>
        /// Enables or disables the block-numbering options with the add-numbers box. This handler
        /// also runs when UcitajPodatke sets the box, so the enabled states match the loaded
        /// values.
        /// </summary>
        private void chkAddNumbers_CheckedChanged(object sender, EventArgs e)
        {
            chkDoNotNumberComments.Enabled = chkAddNumbers.Checked;
            chkDoNotNumbeBlocksWith.Enabled = chkAddNumbers.Checked;
            lblSeparate1.Enabled = chkAddNumbers.Checked;
            txtSkipBlocksWith.Enabled = chkAddNumbers.Checked;
            lblNumOfSpaces.Enabled = chkAddNumbers.Checked;
            numSpaces.Enabled = chkAddNumbers.Checked;
            // The skip-blocks text and its label need both boxes checked, so a cleared
            // do-not-number box keeps them disabled even when numbering is on.
            if (!chkDoNotNumbeBlocksWith.Checked)
            {
                lblSeparate1.Enabled = false;
                txtSkipBlocksWith.Enabled = false;
            }
        }

        /// <summary>
        /// The restart prefix text box and its label can be used only while restarting on such
        /// lines is checked.
        /// </summary>
        private void chkRestartOnLinesWith_CheckedChanged(object sender, EventArgs e)
        {
            txtRestartOnLinesWith.Enabled = chkRestartOnLinesWith.Checked;
            lblSeparate2.Enabled = chkRestartOnLinesWith.Checked;
        }

        /// <summary>
        /// The helper's -1 means no row is selected, which leaves the delete button disabled.
        /// </summary>
        private void ltvComments_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idx = Funkcije.GetSelectedIndexofListViewItem(ltvComments);
            cmdDeleteComment.Enabled = (idx > -1);
        }

        /// <summary>
        /// Only the start text is required, so a comment row may be added with an empty end text.
        /// </summary>
        private void txtComm_TextChanged(object sender, EventArgs e)
        {
            cmdAddComment.Enabled = (txtCommStart.Text.Length > 0);
        }

        /// <summary>
        /// Adds a row with start text and end text, with no duplicate check; the rows reach
        /// tempControl only when OK runs UpisiPodatke.
        /// </summary>
        private void cmdAddComment_Click(object sender, EventArgs e)
        {
            ListViewItem item = new ListViewItem();
            item.Text = txtCommStart.Text;
            item.SubItems.Add(txtCommEnd.Text);
            ltvComments.Items.Add(item);
        }

        /// <summary>
        /// Removes the selected row, if any, and disables the button until a new selection enables
        /// it again.
        /// </summary>
        private void cmdDeleteComment_Click(object sender, EventArgs e)
        {
            int idx = Funkcije.GetSelectedIndexofListViewItem(ltvComments);
            if (idx > -1) ltvComments.Items.RemoveAt(idx);
            cmdDeleteComment.Enabled = false;
        }

    }
}
