/*
 * Checks shared geometry and machine-setup code without any form: the rotation order of Euler
 * angles and quaternion products, point transforms, saving and loading a machine control and a
 * color configuration in temp folders, block renumbering, splitting a block into words, and
 * filling a line template. Each test builds its input in code and compares the results, and Near
 * allows six decimals.
 */
using System.IO;
using CommonClasses;
using SmartTemplateParser;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        static void Near(double x, double y, double z, Point3d P)
        {
            Assert.Equal(x, P.X, 6); Assert.Equal(y, P.Y, 6); Assert.Equal(z, P.Z, 6);
        }

        static string TempFolder()
        {
            string f = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(f);
            return f;
        }

        [Fact]
        public void EulerAnglesTurnAboutXThenYThenZ()
        {
            Point3d P = new Point3d(0, 1, 0);
            new Rot3D(90, 0, 90).Q.Rotate(ref P);   // Y -> Z by A, Z stays under C
            Near(0, 0, 1, P);
            P = new Point3d(1, 0, 0);
            new Rot3D(-90, -90, 0).Q.Rotate(ref P);  // Funkcije.OdrediQuaternion: X vertical
            Near(0, 0, 1, P);
        }

        [Fact]
        public void ProductTurnsByRightOperandFirst()
        {
            Quaternion qx = Quaternion.FromAxisAngle(new Vector3d(1, 0, 0), System.Math.PI / 2);
            Quaternion qz = Quaternion.FromAxisAngle(new Vector3d(0, 0, 1), System.Math.PI / 2);
            // qx * qz applies qz first: (0,0,1) lies on the Z axis, so qz leaves it, and the
            // quarter turn about X then takes it to (0,-1,0).
            Point3d P = new Point3d(0, 0, 1);
            (qx * qz).Rotate(ref P);
            Near(0, -1, 0, P);
            // qz * qx applies qx first, giving (0,-1,0), which qz then turns to (1,0,0).
            P = new Point3d(0, 0, 1);
            (qz * qx).Rotate(ref P);
            Near(1, 0, 0, P);
        }

        [Fact]
        public void PointTurnsAboutAxisThroughCentre()
        {
            Point3d P = new Point3d(2, 0, 5);
            // The axis (0,0,2) is not unit length and still gives a plain quarter turn: (2,0) is
            // (1,0) from the center (1,0), which turns to (0,1), so the point becomes (1,1), with
            // Z kept at 5.
            P.RotateAroundVectorAndPoint(new Vector3d(0, 0, 2), new Point3d(1, 0, 0), 90);
            Near(1, 1, 5, P);
            // A quarter turn about (1,1) takes the offset (1,0) to (0,1), which gives (1,2).
            Near(1, 2, 0, new Point3d(2, 1, 0).Rotate2D(new System.Drawing.PointF(1, 1), System.Math.PI / 2));
            // Mirroring across the line through (0,0) and (1,1) swaps X and Y.
            Near(0, 2, 0, new Point3d(2, 0, 0).Mirror2D(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(1, 1)));
            // Round(2) works on each coordinate: 1.2449 becomes 1.24 and -1.9951 becomes -2.
            Near(1.24, -2, 0.5, new Point3d(1.2449, -1.9951, 0.5).Round(2));
            // The points form a 3-4-5 triangle.
            Assert.Equal(5, new Point3d(1, 1, 1).Distance(new Point3d(4, 5, 1)), 9);
        }

        [Fact]
        public void ControlIsSavedAndLoadedBack()
        {
            // Save(folder) writes folder\Mill\machine.xml, the path Load reads; the test creates
            // the Mill folder before saving.
            string folder = TempFolder();
            cncControl c = new cncControl();
            c.ControlName = "Mill";
            c.CommentStarts.Add("(");
            c.CommentEnds.Add(")");
            c.FeedrateLimits[3] = 750;
            c.ToolPathColors[21] = 123;
            c.AddSortConfiguration("Sort", SortList("X", "Y"));
            Directory.CreateDirectory(Path.Combine(folder, "Mill"));
            Assert.True(c.Save(folder));

            cncControl l = cncControl.Load(folder + "\\Mill\\machine.xml");
            Assert.Equal(new[] { "(" }, l.CommentStarts);
            // Only index 3 was set, so 10, 50 and 100 are a new control's own values.
            Assert.Equal(new double[] { 10, 50, 100, 750 }, l.FeedrateLimits);
            Assert.Equal(22, l.ToolPathColors.Length);
            Assert.Equal(123, l.ToolPathColors[21]);
            // Each listed command comes back with a semicolon after it.
            Assert.Equal(new[] { "X;", "Y;" }, l.SortConfigurations[0].PopisNaredbi);
        }

        static System.Windows.Forms.ListView SortList(params string[] Komande)
        {
            var lv = new System.Windows.Forms.ListView();
            // Each item gets an empty subitem as its second column.
            foreach (string k in Komande) lv.Items.Add(k).SubItems.Add("");
            return lv;
        }

        [Fact]
        public void ColorConfigurationIsSavedFoundAndLoaded()
        {
            string folder = TempFolder();
            // A missing name gives null, while default yields its 29 items even from an empty
            // folder.
            Assert.Null(ColorConfiguration.LoadCC("mine", folder));
            Assert.Equal(29, ColorConfiguration.LoadCC("default", folder).Stavke.Count);

            ColorConfiguration cc = new ColorConfiguration();
            cc.SetDefaultValues();
            // 3 + 'X' - 'A' is 26.
            cc.Stavke[3 + 'X' - 'A'].Bold = true;
            cc.SaveCC("mine", folder);
            Assert.True(ColorConfiguration.ConfigurationExists("mine", folder));
            ColorConfiguration l = ColorConfiguration.LoadCC("mine", folder);
            Assert.Equal(29, l.Stavke.Count);
            Assert.True(l.Stavke[3 + 'X' - 'A'].Bold);
        }

        [Fact]
        public void RenumberAndNewBlocksFollowTheControl()
        {
            // Start 5, step 5, three digits and maximum 10: N1 becomes N005, X1 gets N010, and Y2
            // wraps back to N005 because 15 is past the maximum.
            cncControl c = new cncControl { BlockStartNo = 5, BlockStepNo = 5, BlockNoLeadZeros = 3, MaxBlockNo = 10, AddBlockNumbers = true };
            bool err = false;
            Assert.Equal("N005 G0\nN010 X1\nN005 Y2", Funkcije.Renumber("N1 G0\nX1\nY2", c, ref err));
            Assert.False(err);

            cBlockNoGenerator g = new cBlockNoGenerator(c);
            // The generator follows the same sequence and wraps in the same way.
            Assert.Equal("N005N010N005", g.GetN() + g.GetN() + g.GetN());
        }

        [Fact]
        public void ParserSplitsBlocksByTheControlsCommands()
        {
            cncControl c = new cncControl();
            c.CommentStarts.Add("(");
            c.CommentEnds.Add(")");
            c.Commands.Add(new CNCCommand { CommandString = "X", AllowNegative = true, AllowDecimals = true });
            // The block gives three words, N10, G1 and X-12.5; the X5 inside the comment is not
            // counted.
            Parser p = new Parser("N10 G1 X-12.5 (X5)");
            p.PripremiZaSortiranjeBloka(c);
            CNCBlock b = p.CNCCode.Blocks[0];
            Assert.Equal(3, b.Words.Count);
            Assert.Contains(b.Words, w => w.Command == "X" && w.Parameter == "-12.5");
        }

        [Fact]
        public void LineTemplateGetsThePointsValues()
        {
            // Each placeholder in braces is replaced by the value given for its name.
            TemplateParser t = new TemplateParser("N{point_number} X{x_value} Y{y_value}", SmartTemplateType.LineTemplate);
            t.AddPredefinedParam("x_value", "1.5");
            t.AddPredefinedParam("y_value", "-2");
            t.AddPredefinedParam("point_number", "3");
            t.Parse();
            Assert.Equal("N3 X1.5 Y-2", t.OutputText);
        }
    }
}
