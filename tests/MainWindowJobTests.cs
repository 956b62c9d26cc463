using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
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
        readonly string Recent = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Recent.lst");
        readonly string RecentBefore;

        public MainWindowJobTests()
        {
            RecentBefore = File.Exists(Recent) ? File.ReadAllText(Recent) : null;
            Main.Show();
        }

        public void Dispose()
        {
            foreach (Form f in Main.MdiChildren) f.Dispose();
            Main.Dispose();
            if (RecentBefore == null) File.Delete(Recent); else File.WriteAllText(Recent, RecentBefore);
        }

        frmChild Child { get { return (frmChild)Main.ActiveMdiChild; } }

        static string NewFile(string text = "G0 X1\r\n")
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".nc");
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
    }
}
