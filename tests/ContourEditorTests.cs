/*
 * Calls the contour view's edit dialogs directly, with no editor window. Each test picks an action
 * on the one-line contour built in the constructor, starts a timer that will answer the dialog,
 * then calls the method that shows the dialog modally. The timer has to be started before that
 * call, because the modal call returns only once the dialog has closed, and its ticks run inside
 * the dialog's message loop. AssertLine then checks both end points to three decimals.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using Xunit;

namespace Tests
{
    // The 2D contour editor (OpenGL_2D_control) driven through its dialogs, each answered as a user
    // would: a timer finds the modal dialog, fills its boxes and clicks a button.
    public class ContourEditorTests : IDisposable
    {
        private readonly Form host = new Form { Size = new Size(800, 600) };
        private readonly OpenGL_2D_control gl = new OpenGL_2D_control { Dock = DockStyle.Fill };

        public ContourEditorTests()
        {
            // The form is shown and pumped once before contours are added; every test starts from
            // the line (0,0) to (10,0), already selected, so each action applies to it.
            host.Controls.Add(gl);
            host.Show();
            Application.DoEvents();
            gl.Contours.Add(Line("Kontura", 0, 0, 10, 0));
            gl.SelectAll();
        }

        public void Dispose() { host.Dispose(); }

        private static cContour Line(string name, double x1, double y1, double x2, double y2)
        {
            cContour c = new cContour();
            c.Name = name;
            c.AddElementToEndOfContour(new cContourElement { StartPoint = new Point3d(x1, y1, 0), EndPoint = new Point3d(x2, y2, 0), Movement = 1 });
            return c;
        }

        /// <summary>
        /// boxValues alternates control names and texts: even indexes name a box and the next index
        /// gives its text.
        /// </summary>
        private static void Answer<T>(string button, params string[] boxValues) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Stopping at the first tick that finds the dialog makes sure it is answered only
                // once.
                t.Stop();
                for (int i = 0; i < boxValues.Length; i += 2)
                    f.Controls.Find(boxValues[i], true)[0].Text = boxValues[i + 1];
                ((Button)f.Controls.Find(button, true)[0]).PerformClick();
            };
            t.Start();
        }

        private cContourElement Elem { get { return gl.Contours[0].Elements[0]; } }

        private void AssertLine(double x1, double y1, double x2, double y2)
        {
            Assert.Equal(x1, Elem.StartPoint.X, 3); Assert.Equal(y1, Elem.StartPoint.Y, 3);
            Assert.Equal(x2, Elem.EndPoint.X, 3); Assert.Equal(y2, Elem.EndPoint.Y, 3);
        }

        [Fact]
        public void MoveDialogShiftsSelection()
        {
            // A move by (5,-3) turns (0,0)-(10,0) into (5,-3)-(15,-3).
            gl.StartAction(ActionType.Move);
            Answer<frmPomak>("cmdOK", "txtdX", "5", "txtdY", "-3");
            gl.ShowElementDialog();
            AssertLine(5, -3, 15, -3);
        }

        [Fact]
        public void CancelledMoveLeavesContour()
        {
            gl.StartAction(ActionType.Move);
            // Cancel throws away the typed dX.
            Answer<frmPomak>("cmdCancel", "txtdX", "5");
            gl.ShowElementDialog();
            AssertLine(0, 0, 10, 0);
        }

        [Fact]
        public void RotateDialogTurnsByDegrees()
        {
            gl.StartAction(ActionType.Rotate);
            // A quarter turn about the origin takes (10,0) to (0,10).
            Answer<frmRotateElements>("cmdOK", "txtPX", "0", "txtPY", "0", "txtAngle", "90");
            gl.ShowElementDialog();
            AssertLine(0, 0, 0, 10);
        }

        [Fact]
        public void ScaleDialogScalesAroundOrigin()
        {
            gl.StartAction(ActionType.Scale);
            // Scaling by 2 about (10,0) takes (0,0), 10 to the left of the base, to (-10,0); the
            // base point stays.
            Answer<frmScaleData>("cmdOK", "txtPX", "10", "txtPY", "0", "txtScaleFactor", "2");
            gl.ShowElementDialog();
            AssertLine(-10, 0, 10, 0);
        }

        [Fact]
        public void MirrorDialogMirrorsOverLine()
        {
            gl.StartAction(ActionType.Mirror);
            // The line through (0,0) and (0,1) is the Y axis, so (10,0) goes to (-10,0).
            Answer<frmMirrorElements>("cmdOK", "txtP1X", "0", "txtP1Y", "0", "txtP2X", "0", "txtP2Y", "1");
            gl.ShowElementDialog();
            AssertLine(0, 0, -10, 0);
        }

        [Fact]
        public void OffsetDialogOffsetsToChosenSide()
        {
            gl.StartAction(ActionType.Offset);
            // The line runs in +X, so its left side is +Y, and an offset of 2 puts it at Y 2.
            Answer<frmOffsetData>("cmdOK", "cboSide", "Left", "txtOffsetValue", "2");
            gl.ShowElementDialog();
            AssertLine(0, 2, 10, 2);
        }

        [Fact]
        public void ZeroPointDialogMovesZero()
        {
            gl.SetZeroPoint();
            // Moving the zero to (4,1) shifts every point by (-4,-1).
            Answer<frmEditZeroPoint>("cmdOK", "txtX", "4", "txtY", "1", "txtZ", "0");
            gl.ShowElementDialog();
            AssertLine(-4, -1, 6, -1);
        }

        [Fact]
        public void RenameTakesAnswer()
        {
            Answer<frmEnterOneStringData>("cmdOK", "txtAnswer", "Pocket_1");
            gl.RenameContours();
            Assert.Equal("Pocket_1", gl.Contours[0].Name);
        }

        [Fact]
        public void ReorderMovesContourUp()
        {
            gl.Contours.Add(Line("Druga", 0, 5, 10, 5));
            // This test uses its own timer because the list selection is not a Text value that
            // Answer can set.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                frmReorderContours f = Application.OpenForms.OfType<frmReorderContours>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                ((ListBox)f.Controls.Find("lstContours", true)[0]).SelectedIndex = 1;
                ((Button)f.Controls.Find("cmdUp", true)[0]).PerformClick();
                ((Button)f.Controls.Find("cmdOK", true)[0]).PerformClick();
            };
            t.Start();
            gl.ReorderContours(new Point(0, 0));
            Assert.Equal(new[] { "Druga", "Kontura" }, gl.Contours.Select(c => c.Name).ToArray());
        }

        [Fact]
        public void PropertiesFeedAndSpeedReachCncCode()
        {
            // The line's end X10 and the typed feed and speed all appear in the code generated for
            // a new control.
            Answer<frmElemProperties>("cmdOK", "txtF", "250", "txtS", "1200");
            gl.ShowProperties();
            string code = gl.GenerateCNCCode(new cncControl());
            Assert.Contains("X10", code);
            Assert.Contains("F250", code);
            Assert.Contains("S1200", code);
        }
    }
}
