/*
 * Exercises the tkOpenGL view in five ways: how it assigns object indices, how it loads tools from
 * a tool database, where tool editor objects go in its list, how zoom frames a rotated toolpath,
 * and how a placed STL part renders. Two helpers support the drawing test. One writes a
 * two-triangle binary STL into its own temp folder, and the other reads single pixels back from
 * the current GL framebuffer. Only the rendering test puts the view in a shown 200 x 200 form and
 * pumps messages before it draws and reads pixels. The other tests use a bare control.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonClasses;
using OpenTK.Graphics.OpenGL;
using Xunit;

namespace Tests
{
    public class OpenGLViewTests
    {
        /// <summary>
        /// Each call makes a new folder named by a random file name under the temp path and returns
        /// the given name inside it, so fixed names like part.stl never clash between tests. The
        /// file itself is not created here.
        /// </summary>
        static string TempFile(string name)
        {
            string f = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(f);
            return Path.Combine(f, name);
        }

        /// <summary>Binary STL of a 20 x 20 square around the origin in the XY plane, facing +Z.</summary>
        static string SquareSTL()
        {
            string f = TempFile("part.stl");
            using (BinaryWriter w = new BinaryWriter(File.Create(f)))
            {
                // Binary STL layout: an 80-byte header, a uint32 triangle count, then per triangle
                // a normal and three vertices of three floats each, followed by a 2-byte attribute
                // count.
                w.Write(new byte[80]);
                w.Write(2u);
                // Each row holds three (x, y) vertex pairs. The two triangles share the diagonal
                // from (-10,-10) to (10,10) and both wind counterclockwise seen from +Z, matching
                // the normal (0,0,1).
                float[][] t = { new float[] { -10, -10, 10, -10, 10, 10 }, new float[] { -10, -10, 10, 10, -10, 10 } };
                foreach (float[] v in t)
                {
                    w.Write(0f); w.Write(0f); w.Write(1f);
                    // k takes 0, 2 and 4, giving three vertices, each written with Z = 0.
                    for (int k = 0; k < 6; k += 2) { w.Write(v[k]); w.Write(v[k + 1]); w.Write(0f); }
                    w.Write((ushort)0);
                }
            }
            return f;
        }

        [Fact]
        public void ObjectsKeepTheIndicesLoadObjectGave()
        {
            tkOpenGL.tkOpenGL view = new tkOpenGL.tkOpenGL();
            // The int, coordinate and file-name overloads of LoadObject each return the next free
            // index. A file that does not exist still gets an index and a type.
            Assert.Equal(0, view.LoadObject(14));
            Assert.Equal(1, view.LoadObject(0, 10, 20, 30));
            Assert.Equal(2, view.LoadObject("missing.stl"));
            Assert.Equal(ObjectType.STL_File, view.GetObjectType(2));
            view.DeleteObject(1);
            // After object 1 is deleted the next load returns 3, not 1, so deleted indices are not
            // handed out again.
            Assert.Equal(3, view.LoadObject(-1));
            view.SetObjectType(1, 7, "missing.tol");
            Assert.Equal(ObjectType.TOL_File, view.GetObjectType(1));

            view.Zoom = 7;
            // DeleteAllObjectsWithoutSceneReset empties the list but keeps Zoom at 7, while
            // DeleteAllObjects also resets the scene, which puts Zoom back to 90.
            view.DeleteAllObjectsWithoutSceneReset();
            Assert.Equal(0, view.NoOfElements);
            Assert.Equal(7, view.Zoom);
            view.DeleteAllObjects();
            Assert.Equal(90, view.Zoom);
        }

        [Fact]
        public void ToolIsLoadedByNumberFromTheToolDatabase()
        {
            // The two inserts give tool 5 one rotating element with D1 10 and length 40, so a
            // string naming tool 5 has geometry to load.
            string db = Ui.NewToolDatabase() + "\\ToolDatabase.accdb";
            Funkcije.Upit(db, "INSERT INTO Tools (TOOL_ID,ToolName,Category_ID,ToolType_ID,ToolRepresentation_ID,CoolingType_ID) VALUES(5,'Mill',1,1,1,1)");
            Funkcije.Upit(db, "INSERT INTO RotatingToolParameters (TOOL_ID,SortNo,ToolElementType_ID,D1,D2,Length) VALUES(5,1,1,10,0,40)");
            tkOpenGL.tkOpenGL view = new tkOpenGL.tkOpenGL();
            view.DBPath = db;

            Assert.Equal(0, view.LoadObject("5"));
            Assert.Equal(ObjectType.Tool, view.GetObjectType(0));
            // Tool 6 has no row, so LoadObject returns -1 and adds nothing, and the count stays at
            // one.
            Assert.Equal(-1, view.LoadObject("6"));
            Assert.Equal(1, view.NoOfElements);
            // ReloadToolTypeObject reports whether the given tool number could be loaded into
            // object 0.
            Assert.False(view.ReloadToolTypeObject(0, "6"));
            Assert.True(view.ReloadToolTypeObject(0, "5"));
        }

        [Fact]
        public void ToolEditorObjectsFollowCorrectionsThenElements()
        {
            tkOpenGL.tkOpenGL view = new tkOpenGL.tkOpenGL();
            view.LoadCorrectionPoints(new List<double> { 50, 0, 0, 60, 0, 0 }, -1);
            view.LoadToolObjects(new List<double> { 4, 0, 10, 5, 1, 10, 0, 45 }, 1);
            // Correction objects go ahead of the tool element objects, so the element selection 1
            // comes out as index 3, past the corrections.
            Assert.Equal(4, view.NoOfElements);
            Assert.Equal(3, view.SelectedObjectIndex);
            view.UpdateCorrectionPoints(new List<double> { 50, 0, 0, 65, 0, 0 }, 0);
            Assert.Equal(0, view.SelectedObjectIndex);
        }

        [Fact]
        public void ZoomToTPLimitsFramesThePathTurnedByRotateLimits()
        {
            cncControl c = new cncControl
            {
                Simple_X = "X", Simple_Y = "Y", Simple_Z = "Z", Simple_G0 = "0", Simple_G1 = "1", Simple_G2 = "2", Simple_G3 = "3",
                Simple_G90 = "90", Simple_G91 = "91", Simple_DefPlane = 17, CommentStarts = new List<string> { "(" }, CommentEnds = new List<string> { ")" }
            };
            // A 20 x 20 square at Z -1 with a rounded corner; the move up from the origin is not framed.
            Parser p = new Parser("G90 G17\nG0 X0 Y0 Z5\nG1 Z-1 F100\nG1 X10\nG3 X20 Y10 I0 J10\nG1 Y20\nG1 X0\nG1 Y0\nG0 Z5");
            p.PripremiSimpleToolpathCode(c);
            tkOpenGL.tkOpenGL view = new tkOpenGL.tkOpenGL();
            view.AddToolPath(new SimpleToolPath(p), true);
            // 0.55 times the diagonal of the path's limits, 20 in X, 20 in Y and 6 in Z from -1 to
            // 5: sqrt(836) ≈ 28.91, giving Zoom ≈ 15.90. It is checked straight after AddToolPath
            // with true, with no ZoomToTPLimits call.
            Assert.Equal(0.55 * System.Math.Sqrt(20 * 20 + 20 * 20 + 6 * 6), view.Zoom, 6);

            // Turned by 45 degrees about Z the square spans 20*sqrt(2) in Y; in X the rounded
            // corner reaches only 10 past the centre line.
            view.RotateLimits(45, 2);
            view.ZoomToTPLimits();
            // Spans after the turn are 10 + 10·sqrt(2) ≈ 24.14 in X, 20·sqrt(2) in Y (squared,
            // 800) and 6 in Z: sqrt(1418.8) ≈ 37.67, times 0.55 ≈ 20.72, checked to 3 decimals.
            Assert.Equal(0.55 * System.Math.Sqrt(System.Math.Pow(10 + 10 * System.Math.Sqrt(2), 2) + 800 + 6 * 6), view.Zoom, 3);
        }

        internal static Color Pixel(int x, int y)
        {
            byte[] p = new byte[4];
            // Reads one RGBA byte pixel at window coordinates, which OpenGL counts from the bottom
            // left. Alpha is dropped from the returned colour.
            GL.ReadPixels(x, y, 1, 1, PixelFormat.Rgba, PixelType.UnsignedByte, p);
            return Color.FromArgb(p[0], p[1], p[2]);
        }

        [Fact]
        public void PlacedSTLPartIsDrawnSelectedAndCut()
        {
            using (Form f = new Form())
            {
                tkOpenGL.tkOpenGL view = new tkOpenGL.tkOpenGL();
                view.Size = new Size(200, 200);
                f.ClientSize = new Size(200, 200);
                f.Controls.Add(view);
                f.Show();
                Application.DoEvents();

                view.SetVerticalAxisAndTVO(2, 0);
                view.SetView(0, false);
                view.ViewCoordSystems = false;
                int part = view.LoadObject(-1);
                // Gives the empty object from LoadObject(-1) its geometry: the polygons
                // cSTLstorage reads from the square STL.
                view.UpdateSTLDisplayList(part, new cSTLstorage().GetSTLPoligons(SquareSTL()));
                // Centred at X = 30, the 20-wide square covers X 20 to 40, pixels 140 to 180, so
                // pixel 160 falls inside it and the centre pixel 100 at the origin does not.
                view.ObjectPos(part, 30, 0, 0);
                view.ObjectColor(part, Color.Red);
                view.ShowObject(part, false);
                view.Zoom = 50;

                // Top view, 100 units across 200 pixels: X = 30 lies at pixel 160.
                Color c = Pixel(160, 100);
                // Unselected, the part shows its own red, while the origin pixel stays pure black.
                Assert.True(c.R > 150 && c.G < 60 && c.B < 60, c.ToString());
                Assert.Equal(Color.FromArgb(0, 0, 0), Pixel(100, 100));

                view.SelectedObjectIndex = part;
                view.ReDraw();
                c = Pixel(160, 100);
                // Once selected, the same pixel turns mostly blue, so the selection colour
                // replaces the object colour.
                Assert.True(c.B > 150 && c.R < 60, c.ToString());

                view.SetIntersectionPlane(new CommonClasses.Plane { Type = PlaneType.ParallelToYZPlaneToPositiveX }, part, -1, new Point3d());
                view.IntersectionPlaneEnabled = true;
                view.ReDraw();
                // With the plane cut enabled, the pixel at X = 30 goes back to black, so that part
                // of the square is no longer drawn.
                Assert.Equal(Color.FromArgb(0, 0, 0), Pixel(160, 100));
            }
        }
    }
}
