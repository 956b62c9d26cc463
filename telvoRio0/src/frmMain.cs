/*
 * Main MDI window of a CNC program editor: it builds the menus, two dockable toolbars and the
 * status bar, opens each program file in its own frmChild window, and sends most menu and toolbar
 * commands on to the active child or to its cncProgram. frmMain_Load sets the start-up order: it
 * loads settings, places the toolbars in four docking panels, applies menus and colours, fills the
 * machine and recent-file lists, checks the licence, and only then opens the first child window.
 * Shared state lives in Program.GenSettings and Settings.Default. Toolbar layout, visibility and
 * print settings are written back to Settings.Default, which is saved when the form closes or when
 * page setup is confirmed. Public members such as UpdateMenus, UpdateStatusLines, UpdateToolbars
 * and SelectMachine let other code keep the shared bars in step with the active document.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Threading;

using Microsoft.Win32;

using CommonClasses;
using CoolPrintPreview;
using PrintPreviewRichTextBox;
using telvoRio._0.Properties;

namespace telvoRio._0
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Upper bound on the recent-file list. SaveRecentFile removes the oldest entries from the
        /// head of MRUlist while the count is above this value, so a seventh file pushes out the
        /// first one.
        /// </summary>
        private const int MRUnumber = 6;

        /// <summary>
        /// Number used for the next untitled document name. frmMain_Load sets it to 1 and
        /// OtvoriNovuChildFormu increments it for each new untitled child. It is not reset when
        /// untitled documents close, so closing "Untitled1" and creating a new document gives
        /// "Untitled2".
        /// </summary>
        private int UntitledCounter;
        /// <summary>
        /// Four docking panels created in RasporediToolStrips. The integer index 0 = p_top, 1 =
        /// p_left, 2 = p_right, 3 = p_bottom is the same index that DodajToolStrips reads and
        /// CheckPanel writes in Settings.Default. Changing the mapping in one place without the
        /// other would move the toolbars to the wrong side on the next start.
        /// </summary>
        private ToolStripPanel p_top;
        private ToolStripPanel p_left;
        private ToolStripPanel p_right;
        private ToolStripPanel p_bottom;
        /// <summary>
        /// The frmResize and frmMain_Move handlers use this window without a null check. The
        /// constructor therefore creates an instance before the form is built.
        /// SetToolOverviewVisibility(true) replaces it with a fresh instance.
        /// </summary>
        public frmToolOverview ToolOverviewWindow;
        /// <summary>
        /// Created once in frmMain_Load after the first child window is opened. These forms are
        /// public so that other code can reuse the same instances.
        /// </summary>
        public frmCircularPattern CircularPatternForm;
        public frmRectangularPattern RectangularPatternForm;
        /// <summary>
        /// Set to true while UcitajStrojeve clears and rebuilds the machine menus. Stroj_Click and
        /// ExtTool_Click ignore clicks while it is true, so a click raised during the rebuild
        /// cannot act on half-built menu items.
        /// </summary>
        public bool ControlsLocked;

        /// <summary>
        /// Win32 call that stops a window from repainting. frmMain_Load passes the form handle at
        /// the start and IntPtr.Zero at the end to lift the lock. Only one window can be locked at
        /// a time, so the two calls must stay paired.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int LockWindowUpdate (IntPtr hwnd);

        /// <summary>
        /// Recent files, with the oldest path at the head of the queue. Menu rebuilds insert each
        /// entry at index 0, so the newest entry ends up at the top of the Recent File List.
        /// </summary>
        private Queue<string> MRUlist = new Queue<string>();

        public frmMain()
        {
            // Created before InitializeComponent so that the field is set before any Resize or
            // Move event can reach the handlers that use it.
            this.ToolOverviewWindow = new frmToolOverview(this);
            this.InitializeComponent();
        }

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // Repainting is frozen while many controls are added, moved and recoloured below.
            // LockWindowUpdate(IntPtr.Zero) near the end of this method releases it.
            LockWindowUpdate(this.Handle);
            // This must run first, because UcitajStrojeve, UpdateInterfaceColors,
            // UpdateExternalToolsMenu and OtvoriNovuChildFormu all read Program.GenSettings.
            Program.GenSettings = GeneralSettings.LoadGS();
            // This creates p_top, p_left, p_right and p_bottom. The MouseClick wiring below and
            // UpdateInterfaceColors both dereference those panels, so this call must come before
            // them.
            this.RasporediToolStrips();
            // Each bar and panel routes mouse clicks to ToolStrip_Click. There, only a right click
            // opens the conViewMenu context menu at the click point.
            this.p_top.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_Click);
            this.p_bottom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_Click);
            this.p_left.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_Click);
            this.p_right.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_Click);
            this.stbStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_Click);
            this.mnuMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_Click);
            this.toolStrip.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_Click);
            this.toolStrip_drugi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_Click);
            // With docking, controls further back in the z-order are docked first and sit
            // outermost. Sending the menu and status strips to the back keeps the menu above the
            // top toolbar panel and the status bar below the bottom one.
            this.mnuMain.SendToBack();
            this.stbStatus.SendToBack();
            this.PodesiViewMenuItems();
            this.UpdateExternalToolsMenu();
            this.UpdateInterfaceColors();
            this.UcitajStrojeve();
            // The Window menu then lists the open MDI children under its own items.
            this.mnuMain.MdiWindowListItem = this.mnuWindow;
            this.UntitledCounter = 1;
            this.LoadRecentList();
            // Each saved path is inserted at index 0. The queue order oldest-to-newest therefore
            // becomes newest-first in the menu. Clicking an entry goes to OtvoriZadnji.
            foreach (string item in this.MRUlist)
            {
                ToolStripMenuItem Temp = new ToolStripMenuItem(item, null, this.OtvoriZadnji);
                this.mnuRecent.DropDownItems.Insert(0, Temp);
            }
            // The licence dialog can end the program, so the check runs before any document window
            // is opened.
            this.ProvjeriLicencu();
            // Leaving the licence dialog closed the program.
            if (this.IsDisposed) return;
            // When Program.args has more than one element, element 1 is opened as a file.
            // Otherwise an empty untitled document is created. An unreadable file does not open a
            // fallback document: OtvoriNovuChildFormu only shows an error.
            if (Program.args.GetUpperBound(0) > 0)
            {
                this.OtvoriNovuChildFormu(Program.args[1]);
            }
            else
            {
                this.OtvoriNovuChildFormu();
            }
            // Restores the Tool Overview window to the visibility saved in the last session. This
            // also starts or stops its refresh timer.
            this.SetToolOverviewVisibility(Settings.Default.boolToolOverviewVisible);
            this.CircularPatternForm = new frmCircularPattern();
            this.RectangularPatternForm = new frmRectangularPattern();
            // Releases the repaint lock taken at the start of this method.
            LockWindowUpdate(IntPtr.Zero);
            // If a newer local update is accepted, the update utility is started and
            // Application.Exit is called. The remaining steps still execute in this call.
            this.CheckForLocalUpdate();
            Program.STLstorage = new cSTLstorage();
            this.ProvjeriADE();
        }

        /// <summary>
        /// Looks for an install path in four registry locations, in this order: the version-14.0
        /// key, its Wow6432Node counterpart, then the same pair for version 12.0. Registry.GetValue
        /// returns null when a key is missing, so a missing key and an empty value are treated the
        /// same. The warning dialog appears only when all four are empty and the user has not set
        /// boolDoNotShowADEWarning.
        /// </summary>
        private void ProvjeriADE()
        {
            string Path;
            Path = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Office\14.0\Access Connectivity Engine\InstallRoot", "Path", null);
            if (String.IsNullOrEmpty(Path))
            {
                Path = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Microsoft\Office\14.0\Access Connectivity Engine\InstallRoot", "Path", null);
                if (String.IsNullOrEmpty(Path))
                {
                    Path = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Office\12.0\Access Connectivity Engine\InstallRoot", "Path", null);
                    if (String.IsNullOrEmpty(Path))
                    {
                        Path = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Microsoft\Office\12.0\Access Connectivity Engine\InstallRoot", "Path", null);
                        if (String.IsNullOrEmpty(Path) && !Settings.Default.boolDoNotShowADEWarning)
                        {
                            //No ADE found, show error message!
                            frmADE_Warning Msgbox = new frmADE_Warning();
                            Msgbox.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the licence file from the application folder and passes its text to
        /// Funkcije.CheckLicense, which fills the customer name, date, seat count and type. A valid
        /// limited licence, or an accepted unlimited licence, returns early and skips the dialog.
        /// Every other path falls through to frmLicenseInfo, which receives the collected Msg and
        /// AccessGranted.
        /// </summary>
        private void ProvjeriLicencu()
        {
            // DateTime.Today is midnight of the current day. When the file creation time (which
            // carries a time of day) is subtracted, TotalDays can be fractional. The int cast
            // below truncates it.
            DateTime CurrDate = DateTime.Today;
            DateTime DateCreated = DateTime.Today;
            bool LicOK = false;
            bool AccessGranted = false;
            string Msg = "";
            string Filename = Application.StartupPath + "\\quadeBex3.lic";
            if (File.Exists(Filename))
            {
                string LicText = Funkcije.UcitajFileUString(Filename);
                // The trial period is first measured from the licence file's creation time on
                // disk.
                DateCreated = File.GetCreationTime(Filename);
                int intSeats = 0;
                int intType = 0;
                string CustName = "";
                string dummy = "";
                DateTime LicDate = default(DateTime);
                // CheckLicense returns false for an unusable licence text. That path produces the
                // "no valid licence" message without touching AccessGranted, so the dialog
                // receives false.
                LicOK = Funkcije.CheckLicense(LicText, ref CustName, ref LicDate, ref intSeats, ref intType, ref dummy);
                if (LicOK)
                {
                    Program.LicName = CustName;
                    switch (intType)
                    {
                        // Trial licences are checked twice: once against the file creation date,
                        // then against a first-run date stored under HKEY_CURRENT_USER.
                        case 0: //Trial
                            TimeSpan Days = CurrDate.Subtract(DateCreated);
                            // Worked example: file created yesterday at 15:00 and checked at
                            // today's midnight. That is 9 hours, TotalDays 0.375, truncated to 0,
                            // plus 1 gives days1 = 1.
                            int days1 = (int)Days.TotalDays + 1;
                            // Days 1 to 29 are allowed. Day 30 and later expire. A negative value,
                            // from a creation time after today, also counts as expired.
                            if (days1 > 29 || days1 < 0)
                            {
                                Msg = "Trial licence expired!";
                            }
                            else
                            {
                                // Remaining days shown to the user. days1 = 1 shows 29 days left,
                                // and days1 = 29 shows 1 day left.
                                int x = 30 - days1;
                                Msg = "Trial licence - " + x.ToString() + " day(s) left for evaluation!";
                                AccessGranted = true;
                            }
                            // First-run date stored in the registry. If it is missing, today is
                            // written as day/month/year without zero padding. Any failure to write
                            // it is ignored and does not affect AccessGranted.
                            string TempDateStr = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\quadeBex3", "Trial", null);
                            if (String.IsNullOrEmpty(TempDateStr))
                            {
                                string dt = CurrDate.Day.ToString() + "/" + CurrDate.Month.ToString() + "/" + CurrDate.Year.ToString();
                                try
                                {
                                    Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\quadeBex3");
                                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\quadeBex3", "Trial", dt);
                                }
                                catch
                                {
                                    //Do Nothing!
                                }
                            }
                            else
                            {
                                // The stored string is split on "/" and rebuilt as year =
                                // Parts[2], month = Parts[1], day = Parts[0]. A malformed value,
                                // such as one with too few parts or an invalid day, throws and is
                                // treated as expired. This branch can only withdraw access granted
                                // by the file-date check; it never grants it.
                                try
                                {
                                    string[] Parts = Regex.Split(TempDateStr, @"/");
                                    DateTime TrialDate = new DateTime(Funkcije.StringToInt(Parts[2]), Funkcije.StringToInt(Parts[1]), Funkcije.StringToInt(Parts[0]));
                                    TimeSpan Days2 = CurrDate.Subtract(TrialDate);
                                    int days2 = (int)Days2.TotalDays + 1;
                                    // Uses the same 1-to-29-day window as the file-date check. The
                                    // stored date is counted from its midnight, so a first run
                                    // today gives days2 = 1.
                                    if (days2 > 29 || days2 < 0)
                                    {
                                        Msg = "Trial licence expired!";
                                        AccessGranted = false;
                                    }
                                }
                                catch (Exception)
                                {
                                    Msg = "Trial licence expired!";
                                    AccessGranted = false;
                                }
                            }
                            break;
                        // A limited licence is valid up to and including LicDate, compared with
                        // today's date. When valid, the method returns at once, without showing
                        // the dialog and without hiding the Enter Registration Key item.
                        case 1: //Limited
                            if (LicDate < CurrDate)
                            {
                                Msg = "Limited licence expired!";
                            }
                            else
                            {
                                return;
                            }
                            break;
                        // The seat count drives flags for unlimited licences. A value strictly
                        // between 10001 and 10013 sets Program.AlsLicenca, and exactly 10040 sets
                        // Program.b5AxisEnabled. Exactly 10021 is rejected with a message. Any
                        // other value is accepted: the method hides mnuEnterReg and returns.
                        case 2: //Unlimited
                            if (intSeats>10001 & intSeats < 10013)
                            {
                                Program.AlsLicenca = true;
                            }
                            if (intSeats == 10040)
                            {
                                Program.b5AxisEnabled = true;
                            }
                            if (intSeats == 10021)
                            {
                                Msg = "Licence is not valid!";
                            }
                            else
                            {
                                this.mnuEnterReg.Visible = false;
                                return;
                            }
                            break;
                    }
                }
                else
                {
                    Msg = "No valid licence for quadeBex Editor!";
                }
            }
            else
            {
                Msg = "No valid licence for quadeBex Editor!";
            }
            // Shown for every licence that did not return early above, including valid trials,
            // which then see their remaining-days message with AccessGranted true.
            frmLicenseInfo frmLic = new frmLicenseInfo();
            frmLic.Msg = Msg;
            frmLic.AccessGranted = AccessGranted;
            // Cancel requests application exit. frmMain_Load then stops via its IsDisposed check,
            // so no document window is opened.
            if (frmLic.ShowDialog() == DialogResult.Cancel)
            {
                Application.Exit();
            }
            // After a successful registration from inside the dialog, the menu item for entering a
            // key is hidden for this session.
            if (frmLic.JustRegistered)
            {
                DisableEnterKeyMenuItem();
            }
        }

        /// <summary>
        /// Icon size is applied first, because both size handlers reset the toolbar widths before
        /// the strips are put into panels. Both size items start unchecked, so whichever handler
        /// runs here always takes effect. boolToolStripSet is set only by SaveToolStripPositions,
        /// so until the form has been closed once, both strips go into the top panel side by side.
        /// </summary>
        private void RasporediToolStrips()
        {
            if (Settings.Default.boolSmallIcons)
            {
                this.mnuSmallIcons_Click(null, null);
            }
            else
            {
                this.mnuLargeIcons_Click(null, null);
            }
            // Panels are added one after another with Top, Left, Right and Bottom docking. Their
            // docking order decides which panel takes the corners of the client area.
            this.p_top = new ToolStripPanel();
            this.Controls.Add(this.p_top);
            this.p_top.Dock = DockStyle.Top;
            this.p_left = new ToolStripPanel();
            this.Controls.Add(this.p_left);
            this.p_left.Dock = DockStyle.Left;
            this.p_right = new ToolStripPanel();
            this.Controls.Add(this.p_right);
            this.p_right.Dock = DockStyle.Right;
            this.p_bottom = new ToolStripPanel();
            this.Controls.Add(this.p_bottom);
            this.p_bottom.Dock = DockStyle.Bottom;
            if (Settings.Default.boolToolStripSet)
            {
                this.DodajToolStrips(this.p_top, 0);
                this.DodajToolStrips(this.p_left, 1);
                this.DodajToolStrips(this.p_right, 2);
                this.DodajToolStrips(this.p_bottom, 3);
            }
            else
            {
                this.toolStrip.Location = new Point(0, 0);
                this.p_top.Controls.Add(this.toolStrip);
                // Default layout: toolStrip_drugi starts 10 pixels past the right edge of
                // toolStrip in the same top panel.
                this.toolStrip_drugi.Left = (this.toolStrip.Width) + 10;
                this.toolStrip_drugi.Top = 0;
                this.p_top.Controls.Add(this.toolStrip_drugi);
            }
        }

        /// <summary>
        /// Puts each toolbar into the given panel when its stored panel index equals p, restoring
        /// its saved location. Both strips may end up in the same panel. A strip whose stored index
        /// matches none of 0 to 3 is not moved and stays where the designer placed it.
        /// </summary>
        private void DodajToolStrips(ToolStripPanel panel, int p)
        {
            if (Settings.Default.intToolStrip1Panel == p)
            {
                this.toolStrip.Location = Settings.Default.ptToolStrip1Location;
                panel.Controls.Add(this.toolStrip);
            }
            if (Settings.Default.intToolStrip2Panel == p)
            {
                this.toolStrip_drugi.Location = Settings.Default.ptToolStrip2Location;
                panel.Controls.Add(this.toolStrip_drugi);
            }
        }

        /// <summary>
        /// Asks the user only when IspitajUpdate reports a difference. On Yes, it starts the update
        /// utility from the application folder and calls Application.Exit. If the process cannot be
        /// started, an error box is shown and the program keeps running.
        /// </summary>
        private void CheckForLocalUpdate()
        {
            if (this.IspitajUpdate())
            {
                if (MessageBox.Show("Local update available. Do you want to update now?", "Update?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
                {
                    try
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = Application.StartupPath + @"\\quadeBex_Editor_Update_Utility.exe";
                        p.Start();
                        p.Dispose();
                        Application.Exit();
                    }
                    catch
                    {
                        MessageBox.Show("Error loading update utility!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Reads an integer from each of two text files at fixed absolute paths and returns true
        /// when they differ. Both files must exist. The check is for inequality, not "newer": 12
        /// against 11 and 10 against 11 both give true. Any read or parse exception is swallowed
        /// and gives false.
        /// </summary>
        private bool IspitajUpdate()
        {
            string InfoFileName = @"K:\telvoRio.0_files\update_files\Update.txt";
            string UpdateInfoFileName = @"C:\quadeBex Editor 3.0\Update.txt";
            try
            {
                if (File.Exists(InfoFileName) & File.Exists(UpdateInfoFileName))
                {
                    int AvailableUpdate = Funkcije.StringToInt(Funkcije.UcitajFileUString(InfoFileName));
                    int ThisUpdate = Funkcije.StringToInt(Funkcije.UcitajFileUString(UpdateInfoFileName));
                    if (AvailableUpdate != ThisUpdate)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Pushes the name shown on the machine toolbar button to the active child. ChangeFlag is
        /// passed straight to frmChild.SetMachineName. Nothing happens when no document is open.
        /// </summary>
        public void UpdateMachineAndControl(bool ChangeFlag)
        {
            frmChild Child = (frmChild)this.ActiveMdiChild;
            if (Child != null)
            {
                Child.SetMachineName(this.toolMachine.Text, ChangeFlag);
            }
        }

        /// <summary>
        /// UcitajStrojeve clears toolMachine.Text while rebuilding the lists, so the name must be
        /// assigned after that call and only then sent to the active child.
        /// </summary>
        public void SelectMachine(string Mname, bool ChangeFlag)
        {
            this.UcitajStrojeve();
            this.toolMachine.Text = Mname;
            this.UpdateMachineAndControl(ChangeFlag);
        }

        /// <summary>
        /// The default machine from the general settings is shown only if a dropdown item with that
        /// text exists (an index of -1 means not found). The current button text, which may be
        /// empty or left from before, is passed to the active child in either case, with ChangeFlag
        /// false.
        /// </summary>
        private void TryToLoadDefaultMachine()
        {
            int index = Funkcije.VratiIndexToolDropdownButtona(this.toolMachine, Program.GenSettings.DefaultMachine);
            if (index > -1)
            {
                this.toolMachine.Text = Program.GenSettings.DefaultMachine;
            }
            this.UpdateMachineAndControl(false);
        }

        public string GetSelectedMachine()
        {
            return this.toolMachine.Text;
        }

        /// <summary>
        /// Shared by all bars and panels. Only the right mouse button opens the view context menu,
        /// positioned at e.Location relative to the clicked control.
        /// </summary>
        private void ToolStrip_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.conViewMenu.Show((Control)sender, e.Location);
            }
        }

        /// <summary>
        /// Places the Tool Overview window 50 pixels inside the main form's right edge and 100
        /// pixels below its top. Example: Left 0, Width 1143, overview Width 300 gives x = 793 and
        /// y = Top + 100. A negative x, for example when the form is narrower than the overview, is
        /// clamped to 0. Without an overview window, the screen origin is returned.
        /// </summary>
        private Point CalculateToolOverviewLocation()
        {
            if (this.ToolOverviewWindow != null)
            {
                int x = this.Left + this.Width - this.ToolOverviewWindow.Width - 50;
                if (x < 0)
                {
                    x = 0;
                }
                int y = this.Top + 100;
                return new Point(x, y);
            }
            else
            {
                return new Point(0, 0);
            }
        }

        /// <summary>
        /// Lists the machine folders found under FolderPath_Machines, with "%AppFolder%" replaced
        /// by the application folder. When the folder list is null, both machine menus keep their
        /// previous items. Otherwise the toolbar dropdown and the Simulation submenu are rebuilt
        /// with one item per folder, labelled by Funkcije.SamoFilename. The toolbar items are also
        /// named Machine0, Machine1 and so on.
        /// </summary>
        private void UcitajStrojeve()
        {
            string[] Mape = Funkcije.VratiPopisMapa(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%",
                Application.StartupPath));
            if (Mape == null)
            {
                return;
            }
            // Blocks Stroj_Click while the menus are cleared and refilled. The flag is lowered
            // again at the end of this method.
            this.ControlsLocked = true;
            this.toolMachine.DropDownItems.Clear();
            int counter = 0;
            foreach (string item in Mape)
            {
                ToolStripMenuItem NovaTooli = new ToolStripMenuItem();
                NovaTooli.Text = Funkcije.SamoFilename(item);
                NovaTooli.Name = "Machine" + counter.ToString();
                counter = counter + 1;
                NovaTooli.Click += new System.EventHandler(this.Stroj_Click);
                this.toolMachine.DropDownItems.Add(NovaTooli);
            }
            // The rebuilt list has no selection yet. Callers such as SelectMachine and UpdateMenus
            // set the text again afterwards.
            this.toolMachine.Text = "";
            this.mnuSelectMachine.DropDownItems.Clear();
            foreach (string item in Mape)
            {
                ToolStripMenuItem NovaTooli = new ToolStripMenuItem();
                NovaTooli.Text = Funkcije.SamoFilename(item);
                NovaTooli.Click += new System.EventHandler(this.Stroj_Click);
                this.mnuSelectMachine.DropDownItems.Add(NovaTooli);
            }
            this.ControlsLocked = false;
        }
        /// <summary>
        /// Handles clicks from both machine menus. The chosen name always goes onto the toolbar
        /// button. Only when a document is open is it stored in that child as a change, and the
        /// Tool Overview refreshed with true.
        /// </summary>
        private void Stroj_Click(object sender, System.EventArgs e)
        {
            if (!this.ControlsLocked)
            {
                ToolStripMenuItem Klik = (ToolStripMenuItem)sender;
                this.toolMachine.Text = Klik.Text;
                frmChild Child = (frmChild)this.ActiveMdiChild;
                if (Child != null)
                {
                    Child.SetMachineName(Klik.Text, true);
                    this.ToolOverviewWindow.RefreshToolOverview(true);
                }
            }
        }

        /// <summary>
        /// Copies the saved visibility of both toolbars and the status bar into the controls and
        /// into the check marks of both the View menu and the context menu. Those two menus mirror
        /// the same state. The Tool Overview check marks are set separately by
        /// SetToolOverviewVisibility.
        /// </summary>
        private void PodesiViewMenuItems()
        {
            this.mnuStandardToolbar.Checked = Settings.Default.boolStandardToolBarVisible;
            this.toolStrip.Visible = Settings.Default.boolStandardToolBarVisible;
            this.mnuCNCToolsToolbar.Checked = Settings.Default.boolCNCToolsToolbarVisible;
            this.toolStrip_drugi.Visible = Settings.Default.boolCNCToolsToolbarVisible;
            this.mnuStatusBar.Checked = Settings.Default.boolStatusBarVisible;
            this.stbStatus.Visible = Settings.Default.boolStatusBarVisible;
            this.standardToolbarToolStripMenuItem.Checked = Settings.Default.boolStandardToolBarVisible;
            this.cNCToolsToolbarToolStripMenuItem.Checked = Settings.Default.boolCNCToolsToolbarVisible;
            this.statusBarToolStripMenuItem.Checked = Settings.Default.boolStatusBarVisible;
        }

        /// <summary>
        /// Loads the colour configuration named in the general settings, or uses default values
        /// when LoadCC returns null. It paints the menu, toolbars, status bar and all four panels
        /// in the configured window colour, then passes the configuration to each child. The
        /// foreach casts every MDI child to frmChild, so a child of any other form type would throw
        /// InvalidCastException here.
        /// </summary>
        private void UpdateInterfaceColors()
        {
            ColorConfiguration CC = ColorConfiguration.LoadCC(Program.GenSettings.ColorConfigurationName, Program.GenSettings.FolderPath_ColorConfs.Replace("%AppFolder%", Application.StartupPath));
            if (CC == null)
            {
                CC = new ColorConfiguration();
                CC.SetDefaultValues();
            }
            this.mnuMain.BackColor = Funkcije.ColorFromARGB(CC.WindowsColor);
            this.toolStrip.BackColor = Funkcije.ColorFromARGB(CC.WindowsColor);
            this.toolStrip_drugi.BackColor = Funkcije.ColorFromARGB(CC.WindowsColor);
            this.stbStatus.BackColor = Funkcije.ColorFromARGB(CC.WindowsColor);
            this.p_top.BackColor = Funkcije.ColorFromARGB(CC.WindowsColor);
            this.p_left.BackColor = Funkcije.ColorFromARGB(CC.WindowsColor);
            this.p_right.BackColor = Funkcije.ColorFromARGB(CC.WindowsColor);
            this.p_bottom.BackColor = Funkcije.ColorFromARGB(CC.WindowsColor);
            foreach (frmChild Child in this.MdiChildren)
            {
                Child.ApplyGenSettings(CC);
            }
        }

        /// <summary>
        /// Opens a file, or with an empty name creates an untitled document, in a new maximized
        /// child. Any open simulation window is closed first. The duplicate check runs before the
        /// child is built, but the child is only discarded on the file path. A file that is already
        /// open, or that fails to load, disposes the new child and shows a message, so nothing
        /// after that runs, including UpdateMenus.
        /// </summary>
        public void OtvoriNovuChildFormu(string Filename = "")
        {
            if (Program.SimProzor != null)
            {
                Program.SimProzor.Close();
            }
            bool FileOpened = false;
            if (Filename.Length > 0)
            {
                if (this.FileAlreadyOpened(Filename))
                {
                    FileOpened = true;
                }
            }
            frmChild NCchild = new frmChild();
            NCchild.MdiParent = this;
            NCchild.WindowState = FormWindowState.Maximized;
            // The colour configuration is loaded again for every new child rather than cached.
            // Edits saved in the settings dialog therefore reach new windows too.
            ColorConfiguration CC = ColorConfiguration.LoadCC(Program.GenSettings.ColorConfigurationName, Program.GenSettings.FolderPath_ColorConfs.Replace("%AppFolder%", Application.StartupPath));
            if (CC == null)
            {
                CC = new ColorConfiguration();
                CC.SetDefaultValues();
            }
            NCchild.ApplyGenSettings(CC);
            if (Filename.Length > 0)
            {
                if (FileOpened)
                {
                    NCchild.Dispose();
                    Funkcije.PrikaziPoruku("File already opened:\n" + Filename, "Warning");
                    return;
                }
                if (!NCchild.cncProgram.LoadCNCFile(Filename))
                {
                    NCchild.Dispose();
                    Funkcije.PrikaziPoruku("Error loading file: \n" + Filename, "Error");
                    return;
                }
                // Whether the file had saved simulation data decides below whether the default
                // machine is applied. The result is taken before the child is shown.
                bool SDLoaded = NCchild.LoadSimData(Filename);

                NCchild.Show();
                // Called right after Show, once the new maximized child exists on screen.
                this.KorigirajChildIkonu();
                NCchild.Filename = Filename;
                NCchild.Untitled = false;
                NCchild.Text = NCchild.Filename;
                // Only files that actually loaded reach the recent-file list. Untitled documents
                // never do.
                this.SaveRecentFile(NCchild.Filename);
                if (!SDLoaded)
                {
                    // Without saved simulation data, the file gets the default machine. A file
                    // that has its own data keeps the machine stored with it.
                    this.TryToLoadDefaultMachine();
                }
                this.ToolOverviewWindow.RefreshToolOverview(true);
            }
            else
            {
                NCchild.Show();
                this.KorigirajChildIkonu();
                // Example: when UntitledCounter is 3, the child is titled "Untitled3" and the
                // counter becomes 4.
                NCchild.Filename = "Untitled" + this.UntitledCounter.ToString();
                this.UntitledCounter = this.UntitledCounter + 1;
                NCchild.Untitled = true;
                NCchild.Text = NCchild.Filename;
                this.TryToLoadDefaultMachine();
            }
            this.UpdateMenus();
        }

        /// <summary>
        /// Compares the given name with each open child's Filename after ToUpper on both sides, so
        /// "A.NC" matches "a.nc". Only the exact stored strings are compared. An untitled child is
        /// compared by its "UntitledN" label.
        /// </summary>
        private bool FileAlreadyOpened(string Filename)
        {
            bool rez = false;
            foreach (frmChild Child in this.MdiChildren)
            {
                if (Child.Filename.ToUpper() == Filename.ToUpper())
                {
                    rez = true;
                }
            }
            return rez;
        }

        /// <summary>
        /// Uses the file filter built by Program.DefinirajFilter. A cancelled dialog does nothing.
        /// </summary>
        private void mnuOpen_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog OpnFile = new OpenFileDialog();
            OpnFile.Filter = Program.DefinirajFilter();
            if (OpnFile.ShowDialog() == DialogResult.OK)
            {
                this.OtvoriNovuChildFormu(OpnFile.FileName);
            }
        }

        private void mnuTileVertical_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void mnuTileHorizontal_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void mnuCascade_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Tab index 0 opens the general settings at the first tab. mnuConfigureExtTools uses the
        /// same dialog with tab index 4.
        /// </summary>
        private void machineSetupToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.CallGenSettingDialog(0);
        }

        /// <summary>
        /// Only an OK result reloads the general settings from storage and reapplies colours and
        /// the external-tools menu. The machine lists are not reloaded here. The dialog is disposed
        /// whether or not OK was chosen.
        /// </summary>
        private void CallGenSettingDialog(int InitTab) {
            frmGeneralSettings GenSFrm = new frmGeneralSettings(InitTab);
            if (GenSFrm.ShowDialog() == DialogResult.OK)
            {
                Program.GenSettings = GeneralSettings.LoadGS();
                this.UpdateInterfaceColors();
                this.UpdateExternalToolsMenu();
            }
            GenSFrm.Dispose();
        }

        /// <summary>
        /// The last two dropdown items are the designer's separator and "Configure...". Earlier
        /// tool entries are removed from index 0 until only those two remain. New entries are then
        /// inserted at indexes 0 to n-1 so they sit above the separator. Example: with three
        /// configured tools, the list becomes Tool0, Tool1, Tool2, separator, Configure.... Each
        /// Tag holds the tool's list index as a string.
        /// </summary>
        private void UpdateExternalToolsMenu()
        {
            int Count = this.mnuExternalTools.DropDownItems.Count;
            if (Count > 2)
            {
                do
                {
                    this.mnuExternalTools.DropDownItems.RemoveAt(0);
                } while (this.mnuExternalTools.DropDownItems.Count > 2);
            }
            for (int i = 0; i < Program.GenSettings.ExternalTools.Count; i++)
            {
                ToolStripMenuItem NewItem = new ToolStripMenuItem();
                NewItem.Text = Program.GenSettings.ExternalTools[i].Name;
                NewItem.Tag = i.ToString();
                NewItem.Click += new System.EventHandler(this.ExtTool_Click);
                this.mnuExternalTools.DropDownItems.Insert(i, NewItem);
            }
        }

        /// <summary>
        /// The Tag string gives the index into Program.GenSettings.ExternalTools. When SendFilename
        /// is set and a document is open, the child's Filename is passed as one quoted argument.
        /// For an untitled document that argument is its "UntitledN" label. Any start failure is
        /// reported, and Dispose then frees only the Process object, not the started program.
        /// </summary>
        private void ExtTool_Click(object sender, System.EventArgs e)
        {
            if (!this.ControlsLocked)
            {
                ToolStripMenuItem Klik = (ToolStripMenuItem)sender;
                int Idx = Funkcije.StringToInt((string)Klik.Tag);
                Process proc = new Process();
                try
                {
                    proc.StartInfo.FileName = Program.GenSettings.ExternalTools[Idx].Path;
                    if (Program.GenSettings.ExternalTools[Idx].SendFilename)
                    {
                        frmChild Child = (frmChild)this.ActiveMdiChild;
                        if (Child != null)
                        {
                            proc.StartInfo.Arguments = "\"" + Child.Filename + "\"";
                        }
                    }
                    proc.Start();
                }
                catch (Exception ex)
                {
                    Funkcije.PrikaziPoruku("Error starting external application: " + ex.Message, "Error");
                }
                proc.Dispose();
            }
        }

        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hiding and reshowing mnuMain inside a suspended layout makes the menu strip lay itself
        /// out and repaint after a maximized child window has appeared.
        /// </summary>
        private void KorigirajChildIkonu()
        {
            this.mnuMain.SuspendLayout();
            this.mnuMain.Visible = false;
            this.mnuMain.Visible = true;
            this.mnuMain.ResumeLayout();
        }

        private void mnuNew_Click(object sender, System.EventArgs e)
        {
            this.OtvoriNovuChildFormu();
        }

        /// <summary>
        /// Toolbar buttons below mostly delegate to the matching menu handler, so both paths share
        /// one implementation.
        /// </summary>
        private void toolNew_Click(object sender, System.EventArgs e)
        {
            this.mnuNew_Click(null, null);
        }

        private void toolOpen_Click(object sender, System.EventArgs e)
        {
            this.mnuOpen_Click(null, null);
        }

        /// <summary>
        /// Save(false) is the plain save, while mnuSaveAs_Click calls Save(true). UpdateMenus runs
        /// afterwards so the Save items follow the child's Changed flag again.
        /// </summary>
        private void mnuSave_Click(object sender, System.EventArgs e)
        {
            frmChild Cchild = (frmChild)this.ActiveMdiChild;
            if (Cchild != null)
            {
                Cchild.Save(false);
                this.UpdateMenus();
            }
        }

        public void UpdateStatusLines(frmChild child)
        {
            this.staLines.Text = "Line: " + child.cncProgram.CurrLine.ToString() + "/" + child.cncProgram.TotalLines.ToString();
        }

        /// <summary>
        /// OVR when the child's program is in overwrite mode, otherwise INS.
        /// </summary>
        public void UpdateStatusInsOvr(frmChild child)
        {
            if (child.cncProgram.OverWriteModeOn)
            {
                this.staInsOvr.Text = "OVR";
            }
            else
            {
                this.staInsOvr.Text = "INS";
            }
        }

        /// <summary>
        /// Clicking the label flips the active child's overwrite mode. The label text changes only
        /// when UpdateStatusInsOvr is called.
        /// </summary>
        private void staInsOvr_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.cncProgram.OverWriteModeOn = !child.cncProgram.OverWriteModeOn;
            }
        }

        private void mnuSaveAs_Click(object sender, System.EventArgs e)
        {
            frmChild Cchild = (frmChild)this.ActiveMdiChild;
            if (Cchild != null)
            {
                Cchild.Save(true);
                this.UpdateMenus();
            }
        }

        /// <summary>
        /// Activating null and then the same child again makes the form rerun MDI activation for it
        /// before the Window menu opens. That menu's child list comes from MdiWindowListItem.
        /// </summary>
        private void mnuWindow_DropDownOpening(object sender, System.EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                Form ActiveChild = this.ActiveMdiChild;
                this.ActivateMdiChild(null);
                this.ActivateMdiChild(ActiveChild);
            }
        }

        private void mnuMaximize_Click(object sender, System.EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                this.ActiveMdiChild.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// The file on disk is the source of truth: the menu is cleared, the list reloaded, the
        /// path appended unless it is already present (exact, case-sensitive match), and the oldest
        /// entries removed above MRUnumber. The menu is then rebuilt newest-first and the file
        /// rewritten. Example: six stored paths A to F plus a new G makes seven, so A is dropped
        /// and the menu shows G down to B. Reopening a path already in the list does not move it to
        /// the top.
        /// </summary>
        private void SaveRecentFile(string path)
        {
            this.mnuRecent.DropDownItems.Clear();
            this.LoadRecentList();
            if (!this.MRUlist.Contains(path))
            {
                this.MRUlist.Enqueue(path);
            }
            while (this.MRUlist.Count > MRUnumber)
            {
                this.MRUlist.Dequeue();
            }
            foreach (string item in this.MRUlist)
            {
                ToolStripMenuItem Temp = new ToolStripMenuItem(item, null, this.OtvoriZadnji);
                this.mnuRecent.DropDownItems.Insert(0, Temp);
            }
            StreamWriter SW;
            SW = new StreamWriter(Application.StartupPath + @"\Recent.lst");
            foreach (string X in this.MRUlist)
            {
                SW.WriteLine(X);
            }
            SW.Flush();
            SW.Close();
        }

        /// <summary>
        /// A missing or unreadable Recent.lst leaves the list empty without any message. If reading
        /// fails part-way, the lines already read stay in the queue.
        /// </summary>
        private void LoadRecentList()
        {
            this.MRUlist.Clear();
            try
            {
                StreamReader SR = new StreamReader(Application.StartupPath + @"\Recent.lst");
                string Temp;
                while ((Temp = SR.ReadLine()) != null)
                {
                    this.MRUlist.Enqueue(Temp);
                }
                SR.Close();
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// The menu items are built with the path as their text, and ToolStripItem.ToString returns
        /// that text. The path therefore goes straight into the normal open routine, duplicate
        /// check included.
        /// </summary>
        private void OtvoriZadnji(object sender, System.EventArgs e)
        {
            string Fname = sender.ToString();
            this.OtvoriNovuChildFormu(Fname);
        }

        /// <summary>
        /// With an active child, Save is enabled only when its program has unsaved changes, and the
        /// machine button shows that child's machine. Without one, all document commands are
        /// disabled and the machine button reads "Select Machine". Call it after anything that
        /// changes the active window or its saved state.
        /// </summary>
        public void UpdateMenus()
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                this.mnuSave.Enabled = child.cncProgram.Changed;
                this.toolSave.Enabled = child.cncProgram.Changed;
                this.mnuSaveAs.Enabled = true;
                this.mnuCloseFile.Enabled = true;
                this.mnuPrintPreview.Enabled = true;
                this.mnuPrint.Enabled = true;
                this.mnuPrintAll.Enabled = true;
                this.mnuWindow.Enabled = true;
                this.toolFindReplace.Enabled = true;
                this.toolMachine.Text = child.SelectedMachineName;
                this.toolMachine.Enabled = true;
                this.mnuSimulation.Enabled = true;
            }
            else
            {
                this.mnuSave.Enabled = false;
                this.toolSave.Enabled = false;
                this.mnuSaveAs.Enabled = false;
                this.mnuCloseFile.Enabled = false;
                this.mnuPrintPreview.Enabled = false;
                this.mnuPrint.Enabled = false;
                this.mnuPrintAll.Enabled = false;
                this.mnuWindow.Enabled = false;
                this.toolFindReplace.Enabled = false;
                this.toolMachine.Text = "Select Machine";
                this.toolMachine.Enabled = false;
                this.mnuSimulation.Enabled = false;
            }
        }

        private void mnuCloseFile_Click(object sender, System.EventArgs e)
        {
            frmChild Cchild = (frmChild)this.ActiveMdiChild;
            if (Cchild != null)
            {
                Cchild.Close();
                this.UpdateMenus();
            }
        }

        /// <summary>
        /// Stops with an error when no printer is installed. It builds a print document from a
        /// temporary rich text box holding the program text and applies the page size, orientation,
        /// paper source and margins saved by mnuPageSetup_Click. The preview dialog is disposed at
        /// the end of the using block.
        /// </summary>
        private void mnuPrintPreview_Click(object sender, System.EventArgs e)
        {
            if (!this.CheckIsThereAnyPrinter())
            {
                Funkcije.PrikaziPoruku("No printers installed!", "ERROR");
                return;
            }
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                RichTextBoxDocument rtbDoc = new RichTextBoxDocument(this.PripremiPrintRTB(child));
                rtbDoc.Footer = this.FormatirajFooter(child.Filename);
                using (CoolPrintPreviewDialog PrintPrev = new CoolPrintPreviewDialog(this))
                {
                    rtbDoc.DefaultPageSettings.PaperSize = Settings.Default.psPaperSize;
                    rtbDoc.DefaultPageSettings.Landscape = Settings.Default.boolLandScape;
                    rtbDoc.DefaultPageSettings.PaperSource = Settings.Default.psPaperSource;
                    rtbDoc.DefaultPageSettings.Margins.Right = Settings.Default.intRightMargin;
                    rtbDoc.DefaultPageSettings.Margins.Top = Settings.Default.intTopMargin;
                    rtbDoc.DefaultPageSettings.Margins.Left = Settings.Default.intLeftMargin;
                    rtbDoc.DefaultPageSettings.Margins.Bottom = Settings.Default.intBottomMargin;
                    rtbDoc.DocumentName = Funkcije.SamoFilename(child.Filename);
                    PrintPrev.Document = rtbDoc;
                    PrintPrev.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Builds an off-screen rich text box in the print font from the general settings. Empty
        /// program text is replaced by one space, so the print document never receives an empty
        /// box.
        /// </summary>
        private RichTextBox PripremiPrintRTB(frmChild f)
        {
            RichTextBox PrintRTB = new RichTextBox();
            PrintRTB.Font = new Font(Program.GenSettings.PrintFontName, Program.GenSettings.PrintFontSize);
            PrintRTB.Text = f.cncProgram.Text;
            if (String.IsNullOrEmpty(PrintRTB.Text))
            {
                PrintRTB.Text = " ";
            }
            return PrintRTB;
        }

        /// <summary>
        /// Builds a three-part footer separated by tab characters: the short date, followed by the
        /// programmer's initials when PrintInitialsInFooter is set; the file name from
        /// Funkcije.SamoFilename; and the literal text "Page [page] of [pages]". Example with
        /// initials "AB": "&lt;date&gt; AB", tab, the file name, tab, "Page [page] of [pages]".
        /// </summary>
        private string FormatirajFooter(string filename)
        {
            string InitSign = "";
            if (Program.GenSettings.PrintInitialsInFooter)
            {
                InitSign = " " + Program.GenSettings.ProgrammersInitials;
            }
            string footer = "{0}\t{1}\tPage [page] of [pages]";
            DateTime date = DateTime.Today;
            return String.Format(footer, date.ToShortDateString() + InitSign, Funkcije.SamoFilename(filename));
        }

        private bool CheckIsThereAnyPrinter()
        {
            return PrinterSettings.InstalledPrinters.Count > 0;
        }

        private void toolPrintPreview_Click(object sender, System.EventArgs e)
        {
            this.mnuPrintPreview_Click(sender, e);
        }

        /// <summary>
        /// Starts the dialog from the saved page settings and writes every value back on OK, then
        /// saves Settings.Default at once. Margins are in hundredths of an inch, as PageSettings
        /// uses them. EnableMetric only changes how the dialog displays them. Printer choice is
        /// turned off, so only page layout is stored.
        /// </summary>
        private void mnuPageSetup_Click(object sender, System.EventArgs e)
        {
            PageSetupDialog PageSetupDlg = new PageSetupDialog();
            PageSetupDlg.Document = new PrintDocument();
            PageSetupDlg.EnableMetric = true;
            PageSetupDlg.AllowPrinter = false;
            PageSetupDlg.PageSettings.PaperSize = Settings.Default.psPaperSize;
            PageSetupDlg.PageSettings.PaperSource = Settings.Default.psPaperSource;
            PageSetupDlg.PageSettings.Landscape = Settings.Default.boolLandScape;
            PageSetupDlg.PageSettings.Margins.Top = Settings.Default.intTopMargin;
            PageSetupDlg.PageSettings.Margins.Bottom = Settings.Default.intBottomMargin;
            PageSetupDlg.PageSettings.Margins.Left = Settings.Default.intLeftMargin;
            PageSetupDlg.PageSettings.Margins.Right = Settings.Default.intRightMargin;
            if (PageSetupDlg.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.psPaperSize = PageSetupDlg.PageSettings.PaperSize;
                Settings.Default.psPaperSource = PageSetupDlg.PageSettings.PaperSource;
                Settings.Default.intTopMargin = PageSetupDlg.PageSettings.Margins.Top;
                Settings.Default.intBottomMargin = PageSetupDlg.PageSettings.Margins.Bottom;
                Settings.Default.intLeftMargin = PageSetupDlg.PageSettings.Margins.Left;
                Settings.Default.intRightMargin = PageSetupDlg.PageSettings.Margins.Right;
                Settings.Default.boolLandScape = PageSetupDlg.PageSettings.Landscape;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// A CoolPrintPreviewControl is built first only to learn the page count. The print
        /// dialog's page range is then set to 1 up to that count: a 3-page program gives pages 1 to
        /// 3. The actual printing after OK also goes through that preview control.
        /// </summary>
        private void mnuPrint_Click(object sender, System.EventArgs e)
        {
            if (!this.CheckIsThereAnyPrinter())
            {
                Funkcije.PrikaziPoruku("No printers installed!", "ERROR");
                return;
            }
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                RichTextBoxDocument rtbDoc = new RichTextBoxDocument(this.PripremiPrintRTB(child));
                rtbDoc.Footer = this.FormatirajFooter(child.Filename);
                using (PrintDialog dlg = new PrintDialog())
                {
                    rtbDoc.DefaultPageSettings.PaperSize = Settings.Default.psPaperSize;
                    rtbDoc.DefaultPageSettings.Landscape = Settings.Default.boolLandScape;
                    rtbDoc.DefaultPageSettings.PaperSource = Settings.Default.psPaperSource;
                    rtbDoc.DefaultPageSettings.Margins.Right = Settings.Default.intRightMargin;
                    rtbDoc.DefaultPageSettings.Margins.Top = Settings.Default.intTopMargin;
                    rtbDoc.DefaultPageSettings.Margins.Left = Settings.Default.intLeftMargin;
                    rtbDoc.DefaultPageSettings.Margins.Bottom = Settings.Default.intBottomMargin;
                    dlg.Document = rtbDoc;
                    dlg.AllowSomePages = true;
                    dlg.AllowSelection = true;
                    dlg.UseEXDialog = true;
                    CoolPrintPreviewControl PrintPreview = new CoolPrintPreviewControl();
                    PrintPreview.Document = rtbDoc;
                    PrintPreview.Document.DocumentName = Funkcije.SamoFilename(child.Filename);
                    dlg.PrinterSettings.MinimumPage = dlg.PrinterSettings.FromPage = 1;
                    dlg.PrinterSettings.MaximumPage = dlg.PrinterSettings.ToPage = PrintPreview.PageCount;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        PrintPreview.Print();
                    }
                }
            }
        }

        /// <summary>
        /// Prints straight away with the saved page settings and no print dialog, unlike the File
        /// menu's Print command.
        /// </summary>
        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            if (!this.CheckIsThereAnyPrinter())
            {
                Funkcije.PrikaziPoruku("No printers installed!", "ERROR");
                return;
            }
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                RichTextBoxDocument rtbDoc = new RichTextBoxDocument(this.PripremiPrintRTB(child));
                rtbDoc.Footer = this.FormatirajFooter(child.Filename);
                CoolPrintPreviewControl PrintPreview = new CoolPrintPreviewControl();
                PrintPreview.Document = rtbDoc;
                PrintPreview.Document.DefaultPageSettings.PaperSize = Settings.Default.psPaperSize;
                PrintPreview.Document.DefaultPageSettings.Landscape = Settings.Default.boolLandScape;
                PrintPreview.Document.DefaultPageSettings.PaperSource = Settings.Default.psPaperSource;
                PrintPreview.Document.DefaultPageSettings.Margins.Right = Settings.Default.intRightMargin;
                PrintPreview.Document.DefaultPageSettings.Margins.Top = Settings.Default.intTopMargin;
                PrintPreview.Document.DefaultPageSettings.Margins.Left = Settings.Default.intLeftMargin;
                PrintPreview.Document.DefaultPageSettings.Margins.Bottom = Settings.Default.intBottomMargin;
                PrintPreview.Print();
            }
        }

        /// <summary>
        /// One print dialog with whole documents only applies its printer settings to every open
        /// child. Children are printed in order of their Filename strings, each with the saved page
        /// settings and its own footer. A preview control is created and disposed per document,
        /// with a two-second pause after each job before the next one.
        /// </summary>
        private void mnuPrintAll_Click(object sender, System.EventArgs e)
        {
            if (!this.CheckIsThereAnyPrinter())
            {
                Funkcije.PrikaziPoruku("No printers installed!", "ERROR");
                return;
            }
            PrintDialog dlg = new PrintDialog();
            dlg.AllowSomePages = false;
            dlg.AllowSelection = false;
            dlg.UseEXDialog = true;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                List<frmChild> Children = this.MdiChildren.OfType<frmChild>().ToList();
                Children = Children.OrderBy(X => X.Filename).ToList();
                foreach (frmChild Child in Children)
                {
                    RichTextBoxDocument rtbDoc = new RichTextBoxDocument(this.PripremiPrintRTB(Child));
                    rtbDoc.Footer = this.FormatirajFooter(Child.Filename);
                    rtbDoc.PrinterSettings = dlg.PrinterSettings;
                    rtbDoc.DefaultPageSettings.PaperSize = Settings.Default.psPaperSize;
                    rtbDoc.DefaultPageSettings.Landscape = Settings.Default.boolLandScape;
                    rtbDoc.DefaultPageSettings.PaperSource = Settings.Default.psPaperSource;
                    rtbDoc.DefaultPageSettings.Margins.Right = Settings.Default.intRightMargin;
                    rtbDoc.DefaultPageSettings.Margins.Top = Settings.Default.intTopMargin;
                    rtbDoc.DefaultPageSettings.Margins.Left = Settings.Default.intLeftMargin;
                    rtbDoc.DefaultPageSettings.Margins.Bottom = Settings.Default.intBottomMargin;
                    CoolPrintPreviewControl PrintPreview = new CoolPrintPreviewControl();
                    PrintPreview.Document = rtbDoc;
                    PrintPreview.Document.DocumentName = Funkcije.SamoFilename(Child.Filename);
                    PrintPreview.Print();
                    PrintPreview.Dispose();
                    Thread.Sleep(2000);
                }
            }
        }

        private void toolSave_Click(object sender, System.EventArgs e)
        {
            this.mnuSave_Click(sender, e);
        }

        /// <summary>
        /// Enables the edit buttons from the child's current clipboard and undo state. Each axis
        /// button switches between the *_zuti image when that letter is highlighted and the *_sivi
        /// image when it is not.
        /// </summary>
        public void UpdateToolbars(frmChild child)
        {
           this.toolCut.Enabled = child.cncProgram.CanCut();
           this.toolCopy.Enabled = child.cncProgram.CanCopy();
           this.toolPaste.Enabled = child.cncProgram.CanPaste();
           this.toolUndo.Enabled = child.cncProgram.CanUndo();
           this.toolRedo.Enabled = child.cncProgram.CanRedo();
           this.toolSave.Enabled = child.cncProgram.Changed;
           if (child.cncProgram.IsHighLighted("X"))
           {
               this.tool2X.Image = Properties.Resources.X_zuti;
           }
           else
           {
               this.tool2X.Image = Properties.Resources.X_sivi;
           }
           if (child.cncProgram.IsHighLighted("Y"))
           {
               this.tool2Y.Image = Properties.Resources.Y_zuti;
           }
           else
           {
               this.tool2Y.Image = Properties.Resources.Y_sivi;
           }
           if (child.cncProgram.IsHighLighted("Z"))
           {
               this.tool2Z.Image = Properties.Resources.Z_zuti;
           }
           else
           {
               this.tool2Z.Image = Properties.Resources.Z_sivi;
           }
        }

        private void toolCut_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.cncProgram.Cut();
            }
        }

        private void toolCopy_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.cncProgram.Copy();
            }
        }

        private void toolPaste_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.cncProgram.Paste();
            }
        }

        private void toolUndo_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.cncProgram.Undo();
            }
        }

        private void toolRedo_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.cncProgram.Redo();
            }
        }

        private void staLines_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuGoToLine_Click(sender, e);
            }
        }

        /// <summary>
        /// Flips the toolbar and sets both check marks from the result. The setting is written to
        /// Settings.Default but only saved to disk when the form closes.
        /// </summary>
        private void mnuStandardToolbar_Click(object sender, System.EventArgs e)
        {
            this.toolStrip.Visible = !this.toolStrip.Visible;
            this.mnuStandardToolbar.Checked = this.toolStrip.Visible;
            this.standardToolbarToolStripMenuItem.Checked = this.toolStrip.Visible;
            Settings.Default.boolStandardToolBarVisible = this.toolStrip.Visible;
        }

        /// <summary>
        /// Positions must be copied into Settings.Default before Save is called, or the last layout
        /// is lost.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveToolStripPositions();
            Settings.Default.Save();
        }

        /// <summary>
        /// Records which panel holds each toolbar and where. boolToolStripSet is then set so that
        /// the next start restores this layout through DodajToolStrips instead of the default
        /// layout.
        /// </summary>
        private void SaveToolStripPositions()
        {
            this.CheckPanel(this.p_top, 0);
            this.CheckPanel(this.p_left, 1);
            this.CheckPanel(this.p_right, 2);
            this.CheckPanel(this.p_bottom, 3);
            Settings.Default.boolToolStripSet = true;
        }

        /// <summary>
        /// The foreach casts every control in the panel to ToolStrip, so each panel must hold only
        /// toolbars. The two strips are recognised by their designer names "toolStrip" and
        /// "toolStrip_drugi"; renaming either control stops its position from being saved. A strip
        /// in no panel keeps its previous stored values.
        /// </summary>
        private void CheckPanel(ToolStripPanel panel, int p)
        {
            if (panel.Controls.Count > 0)
            {
                foreach (ToolStrip item in panel.Controls)
                {
                    if (item.Name == "toolStrip")
                    {
                        Settings.Default.intToolStrip1Panel = p;
                        Settings.Default.ptToolStrip1Location = item.Location;
                    }
                    if (item.Name == "toolStrip_drugi")
                    {
                        Settings.Default.intToolStrip2Panel = p;
                        Settings.Default.ptToolStrip2Location = item.Location;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the standard toolbar: toggle, mirror the state into both menus and
        /// record it in Settings.Default.
        /// </summary>
        private void mnuCNCToolsToolbar_Click(object sender, System.EventArgs e)
        {
            this.toolStrip_drugi.Visible = !this.toolStrip_drugi.Visible;
            this.mnuCNCToolsToolbar.Checked = this.toolStrip_drugi.Visible;
            this.cNCToolsToolbarToolStripMenuItem.Checked = this.toolStrip_drugi.Visible;
            Settings.Default.boolCNCToolsToolbarVisible = this.toolStrip_drugi.Visible;
        }

        private void mnuStatusBar_Click(object sender, System.EventArgs e)
        {
            this.stbStatus.Visible = !this.stbStatus.Visible;
            this.mnuStatusBar.Checked = this.stbStatus.Visible;
            this.statusBarToolStripMenuItem.Checked = this.stbStatus.Visible;
            Settings.Default.boolStatusBarVisible = this.stbStatus.Visible;
        }

        /// <summary>
        /// Does nothing if small icons are already selected, so repeated clicks are harmless.
        /// Otherwise both toolbars get 24x24 images and are widened to the form width so their
        /// panels lay them out again. Both menus' check marks and boolSmallIcons are updated.
        /// </summary>
        private void mnuSmallIcons_Click(object sender, System.EventArgs e)
        {
            if (!this.mnuSmallIcons.Checked)
            {
                this.toolStrip.ImageScalingSize = new Size(24, 24);
                this.toolStrip.Width = this.Width;
                this.toolStrip_drugi.ImageScalingSize = new Size(24, 24);
                this.toolStrip_drugi.Width = this.Width;
                this.mnuSmallIcons.Checked = true;
                this.mnuLargeIcons.Checked = false;
                this.smallIconsToolStripMenuItem.Checked = true;
                this.largeIconsToolStripMenuItem.Checked = false;
                Settings.Default.boolSmallIcons = true;
            }
        }

        /// <summary>
        /// Counterpart of the small-icon handler with 32x32 images. It also does nothing when
        /// already selected.
        /// </summary>
        private void mnuLargeIcons_Click(object sender, System.EventArgs e)
        {
            if (!this.mnuLargeIcons.Checked)
            {
                this.toolStrip.ImageScalingSize = new Size(32, 32);
                this.toolStrip.Width = this.Width;
                this.toolStrip_drugi.ImageScalingSize = new Size(32, 32);
                this.toolStrip_drugi.Width = this.Width;
                this.mnuSmallIcons.Checked = false;
                this.mnuLargeIcons.Checked = true;
                this.smallIconsToolStripMenuItem.Checked = false;
                this.largeIconsToolStripMenuItem.Checked = true;
                Settings.Default.boolSmallIcons = false;
            }
        }

        private void toolSmartTemplate_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuInsertSmartTemplate_Click(null, null);
            }
        }

        /// <summary>
        /// Keeps the Tool Overview window at the form's right edge as the main form is resized.
        /// Moving the form does the same.
        /// </summary>
        private void frmMain_Resize(object sender, System.EventArgs e)
        {
            this.ToolOverviewWindow.Location = this.CalculateToolOverviewLocation();
        }

        private void frmMain_Move(object sender, System.EventArgs e)
        {
            this.ToolOverviewWindow.Location = this.CalculateToolOverviewLocation();
        }

        private void mnuView_Click(object sender, System.EventArgs e)
        {

        }

        private void standardToolbarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.mnuStandardToolbar_Click(null, null);
        }

        private void cNCToolsToolbarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.mnuCNCToolsToolbar_Click(null, null);
        }

        private void statusBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.mnuStatusBar_Click(null, null);
        }

        private void toolOverviewWindowToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.mnuToolsOverview_Click(null, null);
        }

        /// <summary>
        /// The saved flag is the single source of state. The window is set to the opposite of the
        /// flag, and the flag is then flipped, so both end up matching the new visibility.
        /// </summary>
        private void mnuToolsOverview_Click(object sender, System.EventArgs e)
        {
            this.SetToolOverviewVisibility(!Settings.Default.boolToolOverviewVisible);
            Settings.Default.boolToolOverviewVisible = !Settings.Default.boolToolOverviewVisible;
        }

        /// <summary>
        /// Showing creates a new window each time, places it at the right edge of the main form and
        /// shows it owned by this form. It refreshes its contents with false and starts the refresh
        /// timer. Hiding only hides the current instance and stops the timer. Both check marks
        /// follow Visible.
        /// </summary>
        public void SetToolOverviewVisibility(bool Visible)
        {
            if (Visible)
            {
                this.ToolOverviewWindow = new frmToolOverview(this);
                this.ToolOverviewWindow.Location = this.CalculateToolOverviewLocation();
                this.ToolOverviewWindow.Show(this);
                this.ToolOverviewWindow.RefreshToolOverview(false);
                this.timToolOverviewTimer.Enabled = true;
            }
            else
            {
                this.ToolOverviewWindow.Hide();
                this.timToolOverviewTimer.Enabled = false;
            }
            this.mnuToolsOverview.Checked = Visible;
            this.toolOverviewWindowToolStripMenuItem.Checked = Visible;
        }

        private void smallIconsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.mnuSmallIcons_Click(null, null);
        }

        private void largeIconsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.mnuLargeIcons_Click(null, null);
        }

        /// <summary>
        /// Fires every 5000 ms while the Tool Overview is visible and refreshes it with false.
        /// Explicit machine changes refresh it with true.
        /// </summary>
        private void timToolOverviewTimer_Tick(object sender, System.EventArgs e)
        {
            this.ToolOverviewWindow.RefreshToolOverview(false);
        }

        private void frmMain_DragDrop(object sender, DragEventArgs e)
        {
            this.OtvoriDragFiles(e);
        }

        /// <summary>
        /// Public so that other windows can pass their drop events here. Each dropped path goes
        /// through the same open routine as File &gt; Open, so duplicates and unreadable files are
        /// reported one by one.
        /// </summary>
        public void OtvoriDragFiles(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string file in files)
                {
                    this.OtvoriNovuChildFormu(file);
                }
            }
        }

        /// <summary>
        /// Only file drops get the Copy effect. Anything else gets None, so DragDrop is not raised
        /// for it.
        /// </summary>
        private void frmMain_DragEnter(object sender, DragEventArgs e)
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

        private void toolRenumber_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuRenumber_Click(null, null);
            }
        }

        /// <summary>
        /// Find/Replace goes to the child's program control, not to the child form itself.
        /// </summary>
        private void toolFindReplace_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.cncProgram.mnuFindReplace_Click(sender, e);
            }
        }

        /// <summary>
        /// Starts the Windows calculator by file name. If it cannot be started, an error message is
        /// shown.
        /// </summary>
        private void calculatorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Process proc = new Process();
            try
            {
                proc.StartInfo.FileName = "Calc.exe";
                proc.Start();
            }
            catch
            {
                Funkcije.PrikaziPoruku("Unable to start windows calculator!", "Error");
            }
        }

        /// <summary>
        /// Passes this form as the sender to the child's simple simulation handler.
        /// </summary>
        private void toolSimulate_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuSimpleSim_Click(this, e);
            }
        }

        /// <summary>
        /// Opens the file comparison dialog modally over this form. The Tools menu item and the
        /// toolbar button both end here.
        /// </summary>
        public void mnuCompare_Click(object sender, System.EventArgs e)
        {
            frmCompareFiles Temp = new frmCompareFiles();
            Temp.ShowDialog(this);
        }

        private void toolCalculator_Click(object sender, System.EventArgs e)
        {
            this.calculatorToolStripMenuItem_Click(null, null);
        }

        private void toolToolEx_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuInsertTool_Click(sender, e);
            }
        }

        private void toolFilter_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuQuickAcadFilter_Click(sender, e);
            }
        }

        private void mnuAbout_Click(object sender, System.EventArgs e)
        {
            frmNewAbout frmAbout = new frmNewAbout();
            frmAbout.ShowDialog();
        }

        private void toolMachine_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Returns the window titles of all children, which OtvoriNovuChildFormu sets to the file
        /// path or the "UntitledN" label. Every MDI child is cast to frmChild.
        /// </summary>
        public List<string> GetAllChildFormNames()
        {
            List<string> ChildNames = new List<string>();
            foreach (frmChild Child in this.MdiChildren)
            {
                ChildNames.Add(Child.Text);
            }
            return ChildNames;
        }

        private void mnuConfigureExtTools_Click(object sender, System.EventArgs e)
        {
            this.CallGenSettingDialog(4);
        }

        /// <summary>
        /// This and the toolbar handlers below forward to the active child's menu handler with null
        /// arguments and do nothing when no document is open.
        /// </summary>
        private void tool2Renum_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuRenumber_Click(null, null);
            }
        }

        private void tool2CircularPattern_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuCircularPattern_Click(null, null);
            }
        }

        private void tool2X_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuHighlightX_Click(null, null);
            }
        }

        private void tool2Y_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuHighlightY_Click(null, null);
            }
        }

        private void tool2Z_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuHighlightZ_Click(null, null);
            }
        }

        private void tool2RectPattern_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuRectangularPattern_Click(null, null);
            }
        }

        private void tool2MirrorX_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuMirrorX_Click(null, null);
            }
        }

        private void tool2MirrorY_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuMirrorY_Click(null, null);
            }
        }

        private void tool2Offset_Click(object sender, System.EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuOffsetToolpath_Click(null, null);
            }
        }

        private void tool2Translate_Click(object sender, EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuTranslation_Click(null, null);
            }
        }

        private void tool2Rotate_Click(object sender, EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnu2DRotation_Click(null, null);
            }
        }

        private void tool2CustomCalc_Click(object sender, EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuCustomCalcs_Click(null, null);
            }
        }

        private void tool2StripN_Click(object sender, EventArgs e)
        {
            frmChild child = (frmChild)this.ActiveMdiChild;
            if (child != null)
            {
                child.mnuStripBlockNo_Click(null, null);
            }
        }

        private void tool2Compare_Click(object sender, EventArgs e)
        {
            this.mnuCompare_Click(null, null);
        }

        /// <summary>
        /// On OK the key-entry item is hidden and a thank-you message is shown. Any other result
        /// changes nothing.
        /// </summary>
        private void mnuEnterReg_Click(object sender, System.EventArgs e)
        {
            frmEnterRegKey F = new frmEnterRegKey();
            if (F.ShowDialog() == DialogResult.OK)
            {
                this.DisableEnterKeyMenuItem();
                string poruka = "Thank you for your registration of quadeBex Editor 3.0!\n" +
                    "For all information visit www.gcode-tools.example\nSupport for quadeBex Editor is available over email: info@gcode-tools.example!";
                Funkcije.PrikaziPoruku(poruka, "Info");
            }
        }

        /// <summary>
        /// Also called from ProvjeriLicencu after a registration made inside the licence dialog.
        /// </summary>
        public void DisableEnterKeyMenuItem()
        {
            this.mnuEnterReg.Visible = false;
        }

        /// <summary>
        /// Opens the online help page through the shell's default handler for web addresses.
        /// </summary>
        private void mnuOnlineHelp_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.gcode-tools.example/help.html");
        }

        private void mnuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
    }
}
