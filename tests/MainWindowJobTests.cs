/*
 * Drives the main window of the program editor through its menus, toolbars, drag and drop and
 * second-start handling. It then checks the programs, files, processes, printed PDFs and settings
 * that each job leaves behind. The constructor gives each test a freshly shown main window.
 * Dispose closes every form, puts back the recent list and general settings files, reloads the
 * general settings from the restored file and writes back every application setting, so tests do
 * not see each other's changes. Helpers make temporary .nc files, find started processes under
 * /proc, put the stubs folder on PATH and read printer output with pdftotext.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // The jobs of the main window (File, View, Simulation, Tools, Window and Help menus, toolbars, drag and drop).
    public class MainWindowJobTests : IDisposable
    {
        /// <summary>
        /// A new window for each test instance, because xUnit builds a new class instance per test.
        /// </summary>
        readonly MainBehindLicence Main = new MainBehindLicence();
        // The files and settings that the jobs write, as they were before the test.
        readonly Dictionary<string, string> FilesBefore = new[] { "Recent.lst", "GeneralSettings.xml" }
            .Select(f => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f)).ToDictionary(f => f, f => File.Exists(f) ? File.ReadAllText(f) : null);
        /// <summary>
        /// Snapshot of every application setting by name; Dispose writes these values back and
        /// saves them, undoing toggles such as boolLandScape or boolSmallIcons.
        /// </summary>
        readonly Dictionary<string, object> SettingsBefore = Settings.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => Settings[p.Name]);
        /// <summary>
        /// Folder where the PDF printer's output is expected, built from HOME.
        /// </summary>
        static readonly string PdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        /// <summary>
        /// Tests rely on showing leaving one program, Untitled1, as the active MDI child: SaveAs
        /// writes through Child at once, and toolNew's next program is Untitled2.
        /// </summary>
        public MainWindowJobTests()
        {
            Main.Show();
        }

        public void Dispose()
        {
            // Children go first so the owned dialogs and the tool overview window are disposed
            // while the main window still exists.
            foreach (Form f in Main.MdiChildren) f.Dispose();
            // Mono's finalizer fails on a dialog left owned by a disposed window.
            foreach (Form f in Main.OwnedForms.Concat(new[] { Main.ToolOverviewWindow })) f.Dispose();
            // The main window may already be disposed by the Exit test; it is disposed here
            // anyway.
            Main.Dispose();
            // A null snapshot means the file did not exist before the test, so any copy the test
            // created is deleted; otherwise the old text is written back.
            foreach (KeyValuePair<string, string> f in FilesBefore)
                if (f.Value == null) File.Delete(f.Key); else File.WriteAllText(f.Key, f.Value);
            // Must follow the file restore: LoadGS reads the GeneralSettings.xml just put back, so
            // the program's in-memory general settings match the disk again.
            SetProgram("GenSettings", CommonClasses.GeneralSettings.LoadGS());
            foreach (KeyValuePair<string, object> s in SettingsBefore) Settings[s.Key] = s.Value;
            // Saving persists the restored values so that a later run also starts from them.
            Settings.Save();
        }

        /// <summary>
        /// The cast yields null when no MDI child is active and throws InvalidCastException if the
        /// active child is another form type.
        /// </summary>
        frmChild Child { get { return (frmChild)Main.ActiveMdiChild; } }

        /// <summary>
        /// The default text ends in CRLF, while the editor's Text shows LF, as the first test
        /// asserts.
        /// </summary>
        static string NewFile(string text = "G0 X1\r\n")
        {
            // No "f" in the name: the printed font joins ff, fi and fl into one glyph that pdftotext reads as nothing.
            string file = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()).Replace("f", "") + ".nc");
            // Each call makes a distinct file, e.g. "k3fq9a2f.xyz" becomes "k3q9a26.nc"-like names
            // stripped of f; tests never delete these temp files.
            File.WriteAllText(file, text);
            return file;
        }

        // Waits for the program to start the named process (its child or grandchild), then ends all that it started.
        static void Started(string name)
        {
            // Lists the descendants of this test process as [pid, command name, parent pid], read
            // fresh on each call.
            Func<string[][]> started = () =>
            {
                string[][] all = Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)).Select(d =>
                {
                    // A stat line reads "pid (comm) state ppid ...". For "4242 (xcalc) S 4200
                    // ...", d is "4242", so the name is taken from index 6 up to the last ')' at
                    // index 11, giving "xcalc". The text after ") " is "S 4200 ...", whose second
                    // field is the parent "4200". LastIndexOf is used because a command name may
                    // itself contain ')'. A process that ends between listing and reading throws
                    // IOException and is skipped.
                    try { string stat = File.ReadAllText("/proc/" + d + "/stat"); int end = stat.LastIndexOf(')'); return new[] { d, stat.Substring(d.Length + 2, end - d.Length - 2), stat.Substring(end + 2).Split(' ')[1] }; }
                    catch (IOException) { return null; }
                }).Where(p => p != null).ToArray();
                // The walk starts from this test process.
                HashSet<string> ids = new HashSet<string> { Process.GetCurrentProcess().Id.ToString() };
                // Count is used for its side effect: each pass adds the pids whose parent is
                // already known, and it repeats until a pass adds nothing. This catches
                // grandchildren listed before their parents.
                while (all.Count(p => ids.Contains(p[2]) && ids.Add(p[0])) > 0) { }
                // The current process is not returned, only processes whose parent lies in the
                // collected set.
                return all.Where(p => ids.Contains(p[2])).ToArray();
            };
            // Polls for up to 50 × 100 ms, i.e. five seconds.
            for (int i = 0; i < 50 && !started().Any(p => p[1] == name); i++) Thread.Sleep(100);
            string[][] tree = started();
            // The whole tree is killed before the assertion, so nothing is left running even when
            // the check fails; ArgumentException means the process has already gone.
            foreach (string[] p in tree) try { Process.GetProcessById(int.Parse(p[0])).Kill(); } catch (ArgumentException) { }
            Assert.Contains(name, tree.Select(p => p[1]));
        }

        // Runs the user's action with the stand-ins of stubs/path on the executable search path.
        static void WithStubsOnPath(Action user)
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // The stubs folder sits four levels above the test output directory and goes first on
            // PATH, with ':' as the separator. A program looked up by name is therefore found
            // there before any system copy.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/path")) + ":" + path);
            // PATH is restored in finally even if the action throws, so later tests see the
            // original search path.
            try { user(); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        /// <summary>
        /// Builds a dialog handler that clicks the first button whose text matches; First throws if
        /// there is none. Tests also call its Item2 directly from inside their own handlers to
        /// close nested dialogs.
        /// </summary>
        static Tuple<string, Action<Form>> Press(string form, string button)
        {
            return On(form, f => AllControls(f).OfType<Button>().First(b => b.Text == button).PerformClick());
        }

        // Waits for the PDF printer's new files (Mono names them all "Untitled") to read each text (pdftotext), then removes them.
        static void Printed(Action print, params string[] texts)
        {
            // Files already in the folder are excluded, so only this print's PDFs are read and
            // deleted.
            string[] before = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder) : new string[0];
            print();
            Func<string[]> added = () => Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder).Except(before).ToArray() : new string[0];
            // Each read runs pdftotext on every new file and joins their text. A file the printer
            // is still writing may read short, so the text is read again on each poll.
            Func<string> read = () => string.Concat(added().Select(pdf => Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }).StandardOutput.ReadToEnd()));
            // Polls up to 150 × 200 ms, i.e. 30 seconds, until every expected text appears.
            for (int i = 0; i < 150 && !texts.All(read().Contains); i++) Thread.Sleep(200);
            foreach (string text in texts) Assert.Contains(text, read());
            // The new PDFs are deleted only after the assertions pass.
            foreach (string pdf in added()) File.Delete(pdf);
        }

        [Fact]
        public void NewOpensAnUntitledProgramAndOpenTheChosenFileOrARecentOne()
        {
            ClickMenu(Main, "toolNew");
            // The constructor's window already holds Untitled1, so toolNew gives Untitled2.
            Assert.Equal("Untitled2", Child.Filename);
            string file = NewFile();
            Answer(() => ClickMenu(Main, "mnuOpen"), FileDialog(file, "Open"));
            Assert.Equal(file, Child.Filename);
            Assert.Equal("G0 X1\n", Child.cncProgram.Text);
            Child.Close();
            // The recent list holds the full path as the item text, so the file just closed can be
            // reopened by matching that path.
            Get<ToolStripMenuItem>(Main, "mnuRecent").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == file).PerformClick();
            Assert.Equal(file, Child.Filename);
            Answer(() => Main.OtvoriNovuChildFormu(file + ".missing"), MessageBoxAnswer("OK"));
            // Count: Untitled1, Untitled2 and the reopened file; opening the missing path is
            // answered with OK and adds no child.
            Assert.Equal(3, Main.MdiChildren.Length);
        }

        [Fact]
        public void FilesDroppedOnTheMainWindowTheChildOrTheEditorOpen()
        {
            string[] files = { NewFile(), NewFile(), NewFile() };
            // Each drop carries one path as FileDrop data with Copy allowed and chosen.
            Func<int, DragEventArgs> drop = i => new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { files[i] }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            Run(Main, "OnDragDrop", drop(0));
            Assert.Equal(files[0], Child.Filename);
            Run(Child, "OnDragDrop", drop(1));
            Assert.Equal(files[1], Child.Filename);
            // The editor's inner RichTextBox, rtbKod, also accepts the drop; each dropped file
            // becomes the active child.
            Run(Get<RichTextBox>(Child.cncProgram, "rtbKod"), "OnDragDrop", drop(2));
            Assert.Equal(files[2], Child.Filename);
        }

        [Fact]
        public void ASecondStartHandsItsFileToTheFirst()
        {
            // The "+" in the type name reaches the nested SingleInstanceController class of
            // Program.
            object controller = Activator.CreateInstance(typeof(frmMain).Assembly.GetType("telvoRio._0.Program+SingleInstanceController"));
            // MainForm is non-public, so it is set by reflection to point the controller at this
            // test's window.
            controller.GetType().GetProperty("MainForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(controller, Main);
            string file = NewFile();
            // The first argument plays the executable name, and the second is the file handed
            // over.
            Run(controller, "this_StartupNextInstance", null, new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new[] { "telvoRio0.exe", file }), true));
            Assert.Equal(file, Child.Filename);
            Run(controller, "this_StartupNextInstance", null, new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new[] { "telvoRio0.exe" }), true));
            // A second start without a file opens nothing new: the children are still Untitled1
            // and the file.
            Assert.Equal(2, Main.MdiChildren.Length);
        }

        [Fact]
        public void SaveAsksANameForAnUntitledProgramAndSaveAsWritesANewFile()
        {
            // The second name is the first plus ".nc", so the two saves write distinct files.
            string first = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".nc"), second = first + ".nc";
            Child.cncProgram.InsertText("G0 X5\n", true);
            Answer(() => ClickMenu(Main, "mnuSave"), FileDialog(first, "Save"));
            // The text inserted with LF is written with CRLF.
            Assert.Equal("G0 X5\r\n", File.ReadAllText(first));
            Answer(() => ClickMenu(Main, "mnuSaveAs"), FileDialog(second, "Save"));
            Assert.Equal("G0 X5\r\n", File.ReadAllText(second));
            Assert.Equal(second, Child.Filename);
        }

        [Fact]
        public void ClosingAChangedProgramAsksToSaveAndWritesItsSimData()
        {
            string file = NewFile();
            Main.OtvoriNovuChildFormu(file);
            // Choosing the first machine makes the close also write a .sim file beside the
            // program, which names that machine.
            Get<ToolStripDropDownItem>(Main, "toolMachine").DropDownItems[0].PerformClick();
            Child.cncProgram.InsertText("M30\n", true);
            // Cancel at the save prompt keeps the changed program open.
            Answer(() => ClickMenu(Main, "mnuCloseFile"), MessageBoxAnswer("Cancel"));
            Assert.Equal(file, Child.Filename);
            Answer(() => ClickMenu(Main, "mnuCloseFile"), MessageBoxAnswer("Yes"));
            // The inserted line comes before the file's original line.
            Assert.Equal("M30\r\nG0 X1\r\n", File.ReadAllText(file));
            Assert.Contains("Fanuc Vertical Mill", File.ReadAllText(Path.ChangeExtension(file, ".sim")));
            // After the file closes, the constructor's Untitled1 is active again.
            Assert.Equal("Untitled1", Child.Filename);
        }

        [Fact]
        public void ExitAsksForTheChangedProgramAndCancelKeepsIt()
        {
            // A new program stands after the main window in Application.OpenForms, as programs do behind the licence dialog.
            ClickMenu(Main, "mnuNew");
            Child.cncProgram.InsertText("M30\n", true);
            Answer(() => ClickMenu(Main, "mnuExit"), MessageBoxAnswer("Cancel"));
            Assert.True(Main.Visible);
            Assert.Equal("M30\n", Child.cncProgram.Text);
            // No discards the change and the main window is disposed.
            Answer(() => ClickMenu(Main, "mnuExit"), MessageBoxAnswer("No"));
            Assert.True(Main.IsDisposed);
        }

        [Fact]
        public void PageSetupIsKeptAndThePreviewUsesIt()
        {
            Answer(() => ClickMenu(Main, "mnuPageSetup"), On("DialogForm", f =>
            {
                // The landscape option is chosen, then OK is pressed from inside the same handler.
                AllControls(f).OfType<RadioButton>().First(r => r.Name == "radio_landscape").Checked = true;
                Press("DialogForm", "OK").Item2(f);
            }));
            Assert.True((bool)Settings["boolLandScape"]);
            bool landscape = false;
            Answer(() => ClickMenu(Main, "toolPrintPreview"), On("CoolPrintPreviewDialog", f =>
            {
                // The preview's page setting is captured before closing the dialog, and asserted
                // after Answer returns.
                landscape = ((PrintPreviewDialog)f).Document.DefaultPageSettings.Landscape;
                f.Close();
            }));
            Assert.True(landscape);
        }

        [Fact]
        public void PrintQuickPrintAndPrintAllWriteToThePrinter()
        {
            string[] files = { NewFile("N10 G0 X1\r\nN20 G1 Y2\r\n"), NewFile("N30 G0 Z3\r\n") };
            // Headers show only the file name, not the full path, so the expected text uses the
            // name alone.
            Func<int, string> name = i => Path.GetFileName(files[i]);
            Main.OtvoriNovuChildFormu(files[0]);
            // The dialog print and the toolbar print without a dialog both produce one page
            // holding both lines and the file name.
            Printed(() => Answer(() => ClickMenu(Main, "mnuPrint"), Press("DialogForm", "OK")), "N10 G0 X1", "N20 G1 Y2", name(0), "Page 1 of 1");
            Printed(() => ClickMenu(Main, "toolPrint"), "N10 G0 X1", "N20 G1 Y2", name(0), "Page 1 of 1");
            Main.OtvoriNovuChildFormu(files[1]);
            // Print All also covers the untitled program, so its name appears with both files.
            Printed(() => Answer(() => ClickMenu(Main, "mnuPrintAll"), Press("DialogForm", "OK")), "Untitled1", name(0), "N20 G1 Y2", name(1), "N30 G0 Z3");
        }

        [Fact]
        public void ViewMenuAndContextMenuShowAndHideTheBarsAndSizeTheIcons()
        {
            // Each row holds the menu item, the bar it toggles and the setting that must follow
            // the bar's new visibility.
            foreach (string[] bar in new[] { new[] { "mnuStandardToolbar", "toolStrip", "boolStandardToolBarVisible" },
                new[] { "cNCToolsToolbarToolStripMenuItem", "toolStrip_drugi", "boolCNCToolsToolbarVisible" }, new[] { "mnuStatusBar", "stbStatus", "boolStatusBarVisible" } })
            {
                bool visible = Get<Control>(Main, bar[1]).Visible;
                ClickMenu(Main, bar[0]);
                Assert.Equal(!visible, Get<Control>(Main, bar[1]).Visible);
                Assert.Equal(!visible, Settings[bar[2]]);
            }
            ClickMenu(Main, "smallIconsToolStripMenuItem");
            // Small icons are 24 pixels; large icons, checked on the second bar, are 32, so both
            // bars change together.
            Assert.Equal(24, Get<ToolStrip>(Main, "toolStrip").ImageScalingSize.Width);
            Assert.True((bool)Settings["boolSmallIcons"]);
            ClickMenu(Main, "mnuLargeIcons");
            Assert.Equal(32, Get<ToolStrip>(Main, "toolStrip_drugi").ImageScalingSize.Width);
            Assert.False((bool)Settings["boolSmallIcons"]);
        }

        [Fact]
        public void TheSelectedMachineLoadsAndTheToolOverviewListsItsToolRows()
        {
            Main.OtvoriNovuChildFormu(NewFile("%\r\n(TOOL 1 D10)\r\nT1 M6\r\nG0 X0\r\n(TOOL 2 D6)\r\nT2 M6\r\n"));
            ClickMenu(Main, "mnuToolsOverview");
            Get<ToolStripDropDownItem>(Main, "toolMachine").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Fanuc Vertical Mill").PerformClick();
            Assert.Equal("Fanuc Vertical Mill", Child.CNC_Prog_Control.ControlName);
            Assert.True(Main.ToolOverviewWindow.Visible);
            // Each row reads as the line number followed by the tool comment from the first
            // subitem.
            Assert.Equal(new[] { "2 (TOOL 1 D10)", "5 (TOOL 2 D6)" }, Get<ListView>(Main.ToolOverviewWindow, "ltvAlati").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
            // The same window menu item hides the overview again.
            ClickMenu(Main, "toolOverviewWindowToolStripMenuItem");
            Assert.False(Main.ToolOverviewWindow.Visible);
        }

        [Fact]
        public void TheCalculatorStartsOrSaysItCannot()
        {
            // The stubs on PATH let the menu start an xcalc process, which Started then finds and
            // ends.
            WithStubsOnPath(() => ClickMenu(Main, "calculatorToolStripMenuItem"));
            Started("xcalc");
            // The toolbar button runs outside WithStubsOnPath, and the test answers a message box
            // with OK.
            Answer(() => ClickMenu(Main, "toolCalculator"), MessageBoxAnswer("OK"));
        }

        [Fact]
        public void CompareRefusesAMissingFileAndHandsTwoFilesToExamDiff()
        {
            string first = NewFile(), second = NewFile("G0 X2\r\n");
            Action<Form, string> compare = (f, file) =>
            {
                Get<TextBox>(f, "txtFile1").Text = first;
                Get<TextBox>(f, "txtFile2").Text = file;
                Click(f, "cmdCompare");
            };
            // A missing second file is refused with a message box; the form then opens again and
            // gets the real file.
            WithStubsOnPath(() => Answer(() => ClickMenu(Main, "tool2Compare"), On("frmCompareFiles", f => compare(f, second + ".missing")), MessageBoxAnswer("OK"),
                On("frmCompareFiles", f => compare(f, second))));
            Started("xmessage");
        }

        [Fact]
        public void AnExternalToolIsConfiguredAndStartedWithTheFileName()
        {
            string tool = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), output = tool + ".out", file = NewFile();
            // The script writes its first argument to the output file, so the test can see what
            // command line the tool received.
            File.WriteAllText(tool, "#!/bin/sh\necho \"$1\" > " + output + "\n");
            // WaitForExit makes the script executable before it can be started.
            Process.Start("chmod", "+x " + tool).WaitForExit();
            Answer(() => ClickMenu(Main, "mnuConfigureExtTools"), On("frmGeneralSettings", f =>
            {
                // The configure command opens the settings dialog on the fifth tab, index 4.
                Assert.Equal(4, Get<TabControl>(f, "tabControl1").SelectedIndex);
                Click(f, "cmdAddExtTool");
            }), On("frmEditExtTool", f =>
            {
                Get<TextBox>(f, "txtName").Text = "Echo";
                Get<TextBox>(f, "txtPath").Text = tool;
                Get<CheckBox>(f, "chkSendToCommandLine").Checked = true;
                Click(f, "cmdOK");
            }), Press("frmGeneralSettings", "OK"));
            Main.OtvoriNovuChildFormu(file);
            Get<ToolStripMenuItem>(Main, "mnuExternalTools").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Echo").PerformClick();
            // The tool runs in its own process, so the output is polled for up to five seconds.
            for (int i = 0; i < 50 && !File.Exists(output); i++) Thread.Sleep(100);
            Assert.Equal(file + "\n", File.ReadAllText(output));
            Answer(() => ClickMenu(Main, "mnuConfigureExtTools"), On("frmGeneralSettings", f =>
            {
                Get<ListBox>(f, "ltbExtTools").SelectedIndex = 0;
                Click(f, "cmdEditExtTool");
                // The edit dialog has already been answered: an empty name was refused, then Echo2
                // was accepted.
                Assert.Equal("Echo2", Get<ListBox>(f, "ltbExtTools").Items[0]);
                Click(f, "cmdDeleteExtTool");
                Click(f, "cmdOK");
            }), On("frmEditExtTool", f =>
            {
                Get<TextBox>(f, "txtName").Text = "";
                Click(f, "cmdOK");
            }), MessageBoxAnswer("OK"), On("frmEditExtTool", f =>
            {
                Get<TextBox>(f, "txtName").Text = "Echo2";
                Click(f, "cmdOK");
            }), MessageBoxAnswer("Yes"));
            // With Echo2 confirmed deleted, the menu holds two entries again.
            Assert.Equal(2, Get<ToolStripMenuItem>(Main, "mnuExternalTools").DropDownItems.Count);
        }

        [Fact]
        public void GeneralSettingsKeepFontsExtensionsAColourSchemeFoldersAndTheProgrammer()
        {
            string scheme = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());
            string col = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ColorConfigurations", scheme + ".col");
            // Handlers follow the dialogs in turn: the print font, the names for the two colour
            // scheme saves, a message box and the folder browser.
            Answer(() => ClickMenu(Main, "mnuGeneralSettings"), On("frmGeneralSettings", f =>
            {
                TreeView tree = Get<TreeView>(f, "treeDrvo");
                Click(f, "cmdSelectPF");
                tree.SelectedNode = tree.Nodes[1];
                // If the list started empty, it becomes nc, tap, txt; index 1 sets tap as default
                // and index 2 removes txt, giving "nc tap".
                foreach (string ext in new[] { "nc", "tap", "txt" })
                {
                    Get<TextBox>(f, "txtExt").Text = ext;
                    Click(f, "cmdAddExt");
                }
                Get<ListBox>(f, "ltbExtensions").SelectedIndex = 1;
                Click(f, "cmdSetDefaultExt");
                Get<ListBox>(f, "ltbExtensions").SelectedIndex = 2;
                Click(f, "cmdDeleteExt");
                tree.SelectedNode = tree.Nodes[2];
                Get<CheckBox>(f, "chkBold").Checked = !Get<CheckBox>(f, "chkBold").Checked;
                // The first save is answered with the name "default" followed by a message box;
                // the second save uses the random scheme name, which the settings then keep.
                Click(f, "cmdSaveConf");
                Click(f, "cmdSaveConf");
                tree.SelectedNode = tree.Nodes[3];
                Click(f, "cmdBrowseAppData");
                tree.SelectedNode = tree.Nodes[5];
                Get<TextBox>(f, "txtProgrammersName").Text = "Ana Horvat";
                Click(f, "cmdOK");
            }), On("DialogForm", f =>
            {
                ListBox sizes = AllControls(f).OfType<ListBox>().First();
                sizes.SelectedIndex = sizes.FindStringExact("14");
                Press("DialogForm", "OK").Item2(f);
            }), Enter("default"), MessageBoxAnswer("OK"), Enter(scheme), On("DialogForm", f =>
            {
                TreeView folders = AllControls(f).OfType<TreeView>().First();
                folders.SelectedNode = folders.Nodes[0];
                Press("DialogForm", "OK").Item2(f);
            }));
            // The scheme file is deleted before the assertions so it is not left behind even if
            // they fail.
            string saved = File.ReadAllText(col);
            File.Delete(col);
            // Only the text up to the first ColorConfigurationItem end tag is searched, so the
            // toggled bold must be in the first item.
            Assert.Contains("<Bold>true</Bold>", saved.Substring(0, saved.IndexOf("</ColorConfigurationItem>")));
            CommonClasses.GeneralSettings gs = CommonClasses.GeneralSettings.LoadGS();
            // The first folder node resolves to the Desktop under HOME.
            Assert.Equal(new object[] { 14f, "nc tap", "tap", scheme, Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Desktop"), "Ana Horvat" },
                new object[] { gs.PrintFontSize, string.Join(" ", gs.FileExtensions), gs.DefaultExtension, gs.ColorConfigurationName, gs.FolderPath_AppData, gs.ProgrammersName });
        }

        [Fact]
        public void WindowsAreTiledCascadedAndMaximized()
        {
            // A second child is opened so the layouts can compare two windows.
            Main.OtvoriNovuChildFormu(NewFile());
            ClickMenu(Main, "mnuTileVertical");
            Form[] children = Main.MdiChildren;
            // Vertical tiling places the children side by side: same top, different left.
            Assert.True(children[0].WindowState == FormWindowState.Normal && children[0].Top == children[1].Top && children[0].Left != children[1].Left);
            ClickMenu(Main, "mnuTileHorizontal");
            Assert.True(children[0].Left == children[1].Left && children[0].Top != children[1].Top);
            ClickMenu(Main, "mnuCascade");
            Assert.True(children[0].Left != children[1].Left && children[0].Top != children[1].Top);
            ClickMenu(Main, "mnuMaximize");
            Assert.Equal(FormWindowState.Maximized, Main.ActiveMdiChild.WindowState);
        }

        [Fact]
        public void AboutShowsTheVersionAndThatTheCopyIsNotRegistered()
        {
            string licence = null;
            Answer(() => ClickMenu(Main, "mnuAbout"), On("frmNewAbout", f =>
            {
                // Both labels are joined so one assertion checks the version and the licence
                // state.
                licence = Get<Label>(f, "lblVersion").Text + ", " + Get<Label>(f, "lblLicence").Text;
                Click(f, "cmdOK");
            }));
            Assert.Equal("Version " + Application.ProductVersion + ", Not registered", licence);
        }

        [Fact]
        public void AWrongRegistrationKeyIsRefused()
        {
            Answer(() => ClickMenu(Main, "mnuEnterReg"), On("frmEnterRegKey", f =>
            {
                Get<TextBox>(f, "txtKey").Text = "ABCDE-12345";
                Click(f, "cmdOK");
                // After the refused key's message box, the form stays open until Cancel is
                // pressed.
                Assert.True(f.Visible);
                Click(f, "cmdCancel");
            }), MessageBoxAnswer("OK"));
            Assert.True(Get<ToolStripMenuItem>(Main, "mnuEnterReg").Available);
            // A refused key leaves the registration menu available and writes no licence file
            // beside the program.
            Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quadeBex3.lic")));
        }

        [Fact]
        public void TheAccessEngineWarningCanBeTurnedOff()
        {
            // The flag is cleared first so the warning is sure to appear.
            Settings["boolDoNotShowADEWarning"] = false;
            Answer(() => Run(Main, "ProvjeriADE"), On("frmADE_Warning", f =>
            {
                Get<CheckBox>(f, "chkDoNotShow").Checked = true;
                Click(f, "cmdOK");
            }));
            Assert.True((bool)Settings["boolDoNotShowADEWarning"]);
            // With the flag set, the check runs again with no dialog handler, expecting no warning
            // form.
            Answer(() => Run(Main, "ProvjeriADE"));
        }
    }
}
