/*
 * Tests the simulation window opened from the child's Simulate menu item. Each test creates its
 * own main window and a temporary folder holding part.nc: T1 under G54 with a line and an arc,
 * then T2 under G55. `Open` shows the main window, opens a file in a new child and selects a
 * machine. `Simulate` opens the window, answers the dialogs shown while it loads, runs the action
 * on the window and closes it. The helpers read the code list's selection, the view's drawn
 * objects and each block's end point. Dispose closes every window, removes the files and the lathe
 * machine folder, and resets the stored simulation speed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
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
        /// <summary>
        /// The test lathe machine lives under the application's Machines folder. Only the lathe
        /// test creates it, and Dispose removes it if it exists.
        /// </summary>
        readonly string Nc, Lathe = Path.Combine(Application.StartupPath, "Machines", "Test Lathe");

        public SimulationJobTests()
        {
            Directory.CreateDirectory(Dir);
            Nc = Path.Combine(Dir, "part.nc");
            // The program has ten blocks, numbered 0 to 9 in the order written: T1 is block 0, X20
            // block 3, the arc block 4, T2 block 5 and Y20 block 8.
            File.WriteAllText(Nc, "T1 M6 D1\r\nG0 G90 G54 X0 Y0 Z5 S1000 M3\r\nG1 Z-1 F100\r\nX20\r\nG2 X30 Y10 R10\r\nT2 M6\r\nG0 G55 X0 Y0 Z5\r\nG1 Z-2 F200\r\nY20\r\nM30\r\n");
        }

        public void Dispose()
        {
            // Child windows are disposed before the main window that owns them.
            foreach (Form f in Main.MdiChildren) f.Dispose();
            Main.Dispose();
            Directory.Delete(Dir, true);
            if (Directory.Exists(Lathe)) Directory.Delete(Lathe, true);
            // The play test stores the speed 120 in the settings. Resetting it here keeps that
            // value out of later tests.
            Settings["intSimSpeed"] = 50;
        }

        frmChild Child { get { return (frmChild)Main.ActiveMdiChild; } }

        void Open(string file, string machine = Mill)
        {
            Main.Show();
            Main.OtvoriNovuChildFormu(file);
            SelectMachine(Main, machine);
        }

        // Opens the simulation window, answers the dialogs its loading shows, acts in it and closes it.
        void Simulate(Action<frm3DSimulationWindow> act, params Tuple<string, Action<Form>>[] onLoad)
        {
            // The window step is appended after the load steps, so the dialogs shown during
            // loading are answered first.
            Answer(() => ClickMenu(Child, "mnuSimpleSim"), onLoad.Concat(new[] { On("frm3DSimulationWindow", f => { act((frm3DSimulationWindow)f); f.Close(); }) }).ToArray());
        }

        static void Tab(frm3DSimulationWindow w, int index)
        {
            Get<TabControl>(w, "tabTabovi").SelectedIndex = index;
        }

        static int Selected(frm3DSimulationWindow w)
        {
            // The index of the first selected code row. It throws if no row is selected.
            return Get<ListView>(w, "ltvCode").SelectedIndices[0];
        }

        static T Shown<T>(frm3DSimulationWindow w, int index, string field)
        {
            // Reads a field of the view's `Objekti` entry at the given index.
            return Get<T>(((IList)Get<object>(Get<tkOpenGL.tkOpenGL>(w, "tkView"), "Objekti"))[index], field);
        }

        static Point3d End(frm3DSimulationWindow w, int block)
        {
            // The block's end is the point of its last tool-path move.
            return w.OrigPath.ToolPathBlock(block).ToolPathMoves.Last().ToolpathPoint;
        }

        static void Until(Func<bool> done)
        {
            // Polls for up to 10 seconds, pumping messages so the simulation timer can tick, then
            // asserts the condition once more.
            for (DateTime t = DateTime.Now; !done() && (DateTime.Now - t).TotalSeconds < 10; System.Threading.Thread.Sleep(5)) Application.DoEvents();
            Assert.True(done());
        }

        static string Stl(string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "solid p\nfacet normal 0 0 1\nouter loop\nvertex 0 0 0\nvertex 10 0 0\nvertex 0 10 0\nendloop\nendfacet\nendsolid p\n");
            return file;
        }

        /// <summary>The same facet as a binary STL whose header begins with "solid", as many exporters write it.</summary>
        static string BinaryStl(string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                // Standard binary STL layout: an 80-byte header, a count of 1, twelve floats
                // (normal and three vertices) and a 2-byte attribute, 134 bytes in all.
                w.Write(System.Text.Encoding.ASCII.GetBytes("solid p".PadRight(80)));
                w.Write(1u);
                foreach (float v in new float[] { 0, 0, 1, 0, 0, 0, 10, 0, 0, 0, 10, 0 }) w.Write(v);
                w.Write((ushort)0);
            }
            return file;
        }

        [Fact]
        public void PlaysStopsAndStepsThroughTheSelectionOrTheWholeProgramAtTheChosenSpeed()
        {
            Open(Nc);
            // Offset 3 is in the T1 line and 57 characters run into the arc block. That touches
            // five blocks with only tool T1, so the window lists five rows and one tool.
            Child.cncProgram.SelectionStart = 3;
            Child.cncProgram.SelectionLength = 57;
            Simulate(w => Assert.Equal(new[] { 5, 1 }, new[] { Get<ListView>(w, "ltvCode").VirtualListSize, w.OrigPath.ToolList.Count }));
            Child.cncProgram.SelectionLength = 0;
            Simulate(w =>
            {
                // With nothing selected, the whole program is loaded and the window starts on its
                // last row, 10.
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
                // Menus: start 0, back stays 0, +5 → 5, forward 6, back 5, end 10, forward stays
                // 10. Buttons: rewind 0, four forwards 1–4, back 3.
                Assert.Equal(new[] { 0, 0, 5, 6, 5, 10, 10, 0, 1, 2, 3, 4, 3 }, shown);
                // Row 3 is the X20 move after the feed to Z-1, so the position labels show X
                // 20.000 and Z -1.000.
                Assert.Equal(new[] { "X", "20.000", "Z", "-1.000" }, new[] { "lblX", "lblX_value", "lblZ", "lblZ_value" }.Select(l => Get<Label>(w, l).Text));

                ListView code = Get<ListView>(w, "ltvCode");
                Timer timer = Get<Timer>(w, "timerSim");
                shown.Clear();
                code.SelectedIndexChanged += (s, e) => { if (code.SelectedIndices.Count > 0) shown.Add(code.SelectedIndices[0]); };
                Get<TrackBar>(w, "trkSimSpeed").Value = 40;
                // Setting `Value` does not raise the track bar's scroll event, so `OnScroll` is
                // invoked directly to apply the new speed.
                Run(Get<TrackBar>(w, "trkSimSpeed"), "OnScroll", EventArgs.Empty);
                ClickMenu(w, "toStartToolStripMenuItem");
                Click(w, "cmdStartSim");
                // Playing from the start visits rows 0 to 3 in order before the test stops it,
                // after which the timer is off.
                Until(() => Selected(w) == 3);
                ClickMenu(w, "mnuStartStop");
                Assert.False(timer.Enabled);
                Assert.Equal(new[] { 0, 1, 2, 3 }, shown.Distinct());
                Get<TrackBar>(w, "trkSimSpeed").Value = 120;
                Run(Get<TrackBar>(w, "trkSimSpeed"), "OnScroll", EventArgs.Empty);
                shown.Clear();
                ClickMenu(w, "mnuStartStop");
                Until(() => !timer.Enabled);
                // At speed 120 the run ends with only row 10 reported before the timer stops
                // itself. The speed is then kept in the settings.
                Assert.Equal(new[] { 10 }, shown.Distinct());
            });
            Assert.Equal(120, Settings["intSimSpeed"]);
        }

        [Fact]
        public void PartsAndWorkOffsetsAreSavedWithTheProgramAndReadBack()
        {
            string block = Stl(Path.Combine(Dir, "parts", "block.stl")), plate = BinaryStl(Path.Combine(Dir, "parts", "plate.stl"));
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
                // Each STL, ASCII and binary, yields one polygon. Part 1 sits at X 25 in red, and
                // part 2 is hidden.
                Assert.Equal(new object[] { 1, 1, 25.0, Color.Red.ToArgb(), true, false }, new object[] { Shown<List<sPoligon>>(w, part, "Poligoni").Count,
                    Shown<List<sPoligon>>(w, part + 1, "Poligoni").Count, Shown<Point3d>(w, part, "Pos").X, Shown<Color>(w, part, "Boja").ToArgb(),
                    Shown<bool>(w, part, "Vidljiv"), Shown<bool>(w, part + 1, "Vidljiv") });

                Tab(w, 3);
                ComboBox offsets = Get<ComboBox>(w, "cboNullPoints");
                Assert.Equal(new[] { "G54", "G55", "G56", "G57" }, offsets.Items.Cast<string>());
                Get<NumericUpDown>(w, "numZeroX").Value = 100;
                // X 100 was entered for G54. Switching to G55 shows G55's own X, 0, and the Y of
                // -50 applies to G55.
                offsets.SelectedIndex = 1;
                Assert.Equal(0, Get<NumericUpDown>(w, "numZeroX").Value);
                Get<NumericUpDown>(w, "numZeroY").Value = -50;
                // Block 3's X20 under G54 ends at 120. Block 8's Y20 under G55 ends at 20-50 =
                // -30.
                Assert.Equal(new[] { 120.0, 0, 0, -30 }, new[] { End(w, 3).X, End(w, 3).Y, End(w, 8).X, End(w, 8).Y });
            });
            ClickMenu(Main, "mnuCloseFile");
            // The plate file is moved and the block file deleted, so the reopened program has to
            // rely on the settings saved with it.
            File.Move(plate, Path.Combine(Dir, "plate.stl"));
            File.Delete(block);
            Main.OtvoriNovuChildFormu(Nc);
            Simulate(w =>
            {
                MountPointControl.MountPointControl p1 = Get<MountPointControl.MountPointControl>(w, "Part1"), p2 = Get<MountPointControl.MountPointControl>(w, "Part2");
                // The saved path, X and colour come back for part 1, and the saved path and hidden
                // state for part 2. Loading shows one message box, answered OK.
                Assert.Equal(new object[] { block, 25.0, Color.Red.ToArgb(), plate, false }, new object[] { p1.FilePath, p1.X, p1.Color, p2.FilePath, p2.Visible });
                Assert.Single(Shown<List<sPoligon>>(w, Get<int>(w, "PartGLStartIndex") + 1, "Poligoni"));
                Assert.Equal(100, Get<NumericUpDown>(w, "numZeroX").Value);
                Assert.Equal(new[] { 120.0, -30 }, new[] { End(w, 3).X, End(w, 8).Y });
            }, MessageBoxAnswer("OK"));
        }

        [Fact]
        public void TheMoveThatChangesTheWorkOffsetStartsWhereTheToolStands()
        {
            string nc = Path.Combine(Dir, "offsets.nc");
            // The arc with I0 J10 runs from (20,0) to (30,10). The T2 block comes fifth and the
            // G55 rapid sixth.
            File.WriteAllText(nc, "N20 G0 G90 G54 X0 Y0 Z5 S1000 M3\r\nN30 G1 Z-1 F100\r\nN40 X20\r\nN50 G2 X30 Y10 I0 J10\r\nN60 T2 M6\r\nN70 G0 G55 X0 Y0 Z5\r\nN100 M30\r\n");
            Open(nc);
            Simulate(w =>
            {
                Tab(w, 3);
                Get<NumericUpDown>(w, "numZeroX").Value = 100;
                Point3d start = w.OrigPath.ToolPathBlock(5).ToolPathMoves[0].ToolpathPoint;
                // With G54 X at 100, the tool stands at (130,10,-1) when the G55 rapid to (0,0,5)
                // begins. Its length is √(130²+10²+6²) = √17036 ≈ 130.52.
                Assert.Equal(new[] { 130.0, 10, -1, 130.52 }, new[] { start.X, start.Y, start.Z, Math.Round(w.OrigPath.TotalBlockMoveLength(5), 2) });
            });
        }

        [Fact]
        public void AssignsDatabaseToolsWithColourAndSetupAngle()
        {
            Directory.CreateDirectory(Lathe);
            // The lathe is the mill's machine file with its MachineType changed from 1 to 2.
            File.WriteAllText(Path.Combine(Lathe, "machine.xml"), File.ReadAllText(Path.Combine(Application.StartupPath, "Machines", Mill, "machine.xml")).Replace("<MachineType>1<", "<MachineType>2<"));
            string db = Path.Combine(Dir, "db"), err;
            Directory.CreateDirectory(db);
            File.Copy(Path.Combine(Application.StartupPath, "ToolDatabase", "ToolDatabase.sql"), Path.Combine(db, "ToolDatabase.sql"));
            // Tool 2 gets two registers, D1 (radius 2.5) and D3 (radius 1.5).
            foreach (string sql in new[] { "INSERT INTO Tools VALUES (2, 'Drill D5', 1, '', 1, 1, 1)", "INSERT INTO RotatingToolParameters (TOOL_ID, SortNo, ToolElementType_ID, D1, D2, Length) VALUES (2, 1, 1, 5, 0, 50)",
                "INSERT INTO CorrectionData (TOOL_ID, D_number, Radius, Length1, Length2, Length3, P) VALUES (2, 1, 2.5, 90, 0, 0, 0)",
                "INSERT INTO CorrectionData (TOOL_ID, D_number, Radius, Length1, Length2, Length3, P) VALUES (2, 3, 1.5, 90, 0, 0, 0)" })
                Funkcije.Upit(db + "\\ToolDatabase.accdb", sql, out err);
            Open(Nc, "Test Lathe");
            ((GeneralSettings)Program("GenSettings")).FolderPath_ToolDatabase = db;
            Simulate(w =>
            {
                Tab(w, 2);
                AssignedToolControl t1 = Get<Panel>(w, "panAlati").Controls.OfType<AssignedToolControl>().First(), t2 = Get<Panel>(w, "panAlati").Controls.OfType<AssignedToolControl>().Last();
                Answer(() => Click(t2, "cmdAssign"), On("frmSelectTool", f =>
                {
                    // The first Select, made with no row chosen, gives a message box. The row "2"
                    // is then selected and confirmed.
                    Answer(() => Click(f, "cmdSelect"), MessageBoxAnswer("OK"));
                    ListView tools = Get<ListView>(Get<ToolEditorControl.ToolEditorControl>(f, "toolEditor"), "ltvAlati");
                    tools.Items[Funkcije.IndexOfListViewItemWithText(tools, "2")].Selected = true;
                    Click(f, "cmdSelect");
                }));
                Assert.Equal(new[] { "2", "Drill D5" }, new[] { Get<TextBox>(t2, "txtAssignedToolNo").Text, Get<Label>(t2, "lblToolName").Text });
                Answer(() => Click(t1, "cmdColor"), PickColor(Color.Orange));
                // The setup angle control is visible on the lathe. Setting it to 90 is stored with
                // the assigned tool and passed to the path's tool.
                Assert.True(Get<NumericUpDown>(t1, "numSetupAngle").Visible);
                Get<NumericUpDown>(t1, "numSetupAngle").Value = 90;
                SimData sd = Child.CNC_Prog_SimData;
                AssignedTool a1 = sd.AssignedTools[sd.IndexOfTool(1)], a2 = sd.AssignedTools[sd.IndexOfTool(2)];
                Assert.Equal(new object[] { 1, Color.Orange.ToArgb(), 90.0, 2 }, new object[] { a1.AssignedToolNo, a1.ToolColor, a1.ToolSetupAngle, a2.AssignedToolNo });
                // Block 3 under T1 has radius 5. Block 8 under T2 takes D1's 2.5.
                Assert.Equal(new object[] { 90.0, 2, 5.0, 2.5 }, new object[] { w.OrigPath.ToolList[0].ToolSetupAngle, w.OrigPath.ToolList[1].AssignedToolNo, w.OrigPath.ToolPathBlock(3).ToolRadius, w.OrigPath.ToolPathBlock(8).ToolRadius });
                // The tool's registers are D1 and D3: the register picked is the one stored, not its position.
                ComboBox register = Get<Panel>(t2, "panel1").Controls.OfType<ComboBox>().Single();
                Assert.Equal("D1", register.Text);
                register.SelectedIndex = 1;
                Assert.Equal(new object[] { 3, 1.5 }, new object[] { a2.AssignedToolCorrections.Single().ACor, w.OrigPath.ToolPathBlock(8).ToolRadius });
                // The lathe's tool lies along X (A180 B270), so the path's tool circles stand square to X as the drawn tool does.
                Get<CheckBox>(w, "chkAdvDisplayToolCircles").Checked = true;
                Assert.All(w.OrigPath.ToolPathBlock(3).ToolRepresentationPoints, p => Assert.Equal(20, p.X, 6));
            });
        }

        [Fact]
        public void JogLightsFocusAndSetupOptionsChangeTheView()
        {
            Open(Nc);
            Simulate(w =>
            {
                // Start, forward five, back one lands on block 4, the arc ending at (30,10). The
                // tool is drawn at Z -1 plus its length, that is 79.
                foreach (string item in new[] { "toStartToolStripMenuItem", "blocksForwardToolStripMenuItem", "blockBackToolStripMenuItem1" }) ClickMenu(w, item);
                Func<double[]> tool = () => { Point3d p = Shown<Point3d>(w, 1, "Pos"); return new[] { p.X, p.Y, p.Z }; };
                Assert.Equal(new[] { 30.0, 10, 79 }, tool());
                Tab(w, 5);
                Get<NumericUpDown>(w, "numJogX").Value = 10;
                Get<NumericUpDown>(w, "numJogB").Value = 30;
                // The jog adds 10 to X. The jog in B appears as a path rotation of -30.
                Assert.Equal(new[] { 40.0, 10, 79, -30 }, tool().Concat(new[] { w.OrigPath.ToolPathRotAngle }));
                ClickMenu(w, "blockBackToolStripMenuItem1");
                // Stepping back a block puts the tool at the end of block 3 and clears the jog and
                // the rotation.
                Assert.Equal(new[] { 20.0, 0, 79, 0, 0 }, tool().Concat(new[] { w.OrigPath.ToolPathRotAngle, (double)Get<NumericUpDown>(w, "numJogX").Value }));

                tkOpenGL.tkOpenGL view = Get<tkOpenGL.tkOpenGL>(w, "tkView");
                ClickMenu(w, "mnuLight2");
                // The light items act as a pair: choosing light 2 unchecks light 1.
                Assert.Equal(new[] { false, true }, new[] { Get<ToolStripMenuItem>(w, "mnuLight1").Checked, Get<ToolStripMenuItem>(w, "mnuLight2").Checked });
                Assert.Equal(new float[] { -2600, 0, 2000, 1 }, Get<float[][]>(view, "SvjetloPoz")[0]);
                ClickMenu(w, "mnuFocusOnTool");
                Point3d focus = Get<Point3d>(view, "Fokus");
                // Focusing on the tool puts the view's focus point at the tool position, and the
                // choice is kept in the simulation data.
                Assert.Equal(new[] { 20.0, 0, 79 }, new[] { focus.X, focus.Y, focus.Z });
                Assert.True(Child.CNC_Prog_SimData.FocusOnTool);

                Tab(w, 4);
                Get<NumericUpDown>(w, "numAdvSimul_toolB").Value = 90;
                Assert.Equal(new[] { 0.0, 20, -2 }, new[] { End(w, 8).X, End(w, 8).Y, End(w, 8).Z });
                Get<CheckBox>(w, "chkRotateCoordSystem").Checked = true;
                // Setting tool B to 90 alone leaves the path's coordinates unchanged. Rotating the
                // coordinate system with the tool moves block 8's end to X ±2, Z 0.
                Assert.Equal(new[] { 2.0, 20, 0 }, new[] { Math.Abs(End(w, 8).X), End(w, 8).Y, Math.Round(End(w, 8).Z, 9) });
                Get<CheckBox>(w, "chkAdvDisplayToolCircles").Checked = true;
                Get<CheckBox>(w, "chkAdvDisplayToolPath").Checked = false;
                Get<ComboBox>(w, "cboToolColoringStyle").SelectedIndex = 1;
                Get<CheckBox>(w, "chkAdvDisplayTool").Checked = false;
                Get<CheckBox>(w, "chkEnableIntersection").Checked = true;
                PlaneDefControl plane = Get<PlaneDefControl>(w, "plaIntersectionPlane");
                Get<ComboBox>(plane, "cboPlaneType").SelectedIndex = 9;
                // Plane type 9 is custom. Its vector is set to x = 1 through the dialog and ends
                // as (1,0,1).
                Answer(() => Run(Get<PictureBox>(plane, "picVector"), "OnClick", EventArgs.Empty), On("frmVectorDefinition", f => { Get<TextBox>(f, "txtX").Text = "1"; Click(f, "cmdOK"); }));
                Get<NumericUpDown>(plane, "numDistance").Value = 5;
                SimData sd = Child.CNC_Prog_SimData;
                Assert.Equal(new object[] { 90.0, true, true, false, 1, false, true, PlaneType.Custom, "1,0,1", 5.0 }, new object[] { sd.AdvSim_ToolOrientation.B, sd.RotateCoordSystemWithTool,
                    sd.AdvSim_DisplayToolDiameter, sd.AdvSim_DisplayToolpath, sd.AdvSim_ToolColoringStyle, sd.AdvSim_DisplayTool, sd.AdvSim_EnableIntersection,
                    sd.AdvSim_IntersectionPlane.Type, sd.AdvSim_IntersectionPlane.Vector.ToString(), sd.AdvSim_IntersectionPlane.DistanceFromCenter });
                Assert.Equal(new object[] { 25, false, 1, false, true, true }, new object[] { w.OrigPath.ToolPathBlock(3).ToolRepresentationPoints.Count, w.OrigPath.DisplayToolCenterPath,
                    w.OrigPath.ToolColoringStyle, Shown<bool>(w, 1, "Vidljiv"), view.IntersectionPlaneEnabled, plane.Enabled });
                Point3d cut = Shown<Point3d>(w, Get<int>(w, "GLIndex_IntersectionPlane"), "Pos");
                // The plane lies 5 from the centre along (1,0,1)/√2, so its position is 5/√2 ≈
                // 3.536 in X and Z.
                Assert.Equal(new[] { 3.536, 0, 3.536 }, new[] { Math.Round(cut.X, 3), cut.Y, Math.Round(cut.Z, 3) });
            });
            // Opening another file disposes the window (SimProzor.Close(), which Mono skips for a window once modal); left on
            // the Setup tab with the cut on, it no longer follows the mouse. The program's window opens with these settings.
            ((Form)Program("SimProzor")).Dispose();
            Simulate(w =>
            {
                // The mouse is moved over the reopened window and messages are processed. The
                // restored settings must survive this.
                Cursor.Position = w.PointToScreen(new Point(w.Width / 3, w.Height / 3));
                Application.DoEvents();
                Assert.Equal(new object[] { 90m, true, 1 }, new object[] { Get<NumericUpDown>(w, "numAdvSimul_toolB").Value,
                    Get<CheckBox>(w, "chkEnableIntersection").Checked, Get<ComboBox>(w, "cboToolColoringStyle").SelectedIndex });
            });
        }

        [Fact]
        public void ImportsSettingsFromAProgramOrAnOpenWindowAndExportsThePathToDxf()
        {
            string other = Path.Combine(Dir, "other.nc"), dxf = Path.Combine(Dir, "path.dxf");
            File.WriteAllText(other, "G0 X0 Y0\r\nG1 X10\r\n");
            Open(Nc);
            frmChild part = Child;
            Open(other);
            // Gives other.nc its own G54 X of 7 before its window is closed.
            Simulate(w => Get<NumericUpDown>(w, "numZeroX").Value = 7);
            ClickMenu(Main, "mnuCloseFile");
            part.Activate();
            Assert.Same(part, Child);
            Simulate(w =>
            {
                // Importing the program's own file shows a message box, answered OK. Importing
                // other.nc copies its X of 7 into this program's simulation data.
                Answer(() => ClickMenu(w, "mnuImportSimData"), FileDialog(Nc, "Open"), MessageBoxAnswer("OK"));
                Answer(() => ClickMenu(w, "mnuImportSimData"), FileDialog(other, "Open"));
                Assert.Equal(new[] { 7.0, 7 }, new[] { (double)Get<NumericUpDown>(w, "numZeroX").Value, part.CNC_Prog_SimData.NulPoints[0].AxesValues[0] });
                Get<NumericUpDown>(w, "numZeroX").Value = 9;
                Get<ComboBox>(w, "cboToolColoringStyle").SelectedIndex = 1;
                Answer(() => ClickMenu(w, "mnuExportToDXF"), On("frmExportToDXF", f =>
                {
                    // OK before a file is chosen gives a message box. The export runs after the
                    // target file has been picked.
                    Answer(() => Click(f, "cmdOK"), MessageBoxAnswer("OK"));
                    Answer(() => Click(f, "cmdBrowse"), FileDialog(dxf, "Save"));
                    Click(f, "cmdOK");
                }));
            });
            string written = string.Join("|", File.ReadAllLines(dxf).Select(l => l.Trim()));
            // T1's X20 move is written shifted by the G54 X of 9, from (9,0) to (29,0). The arc is
            // written as a polyline, and T2's G55 move from (0,0) to (0,20) is not shifted.
            Assert.Contains("|LINE|8|TOOL_1|10|9|20|0|30|0|11|29|21|0|31|0|", written);
            Assert.Contains("|POLYLINE|8|TOOL_1|", written);
            Assert.Contains("|LINE|8|TOOL_2|10|0|20|0|30|0|11|0|21|20|31|0|0|ENDSEC|0|EOF", written);
            Main.OtvoriNovuChildFormu(other);
            Simulate(w =>
            {
                Assert.Equal(7, Get<NumericUpDown>(w, "numZeroX").Value);
                // The import menu lists the still-open part.nc window by its path. Choosing it
                // copies part.nc's X of 9.
                Get<ToolStripMenuItem>(w, "mnuImportFrom").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == Nc).PerformClick();
                Assert.Equal(9, Get<NumericUpDown>(w, "numZeroX").Value);
                Get<NumericUpDown>(w, "numZeroX").Value = 11;
            });
            // Changing the imported value in the other program leaves part.nc's own value at 9.
            Assert.Equal(9, part.CNC_Prog_SimData.NulPoints[0].AxesValues[0]);
        }
    }
}
