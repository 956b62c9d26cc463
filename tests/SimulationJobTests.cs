using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonClasses;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // Simulation > Simulate CNC Program... (frm3DSimulationWindow) on a program with two tools, a few moves and an arc.
    public class SimulationJobTests : IDisposable
    {
        const string Mill = "Fanuc Vertical Mill";
        readonly MainBehindLicence Main = new MainBehindLicence();
        readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string Nc, Lathe = Path.Combine(Application.StartupPath, "Machines", "Test Lathe");

        public SimulationJobTests()
        {
            Directory.CreateDirectory(Dir);
            Nc = Path.Combine(Dir, "part.nc");
            File.WriteAllText(Nc, "T1 M6 D1\r\nG0 G90 G54 X0 Y0 Z5 S1000 M3\r\nG1 Z-1 F100\r\nX20\r\nG2 X30 Y10 R10\r\nT2 M6\r\nG0 G55 X0 Y0 Z5\r\nG1 Z-2 F200\r\nY20\r\nM30\r\n");
        }

        public void Dispose()
        {
            foreach (Form f in Main.MdiChildren) f.Dispose();
            Main.Dispose();
            Directory.Delete(Dir, true);
            if (Directory.Exists(Lathe)) Directory.Delete(Lathe, true);
            Settings["intSimSpeed"] = 50;
        }

        static System.Configuration.ApplicationSettingsBase Settings
        {
            get { return (System.Configuration.ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("telvoRio._0.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        frmChild Child { get { return (frmChild)Main.ActiveMdiChild; } }

        void Open(string file, string machine = Mill)
        {
            Main.Show();
            Main.OtvoriNovuChildFormu(file);
            Get<ToolStripMenuItem>(Main, "mnuSelectMachine").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == machine).PerformClick();
        }

        // Opens the simulation window, answers the dialogs its loading shows, acts in it and closes it.
        void Simulate(Action<frm3DSimulationWindow> act, params Tuple<string, Action<Form>>[] onLoad)
        {
            Answer(() => ClickMenu(Child, "mnuSimpleSim"), onLoad.Concat(new[] { On("frm3DSimulationWindow", f => { act((frm3DSimulationWindow)f); f.Close(); }) }).ToArray());
        }

        static void Tab(frm3DSimulationWindow w, int index)
        {
            Get<TabControl>(w, "tabTabovi").SelectedIndex = index;
        }

        static int Selected(frm3DSimulationWindow w)
        {
            return Get<ListView>(w, "ltvCode").SelectedIndices[0];
        }

        // A user's click or drag on a control without PerformClick (picture box, track bar).
        static void Raise(Control c, string onEvent)
        {
            c.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        static T Shown<T>(frm3DSimulationWindow w, int index, string field)
        {
            return Get<T>(((IList)Get<object>(Get<tkOpenGL.tkOpenGL>(w, "tkView"), "Objekti"))[index], field);
        }

        static Point3d End(frm3DSimulationWindow w, int block)
        {
            return w.OrigPath.ToolPathBlock(block).ToolPathMoves.Last().ToolpathPoint;
        }

        static void Until(Func<bool> done)
        {
            for (DateTime t = DateTime.Now; !done() && (DateTime.Now - t).TotalSeconds < 10; System.Threading.Thread.Sleep(5)) Application.DoEvents();
            Assert.True(done());
        }

        static string Stl(string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "solid p\nfacet normal 0 0 1\nouter loop\nvertex 0 0 0\nvertex 10 0 0\nvertex 0 10 0\nendloop\nendfacet\nendsolid p\n");
            return file;
        }

        [Fact]
        public void PlaysStopsAndStepsThroughTheSelectionOrTheWholeProgramAtTheChosenSpeed()
        {
            Open(Nc);
            Child.cncProgram.SelectionStart = 3;
            Child.cncProgram.SelectionLength = 57;
            Simulate(w => Assert.Equal(new[] { 5, 1 }, new[] { Get<ListView>(w, "ltvCode").VirtualListSize, w.OrigPath.ToolList.Count }));
            Child.cncProgram.SelectionLength = 0;
            Simulate(w =>
            {
                Assert.Equal(10, Selected(w));
                List<int> shown = new List<int>();
                foreach (string item in new[] { "toStartToolStripMenuItem", "blockBackToolStripMenuItem", "blocksForwardToolStripMenuItem", "blockForwardToolStripMenuItem", "blockBackToolStripMenuItem1", "toEndToolStripMenuItem", "blockForwardToolStripMenuItem" })
                {
                    ClickMenu(w, item);
                    shown.Add(Selected(w));
                }
                foreach (string button in new[] { "cmdSimRewind", "cmdSimForward", "cmdSimForward", "cmdSimForward", "cmdSimForward", "cmdSimBack" })
                {
                    Click(w, button);
                    shown.Add(Selected(w));
                }
                Assert.Equal(new[] { 0, 0, 5, 6, 5, 10, 10, 0, 1, 2, 3, 4, 3 }, shown);
                Assert.Equal(new[] { "X", "20.000", "Z", "-1.000" }, new[] { "lblX", "lblX_value", "lblZ", "lblZ_value" }.Select(l => Get<Label>(w, l).Text));

                ListView code = Get<ListView>(w, "ltvCode");
                Timer timer = Get<Timer>(w, "timerSim");
                shown.Clear();
                code.SelectedIndexChanged += (s, e) => { if (code.SelectedIndices.Count > 0) shown.Add(code.SelectedIndices[0]); };
                Get<TrackBar>(w, "trkSimSpeed").Value = 40;
                Raise(Get<TrackBar>(w, "trkSimSpeed"), "OnScroll");
                ClickMenu(w, "toStartToolStripMenuItem");
                Click(w, "cmdStartSim");
                Until(() => Selected(w) == 3);
                ClickMenu(w, "mnuStartStop");
                Assert.False(timer.Enabled);
                Assert.Equal(new[] { 0, 1, 2, 3 }, shown.Distinct());
                Get<TrackBar>(w, "trkSimSpeed").Value = 120;
                Raise(Get<TrackBar>(w, "trkSimSpeed"), "OnScroll");
                shown.Clear();
                ClickMenu(w, "mnuStartStop");
                Until(() => !timer.Enabled);
                Assert.Equal(new[] { 10 }, shown.Distinct());
            });
            Assert.Equal(120, Settings["intSimSpeed"]);
        }

        [Fact]
        public void PartsAndWorkOffsetsAreSavedWithTheProgramAndReadBack()
        {
            string block = Stl(Path.Combine(Dir, "parts", "block.stl")), plate = Stl(Path.Combine(Dir, "parts", "plate.stl"));
            Open(Nc);
            Simulate(w =>
            {
                Tab(w, 1);
                MountPointControl.MountPointControl p1 = Get<MountPointControl.MountPointControl>(w, "Part1"), p2 = Get<MountPointControl.MountPointControl>(w, "Part2");
                Answer(() => Click(p1, "cmdBrowse"), FileDialog(block, "Open"));
                Answer(() => Click(p2, "cmdBrowse"), FileDialog(plate, "Open"));
                Answer(() => Click(p1, "cmdColor"), PickColor(Color.Red));
                Get<NumericUpDown>(p1, "numX").Value = 25;
                Get<CheckBox>(p2, "chkVisible").Checked = false;
                int part = Get<int>(w, "PartGLStartIndex");
                Assert.Equal(new object[] { 1, 1, 25.0, Color.Red.ToArgb(), true, false }, new object[] { Shown<List<sPoligon>>(w, part, "Poligoni").Count,
                    Shown<List<sPoligon>>(w, part + 1, "Poligoni").Count, Shown<Point3d>(w, part, "Pos").X, Shown<Color>(w, part, "Boja").ToArgb(),
                    Shown<bool>(w, part, "Vidljiv"), Shown<bool>(w, part + 1, "Vidljiv") });

                Tab(w, 3);
                ComboBox offsets = Get<ComboBox>(w, "cboNullPoints");
                Assert.Equal(new[] { "G54", "G55", "G56", "G57" }, offsets.Items.Cast<string>());
                Get<NumericUpDown>(w, "numZeroX").Value = 100;
                offsets.SelectedIndex = 1;
                Assert.Equal(0, Get<NumericUpDown>(w, "numZeroX").Value);
                Get<NumericUpDown>(w, "numZeroY").Value = -50;
                Assert.Equal(new[] { 120.0, 0, 0, -30 }, new[] { End(w, 3).X, End(w, 3).Y, End(w, 8).X, End(w, 8).Y });
            });
            ClickMenu(Main, "mnuCloseFile");
            File.Move(plate, Path.Combine(Dir, "plate.stl"));
            File.Delete(block);
            Main.OtvoriNovuChildFormu(Nc);
            Simulate(w =>
            {
                MountPointControl.MountPointControl p1 = Get<MountPointControl.MountPointControl>(w, "Part1"), p2 = Get<MountPointControl.MountPointControl>(w, "Part2");
                Assert.Equal(new object[] { block, 25.0, Color.Red.ToArgb(), plate, false }, new object[] { p1.FilePath, p1.X, p1.Color, p2.FilePath, p2.Visible });
                Assert.Equal(1, Shown<List<sPoligon>>(w, Get<int>(w, "PartGLStartIndex") + 1, "Poligoni").Count);
                Assert.Equal(100, Get<NumericUpDown>(w, "numZeroX").Value);
                Assert.Equal(new[] { 120.0, -30 }, new[] { End(w, 3).X, End(w, 8).Y });
            }, MessageBoxAnswer("OK"));
        }
    }
}
