/*
 * Runs G-code through Parser and checks the tool paths built from it: Putanja prepares a Parser
 * with the Kontrola control and builds a SimpleToolPath from it, and each test applies one
 * transformation and compares blocks to hand-worked values. Kvadrat parses to nine blocks, one per
 * line, so block 4 is the G3 arc from (10, 0) to (20, 10) about (10, 10). Later tests cover the
 * 5-axis path, the advanced path with tools, zero offsets and block times, and DXF reading.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using Xunit;

namespace Tests
{
    public class ToolPathTests
    {
        // A 20 x 20 square run counterclockwise, its corner at (20, 0) rounded with R10.
        const string Kvadrat = "G90 G17\nG0 X0 Y0 Z5\nG1 Z-1 F100\nG1 X10\nG3 X20 Y10 I0 J10\nG1 Y20\nG1 X0\nG1 Y0\nG0 Z5";

        /// <summary>
        /// Control whose codes are plain G and M numbers with "(" comments, a 5000 mm/min rapid and
        /// a 5 s tool change; the advanced timing test relies on these last two.
        /// </summary>
        static cncControl Kontrola()
        {
            return new cncControl
            {
                Simple_X = "X", Simple_Y = "Y", Simple_Z = "Z", Simple_W = "W", Simple_B = "B", Simple_R = "R",
                Simple_G0 = "0", Simple_G1 = "1", Simple_G2 = "2", Simple_G3 = "3", Simple_G90 = "90", Simple_G91 = "91",
                Simple_M03 = "3", Simple_M04 = "4", Simple_M05 = "5", Simple_DefPlane = 17, Simple_RotaryAxis = 2,
                CommentStarts = new List<string> { "(" }, CommentEnds = new List<string> { ")" }, N1 = true,
                MachineType = 1, Tool_Preselection = 0, Tool_Change = 1, DefaultToolNo = 1, S_factor = 1,
                LinearMoveMaxRapidFeedRate = 5000, ToolChangeTime = 5
            };
        }

        /// <summary>
        /// The code has to be prepared with a control before SimpleToolPath reads the parser.
        /// </summary>
        static SimpleToolPath Putanja(string Kod)
        {
            Parser P = new Parser(Kod);
            P.PripremiSimpleToolpathCode(Kontrola());
            return new SimpleToolPath(P);
        }

        /// <summary>
        /// Each coordinate is compared to three decimals, which absorbs rounding from arcs,
        /// rotations and square roots.
        /// </summary>
        static void Tocka(double X, double Y, double Z, Point3d P)
        {
            Assert.Equal(X, P.X, 3);
            Assert.Equal(Y, P.Y, 3);
            Assert.Equal(Z, P.Z, 3);
        }

        [Fact]
        public void Mirror_AboutYAxis_SwapsArcDirection()
        {
            // Mirroring about the Y axis negates X: the arc end (20, 10) becomes (-20, 10), the
            // centre (10, 10) becomes (-10, 10), and G3 turns into G2.
            SimpleToolPath M = Putanja(Kvadrat).CreateMirrorToolPath(0, 1, new PointF(), new PointF());
            Assert.Equal(2, M.ToolPathBlock(4).Movement);
            Tocka(-20, 10, -1, M.ToolPathBlock(4).EndPoint);
            Tocka(-10, 10, -1, M.ToolPathBlock(4).ArcCenterPoint);
        }

        [Fact]
        public void Offset_Inside_TrimsCornersAndLeadsIn()
        {
            // An inside offset of 1 moves each edge inward and shrinks the R10 arc to R9, so the
            // arc now ends at (19, 10).
            SimpleToolPath O = Putanja(Kvadrat).CreateOffsetToolPath(0, 0, 1);
            Assert.False(O.HasErrors);
            Tocka(0, 1, 5, O.ToolPathBlock(1).EndPoint);     // positioning goes to the offset start
            Tocka(0, 1, -1, O.ToolPathBlock(2).EndPoint);    // and so does the plunge
            Tocka(19, 10, -1, O.ToolPathBlock(4).EndPoint);
            Assert.Equal(9, O.ToolPathBlock(4).ArcRadius, 3);
            Tocka(19, 19, -1, O.ToolPathBlock(5).EndPoint);
            Tocka(1, 19, -1, O.ToolPathBlock(6).EndPoint);
            // The retract block keeps the XY of the last offset end, (1, 0), and only rises to Z5.
            Tocka(1, 0, 5, O.ToolPathBlock(8).EndPoint);     // the retract stays at the last offset end
        }

        [Fact]
        public void Offset_TooBigForArc_HasErrors()
        {
            // An offset of 11 is larger than the arc's radius of 10, so that arc cannot be offset.
            Assert.True(Putanja(Kvadrat).CreateOffsetToolPath(0, 0, 11).HasErrors);
        }

        [Fact]
        public void Offset_OutsideLineCorner_InsertsArcWhereArcAndLineDoNotMeet()
        {
            SimpleToolPath O = Putanja("G0 X0 Y0\nG1 X10\nG2 X20 Y0 R5").CreateOffsetToolPath(0, 1, 2);
            // The right offset of X0-X10 ends at (10, -2); the arc shrinks to R3 and starts at
            // (12, 0), so a counterclockwise arc round the corner (10, 0) joins them.
            Assert.Equal(4, O.NoOfBlocks);
            Assert.Equal(3, O.ToolPathBlock(2).Movement);
            Tocka(12, 0, 0, O.ToolPathBlock(2).EndPoint);
            Tocka(10, -2, 0, O.ToolPathBlock(2).StartPoint);
            Tocka(10, 0, 0, O.ToolPathBlock(2).ArcCenterPoint);
        }

        [Fact]
        public void Translate_ShiftsByFactorTimesStep()
        {
            // The step (5, 0, 1) times the factor 2 gives a shift of (10, 0, 2): the arc end (20,
            // 10, -1) becomes (30, 10, 1) and its centre becomes (20, 10, 1).
            SimpleToolPath T = Putanja(Kvadrat).TranslateToolPath(new Point3d(5, 0, 1), 2);
            Tocka(30, 10, 1, T.ToolPathBlock(4).EndPoint);
            Tocka(20, 10, 1, T.ToolPathBlock(4).ArcCenterPoint);
        }

        [Fact]
        public void Rotate2D_TurnsAboutCentre()
        {
            // A 90 degree turn about (10, 0) takes the arc end (20, 10), which sits at (10, 10)
            // from that centre, to (-10, 10) from it, that is (0, 10). The arc centre (10, 10)
            // goes to (0, 0) the same way.
            SimpleToolPath R = Putanja(Kvadrat).Rotate_ToolPath_2D(0, new PointF(10, 0), 90);
            Tocka(0, 10, -1, R.ToolPathBlock(4).EndPoint);
            Tocka(0, 0, -1, R.ToolPathBlock(4).ArcCenterPoint);
        }

        [Fact]
        public void Rotate3D_TurnsPointsAndBreaksArcsIntoLines()
        {
            // A 90 degree turn about the X axis maps (x, y, z) to (x, -z, y), so the last end
            // point (0, 0, 5) becomes (0, -5, 0). The arc is split into lines, which gives more
            // than the original nine blocks and leaves no Movement above 1.
            SimpleToolPath R = Putanja(Kvadrat).Rotate_ToolPath_3D(new Point3d(0, 0, 0), new Vector3d(1, 0, 0), 90, 0.01);
            Assert.True(R.NoOfBlocks > 9);
            Assert.DoesNotContain(Enumerable.Range(0, R.NoOfBlocks), i => R.ToolPathBlock(i).Movement > 1);
            Tocka(0, -5, 0, R.GetLastEndPoint());
        }

        [Fact]
        public void ToIncremental_FromFirstBlock_KeepsFirstMoveAbsolute()
        {
            // With true the first positioning block stays absolute; with false it becomes
            // incremental as well, and ToAbsolute(true) makes later blocks absolute again.
            SimpleToolPath I = Putanja(Kvadrat).ToIncremental(true);
            Assert.False(I.ToolPathBlock(1).Incremental);
            Assert.True(I.ToolPathBlock(3).Incremental);
            Assert.True(Putanja(Kvadrat).ToIncremental(false).ToolPathBlock(1).Incremental);
            Assert.False(I.ToAbsolute(true).ToolPathBlock(3).Incremental);
        }

        [Fact]
        public void Reverse_RunsMovesBackwards()
        {
            // The reversed path first positions to the old end (0, 0, 5) and runs the old retract
            // downward. The old arc then becomes block 6, clockwise and ending at its old start
            // (10, 0).
            SimpleToolPath R = Putanja(Kvadrat).ReverseDirection();
            Tocka(0, 0, 5, R.ToolPathBlock(1).EndPoint);     // positions to the old end
            Tocka(0, 0, -1, R.ToolPathBlock(2).EndPoint);    // the old retract, run down
            Assert.Equal(2, R.ToolPathBlock(6).Movement);    // the arc, now clockwise
            Tocka(10, 0, -1, R.ToolPathBlock(6).EndPoint);
            Tocka(0, 0, 5, R.GetLastEndPoint());
        }

        [Fact]
        public void C2P_EndPoints_GivesRadiusAndTableAngle()
        {
            // With the table centre at the origin, the end (20, 20) becomes a radius of sqrt(800)
            // = 28.284 at a table angle of 45 degrees. Block 6, ending at (0, 20), lies at 90
            // degrees.
            SimpleToolPath P = Putanja(Kvadrat).C2P(0, 0, 0, 0.01, false, 1, false, false);
            SimpleToolPathBlock B = P.ToolPathBlock(5);      // G1 Y20: end (20, 20)
            Tocka(28.284, 0, -1, B.EndPoint);
            Assert.Equal(45, B.Table_EndPos, 3);
            Assert.Equal(3, B.Table_Rot);
            Assert.Equal(90, P.ToolPathBlock(6).Table_EndPos, 3);
        }

        [Fact]
        public void C2P_Interpolated_FromAngleZeroOnInfiniteAxis()
        {
            // The path goes from (10, 0) to (0, 10) and back, and interpolation splits it into
            // extra blocks. On return the table angle comes back to 0 rather than to 360.
            SimpleToolPath P = Putanja("G0 X10 Y0\nG1 X0 Y10 F100\nG1 X10 Y0").C2P(0, 0, 0, 0.01, true, 0, true, true);
            Assert.True(P.NoOfBlocks > 4);
            SimpleToolPathBlock Zadnji = P.ToolPathBlock(P.NoOfBlocks - 1);
            Tocka(10, 0, 0, Zadnji.EndPoint);
            Assert.Equal(0, Zadnji.Table_EndPos, 3);         // back to 0, not round to 360
            Assert.Equal(4, Zadnji.Table_Rot);
        }

        [Fact]
        public void InsertTransition_WithAxialJump()
        {
            SimpleToolPath T = Putanja(Kvadrat);
            // The transition from (50, 0, -1) to block 0 first rises by the axial jump of 10 to Z9
            // and crosses to (0, 0, 9). It then descends to the path's first point (0, 0, 5) at
            // feed 300, and the old first moving block loses its flag.
            T.InsertTransition(0, new Point3d(50, 0, -1), 1, 300, true, 10);
            Tocka(50, 0, 9, T.ToolPathBlock(1).EndPoint);
            Tocka(0, 0, 9, T.ToolPathBlock(2).EndPoint);
            Tocka(0, 0, 5, T.ToolPathBlock(3).EndPoint);
            Assert.Equal(300, T.ToolPathBlock(3).Feedrate);
            Assert.False(T.ToolPathBlock(4).FirstMovingBlock);
        }

        [Fact]
        public void ToolRadius_CompensatedPathGivesToolPosition()
        {
            // G41 keeps the tool 2 to the left of the path. Along X that is y = 2 and up the Y leg
            // x = 8, so in the left turn at (10, 0) the tool centre is (8, 2).
            SimpleToolPath T = Putanja("G0 X0 Y-5\nG41 G1 X0 Y0 F100\nG1 X10\nG1 Y10\nG40 G1 X20");
            T.ToolRadius = 2;
            T.ActiveBlock = 2;
            Tocka(8, 2, 0, T.GetLastToolPosition());         // inside the left turn at (10, 0)
            // The approach from (0, -5) ends at (-2, 2), where the left offsets x = -2 and y = 2
            // meet. After G40 the tool sits on the programmed end (20, 10).
            Tocka(-2, 2, 0, T.ToolPathBlock(1).TC_EndPoint); // the approach ends on the next offset
            Tocka(0, -5, 0, T.ToolPathBlock(1).TC_StartPoint);
            T.ActiveBlock = 4;
            Tocka(20, 10, 0, T.GetLastToolPosition());
        }

        [Fact]
        public void DisplayErrors_ListsArcErrors()
        {
            SimpleToolPath T = Putanja("G0 X0 Y0\nG2 X10 Y0 R1");
            Assert.True(T.HasErrors);
            frmErrorsAndWarnings F = null;
            T.DisplayErrors(ref F);
            ListBox L = F.Controls.OfType<ListBox>().Single();
            Assert.Equal("Line 2: Error - wrong radius", L.Items[0]);
            F.Close();
        }

        [Fact]
        public void Simple5Axis_ToIncremental()
        {
            // In incremental form each axis word becomes the difference from its previous value.
            // X15 after X10 gives X5, and B-5 after B2 gives B-7. With true the first line stays
            // G90 and G91 is added at N20; with false G91 goes on the first line.
            string Kod = "N10 G90 G1 X10 Y0 Z5 A0 B2 F100\nN20 X15 A10 M8\nN30 Y5 B-5";
            Parser P = new Parser(Kod);
            P.Pripremi5AxisToolpathCode();
            Simple5AxisPath Put = new Simple5AxisPath(P);
            Assert.Equal("N10 G90 G1 X10 Y0 Z5 A0 B2 F100\nN20 G91 X5 A10 M8\nN30 Y5 B-7", Put.ToIncremental(true).GenerirajIzlazniKod());
            Assert.Equal("N10 G91 G1 X10 Y0 Z5 A0 B2 F100\nN20 X5 A10 M8\nN30 Y5 B-7", Put.ToIncremental(false).GenerirajIzlazniKod());
        }

        [Fact]
        public void Advanced_TwoTools_PositionsAndTimes()
        {
            string Kod = "T1 M6\nG54 G0 X0 Y0 Z10 S1000 M3\nG1 Z0 F600\nG1 X60\nG4 X2\nT2 M6\nG0 Z10\nG1 X0 F1200";
            Parser P = new Parser(Kod);
            P.PripremiAdvancedToolpathCode(Kontrola());
            AdvancedToolPath A = new AdvancedToolPath(P);
            A.SetDBPath(Path.Combine(Path.GetTempPath(), "none.accdb"));
            // G54 shifts X by 100, so a work position of X60 is a machine position of X160.
            A.AssignZeroOffsets(new List<ZeroOffset> { new ZeroOffset { Name = "G54", AxesValues = new List<double> { 100, 0, 0, 0 } } });
            A.IzracunajPolozajeAlata();

            Assert.Equal(new[] { 1, 2 }, A.ToolList.Select(t => t.ToolNo));
            Assert.Equal(2, A.ToolPathBlock(6).ToolNo);
            A.ActiveBlock = 5;                               // after the dwell, X is still 60
            Tocka(160, 0, 0, A.GetLastToolPosition());       // with the G54 shift of X100
            Assert.Equal(60, A.GetLastWKSPos().X, 3);
            // Block times are distance divided by feedrate: 10 mm at 600 mm/min is 1/60 min, 1 s.
            // The 60 mm move takes 6 s, and the 60 mm return at 1200 mm/min takes 3 s.
            Assert.Equal(1, A.ToolPathBlock(2).BlockTime, 3); // 10 mm at 600 mm/min
            Assert.Equal(6, A.ToolPathBlock(3).BlockTime, 3);
            Assert.Equal(2, A.ToolPathBlock(4).BlockTime, 3); // G4 X2
            Assert.Equal(10, A.TotalBlockMoveLength(6), 3);
            // Two tool changes of 5 s, the moves, the dwell and a 10 mm rapid at 5000 mm/min.
            Assert.Equal(5 + 1 + 6 + 2 + 5 + 0.12 + 3, A.ToolPathBlock(7).UpToTime, 3);
            Assert.Equal(7, A.GetLastMovingBlockIndex());
        }

        [Fact]
        public void Advanced_TableTurnsPathIntoTableFrame()
        {
            // Turning the table by B90 carries the point (10, 0, 0) to (0, 10, 0) in the table
            // frame.
            Parser P = new Parser("G0 X10 Y0 Z0\nG1 B90 F100");
            P.PripremiAdvancedToolpathCode(Kontrola());
            AdvancedToolPath A = new AdvancedToolPath(P);
            A.IzracunajPolozajeAlata();
            Tocka(0, 10, 0, A.GetLastToolPosition());
            Assert.Equal(90, A.GetLastTablePos(), 3);
            Assert.Equal(19, A.ToolPathBlock(1).ToolPathMoves.Count);
        }

        [Fact]
        public void DXF_ReadsLinesArcsAndCircles()
        {
            string Datoteka = Path.Combine(Path.GetTempPath(), "toolpathtests.dxf");
            // The ARC's group codes give centre (5, 5), R2 and angles 90 to 180. Its start is
            // therefore (5, 7) and its end (3, 5), with Angle2 read back as pi. The CIRCLE has
            // centre (1, 2) and R3.
            File.WriteAllText(Datoteka, string.Join("\n", new[] {
                "0", "SECTION", "2", "ENTITIES",
                "0", "LINE", "8", "MACH", "10", "0", "20", "0", "30", "0", "11", "10", "21", "5", "31", "0",
                "0", "ARC", "8", "RAPID", "10", "5", "20", "5", "30", "0", "40", "2", "50", "90", "51", "180",
                "0", "CIRCLE", "8", "0", "10", "1", "20", "2", "30", "0", "40", "3",
                "0", "ENDSEC", "0", "EOF" }));
            DXFObjekt D = new DXFObjekt(Datoteka);
            Assert.Equal(3, D.NumberOfElements);
            Assert.Equal("MACH", D.Element(0).Layer);
            Tocka(10, 5, 0, D.Element(0).P2);
            Assert.Equal(1, D.Element(1).Tip);
            Tocka(5, 7, 0, D.Element(1).P1);
            Tocka(3, 5, 0, D.Element(1).P2);
            Assert.Equal(System.Math.PI, D.Element(1).Angle2, 6);
            Assert.Equal(2, D.Element(2).Tip);
            Tocka(1, 2, 0, D.Element(2).P1);
            Assert.Equal(3, D.Element(2).R);
        }
    }
}
