/*
 * Hosts one CNC program in a syntax-coloring editor and turns the child form's menu commands into
 * edits of that program. Each instance owns a SimData (simulation settings, selected machine and
 * parts) and a cncControl loaded from the selected machine's machine.xml; parsers and dialogs use
 * the control's comment markers and settings to read the code. Most code-changing handlers follow
 * one path: CorrectSelection, the SelectionOK check, a Parser or dialog working on SelectedText,
 * then InsertText replacing the selection with the result under the current coloring flag. The MDI
 * parent frmMain is reached by casting ParentForm or MdiParent, and this form relies on it for
 * status lines, menus, toolbars, machine selection, file drops and the tool overview. On close the
 * user is asked to save changed code, and changed SimData is written for files that have a name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses;
using System.IO;
using torteTec;
using System.Text.RegularExpressions;
using System.Linq;

namespace telvoRio._0
{
    public partial class frmChild : Form
    {
        /// <summary>
        /// True while the document has no file chosen on disk; Save then shows the Save As dialog
        /// whatever its argument.
        /// </summary>
        private bool mUntitled = false;
        /// <summary>
        /// Path of the program; the Filename setter also puts it in the caption, and it is the name
        /// passed to SaveSimData when the form closes.
        /// </summary>
        private string mFilename = "";
        /// <summary>
        /// Replaced as a whole by LoadSimData and AssignSimData, so code outside should read it
        /// through CNC_Prog_SimData each time rather than keep an old reference.
        /// </summary>
        private SimData mCNC_Prog_SimData;
        /// <summary>
        /// Starts as a default cncControl and is replaced by LoadCNCMachine only when the machine's
        /// machine.xml exists; otherwise the previous control stays in use.
        /// </summary>
        private cncControl mCNC_Prog_Control;

        /// <summary>
        /// Public so code holding this form can reach the editor directly; it is created, docked
        /// and wired to the handlers below inside InitializeComponent.
        /// </summary>
        public tkCNC_Syntax3_control cncProgram;

        /// <summary>
        /// InitializeComponent must run first because the editor and menu items must exist before
        /// any handler can fire; the machines folder setting has its "%AppFolder%" placeholder
        /// replaced by Application.StartupPath, so "%AppFolder%\Machines" becomes the startup
        /// folder followed by "\Machines".
        /// </summary>
        public frmChild()
        {
            InitializeComponent();
            mCNC_Prog_SimData = new SimData(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
            mCNC_Prog_SimData.CheckNulPoints();
            mCNC_Prog_Control = new cncControl();
        }

        /// <summary>
        /// The old parts list is dropped before the loop, so the result holds exactly one SimPart
        /// per element in input order; an empty list leaves the simulation with no parts.
        /// </summary>
        public void UpdateSimParts(List<MachineElement> PopisWMPa)
        {
            mCNC_Prog_SimData.Parts = new List<SimPart>();
            foreach (MachineElement element in PopisWMPa)
            {
                // Position supplies X, Y and Z and Rotation supplies A, B and C, so each part
                // keeps both placement and orientation of its element.
                SimPart WP = new SimPart();

                WP.Part_ElemUID = element.UID;
                WP.PartColor = element.ElementColor;
                WP.Visible = element.Visible;
                WP.Filename = element.Filename;
                WP.X = element.Position.X;
                WP.Y = element.Position.Y;
                WP.Z = element.Position.Z;
                WP.A = element.Rotation.A;
                WP.B = element.Rotation.B;
                WP.C = element.Rotation.C;

                mCNC_Prog_SimData.Parts.Add(WP);
            }
        }

        /// <summary>
        /// Linear search over the parts; when several parts share a UID the first one wins, and
        /// null is returned when none matches, so callers must check for null.
        /// </summary>
        public SimPart GetElemWithUID(int uid)
        {
            foreach (SimPart elem in mCNC_Prog_SimData.Parts)
            {
                if (uid == elem.Part_ElemUID)
                {
                    return elem;
                }
            }
            return null;
        }

        
        #region Properties
        /// <summary>
        /// Setting the name also sets the form caption, so the window title always shows the
        /// current path.
        /// </summary>
        public string Filename
        {
            get { return mFilename; }
            set { mFilename = value; Text = value; }
        }

        public bool Untitled
        {
            get { return mUntitled; }
            set { mUntitled = value; }
        }

        /// <summary>
        /// "Select Machine" stands for no machine; SetMachineName ignores exactly that text, so
        /// passing this property back never selects a machine of that name.
        /// </summary>
        public string SelectedMachineName
        {
            get
            {
                if (String.IsNullOrEmpty(mCNC_Prog_SimData.SelectedMachineName))
                {
                    return "Select Machine";
                }
                else
                {
                    return mCNC_Prog_SimData.SelectedMachineName;
                }
            }
        }

        /// <summary>
        /// ChangeFlag true marks a new choice: tool orientation A, B and C go back to 0 and
        /// coordinate rotation with the tool is turned off; false, used when restoring saved data,
        /// keeps the stored orientation.
        /// </summary>
        public void SetMachineName(string Mname, bool ChangeFlag)
        {
            if (Mname != "Select Machine")
            {
                mCNC_Prog_SimData.SetMachineName(Mname, ChangeFlag);
                if (ChangeFlag)
                {
                    mCNC_Prog_SimData.AdvSim_ToolOrientation.A = 0;
                    mCNC_Prog_SimData.AdvSim_ToolOrientation.B = 0;
                    mCNC_Prog_SimData.AdvSim_ToolOrientation.C = 0;
                    mCNC_Prog_SimData.RotateCoordSystemWithTool = false;
                }
                // The control is loaded by the name read back from SimData after SetMachineName,
                // not by Mname directly.
                LoadCNCMachine(mCNC_Prog_SimData.SelectedMachineName);
            }
        }

        public cncControl CNC_Prog_Control
        {
            get { return mCNC_Prog_Control; }
        }

        public SimData CNC_Prog_SimData
        {
            get { return mCNC_Prog_SimData; }
        }

        #endregion
        #region Metode

        /// <summary>
        /// The 5 Axis submenu appears only when Program.b5AxisEnabled is set; its single item is
        /// otherwise unreachable from this menu.
        /// </summary>
        private void frmChild_Load(object sender, EventArgs e)
        {
            mnu5Axis.Visible = Program.b5AxisEnabled;
        }

        /// <summary>
        /// Returns false when the user cancels the dialog or writing fails, and true only after
        /// SaveCNCFile succeeds; callers such as CheckSavedState rely on this to abort closing.
        /// </summary>
        public bool Save(bool SaveAs = false)
        {
            // A non-short-circuit OR on two bools; the dialog appears for untitled documents or
            // when Save As is asked for.
            if (Untitled | SaveAs)
            {
                SaveFileDialog Save = new SaveFileDialog();
                Save.Filter = Program.DefinirajFilter();
                // The dialog is prefilled with just the file name part of the current path, and
                // its filter comes from Program.DefinirajFilter.
                Save.FileName = Funkcije.SamoFilename(this.Filename);
                if (Save.ShowDialog() == DialogResult.OK)
                {
                    // The Filename setter already updates the caption; Untitled is cleared so
                    // later plain saves go straight to disk.
                    Filename = Save.FileName;
                    Untitled = false;
                    Text = Filename;
                }
                else { return false; }
            }

            if (!cncProgram.SaveCNCFile(Filename))
            {
                Funkcije.PrikaziPoruku("Error saving file:\n" + Filename, "Error");
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Font name and size come from the global settings, colors from the passed configuration,
        /// so every child can be restyled with the same call.
        /// </summary>
        public void ApplyGenSettings(ColorConfiguration CC)
        {
            cncProgram.Font = new Font(Program.GenSettings.DisplayFontName, Program.GenSettings.DisplayFontSize);
            cncProgram.ApplyColorConfiguration(CC);
        }

        /// <summary>
        /// Builds "&lt;machines folder&gt;\&lt;name&gt;\machine.xml"; for a machine named Mill1
        /// that is the Mill1 subfolder's machine.xml. A missing file only shows an error and keeps
        /// the current control.
        /// </summary>
        private void LoadCNCMachine(string name)
        {
            string MachinesFolder = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath);
            string machinexml = MachinesFolder + "\\" + name + "\\machine.xml";
            if (File.Exists(machinexml))
            {
                mCNC_Prog_Control = cncControl.Load(machinexml);
            }
            else
            {
                Funkcije.PrikaziPoruku("No machine.xml file!", "Error");
                return;
            }
        }

        /// <summary>
        /// Load Simulation data
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>true if there was simdata, false if it doesn't exist</returns>
        public bool LoadSimData(string filename)
        {
            // A null result means there is no stored data for the file, so a fresh SimData built
            // from the machines folder is put in its place and false is returned.
            mCNC_Prog_SimData = SimData.LoadSimData(filename);
            if (mCNC_Prog_SimData == null)
            {
                mCNC_Prog_SimData = new SimData(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
                return false;
            }
            else
            {
                // A stored machine name is reapplied with ChangeFlag false so the saved tool
                // orientation survives and the matching control is loaded.
                if (!String.IsNullOrEmpty(mCNC_Prog_SimData.SelectedMachineName))
                {
                    SetMachineName(mCNC_Prog_SimData.SelectedMachineName,false);
                }
                return true;
            }
        }

        /// <summary>
        /// Stores the object returned by Clone rather than SData itself and marks it changed, so
        /// closing a titled document writes the assigned data.
        /// </summary>
        public void AssignSimData(SimData SData)
        {
            mCNC_Prog_SimData = (SimData)SData.Clone();
            CNC_Prog_SimData.Changed = true;
        }

        public void SelectMachine(string Mname)
        {
            // The cast yields null when the form has no parent and nothing happens then; a parent
            // of another type would throw InvalidCastException.
            frmMain frmM = (frmMain)ParentForm;
            if (frmM != null)
            {
                frmM.SelectMachine(Mname, false);
            }
        }

        #endregion
        #region Event handlers

        /// <summary>
        /// The edit handlers below forward directly to the editor control, which keeps its own undo
        /// history, selection and clipboard handling.
        /// </summary>
        private void mnuUndo_Click(object sender, EventArgs e)
        {
            cncProgram.Undo();
        }

        /// <summary>
        /// Wired to the "Edit CNC Machines (OLD)" item, which is hidden in the designer; the dialog
        /// runs modally and its result is not used.
        /// </summary>
        private void mnuEditMachines_Click(object sender, EventArgs e)
        {
            frmMachineSetup NoviSetup = new frmMachineSetup();
            NoviSetup.ShowDialog();
        }

        private void mnuEditControls_Click(object sender, EventArgs e)
        {
            // The setup dialog receives this form, so it can act on this document's data while it
            // is open.
            frmControlsSetup NoviControlSetup = new frmControlsSetup(this);
            NoviControlSetup.ShowDialog();
        }

        /// <summary>
        /// Raised by the editor when caret or line data changes; the parent refreshes its status
        /// bar for this child. Assumes the form is hosted in frmMain.
        /// </summary>
        private void cncProgram_LineInfoChanged(object sender, EventArgs e)
        {
            frmMain roMama = (frmMain)ParentForm;
            roMama.UpdateStatusLines(this);
        }

        /// <summary>
        /// Keeps the parent's insert/overwrite indicator in step with the editor's mode.
        /// </summary>
        private void cncProgram_InsModeChanged(object sender, EventArgs e)
        {
            frmMain roMama = (frmMain)ParentForm;
            roMama.UpdateStatusInsOvr(this);
        }

        /// <summary>
        /// Returns false when the caller must stop: the user pressed Cancel or chose Yes and the
        /// save failed or was cancelled. Returns true when nothing changed, the user chose No, or
        /// the save succeeded.
        /// </summary>
        public bool CheckSavedState()
        {
            bool result = true;

            if (cncProgram.Changed)
            {
                DialogResult dr = MessageBox.Show("Do you want to save changes in file:\n" + this.Filename + "?", "Save changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (!Save()) return false;
                }
                else if (dr == DialogResult.Cancel) return false;
            }
            return result;
        }

        /// <summary>
        /// Closing is cancelled when CheckSavedState returns false; otherwise changed SimData of a
        /// titled file is saved with FileNotHidden taken from Program.AlsLicenca. Untitled
        /// documents never write SimData here.
        /// </summary>
        private void frmChild_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CheckSavedState())
            {
                e.Cancel = true;
            }
            else if (Untitled == false && mCNC_Prog_SimData.Changed)
            {
                mCNC_Prog_SimData.FileNotHidden = Program.AlsLicenca;
                mCNC_Prog_SimData.SaveSimData(mFilename);
            }
            // Runs whether or not closing was cancelled, so the parent menus are refreshed in both
            // cases.
            frmMain roMama = (frmMain)MdiParent;
            roMama.UpdateMenus();
        }

        /// <summary>
        /// Raised when the editor's changed flag flips; the parent recomputes menu states for the
        /// active document.
        /// </summary>
        private void cncProgram_SavedStateChanged(object sender, EventArgs e)
        {
            frmMain roMama = (frmMain)ParentForm;
            roMama.UpdateMenus();
        }

        /// <summary>
        /// Each activation makes the parent's machine selection follow this document, so switching
        /// between windows shows each program's own machine; the selection is passed with false as
        /// its second argument.
        /// </summary>
        private void frmChild_Activated(object sender, EventArgs e)
        {
            frmMain roMama = (frmMain)ParentForm;
            if (SelectedMachineName != roMama.GetSelectedMachine())
            {
                roMama.SelectMachine(SelectedMachineName,false);
            }
            roMama.ToolOverviewWindow.RefreshToolOverview();
        }

        /// <summary>
        /// One CanCut result drives Cut, Copy, Delete, Flip Rows and both case changes, since all
        /// of them need a selection. Paste follows the clipboard, and the highlight check marks
        /// mirror the editor's current highlight state.
        /// </summary>
        private void cncProgram_ContexMenuStateChanged(object sender, EventArgs e)
        {
            mnuUndo.Enabled = cncProgram.CanUndo();
            mnuRedo.Enabled = cncProgram.CanRedo();
            bool CutCopyDel = cncProgram.CanCut();
            mnuCut.Enabled = CutCopyDel;
            mnuCopy.Enabled = CutCopyDel;
            mnuDelete.Enabled = CutCopyDel;
            mnuFlipRows.Enabled = CutCopyDel;
            mnuPaste.Enabled = cncProgram.CanPaste();
            mnuToUpper.Enabled = CutCopyDel;
            mnuToLower.Enabled = CutCopyDel;
            mnuHighlightX.Checked = cncProgram.IsHighLighted("X");
            mnuHighlightY.Checked = cncProgram.IsHighLighted("Y");
            mnuHighlightZ.Checked = cncProgram.IsHighLighted("Z");
            frmMain roMama = (frmMain)ParentForm;
            roMama.UpdateToolbars(this);
        }

        /// <summary>
        /// Only toggles the editor state; the check mark is refreshed when the editor raises
        /// ContexMenuStateChanged.
        /// </summary>
        public void mnuHighlightX_Click(object sender, EventArgs e)
        {
            cncProgram.ToggleHighLight("X");
        }

        public void mnuHighlightY_Click(object sender, EventArgs e)
        {
            cncProgram.ToggleHighLight("Y");
        }

        public void mnuHighlightZ_Click(object sender, EventArgs e)
        {
            cncProgram.ToggleHighLight("Z");
        }

        /// <summary>
        /// Passes the same sender and arguments to the editor's own find/replace handler, so the
        /// dialog behaves as if opened from the control.
        /// </summary>
        private void mnuFindReplace_Click(object sender, EventArgs e)
        {
            cncProgram.mnuFindReplace_Click(sender, e);
        }

        private void mnuRedo_Click(object sender, EventArgs e)
        {
            cncProgram.Redo();
        }

        private void mnuCut_Click(object sender, EventArgs e)
        {
            cncProgram.Cut();
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            cncProgram.Copy();
        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {
            cncProgram.Paste();
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            cncProgram.Delete();
        }

        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            cncProgram.SelectAll();
        }

        private void mnuFlipRows_Click(object sender, EventArgs e)
        {
            cncProgram.FlipRows();
        }

        private void mnuToUpper_Click(object sender, EventArgs e)
        {
            // The selection is replaced by its upper-case copy; ToUpper uses the current culture.
            cncProgram.InsertText(cncProgram.SelectedText.ToUpper(), cncProgram.SyntaxColoring);
        }

        private void mnuToLower_Click(object sender, EventArgs e)
        {
            cncProgram.InsertText(cncProgram.SelectedText.ToLower(), cncProgram.SyntaxColoring);
        }

        /// <summary>
        /// Non-numeric input is ignored without a message; any range checking of the number is left
        /// to GoToLine.
        /// </summary>
        public void mnuGoToLine_Click(object sender, EventArgs e)
        {
            frmEnterOneStringData frmLineNo = new frmEnterOneStringData();
            frmLineNo.Title = "Go To Line";
            frmLineNo.Question = "Enter line No.:";
            DialogResult dr = frmLineNo.ShowDialog();
            if (dr == DialogResult.OK)
            {
                int lineNo;
                if (int.TryParse(frmLineNo.Answer,out lineNo))
                {
                    cncProgram.GoToLine(lineNo);
                }
            }
        }

        private void mnuInsertPath_Click(object sender, EventArgs e)
        {
            // Inserts the stored path as plain text at the caret or over the selection.
            cncProgram.InsertText(Filename, cncProgram.SyntaxColoring);
        }

        private void mnuInsertDate_Click(object sender, EventArgs e)
        {
            // Uses the current culture's short date format, so the inserted text depends on
            // regional settings.
            cncProgram.InsertText(DateTime.Now.ToShortDateString(), cncProgram.SyntaxColoring);
        }

        /// <summary>
        /// The template dialog runs in Custom mode for the selected machine and gets this form as
        /// its current child; only the parsed text returned after OK is inserted.
        /// </summary>
        public void mnuInsertSmartTemplate_Click(object sender, EventArgs e)
        {
            frmSmartTemplate SmartForm = new frmSmartTemplate();
            SmartForm.MachineName = SelectedMachineName;
            SmartForm.TemplateType = SmartTemplateType.Custom;
            SmartForm.TrenutnaChildForma = this;
            if (SmartForm.ShowDialog() == DialogResult.OK)
            {
                cncProgram.InsertText(SmartForm.ParsedText, cncProgram.SyntaxColoring);
            }
        }

        private void frmChild_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The parent is captured before Dispose so it can still be used afterwards to check
            // for remaining children.
            frmMain frmM = (frmMain)MdiParent;
            Dispose();  // To free unmanaged torteTec control!

            // Count() is the System.Linq extension on the MdiChildren array; when no child is left
            // the menus are refreshed and the tool overview list is emptied.
            if (frmM.MdiChildren.Count() == 0)  // If none child form is present
            {
                frmM.UpdateMenus();
                frmM.ToolOverviewWindow.DeleteList();   // Clear toollist
            }
        }

        public void mnuInsertTool_Click(object sender, EventArgs e)
        {
            // The dialog gets this form and the machine name; nothing is inserted here when it
            // returns.
            frmToolEx NewTool = new frmToolEx(this);
            NewTool.MachineName = SelectedMachineName;
            NewTool.ShowDialog();
        }

        private void cncProgram_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted and shown as a copy; any other data gets None, so no
            // drop event follows for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Same rule as the editor's DragEnter, so files dropped on the form outside the editor are
        /// accepted too.
        /// </summary>
        private void frmChild_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void frmChild_DragDrop(object sender, DragEventArgs e)
        {
            DragDropToMain(e);
        }

        /// <summary>
        /// Every drop path ends here, and opening the dropped files is left to the MDI parent.
        /// </summary>
        private void DragDropToMain(DragEventArgs e)
        {
            frmMain frmM = (frmMain)ParentForm;
            frmM.OtvoriDragFiles(e);
        }

        private void cncProgram_DragDrop(object sender, DragEventArgs e)
        {
            DragDropToMain(e);
        }

        /// <summary>
        /// The event is declared with EventArgs, so this relies on the editor passing a
        /// DragEventArgs; the cast throws otherwise.
        /// </summary>
        private void cncProgram_FilesDroped(object sender, EventArgs e)
        {
            DragDropToMain((DragEventArgs)e);
        }

        private void mnuAcadFilter_Click(object sender, EventArgs e)
        {
            frmMain frmM = (frmMain)ParentForm;
            // The dialog is built with the parent form and the current machine name; its
            // OutputText is inserted only after OK.
            frmInsertACadPoints FormPoints = new frmInsertACadPoints(frmM);
            FormPoints.MachineName = SelectedMachineName;
            if (FormPoints.ShowDialog() == DialogResult.OK)
            {
                cncProgram.InsertText(FormPoints.OutputText, cncProgram.SyntaxColoring);
            }
        }

        public void mnuQuickAcadFilter_Click(object sender, EventArgs e)
        {
            // Clipboard.GetText returns an empty string when the clipboard holds no text, and that
            // leads to the warning below.
            string clipboardText = Clipboard.GetText();
            // Uses a fixed line template with x_value and y_value placeholders and this document's
            // control; an empty or null result means no points were recognized.
            string Res = Program.ParseAutoCADText(clipboardText, "N1 X{x_value} Y{y_value}",CNC_Prog_Control);
            if (!String.IsNullOrEmpty(Res))
            {
                cncProgram.InsertText(Res, cncProgram.SyntaxColoring);
            }
            else
            {
                Funkcije.PrikaziPoruku("There is no AutoCAD points in clipboard!", "Warning");
            }
        }

        public void mnuCircularPattern_Click(object sender, EventArgs e)
        {
            // The pattern dialog is a single instance owned by the parent and reused, so its
            // machine and current child are reset before every showing.
            frmMain frmM = (frmMain)ParentForm;
            frmM.CircularPatternForm.MachineName = SelectedMachineName;
            frmM.CircularPatternForm.CurrChild = this;
            if (frmM.CircularPatternForm.ShowDialog() == DialogResult.OK)
            {
                cncProgram.InsertText(frmM.CircularPatternForm.txtKod.Text, cncProgram.SyntaxColoring);
            }
        }

        public void mnuRectangularPattern_Click(object sender, EventArgs e)
        {
            // Same reuse scheme as the circular pattern: settings are refreshed, then txtKod is
            // inserted only after OK.
            frmMain frmM = (frmMain)ParentForm;
            frmM.RectangularPatternForm.MachineName = SelectedMachineName;
            frmM.RectangularPatternForm.CurrChild = this;
            if (frmM.RectangularPatternForm.ShowDialog() == DialogResult.OK)
            {
                cncProgram.InsertText(frmM.RectangularPatternForm.txtKod.Text, cncProgram.SyntaxColoring);
            }
        }

        private void mnuInsertBelowEveryLine_Click(object sender, EventArgs e)
        {
            // CorrectSelection runs before the empty check, so the test applies to the adjusted
            // selection.
            cncProgram.CorrectSelection();
            if (cncProgram.SelectedText != "")
            {
                frmInsertLines NewFrm = new frmInsertLines();
                DialogResult dr = NewFrm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    int brojZamjena = 0;
                    // InsertBehindLines returns the new code and reports through the ref counter
                    // how many insertions it made, which is then shown to the user.
                    string kod = Funkcije.InsertBehindLines(cncProgram.SelectedText, NewFrm.txtInsert.Text,ref brojZamjena);
                    cncProgram.InsertText(kod, cncProgram.SyntaxColoring);
                    MessageBox.Show("Number of insertions: " + brojZamjena.ToString(), "Inserted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The dialog is disposed only on the OK path.
                    NewFrm.Dispose();
                }
            }
            else
            {
                MessageBox.Show("Nothing is selected!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        /// <summary>
        /// Always renumbers the whole program, whatever is selected; the status text is painted
        /// first by Refresh because the operation runs on the UI thread.
        /// </summary>
        public void mnuRenumber_Click(object sender, EventArgs e)
        {
            frmMain frmM = (frmMain)ParentForm;
            frmM.staMessage.Text = "Renumbering...";
            frmM.Refresh();
            // SaveStateAndLock and LoadStateAndUnlock bracket SelectAll and InsertText, so the
            // full-text selection exists only between these two calls.
            cncProgram.SaveStateAndLock();
            bool Overflow = false;
            cncProgram.SelectAll();
            // Renumber reads the complete text with this document's control and sets Overflow
            // through ref when the highest block number is reached; the message is shown after the
            // editor is unlocked.
            cncProgram.InsertText(Funkcije.Renumber(cncProgram.Text, CNC_Prog_Control, ref Overflow), cncProgram.SyntaxColoring);
            cncProgram.LoadStateAndUnlock();
            frmM.staMessage.Text = "";
            if (Overflow)
            {
                Funkcije.PrikaziPoruku("Max. block number reached!", "Error");
            }
        }

        private void mnuCustomAddrRenum_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                frmAddressRenum NewForm = new frmAddressRenum();
                if (NewForm.ShowDialog() == DialogResult.OK)
                {
                    // The address is regex-escaped so characters such as "." or "#" match
                    // literally; with "N" the pattern becomes N[-+]?[0-9.]+ and matches N10 or
                    // N-2.5.
                    string zaBuilder = Regex.Escape(NewForm.txtAddress.Text.Trim());
                    string regex = zaBuilder + @"[-+]?[0-9.]+";
                    double Start = Funkcije.StringToDouble(NewForm.txtStart.Text);
                    double Step = Funkcije.StringToDouble(NewForm.txtStep.Text);
                    Parser Parser = new Parser(cncProgram.SelectedText);
                    Parser.LoadCommentsFromLists(CNC_Prog_Control.CommentStarts, CNC_Prog_Control.CommentEnds);
                    // The length passed is that of the unescaped, trimmed address, which is how
                    // many characters precede the number in the code.
                    Parser.LoadCommand(1, regex, NewForm.txtAddress.Text.Trim().Length);
                    Parser.ParseCode();
                    // Command 1 is the only one loaded, and the count returned decides whether any
                    // text is replaced; zero leaves the program untouched.
                    int changed = Parser.RenumberRegister(1, Start, Step);
                    if (changed > 0)
                    {
                        cncProgram.InsertText(Parser.ModifiedCode(), cncProgram.SyntaxColoring);
                        Funkcije.PrikaziPoruku(changed.ToString() + " register(s) renumbered!", "Info");
                    }
                    else
                    {
                        Funkcije.PrikaziPoruku("There are no registers to renumber in a selection!", "Info");
                    }
                }
            }
        }

        /// <summary>
        /// Shared guard for the selection-based commands: null or empty text shows a warning and
        /// returns false so the caller does nothing.
        /// </summary>
        private bool SelectionOK()
        {
            if (String.IsNullOrEmpty(cncProgram.SelectedText))
            {
                Funkcije.PrikaziPoruku("Nothing is selected!", "Warning");
                return false;
            }
            return true;
        }

        private void mnuBracketRenum_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                frmBracketRenum NewForm = new frmBracketRenum();
                if (NewForm.ShowDialog() == DialogResult.OK)
                {
                    double Start = Funkcije.StringToDouble(NewForm.txtStart.Text);
                    double Step = Funkcije.StringToDouble(NewForm.txtStep.Text);
                    int ZamjenaCnt = 0;
                    // All dialog options go to RenumberBrackets together with the control, and the
                    // replacement count is returned through ZamjenaCnt.
                    string kod = Funkcije.RenumberBrackets(cncProgram.SelectedText, Start, Step, NewForm.txtBefore.Text, NewForm.txtAfter.Text,
                                                           NewForm.chkAdd.Checked, NewForm.chkSkipCommentedLines.Checked, CNC_Prog_Control, ref ZamjenaCnt);
                    if (ZamjenaCnt > 0)
                    {
                        cncProgram.InsertText(kod, cncProgram.SyntaxColoring);
                        Funkcije.PrikaziPoruku(ZamjenaCnt.ToString() + " bracket(s) renumbered!", "Info");
                    }
                    else
                    {
                        Funkcije.PrikaziPoruku("There are no brackets to renumber in a selection!", "Info");
                    }
                }
            }
        }

        public void mnuMirrorX_Click(object sender, EventArgs e)
        {
            MirrorLetter("X");
        }

        /// <summary>
        /// Every number after the letter is multiplied by -1, so X12.5 becomes X-12.5 and X-3
        /// becomes X3; the letter is used in the pattern unescaped, and only X and Y are passed.
        /// </summary>
        private void MirrorLetter(string Letter)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                string regex = Letter + @"[-+]?[0-9.]+";
                Parser Parser = new Parser(cncProgram.SelectedText);
                Parser.LoadCommentsFromLists(CNC_Prog_Control.CommentStarts, CNC_Prog_Control.CommentEnds);
                // Command 1 with a prefix length of 1, matching the single letter.
                Parser.LoadCommand(1, regex, 1);
                Parser.ParseCode();
                int changed = Parser.OperationOnRegister(1, MathOperation.Multi, -1);
                if (changed > 0)
                {
                    cncProgram.InsertText(Parser.ModifiedCode(), cncProgram.SyntaxColoring);
                    Funkcije.PrikaziPoruku(changed.ToString() + " register(s) mirrored!", "Info");
                }
                else
                {
                    Funkcije.PrikaziPoruku("There are no registers to mirror in a selection!", "Info");
                }
            }
        }

        public void mnuMirrorY_Click(object sender, EventArgs e)
        {
            MirrorLetter("Y");
        }

        /// <summary>
        /// Opens the modify dialog with option 0; it follows the same path as PozoviModifyDialog.
        /// </summary>
        private void mnuAdvancedMirroring_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                frmModifyCode NewForm = new frmModifyCode(this, 0);
                NewForm.SelCNCCode = cncProgram.SelectedText;
                if (NewForm.ShowDialog() == DialogResult.OK)
                {
                    cncProgram.InsertText(NewForm.ReturnCNCCode, cncProgram.SyntaxColoring);
                }
            }
        }

        private void mnuStripEmptyLines_Click(object sender, EventArgs e)
        {
            // With no selection the user may choose the whole program; No aborts, and Yes selects
            // everything so the same InsertText call covers both cases.
            cncProgram.CorrectSelection();
            if (cncProgram.SelectedText.Length == 0)
            {
                DialogResult dr = MessageBox.Show("Nothing is selected! Do you want to strip empty lines in entire program?", "Strip all lines?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No) return;
                cncProgram.SelectAll();
            }
            cncProgram.InsertText(Funkcije.StripEmptyLinesFromText(cncProgram.SelectedText), cncProgram.SyntaxColoring);
        }

        public void mnuStripBlockNo_Click(object sender, EventArgs e)
        {
            // Same whole-program fallback as stripping empty lines; the stripped text is returned
            // through ref and used only when the change count is above zero.
            cncProgram.CorrectSelection();
            if (cncProgram.SelectedText.Length == 0)
            {
                DialogResult dr = MessageBox.Show("Nothing is selected!\nDo you want to strip block numbers from entire program?", "Strip all block numbers?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No) return;
                cncProgram.SelectAll();
            }
            string strippedCode = "";
            int changes = Program.StripBlockNumbers(cncProgram.SelectedText, ref strippedCode, CNC_Prog_Control);
            if (changes > 0)
            {
                cncProgram.InsertText(strippedCode, cncProgram.SyntaxColoring);
                Funkcije.PrikaziPoruku(changes.ToString() + " block number(s) stripped!", "Info");
            }
            else
            {
                Funkcije.PrikaziPoruku("Nothing to strip!", "Info");
            }
        }

        public void mnuSimulateCNCProgram_Click(object sender, EventArgs e)
        {
        }

        private void mnuDegreesConversion_Click(object sender, EventArgs e)
        {
            // The converter gets this form as its current child; its Result is inserted only after
            // OK.
            frmDegreesConversion NewForm = new frmDegreesConversion();
            NewForm.CurrChild = this;
            if (NewForm.ShowDialog() == DialogResult.OK)
            {
                cncProgram.InsertText(NewForm.Result, cncProgram.SyntaxColoring);
            }
        }


        /// <summary>
        /// Option 5 of the modify dialog; the option numbers are listed at PozoviModifyDialog.
        /// </summary>
        public void mnuTranslation_Click(object sender, EventArgs e)
        {
            PozoviModifyDialog(5);
        }

        public void mnu2DRotation_Click(object sender, EventArgs e)
        {
            PozoviModifyDialog(2);
        }

        /// <summary>
        /// Six rows from the dialog become commands 1 to 6, all loaded before a single ParseCode.
        /// Operation 1 adds, 2 subtracts, 3 multiplies and 4 divides by the row value, and any
        /// other value skips the row.
        /// </summary>
        public void mnuCustomCalcs_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                frmCustomCalc frmCC = new frmCustomCalc();
                if (frmCC.ShowDialog() == DialogResult.OK)
                {
                    string[] nizRegex = new string[6];

                    Parser Parser = new Parser(cncProgram.SelectedText);
                    Parser.LoadCommentsFromLists(CNC_Prog_Control.CommentStarts, CNC_Prog_Control.CommentEnds);
                    for (int i = 0; i <= 5; i++)
                    {
                        // RegisterText is used unescaped; for "Z" with operation 1 and value 0.5
                        // the pattern Z[-+]?[0-9.]+ matches Z10, which becomes 10.5.
                        nizRegex[i] = frmCC.Podaci[i].RegisterText + @"[-+]?[0-9.]+";
                        Parser.LoadCommand(i + 1, nizRegex[i], frmCC.Podaci[i].RegisterText.Length);
                    }
                    Parser.ParseCode();
                    int ukupniBrPreinaka = 0;
                    for (int i = 0; i <= 5; i++)
                    {
                        if (frmCC.Podaci[i].Operation > 0)
                        {
                            switch (frmCC.Podaci[i].Operation)
                            {
                                case 1:
                                    ukupniBrPreinaka += Parser.OperationOnRegister(i + 1, MathOperation.Add, frmCC.Podaci[i].Value);
                                    break;
                                case 2:
                                    ukupniBrPreinaka += Parser.OperationOnRegister(i + 1, MathOperation.Subtract, frmCC.Podaci[i].Value);
                                    break;
                                case 3:
                                    ukupniBrPreinaka += Parser.OperationOnRegister(i + 1, MathOperation.Multi, frmCC.Podaci[i].Value);
                                    break;
                                case 4:
                                    ukupniBrPreinaka += Parser.OperationOnRegister(i + 1, MathOperation.Divide, frmCC.Podaci[i].Value);
                                    break;
                            }
                        }
                    }
                    // The counts from all rows are summed, and the code is replaced only if at
                    // least one register changed.
                    if (ukupniBrPreinaka > 0)
                    {
                        cncProgram.InsertText(Parser.ModifiedCode(), cncProgram.SyntaxColoring);
                        Funkcije.PrikaziPoruku(ukupniBrPreinaka.ToString() + " register(s) changed!", "Info");
                    }
                    else
                    {
                        Funkcije.PrikaziPoruku("There are no registers to change in a selection!", "Info");
                    }
                }
            }
        }

        private void mnuCartToPolar_Click(object sender, EventArgs e)
        {
            PozoviModifyDialog(8);
        }

        private void mnuAbsToInc_Click(object sender, EventArgs e)
        {
            PozoviModifyDialog(4);
        }

        private void mnuSortByRegValue_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                // The dialog receives the selected text and the control and returns the finished
                // code in ProcesiraniKod.
                frmSortByRegValue frmSBR = new frmSortByRegValue(cncProgram.SelectedText, CNC_Prog_Control);
                if (frmSBR.ShowDialog() == DialogResult.OK)
                {
                    cncProgram.InsertText(frmSBR.ProcesiraniKod, cncProgram.SyntaxColoring);
                }
            }
        }

        private void mnuSwapCommands_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                frmSwapCommands NewForm = new frmSwapCommands(cncProgram.SelectedText, CNC_Prog_Control);
                if (NewForm.ShowDialog() == DialogResult.OK)
                {
                    // OK alone is not enough; text is inserted only when the dialog reports at
                    // least one swap.
                    if (NewForm.BrojSwapIzmjena > 0)
                    {
                        cncProgram.InsertText(NewForm.ProcesiraniKod, cncProgram.SyntaxColoring);
                        int brojac = NewForm.BrojSwapIzmjena;
                        Funkcije.PrikaziPoruku(brojac.ToString()  + " command(s) swapped!", "Info");
                    }
                    else
                    {
                        Funkcije.PrikaziPoruku("Nothing to swap!", "Warning");
                    }
                }
            }
        }

        private void mnuSortInBlock_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                frmSortCommands frm = new frmSortCommands(cncProgram.SelectedText, CNC_Prog_Control);
                if (frm.ShowDialog()==DialogResult.OK)
                {
                    cncProgram.InsertText(frm.ProcesiraniKod, cncProgram.SyntaxColoring);
                }
            }
        }

        #endregion
        private void selectActiveMachineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void mnuGroupPrograms_Click(object sender, EventArgs e)
        {
            // Wired to the Merge Files item; the merged code is inserted at the caret or over the
            // selection.
            frmMergeFiles MergeFiles = new frmMergeFiles();
            if (MergeFiles.ShowDialog() == DialogResult.OK)
            {
                cncProgram.InsertText(MergeFiles.ProcesiraniKod, cncProgram.SyntaxColoring);
            }
        }

        public void mnuSimpleSim_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();

            // A new simulation window is created on every call and stored globally in
            // Program.SimProzor; when hosted, it also gets the names of all open child forms.
            Program.SimProzor = new frm3DSimulationWindow(this);
            frmMain roMama = (frmMain)ParentForm;
            if (roMama != null)
            {
                Program.SimProzor.PopisChildFormi = roMama.GetAllChildFormNames();
            }

            // An empty selection simulates the whole program, otherwise only the selected code.
            if (cncProgram.SelectedText.Length == 0)
            {
                Program.SimProzor.SelCNCCode = cncProgram.Text;
            }
            else
            {
                Program.SimProzor.SelCNCCode = cncProgram.SelectedText;
            }
            Program.SimProzor.ShowDialog();
        }

        public void mnuOffsetToolpath_Click(object sender, EventArgs e)
        {
            PozoviModifyDialog(1);
        }

        /// <summary>
        /// Shared launcher for the modify dialog: 1 offset, 2 2D rotation, 3 3D rotation, 4
        /// absolute to incremental, 5 translation, 6 incremental to absolute, 7 reverse toolpath, 8
        /// Cartesian to polar; 0 is used by Advanced Mirroring.
        /// </summary>
        private void PozoviModifyDialog(int Opcija)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                frmModifyCode NewForm = new frmModifyCode(this, Opcija);
                NewForm.SelCNCCode = cncProgram.SelectedText;
                if (NewForm.ShowDialog() == DialogResult.OK)
                {
                    cncProgram.InsertText(NewForm.ReturnCNCCode, cncProgram.SyntaxColoring);
                }
            }
        }

        private void mnu3DRotation_Click(object sender, EventArgs e)
        {
            PozoviModifyDialog(3);
        }

        private void mnuIncToAbs_Click(object sender, EventArgs e)
        {
            PozoviModifyDialog(6);
        }

        private void menuReverseToolpath_Click(object sender, EventArgs e)
        {
            PozoviModifyDialog(7);
        }

        private void editToolDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened with selection turned off, so the dialog serves only to edit the tool
            // database of this document's control.
            frmSelectTool SelForm = new frmSelectTool(CNC_Prog_Control);
            SelForm.ToolSelectionDisabled = true;       // To Edit the tool database
            SelForm.ShowDialog();
        }

        private void mnuProgrammersName_Click(object sender, EventArgs e)
        {
            // Inserts the programmer name stored in the global settings.
            cncProgram.InsertText(Program.GenSettings.ProgrammersName, cncProgram.SyntaxColoring);
        }

        private void mnuInsertMachineName_Click(object sender, EventArgs e)
        {
            // Uses ControlName of the loaded control, which belongs to the default control until a
            // machine.xml has been loaded.
            cncProgram.InsertText(mCNC_Prog_Control.ControlName, cncProgram.SyntaxColoring);
        }

        private void mnuPolarToCart_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                // The dialog receives the selection and control; its processed code replaces the
                // selection only after OK.
                frmPolarToCartesian frmPC = new frmPolarToCartesian(cncProgram.SelectedText, CNC_Prog_Control);
                if (frmPC.ShowDialog() == DialogResult.OK)
                {
                    cncProgram.InsertText(frmPC.ProcesiraniKod, cncProgram.SyntaxColoring);
                }
            }
        }

        private void mnuMirrorAngles_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                // Same pattern as the polar conversion, with polar angle registers mirrored by the
                // dialog.
                frmMirrorPolarRegisters frmMPR = new frmMirrorPolarRegisters(cncProgram.SelectedText, CNC_Prog_Control);
                if (frmMPR.ShowDialog() == DialogResult.OK)
                {
                    cncProgram.InsertText(frmMPR.ProcesiraniKod, cncProgram.SyntaxColoring);
                }
            }
        }

        public void mnuEdit2DContour_Click(object sender, EventArgs e)
        {
            // Unlike most commands there is no SelectionOK check, so an empty selection is also
            // passed to the contour dialog.
            cncProgram.CorrectSelection();
            frmEdit2DContour frmE2DC = new frmEdit2DContour(cncProgram.SelectedText, CNC_Prog_Control);
            if (frmE2DC.ShowDialog() == DialogResult.OK)
            {
                cncProgram.InsertText(frmE2DC.IzlazniKod, cncProgram.SyntaxColoring);
            }
        }

        private void mnu5AxisToInc_Click(object sender, EventArgs e)
        {
            cncProgram.CorrectSelection();
            if (SelectionOK())
            {
                // The parser is prepared for 5-axis toolpath code without loading the control's
                // comment markers, unlike the other parser-based commands.
                Parser Parser = new Parser(cncProgram.SelectedText);
                Parser.Pripremi5AxisToolpathCode();

                Simple5AxisPath Toolpath = new Simple5AxisPath(Parser);
                // The toolpath built from the parser is converted with ToIncremental(true), and
                // the code generated from the returned path replaces the selection.
                Simple5AxisPath ReturnToolpath = Toolpath.ToIncremental(true);

                cncProgram.InsertText(ReturnToolpath.GenerirajIzlazniKod(), cncProgram.SyntaxColoring);
            }

        }
    }
}
