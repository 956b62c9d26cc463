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
    public class ContourEditorJobTests : IDisposable
    {
        readonly MainBehindLicence Main = new MainBehindLicence();
        Form Ed;
        OpenGL_2D_control GL;

        // A 40 x 30 rectangle at Z-1, counterclockwise from X0 Y0: bottom, right, top, left.
        const string Rectangle = "G0 X0 Y0 Z5\nG1 Z-1 F100\nG1 X40\nY30\nX0\nY0\nG0 Z5\n";

        public ContourEditorJobTests() { Main.Show(); }

        public void Dispose()
        {
            foreach (Form f in Main.MdiChildren) f.Dispose();
            Main.Dispose();
        }

        // The program leaves the editor and its dialogs undisposed; their finalizers would lay out disposed forms.

        static void Dispose(Form f)
        {
            foreach (Form owned in f.OwnedForms) Dispose(owned);
            f.Dispose();
        }

        frmChild Child { get { return (frmChild)Main.ActiveMdiChild; } }

        // Opens the editor on the child's code, all of it selected, and runs the work in it; the work leaves it.
        void Edit(string code, Action work)
        {
            Child.cncProgram.Text = code;
            Child.cncProgram.SelectionStart = 0;
            Child.cncProgram.SelectionLength = Child.cncProgram.TextLength;
            Answer(() => ClickMenu(Child, "mnuEdit2DContour"), On("frmEdit2DContour", f =>
            {
                Ed = f;
                GL = Get<OpenGL_2D_control>(f, "GLView");
                try { work(); }
                catch
                {
                    if (f.Visible && GL.Saved) Menu("mnuQuit");
                    else if (f.Visible) Answer(() => Menu("mnuQuit"), MessageBoxAnswer("No"));
                    throw;
                }
            }));
            Dispose(Ed);
        }

        void Menu(string item) { ClickMenu(Ed, item); }

        void Key(Keys k) { Run(Ed, "OnKeyDown", new KeyEventArgs(k)); }

        string Code { get { return Get<Control>(Ed, "tksCode").Text; } }

        Point Pixel(double x, double y)
        {
            return (Point)typeof(OpenGL_2D_control).GetMethod("GetScreenCoordsFromRealCoords", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(GL, new object[] { new PointF((float)x, (float)y) });
        }

        void Raise(string ev, Point p, MouseButtons b)
        {
            Run(Get<Control>(GL, "glView"), ev, new MouseEventArgs(b, 1, p.X, p.Y, 0));
        }

        void MoveTo(double x, double y) { Raise("OnMouseMove", Pixel(x, y), MouseButtons.None); }

        // The user's click at a point of the drawing: the cursor moves there, the button goes down and up.
        void ClickAt(double x, double y, MouseButtons b = MouseButtons.Left)
        {
            MoveTo(x, y);
            Raise("OnMouseDown", Pixel(x, y), b);
            Raise("OnMouseUp", Pixel(x, y), b);
        }

        // The coordinates the status bar shows with the cursor at a pixel of the view.
        string At(Point p)
        {
            Raise("OnMouseMove", p, MouseButtons.None);
            return Get<ToolStripStatusLabel>(Ed, "lblStatus_Corrds").Text;
        }

        // A box of a dialog typed into: focus enters it, the text changes, focus leaves it.
        static void Type(Form f, string box, string text)
        {
            ContainerControl form = f;
            form.ActiveControl = f.Controls.Find(box, true)[0];
            form.ActiveControl.Text = text;
            form.ActiveControl = f.Controls.Find("cmdOK", true)[0];
        }

        cContourElement El(int c, int e) { return GL.Contours[c].Elements[e]; }

        static void At(double x, double y, Point3d p)
        {
            Assert.Equal(x, p.X, 3);
            Assert.Equal(y, p.Y, 3);
        }

        [Fact]
        public void OpensTheSelectedCodeReturnsGeneratedCodeOrQuitsWithoutIt()
        {
            Edit(Rectangle, () =>
            {
                Assert.Single(GL.Contours);
                Assert.Equal(4, GL.Contours[0].Elements.Count);
                At(40, 30, El(0, 1).EndPoint);
                Assert.Equal(-1, El(0, 1).EndPoint.Z);
                Menu("toolToGcode");
            });
            const string generated = "G0 X0 Y0 Z-1\nG1 X40 F100\nY30\nX0\nY0\n";
            Assert.Equal(generated, Child.cncProgram.Text);

            Edit(generated, () =>
            {
                Menu("mnuSelectAll");
                Menu("mnuToRapid");
                Answer(() => Menu("mnuQuit"), MessageBoxAnswer("Cancel"));
                Assert.True(Ed.Visible);
                Answer(() => Menu("mnuQuit"), MessageBoxAnswer("No"));
                Assert.False(Ed.Visible);
            });
            Assert.Equal(generated, Child.cncProgram.Text);
        }

        [Fact]
        public void DrawsLinesArcsAndCirclesByClicksAndDialogs()
        {
            Edit("", () =>
            {
                Menu("toolLine");
                ClickAt(0, 0);
                ClickAt(200, 0);
                Menu("mnuAddLine");
                ClickAt(200, 0);
                MoveTo(190, 90);
                Answer(() => Key(Keys.D), On("frmEditLineArc", f => { Type(f, "txtP2_X", "200"); Type(f, "txtP2_Y", "100"); Click(f, "cmdOK"); }));
                Menu("toolArc");
                ClickAt(200, 100);
                ClickAt(0, 100);
                ClickAt(100, 150);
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
                ClickAt(-200, -200);
                Answer(() => ClickAt(-150, -200), On("frmEditLineArc", f => { Type(f, "txtR", "60"); Click(f, "cmdOK"); }));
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
                Answer(() => ClickAt(100, 200), MessageBoxAnswer("OK"));
                Assert.Equal(3, GL.Contours.Count);
                Assert.Contains("G3 X0 Y100 R125", Code);
                Answer(() => Menu("mnuQuit"), MessageBoxAnswer("No"));
            });
        }
    }
}
