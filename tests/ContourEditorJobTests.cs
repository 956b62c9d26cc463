/*
 * Drives the 2D contour editor inside the running program. Each test puts G-code into the child
 * window, opens the editor from the child's menu and, from a timer tick, plays a script of menu
 * clicks, keys and mouse events against it before closing it. Edit frames every test: while the
 * opening menu click waits for the editor to close, one timer runs the script and another closes
 * dialogs left unanswered, and afterwards the editor is disposed and the first failure rethrown.
 * Clicks are given in drawing coordinates and turned into pixels by the view's own conversion, so
 * they hit the intended geometry at any pan or zoom.
 */
using System;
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
    // The 2D contour editor as the program opens it: Modify > Edit 2D Contour... of the editor window, its menus,
    // toolbar, keys and context menu, with clicks on the GL view raised through the view's own mouse handlers.
    public class ContourEditorJobTests : ProgramFixture
    {
        /// <summary>
        /// The visible editor that Edit's timer finds; it is set again on each Edit call and read
        /// by every helper below.
        /// </summary>
        Form Ed;
        /// <summary>
        /// The editor's GLView member, whose Contours the tests assert on.
        /// </summary>
        OpenGL_2D_control GL;

        // A 40 x 30 rectangle at Z-1, counterclockwise from X0 Y0: bottom, right, top, left.
        const string Rectangle = "G0 X0 Y0 Z5\nG1 Z-1 F100\nG1 X40\nY30\nX0\nY0\nG0 Z5\n";

        // The program leaves the editor and its dialogs undisposed; their finalizers would lay out disposed forms.
        static void Dispose(Form f)
        {
            // Owned forms go first and depth first, so each dialog is disposed before the form
            // that owns it.
            foreach (Form owned in f.OwnedForms) Dispose(owned);
            f.Dispose();
        }

        // Opens the editor on the child's code, all of it selected, and runs the work in it; the work leaves it. The
        // editor is found as Answer finds a dialog, without its 15 s limit for the whole session; a dialog that the
        // work leaves unanswered for 20 s is closed and fails the test.
        void Edit(string code, Action work)
        {
            Child.cncProgram.Text = code;
            Child.cncProgram.SelectionStart = 0;
            Child.cncProgram.SelectionLength = Child.cncProgram.TextLength;
            // Only the first exception is kept: each later assignment goes through ??, so a
            // watchdog or recovery error cannot hide the one that caused it.
            Exception failure = null;
            Form top = null;
            // top is the form the watchdog last saw on top, and since is when it got there;
            // together they time how long one dialog has stayed up.
            DateTime since = DateTime.Now;
            // Both are Windows Forms timers, so their ticks run on the UI thread inside the modal
            // loops of the editor and its dialogs: t polls every 50 ms for the editor, dog checks
            // every 500 ms for stuck dialogs.
            Timer t = new Timer { Interval = 50 }, dog = new Timer { Interval = 500 };
            dog.Tick += (s, e) =>
            {
                // The last entry of OpenForms is taken as the form on top, and a change restarts
                // the 20 s clock, so only a dialog that stays on top that long is closed.
                Form now = Application.OpenForms[Application.OpenForms.Count - 1];
                if (now != top) { top = now; since = DateTime.Now; }
                else if (now != Ed && now.Modal && (DateTime.Now - since).TotalSeconds > 20)
                {
                    failure = failure ?? new Exception("Unanswered " + now.GetType().Name + ": " + now.Text);
                    // Closing the dialog lets the call waiting on it inside the work return, so
                    // the work goes on to fail or finish instead of hanging the run.
                    now.Close();
                }
            };
            t.Tick += (s, e) =>
            {
                // Only a visible editor counts; until one shows, each tick returns at once and
                // polling goes on.
                Ed = Application.OpenForms.OfType<frmEdit2DContour>().FirstOrDefault(f => f.Visible);
                if (Ed == null) return;
                // The timer stops before the work starts, so the script runs once even though the
                // dialogs opened inside it keep pumping timer ticks.
                t.Stop();
                GL = Get<OpenGL_2D_control>(Ed, "GLView");
                try
                {
                    work();
                    // The work must close the editor itself; an editor still open after it counts
                    // as a failure.
                    Assert.False(Ed.Visible);
                }
                catch (Exception x)
                {
                    // Recovery closes the editor so that ClickMenu can return: a saved editor
                    // quits straight through mnuQuit, and an unsaved one through Quit, which
                    // answers No to the question.
                    failure = failure ?? x;
                    if (Ed.Visible && GL.Saved) Menu("mnuQuit");
                    else if (Ed.Visible) Quit();
                }
            };
            dog.Start();
            t.Start();
            // Opens the editor; this call comes back only once the editor has closed, after which
            // the timers are no longer needed.
            ClickMenu(Child, "mnuEdit2DContour");
            t.Dispose();
            dog.Dispose();
            // The editor and its dialogs are disposed only after both timers are gone, so no tick
            // can reach a disposed form.
            Dispose(Ed);
            // The failure is rethrown here, outside the timer callbacks, so it fails the test's
            // own call.
            if (failure != null) throw failure;
        }

        void Menu(string item) { ClickMenu(Ed, item); }

        void Key(Keys k) { Run(Ed, "OnKeyDown", new KeyEventArgs(k)); }

        string Code { get { return Get<Control>(Ed, "tksCode").Text; } }

        Point Pixel(double x, double y)
        {
            // The view's non-public GetScreenCoordsFromRealCoords is called by reflection, so the
            // pixel follows the current pan, zoom and zero point, and a point's pixel changes
            // after each of them.
            return (Point)typeof(OpenGL_2D_control).GetMethod("GetScreenCoordsFromRealCoords", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(GL, new object[] { new PointF((float)x, (float)y) });
        }

        void Raise(string ev, Point p, MouseButtons b)
        {
            // The events go to the inner glView control, not to GL itself, with a click count of 1
            // and no wheel delta.
            Run(Get<Control>(GL, "glView"), ev, new MouseEventArgs(b, 1, p.X, p.Y, 0));
        }

        void MoveTo(double x, double y) { Raise("OnMouseMove", Pixel(x, y), MouseButtons.None); }

        // The user's click at a point of the drawing: the cursor moves there, the button goes down and up.
        void ClickAt(double x, double y, MouseButtons b = MouseButtons.Left)
        {
            // The move comes first, so the editor's cursor position already matches the click
            // point when the button events arrive.
            MoveTo(x, y);
            Raise("OnMouseDown", Pixel(x, y), b);
            Raise("OnMouseUp", Pixel(x, y), b);
        }

        // The coordinates the status bar shows with the cursor at a pixel of the view.
        string Shown(Point p)
        {
            // The label text has the form "X=20 Y=15", which is what the middle pixel shows after
            // zoom all on the rectangle.
            Raise("OnMouseMove", p, MouseButtons.None);
            return Get<ToolStripStatusLabel>(Ed, "lblStatus_Corrds").Text;
        }

        // A box of a dialog typed into: focus enters it, the text changes, focus leaves it.
        static void Type(Form f, string box, string text)
        {
            // ActiveControl is set through the form's ContainerControl side; moving it on to cmdOK
            // ends the edit of the box before the test clicks any button.
            ContainerControl form = f;
            // Find searches nested controls, and [0] takes the first match, so a name missing from
            // the form throws IndexOutOfRangeException.
            form.ActiveControl = f.Controls.Find(box, true)[0];
            form.ActiveControl.Text = text;
            form.ActiveControl = f.Controls.Find("cmdOK", true)[0];
        }

        /// <summary>
        /// Both indexes are zero based and read live from GL, so the result reflects the last
        /// action.
        /// </summary>
        cContourElement El(int c, int e) { return GL.Contours[c].Elements[e]; }

        // The X the status bar shows with the cursor at a pixel.
        double X(Point p) { return Funkcije.StringToDouble(Shown(p).Split(' ')[0].Substring(2)); }

        void Drag(Point a, Point b)
        {
            // The button stays down through one move from a to b, so the view sees a single drag
            // step covering the whole distance.
            Raise("OnMouseDown", a, MouseButtons.Left);
            Raise("OnMouseMove", b, MouseButtons.Left);
            Raise("OnMouseUp", b, MouseButtons.Left);
        }

        // A right click on the view, then an item of the context menu it shows.
        void Context(double x, double y, string item)
        {
            // The right click also moves the cursor to the point, which becomes the spot the
            // context menu acts on; ClickMenu then picks the item from GL's menu.
            ClickAt(x, y, MouseButtons.Right);
            ClickMenu(GL, item);
        }

        /// <summary>
        /// Answering No closes an unsaved editor without writing code back to the child, as the
        /// first test checks.
        /// </summary>
        void Quit() { Answer(() => Menu("mnuQuit"), MessageBoxAnswer("No")); }

        /// <summary>
        /// A random name in the temp folder with the given extension; each test deletes its files
        /// at the end.
        /// </summary>
        static string Temp(string ext) { return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ext); }

        /// <summary>
        /// Group code 0 gives the entity type and 8 its layer, and the spaces of pairs become line
        /// breaks, one DXF value per line; Entity("LINE", "RAPID", "10 100 20 0 11 100 21 10") is a
        /// line from (100,0) to (100,10).
        /// </summary>
        static string Entity(string type, string layer, string pairs) { return "0\n" + type + "\n8\n" + layer + "\n" + pairs.Replace(' ', '\n') + "\n"; }

        static void At(double x, double y, Point3d p)
        {
            // X and Y are compared to three decimals; Z is not checked.
            Assert.Equal(x, p.X, 3);
            Assert.Equal(y, p.Y, 3);
        }

        [Fact]
        public void OpensTheSelectedCodeReturnsGeneratedCodeOrQuitsWithoutIt()
        {
            // The four elements are the rectangle's sides in order, so element 1 is the right
            // side, ending at (40,30) and still at Z-1.
            Edit(Rectangle, () =>
            {
                Assert.Single(GL.Contours);
                Assert.Equal(4, GL.Contours[0].Elements.Count);
                At(40, 30, El(0, 1).EndPoint);
                Assert.Equal(-1, El(0, 1).EndPoint.Z);
                // toolToGcode writes the contour over the selected code and closes the editor, as
                // Edit requires.
                Menu("toolToGcode");
            });
            // The generated code starts at the contour's first point at its depth, so the input's
            // Z5 rapids and separate plunge are not in it.
            const string generated = "G0 X0 Y0 Z-1\nG1 X40 F100\nY30\nX0\nY0\n";
            Assert.Equal(generated, Child.cncProgram.Text);

            Edit(generated, () =>
            {
                Menu("mnuSelectAll");
                // After mnuToRapid changes the contour, quitting asks first: Cancel keeps the
                // editor open, and No closes it.
                Menu("mnuToRapid");
                Answer(() => Menu("mnuQuit"), MessageBoxAnswer("Cancel"));
                Assert.True(Ed.Visible);
                Answer(() => Menu("mnuQuit"), MessageBoxAnswer("No"));
                Assert.False(Ed.Visible);
            });
            // No leaves the child's code as it was.
            Assert.Equal(generated, Child.cncProgram.Text);
        }

        [Fact]
        public void DrawsLinesArcsAndCirclesByClicksAndDialogs()
        {
            Edit("", () =>
            {
                Menu("toolLine");
                // The line tool draws from the first click to the second: (0,0) to (200,0).
                ClickAt(0, 0);
                ClickAt(200, 0);
                Menu("mnuAddLine");
                // mnuAddLine starts at (200,0); with the cursor at (190,90), key D opens the line
                // dialog, where the end is typed as (200,100) instead of clicked.
                ClickAt(200, 0);
                MoveTo(190, 90);
                Answer(() => Key(Keys.D), On("frmEditLineArc", f => { Type(f, "txtP2_X", "200"); Type(f, "txtP2_Y", "100"); Click(f, "cmdOK"); }));
                Menu("toolArc");
                // The three clicks are start (200,100), end (0,100) and a point on the arc
                // (100,150); a center (100,y) equally far from these gives 100² + (100 − y)² =
                // (150 − y)², so y = 25 and the radius is 125, as asserted.
                ClickAt(200, 100);
                ClickAt(0, 100);
                ClickAt(100, 150);
                // mnuAddArcSEC takes start (0,100) and end (0,0) from clicks and the center (0,50)
                // from the dialog; direction index 1 gives a clockwise arc.
                Menu("mnuAddArcSEC");
                ClickAt(0, 100);
                ClickAt(0, 0);
                MoveTo(10, 50);
                Answer(() => Key(Keys.D), On("frmEditLineArc", f =>
                {
                    Type(f, "txtPc_X", "0");
                    Type(f, "txtPc_Y", "50");
                    Get<ComboBox>(f, "cboDirection").SelectedIndex = 1;
                    Click(f, "cmdOK");
                }));
                Assert.Single(GL.Contours);
                At(200, 100, El(0, 1).EndPoint);
                Assert.Equal(cContourElement.CCW, El(0, 2).Movement);
                At(100, 25, El(0, 2).ArcCenter);
                Assert.Equal(125, El(0, 2).ArcRadius, 3);
                Assert.Equal(cContourElement.CW, El(0, 3).Movement);
                At(0, 50, El(0, 3).ArcCenter);
                At(0, 0, El(0, 3).EndPoint);

                Menu("toolCircle");
                // The center is clicked at (-200,-200), and the second click opens the dialog,
                // where R 60 overrides the clicked distance of 50, so the start lands at
                // (-140,-200).
                ClickAt(-200, -200);
                Answer(() => ClickAt(-150, -200), On("frmEditLineArc", f => { Type(f, "txtR", "60"); Click(f, "cmdOK"); }));
                // mnuAddCircleSC takes the first click as a point on the circle and the second as
                // its center, so the radius is 250 − 200 = 50.
                Menu("mnuAddCircleSC");
                ClickAt(200, -200);
                Answer(() => ClickAt(250, -200), On("frmEditLineArc", f => Click(f, "cmdOK")));
                At(-200, -200, El(1, 0).ArcCenter);
                Assert.Equal(60, El(1, 0).ArcRadius, 3);
                At(-140, -200, El(1, 0).StartPoint);
                At(250, -200, El(2, 0).ArcCenter);
                Assert.Equal(50, El(2, 0).ArcRadius, 3);

                Menu("toolLine");
                ClickAt(100, 200);
                // A second click on the same point would make a zero-length line; it is refused
                // with a message box and no contour is added.
                Answer(() => ClickAt(100, 200), MessageBoxAnswer("OK"));
                Assert.Equal(3, GL.Contours.Count);
                // The code box shows the three-point arc as G3 to (0,100) with R125.
                Assert.Contains("G3 X0 Y100 R125", Code);
                Quit();
            });
        }

        [Fact]
        public void SelectsPansZoomsAndSnapsAsToggled()
        {
            Edit(Rectangle, () =>
            {
                // A click selects the element under it and drops the earlier selection: after the
                // click at (40,15) only the right side, element 1, is selected.
                ClickAt(10, 0);
                Assert.True(El(0, 0).Selected);
                ClickAt(40, 15);
                Assert.Equal(new[] { false, true, false, false }, GL.Contours[0].Elements.Select(e => e.Selected));
                Menu("mnuSelectAll");
                Assert.All(GL.Contours[0].Elements, e => Assert.True(e.Selected));

                Control view = Get<Control>(GL, "glView");
                // a is the view's middle pixel, and b and c are pixel offsets from it.
                Point a = new Point(view.Width / 2, view.Height / 2), b = new Point(a.X + 40, a.Y + 20), c = new Point(a.X + 100, a.Y);
                string before = Shown(a);
                Menu("toolPanMode");
                // Panning carries the drawing with the cursor, so the point under a before the
                // drag is under b after it.
                Drag(a, b);
                Assert.Equal(before, Shown(b));
                // span is the drawing X covered by 100 pixels.
                double span = X(c) - X(a);
                Context(0, 0, "mnuZoom");
                // In zoom mode a 10-pixel downward drag makes the same 100 pixels cover 1.1 times
                // the X, which is a 10% zoom out.
                Drag(a, new Point(a.X, a.Y + 10));
                Assert.Equal(span * 1.1, X(c) - X(a), 2);
                Menu("mnuSelectMode");
                // Zoom all centers the drawing: the middle pixel shows (20,15), the center of the
                // 40 x 30 rectangle.
                Menu("toolZoomAll");
                Assert.Equal("X=20 Y=15", Shown(a));
                // mnuGrid turns the grid off from its opening state, and toolGrid turns it back
                // on.
                Menu("mnuGrid");
                Assert.False(Get<bool>(GL, "ShowGrid"));
                Menu("toolGrid");
                Assert.True(Get<bool>(GL, "ShowGrid"));

                Menu("toolLine");
                // Grid snap is on from the start, so the click at (10.3,20.4) starts the line at
                // (10,20).
                ClickAt(10.3, 20.4);
                ClickAt(30.3, 20.4);
                At(10, 20, El(1, 0).StartPoint);
                // With grid snap toggled off, the start keeps X 10.3; the range leaves room for
                // pixel rounding.
                Menu("mnuSnapToGrid");
                Menu("toolLine");
                ClickAt(10.3, 10.4);
                ClickAt(30.3, 10.4);
                Assert.InRange(El(2, 0).StartPoint.X, 10.2, 10.4);
                Menu("toolLine");
                // With grid snap off, the corner snap still pulls (40.6,29.5) onto the rectangle's
                // corner at (40,30).
                ClickAt(40.6, 29.5);
                ClickAt(60.3, 29.6);
                At(40, 30, El(3, 0).StartPoint);
                // mnuSnap turns the corner snap off and toolOrto forces the line level: the end's
                // Y equals the start's, though the click was at 35.2.
                Menu("mnuSnap");
                Menu("toolOrto");
                Menu("toolLine");
                ClickAt(40.6, 29.5);
                ClickAt(60.3, 35.2);
                Assert.InRange(El(4, 0).StartPoint.X, 40.5, 40.7);
                Assert.Equal(El(4, 0).StartPoint.Y, El(4, 0).EndPoint.Y);
                // With snap on again, toolZero's click near (40,0) snaps to that corner and makes
                // it the origin, so every point shifts by -40 in X: (0,0) becomes (-40,0) and
                // (40,30) becomes (0,30).
                Menu("toolSnap");
                Menu("toolZero");
                ClickAt(40.4, 0.3);
                At(-40, 0, El(0, 0).StartPoint);
                At(0, 30, El(3, 0).StartPoint);
                Quit();
            });
        }

        [Fact]
        public void MovesCopiesRotatesMirrorsAndScalesByClicksAndUndoes()
        {
            Edit(Rectangle, () =>
            {
                // The selected bottom side moves from base (0,0) to (0,-10), and the right side's
                // start, which shares that corner, goes down with it.
                ClickAt(10, 0);
                Menu("mnuMoveElement");
                ClickAt(0, 0);
                ClickAt(0, -10);
                At(0, -10, El(0, 0).StartPoint);
                At(40, -10, El(0, 1).StartPoint);
                // Undo's menu text names the last action.
                Assert.Equal("Undo - Move element(s)", Get<ToolStripMenuItem>(Ed, "mnuUndo").Text);
                Menu("mnuUndo");
                At(0, 0, El(0, 0).StartPoint);
                At(40, 0, El(0, 1).StartPoint);
                // The same two clicks with mnuCopyElement leave the rectangle alone and put the
                // copy into a new contour, Contour_1, at Y -10.
                Menu("mnuCopyElement");
                ClickAt(0, 0);
                ClickAt(0, -10);
                Assert.Equal("Contour_1", GL.Contours[1].Name);
                At(40, -10, El(1, 0).EndPoint);
                At(0, 0, El(0, 0).StartPoint);
                // With the copy selected, rotating about (0,-10) toward (0,0) is a quarter turn,
                // so the end (40,-10) goes to (0,30).
                ClickAt(10, -10);
                Menu("mnuRotate");
                ClickAt(0, -10);
                ClickAt(0, 0);
                At(0, 30, El(1, 0).EndPoint);
                // The mirror line is X = 10, through (10,-20) and (10,40): the start (0,-10) goes
                // to (20,-10) and the end (0,30) to (20,30).
                Menu("mnuMirror");
                ClickAt(10, -20);
                ClickAt(10, 40);
                At(20, -10, El(1, 0).StartPoint);
                At(20, 30, El(1, 0).EndPoint);
                // Scaling about base (20,-10) by the typed 0.5 takes the end at distance 40 to
                // (20,10), at distance 20; the rectangle's bottom end (40,0) does not move.
                Menu("mnuScaleElement");
                ClickAt(20, -10);
                MoveTo(25, 0);
                Answer(() => Key(Keys.D), On("frmScaleData", f => { Type(f, "txtScaleFactor", "0.5"); Click(f, "cmdOK"); }));
                At(20, 10, El(1, 0).EndPoint);
                At(40, 0, El(0, 0).EndPoint);
                Quit();
            });
        }

        [Fact]
        public void OffsetsReordersSetsPropertiesAndDeletesElements()
        {
            Edit(Rectangle, () =>
            {
                ClickAt(10, 0);
                Menu("mnuCopyElement");
                ClickAt(0, 0);
                ClickAt(0, -10);
                // The first offset request is only answered with OK on a message box; the offset
                // itself comes from the next request, after the bottom side is clicked.
                Answer(() => Menu("mnuOffsetElement"), MessageBoxAnswer("OK"));
                ClickAt(10, 0);
                // Offsetting toward (20,5) moves the bottom side up to Y 5, and the right side's
                // start follows to (40,5).
                Menu("mnuOffsetElement");
                ClickAt(20, 5);
                At(0, 5, El(0, 0).StartPoint);
                At(40, 5, El(0, 1).StartPoint);

                // Moving the second contour up swaps the order of the two names.
                Answer(() => Menu("mnuReorderContours"), On("frmReorderContours", f =>
                {
                    Get<ListBox>(f, "lstContours").SelectedIndex = 1;
                    Click(f, "cmdUp");
                    Click(f, "cmdOK");
                }));
                Assert.Equal(new[] { "Contour_1", "Contour" }, GL.Contours.Select(c => c.Name));
                // The bottom side, now at Y 5, gets feed 250 and spindle index 1, which is stored
                // as 4 and written as M4 on its block.
                Answer(() => Context(20, 5, "mnuProperties"), On("frmElemProperties", f =>
                {
                    Type(f, "txtF", "250");
                    Get<ComboBox>(f, "cboSpindleDir").SelectedIndex = 1;
                    Click(f, "cmdOK");
                }));
                Assert.Equal(4, El(1, 0).SpindleDir);
                Assert.Contains("G0 X0 Y5\nG1 X40 F250 M4\n", Code);

                // Deleting the right side, in the middle of Contour, gives counts 1, 1, 2: the
                // copy, plus Contour split into its bottom side and its top and left sides.
                ClickAt(40, 15);
                Menu("toolDelete");
                Assert.Equal(new[] { 1, 1, 2 }, GL.Contours.Select(c => c.Elements.Count));
                // Once the copy is deleted, the second contour's first element is the top side,
                // starting at (40,30).
                ClickAt(10, -10);
                Context(10, -10, "mnuDelete");
                Assert.Equal(2, GL.Contours.Count);
                At(40, 30, El(1, 0).StartPoint);
                Quit();
            });
        }

        [Fact]
        public void TurnsElementsIntoRapidMachiningArcsAndSetsToolCompensation()
        {
            Edit(Rectangle, () =>
            {
                // As a rapid, the bottom side's block follows on from the opening G0, and G1 comes
                // back on the next side's block.
                ClickAt(10, 0);
                Menu("mnuToRapid");
                Assert.Equal(cContourElement.LIN_RAPID, El(0, 0).Movement);
                Assert.StartsWith("G0 X0 Y0 Z-1\nX40 F100\nG1 Y30\n", Code);
                Context(10, 0, "mnuToMach");
                Assert.Equal(cContourElement.LIN_MACH, El(0, 0).Movement);
                // A radius of 10 cannot span the 40-long side, which needs at least 20, so the arc
                // is refused with a message box and the side stays a line.
                Answer(() => Menu("mnuToG2"), Enter("10"), MessageBoxAnswer("OK"));
                Assert.Equal(cContourElement.LIN_MACH, El(0, 0).Movement);
                // With radius 25 over the side from (0,0) to (40,0), the center lies 15 from the
                // side's middle, since 25² − 20² = 15², and below it for G2: (20,-15).
                Answer(() => Menu("mnuToG2"), Enter("25"));
                At(20, -15, El(0, 0).ArcCenter);
                Assert.Contains("G2 X40 Y0 R25", Code);
                // (20,10) is the top of that arc, 25 above its center, so the right click hits it.
                Answer(() => Context(20, 10, "mnuToG3"), Enter("25"));
                Assert.Contains("G3 X40 Y0 R25", Code);

                Menu("mnuToolCompG41");
                Assert.Equal(cContourElement.TRC_L, El(0, 0).ToolComp);
                Assert.Contains("G41", Code);
                // The Right key sent through ProcessCmdKey switches left compensation to right.
                Run(Ed, "ProcessCmdKey", new Message(), Keys.Right);
                Assert.Equal(cContourElement.TRC_R, El(0, 0).ToolComp);
                Context(20, -5, "mnuToG40");
                Assert.Equal(cContourElement.TRC_NONE, El(0, 0).ToolComp);
                Quit();
            });
        }

        [Fact]
        public void ReversesSetsLevelsApproachRenamesAndDeletesContours()
        {
            Edit(Rectangle, () =>
            {
                // Reversing makes the left side, now run upward, the first element, so it ends at
                // (0,30); reversing again brings back the bottom side.
                ClickAt(10, 0);
                Menu("mnuContReverse");
                At(0, 30, El(0, 0).EndPoint);
                Context(10, 0, "mnuReverse");
                At(40, 0, El(0, 0).EndPoint);

                // One pass from 0 to -4 is refused and the dialog stays open; with three passes
                // the step is 2, giving levels at Z-2 and Z-4.
                Answer(() => Menu("mnuContZLevel"), On("frmEditZLevels", f =>
                {
                    Get<ComboBox>(f, "cboLevels").SelectedIndex = 1;
                    Type(f, "txtStartZ", "0");
                    Type(f, "txtEndZ", "-4");
                    Type(f, "txtNoOfPasses", "1");
                    Click(f, "cmdOK");
                    Assert.True(f.Visible);
                    Type(f, "txtNoOfPasses", "3");
                    Click(f, "cmdOK");
                }));
                Assert.Equal(2, GL.Contours[0].ZLevels.Step);
                Assert.Contains("Z-2", Code);
                Assert.Contains("Z-4", Code);

                // Index 1 is a linear tangent approach 5 long, also copied to the retract; the
                // code now starts 5 before the first point (0,0), against the bottom side's
                // direction.
                Answer(() => Menu("mnuContApproachRetract"), On("frmApproachAndRetract", f =>
                {
                    Get<ComboBox>(f, "cboAppType").SelectedIndex = 1;
                    Type(f, "txtAppLR", "5");
                    Click(f, "cmdCopyToRet");
                    Click(f, "cmdOK");
                }));
                Assert.Equal(ApproachType.Linear_Tangent, GL.Contours[0].Retract.Type);
                Assert.Equal(5, GL.Contours[0].Retract.LengthR);
                Assert.StartsWith("G0 X-5 Y0", Code);

                // No keeps the contour, while Yes from the context menu deletes it.
                Answer(() => Menu("mnuContRename"), Enter("Pocket"));
                Assert.Equal("Pocket", GL.Contours[0].Name);
                Answer(() => Menu("mnuContDelete"), MessageBoxAnswer("No"));
                Assert.Single(GL.Contours);
                Answer(() => Context(10, 0, "mnuDeleteContour"), MessageBoxAnswer("Yes"));
                Assert.Empty(GL.Contours);
                Quit();
            });
        }

        [Fact]
        public void SavesClearsAndLoadsContourFiles()
        {
            // bad holds text that is not a contour file.
            string con = Temp(".con"), bad = Temp(".con");
            File.WriteAllText(bad, "no contours");
            Edit(Rectangle, () =>
            {
                ClickAt(10, 0);
                Answer(() => Menu("mnuContRename"), Enter("Pocket"));
                Answer(() => Menu("toolSave"), FileDialog(con, "Save"));
                // After the save the editor counts as saved, so toolNew clears without asking.
                Assert.True(GL.Saved);
                Assert.Equal("Edit 2D Contour - " + con, Ed.Text);
                Menu("toolNew");
                Assert.Empty(GL.Contours);
                Answer(() => Menu("toolOpen"), FileDialog(con, "Open"));
                Assert.Equal("Pocket", GL.Contours[0].Name);
                At(40, 30, El(0, 1).EndPoint);
                // A file that fails to load shows a message and leaves the loaded contours as they
                // were.
                Answer(() => Menu("mnuOpen"), FileDialog(bad, "Open"), MessageBoxAnswer("OK"));
                Assert.Equal("Pocket", GL.Contours[0].Name);

                // After a change, mnuNew asks first; reloading con shows the rapid side, so the
                // Yes saved into the open file before clearing.
                ClickAt(10, 0);
                Menu("mnuToRapid");
                Answer(() => Menu("mnuNew"), MessageBoxAnswer("Yes"));
                Assert.Empty(GL.Contours);
                Answer(() => Menu("mnuOpen"), FileDialog(con, "Open"));
                Assert.Equal(cContourElement.LIN_RAPID, El(0, 0).Movement);
                // The contour is saved, so mnuQuit closes without a question.
                Menu("mnuQuit");
            });
            File.Delete(con);
            File.Delete(bad);
        }

        [Fact]
        public void LoadsDxfLayersCopiesFromTheBackgroundAndDeletesIt()
        {
            string dxf = Temp(".dxf");
            // The RAPID and Mach lines run from (100,0) up to (100,10) and then to (120,10); layer
            // OTHER holds a circle at (150,0) with radius 5 and an arc at (200,0) with radius 10
            // from 0 to 90 degrees.
            File.WriteAllText(dxf, "0\nSECTION\n2\nENTITIES\n" + Entity("LINE", "RAPID", "10 100 20 0 11 100 21 10") + Entity("LINE", "Mach", "10 100 20 10 11 120 21 10")
                + Entity("CIRCLE", "OTHER", "10 150 20 0 40 5") + Entity("ARC", "OTHER", "10 200 20 0 40 10 50 0 51 90") + "0\nENDSEC\n0\nEOF\n");
            // load picks the file, a layer option and whether the result is background; cboLayer
            // is set to OTHER for every option.
            Action<string, bool> load = (option, background) => Answer(() => Menu("mnuLoadFromDXF"), On("frmSelectDXFContour", f =>
            {
                Answer(() => Click(f, "cmdBrowse"), FileDialog(dxf, "Open"));
                Get<RadioButton>(f, option).Checked = true;
                Get<ComboBox>(f, "cboLayer").SelectedItem = "OTHER";
                Get<CheckBox>(f, "chkAsBackground").Checked = background;
                Click(f, "cmdOK");
            }));
            Edit("", () =>
            {
                // OK with no file chosen gives a message box; Cancel then closes the dialog with
                // nothing loaded.
                Answer(() => Menu("mnuLoadFromDXF"), On("frmSelectDXFContour", f => { Answer(() => Click(f, "cmdOK"), MessageBoxAnswer("OK")); Click(f, "cmdCancel"); }));
                Assert.Empty(GL.Contours);
                // Loading all layers as background gives one contour holding the four entities.
                load("optAllLayers", true);
                Assert.True(GL.Contours[0].BackgroundContour);
                Assert.Equal(4, GL.Contours[0].Elements.Count);
                // With the rapid/machining option, the RAPID line becomes a rapid and the Mach
                // line a machining move.
                load("optRapidMach", false);
                Assert.Equal(new[] { cContourElement.LIN_RAPID, cContourElement.LIN_MACH }, GL.Contours[1].Elements.Select(e => e.Movement));
                At(120, 10, El(1, 1).EndPoint);

                // Clicking the background circle at its top, (150,5), copies it into a new
                // contour.
                Menu("mnuCopyFromBackground");
                ClickAt(150, 5);
                At(150, 0, El(2, 0).ArcCenter);
                Assert.Equal(5, El(2, 0).ArcRadius);
                // A click at (100,5) makes no new contour and is answered by a message box.
                Menu("mnuCopyFromBackground");
                Answer(() => ClickAt(100, 5), MessageBoxAnswer("OK"));
                Assert.Equal(3, GL.Contours.Count);

                // Deleting the background removes only the background contour, leaving three.
                load("optOneLayer", false);
                Assert.Equal(4, GL.Contours.Count);
                At(200, 0, El(3, 0).ArcCenter);
                Menu("mnuDeleteBackground");
                Assert.Equal(0, GL.GetNumberOfBackgroundContours());
                Assert.Equal(3, GL.Contours.Count);
                Quit();
            });
            File.Delete(dxf);
        }
    }
}
