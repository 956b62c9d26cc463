using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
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
        readonly MainBehindLicence Main = new MainBehindLicence();
        // The files and settings that the jobs write, as they were before the test.
        readonly Dictionary<string, string> FilesBefore = new[] { "Recent.lst", "GeneralSettings.xml" }
            .Select(f => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f)).ToDictionary(f => f, f => File.Exists(f) ? File.ReadAllText(f) : null);
        static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("telvoRio._0.Properties.Settings").GetProperty("Default").GetValue(null);
        readonly Dictionary<string, object> SettingsBefore = Settings.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => Settings[p.Name]);
        static readonly string PdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        public MainWindowJobTests()
        {
            Main.Show();
        }

        public void Dispose()
        {
            foreach (Form f in Main.MdiChildren) f.Dispose();
            Main.ToolOverviewWindow.Dispose();
            Main.Dispose();
            foreach (KeyValuePair<string, string> f in FilesBefore)
                if (f.Value == null) File.Delete(f.Key); else File.WriteAllText(f.Key, f.Value);
            foreach (KeyValuePair<string, object> s in SettingsBefore) Settings[s.Key] = s.Value;
            Settings.Save();
        }

        frmChild Child { get { return (frmChild)Main.ActiveMdiChild; } }

        static string NewFile(string text = "G0 X1\r\n")
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".nc");
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void NewOpensAnUntitledProgramAndOpenTheChosenFileOrARecentOne()
        {
            ClickMenu(Main, "toolNew");
            Assert.Equal("Untitled2", Child.Filename);
            string file = NewFile();
            Answer(() => ClickMenu(Main, "mnuOpen"), FileDialog(file, "Open"));
            Assert.Equal(file, Child.Filename);
            Assert.Equal("G0 X1\n", Child.cncProgram.Text);
            Child.Close();
            Get<ToolStripMenuItem>(Main, "mnuRecent").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == file).PerformClick();
            Assert.Equal(file, Child.Filename);
            Answer(() => Main.OtvoriNovuChildFormu(file + ".missing"), MessageBoxAnswer("OK"));
            Assert.Equal(3, Main.MdiChildren.Length);
        }

        [Fact]
        public void FilesDroppedOnTheMainWindowTheChildOrTheEditorOpen()
        {
            string[] files = { NewFile(), NewFile(), NewFile() };
            Func<int, DragEventArgs> drop = i => new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { files[i] }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            Run(Main, "OnDragDrop", drop(0));
            Assert.Equal(files[0], Child.Filename);
            Run(Child, "OnDragDrop", drop(1));
            Assert.Equal(files[1], Child.Filename);
            Run(Get<RichTextBox>(Child.cncProgram, "rtbKod"), "OnDragDrop", drop(2));
            Assert.Equal(files[2], Child.Filename);
        }

        [Fact]
        public void ASecondStartHandsItsFileToTheFirst()
        {
            object controller = Activator.CreateInstance(typeof(frmMain).Assembly.GetType("telvoRio._0.Program+SingleInstanceController"));
            controller.GetType().GetProperty("MainForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(controller, Main);
            string file = NewFile();
            Run(controller, "this_StartupNextInstance", null, new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new[] { "telvoRio0.exe", file }), true));
            Assert.Equal(file, Child.Filename);
            Run(controller, "this_StartupNextInstance", null, new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new[] { "telvoRio0.exe" }), true));
            Assert.Equal(2, Main.MdiChildren.Length);
        }

        [Fact]
        public void SaveAsksANameForAnUntitledProgramAndSaveAsWritesANewFile()
        {
            string first = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".nc"), second = first + ".nc";
            Child.cncProgram.InsertText("G0 X5\n", true);
            Answer(() => ClickMenu(Main, "mnuSave"), FileDialog(first, "Save"));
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
            Get<ToolStripDropDownItem>(Main, "toolMachine").DropDownItems[0].PerformClick();
            Child.cncProgram.InsertText("M30\n", true);
            Answer(() => ClickMenu(Main, "mnuCloseFile"), MessageBoxAnswer("Cancel"));
            Assert.Equal(file, Child.Filename);
            Answer(() => ClickMenu(Main, "mnuCloseFile"), MessageBoxAnswer("Yes"));
            Assert.Equal("M30\r\nG0 X1\r\n", File.ReadAllText(file));
            Assert.Contains("Fanuc Vertical Mill", File.ReadAllText(Path.ChangeExtension(file, ".sim")));
            Assert.Equal("Untitled1", Child.Filename);
        }
    
        static Tuple<string, Action<Form>> Press(string form, string button)
        {
            return On(form, f => AllControls(f).OfType<Button>().First(b => b.Text == button).PerformClick());
        }

        // Waits for the PDF printer to write as many new files as were printed (Mono names them all "Untitled") and removes them.
        static void Printed(int count, Action print)
        {
            string[] before = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder) : new string[0];
            print();
            Func<string[]> added = () => Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder).Except(before).ToArray() : new string[0];
            for (int i = 0; i < 150 && added().Length < count; i++) Thread.Sleep(200);
            Assert.Equal(count, added().Length);
            foreach (string pdf in added()) File.Delete(pdf);
        }

        [Fact]
        public void PageSetupIsKeptAndThePreviewUsesIt()
        {
            Answer(() => ClickMenu(Main, "mnuPageSetup"), On("DialogForm", f =>
            {
                AllControls(f).OfType<RadioButton>().First(r => r.Name == "radio_landscape").Checked = true;
                Press("DialogForm", "OK").Item2(f);
            }));
            Assert.True((bool)Settings["boolLandScape"]);
            bool landscape = false;
            Answer(() => ClickMenu(Main, "toolPrintPreview"), On("CoolPrintPreviewDialog", f =>
            {
                landscape = ((PrintPreviewDialog)f).Document.DefaultPageSettings.Landscape;
                f.Close();
            }));
            Assert.True(landscape);
        }

        [Fact]
        public void PrintQuickPrintAndPrintAllWriteToThePrinter()
        {
            string[] files = { NewFile(), NewFile() };
            Main.OtvoriNovuChildFormu(files[0]);
            Printed(1, () => Answer(() => ClickMenu(Main, "mnuPrint"), Press("DialogForm", "OK")));
            Printed(1, () => ClickMenu(Main, "toolPrint"));
            Main.OtvoriNovuChildFormu(files[1]);
            Printed(3, () => Answer(() => ClickMenu(Main, "mnuPrintAll"), Press("DialogForm", "OK")));
        }

        [Fact]
        public void ViewMenuAndContextMenuShowAndHideTheBarsAndSizeTheIcons()
        {
            foreach (string[] bar in new[] { new[] { "mnuStandardToolbar", "toolStrip", "boolStandardToolBarVisible" },
                new[] { "cNCToolsToolbarToolStripMenuItem", "toolStrip_drugi", "boolCNCToolsToolbarVisible" }, new[] { "mnuStatusBar", "stbStatus", "boolStatusBarVisible" } })
            {
                bool visible = Get<Control>(Main, bar[1]).Visible;
                ClickMenu(Main, bar[0]);
                Assert.Equal(!visible, Get<Control>(Main, bar[1]).Visible);
                Assert.Equal(!visible, Settings[bar[2]]);
            }
            ClickMenu(Main, "smallIconsToolStripMenuItem");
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
            Assert.Equal(new[] { "2 (TOOL 1 D10)", "5 (TOOL 2 D6)" }, Get<ListView>(Main.ToolOverviewWindow, "ltvAlati").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
            ClickMenu(Main, "toolOverviewWindowToolStripMenuItem");
            Assert.False(Main.ToolOverviewWindow.Visible);
        }
    }
}
