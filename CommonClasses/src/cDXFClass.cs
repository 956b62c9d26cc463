/*
 * Builds an ASCII DXF drawing of a toolpath in memory and writes it to disk. DodajPathElemente
 * walks the toolpath blocks, picks layer names for each block, turns its moves into rotated point
 * lists and appends LINE or POLYLINE entities to the body, while every added point widens the
 * shared MinLimits/MaxLimits box. Zavrsi must run after that, since it builds the header, whose
 * viewport comes from that box, then joins header and body and turns each '|' into a line break.
 * SaveFile then writes the joined text. The constructor's layer mode decides both the declared
 * layers and how moves are sorted onto them.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Drawing;

namespace CommonClasses
{
    /// <summary>
    /// Class both DXF Generator functions
    /// </summary>
    public class cDXFClass
    {
        /// <summary>
        /// Body fajl
        /// </summary>
        private StringBuilder mDXF_Body;
        /// <summary>
        /// Header fajl
        /// </summary>
        private StringBuilder mDXF_Header;
        /// <summary>
        /// DXF fajl
        /// </summary>
        private StringBuilder mDXF;
        /// <summary>
        /// Tip prikaza laye
        /// </summary>
        int PrikazLayera;
        /// <summary>
        /// Minimumi
        /// </summary>
        private Point3d MinLimits;
        /// <summary>
        /// Opposite corner of the box around every point added so far; DefinirajVPORT centers the
        /// view on this box, and only the constructor resets it, so it keeps growing across
        /// repeated DodajPathElemente calls.
        /// </summary>
        private Point3d MaxLimits;
        /// <summary>
        /// Per-axis flags for MinLimits: a component of 0 means no point has set that axis yet, and
        /// UpdateLimits sets it to 1 after the first point.
        /// </summary>
        private Point3d MinLimitsSet;
        /// <summary>
        /// Same per-axis flags for MaxLimits.
        /// </summary>
        private Point3d MaxLimitsSet;

        #region Properties
        /// <summary>
        /// Rotation Quaternion
        /// </summary>
        public Quaternion RotationQuaternion { get; set; }
        /// <summary>
        /// CNC Control methods
        /// </summary>
        public cncControl CNCControl { get; set; }
        /// <summary>
        /// Generator will skip movements on 3rd axis
        /// </summary>
        public bool Suppress3rdCoord { get; set; }
        /// <summary>
        /// Toggle to Display the Tool CENTER Path
        /// </summary>
        public bool DisplayTCPath { get; set; }
        /// <summary>
        /// Toggle to Display the Tool representations
        /// </summary>
        public bool DisplayToolCircles { get; set; }
        #endregion // Properties

        #region Constructor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="TipLayera">Tip Layera</param>
        public cDXFClass(int TipLayera)
        {
            // The mode picks the layer set: 0 one SIM layer, 1 RAPID/MACH/TOOL/CYCLES, 2 TOOL_0 to
            // TOOL_9, 3 FEED_1 to FEED_5, and 4 or 5 the mode 1 layers while keeping only
            // machining (4) or only rapid (5) moves; any other value declares only layer 0.
            PrikazLayera = TipLayera;
            // Header and body are kept apart so the header, which needs the final limits, can be
            // built after the body is complete.
            mDXF_Header = new StringBuilder();
            mDXF_Body = new StringBuilder();
            mDXF = new StringBuilder();
            MinLimits = new Point3d();
            MaxLimits = new Point3d();
            MinLimitsSet = new Point3d();
            MaxLimitsSet = new Point3d();
        }
        #endregion // Constructor

        #region Generate Full DXF <File>
        /// <summary>
        /// Gneerira header file-a
        /// </summary>
        private void DefinirajHeader()
        {
            // Clearing first lets Zavrsi be called again without duplicating the tables.
            mDXF_Header.Clear();

            // Each '|' becomes a line break in Zavrsi, so every group code and its value end up on
            // separate lines as ASCII DXF requires.
            mDXF_Header.Append("  0|SECTION|  2|TABLES|");

            // The VPORT table is written first inside TABLES and reads the limits gathered while
            // the body was built.
            DefinirajVPORT();

            mDXF_Header.Append("  0|TABLE|");
            mDXF_Header.Append("  2|LAYER|");
            mDXF_Header.Append(" 70|     5|");

            // Layer 0 is declared in every mode; group 62 holds the layer's color index and group
            // 6 its linetype.
            mDXF_Header.Append("  0|LAYER|  2|0|");
            mDXF_Header.Append(" 70|     0|");
            mDXF_Header.Append(" 62|     7|");
            mDXF_Header.Append("  6|CONTINUOUS|");
            
            // The names declared here must match the ones DefinirajNaziveLayera assigns to
            // entities for the same mode.
            switch (PrikazLayera)
            {
                case 0: //SIM
                    mDXF_Header.Append("  0|LAYER|  2|SIM|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     7|");
                    mDXF_Header.Append("  6|CONTINUOUS|");
                    break;
                case 1: //RAPID/MACH
                    mDXF_Header.Append("  0|LAYER|  2|RAPID|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     1|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|MACH|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     3|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     2|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|CYCLES|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     5|");
                    mDXF_Header.Append("  6|CONTINUOUS|");
                    break;
                // Ten layers, one per last digit of the tool number, as chosen in
                // DefinirajNaziveLayera.
                case 2: //TOOL
                    mDXF_Header.Append("  0|LAYER|  2|TOOL_0|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     1|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL_1|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|   141|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL_2|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     2|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL_3|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|    60|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL_4|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     4|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL_5|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|    72|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL_6|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     5|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL_7|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|    11|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL_8|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|    20|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL_9|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|   134|");
                    mDXF_Header.Append("  6|CONTINUOUS|");
                    break;
                // FEED_1 to FEED_4 follow the four ascending feedrate limits, and FEED_5 takes
                // feeds above the last limit as well as blocks with Movement 0.
                case 3: //Feedrate
                    mDXF_Header.Append("  0|LAYER|  2|FEED_1|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     3|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|FEED_2|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     5|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|FEED_3|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     2|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|FEED_4|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|    20|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|FEED_5|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     1|");
                    mDXF_Header.Append("  6|CONTINUOUS|");
                    break;
                // Modes 4 and 5 share the mode 1 layers; they differ only in which moves and tool
                // outlines DodajPathElemente and PripremiTocke keep.
                case 4:
                case 5:
                    mDXF_Header.Append("  0|LAYER|  2|RAPID|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     1|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|MACH|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     3|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|TOOL|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     2|");
                    mDXF_Header.Append("  6|CONTINUOUS|");

                    mDXF_Header.Append("  0|LAYER|  2|CYCLES|");
                    mDXF_Header.Append(" 70|     0|");
                    mDXF_Header.Append(" 62|     5|");
                    mDXF_Header.Append("  6|CONTINUOUS|");
                    break;
            }

            // Closes the LAYER table; the VPORT table was already closed by its own ENDTAB.
            mDXF_Header.Append("  0|ENDTAB|");
            
            mDXF_Header.Append("  0|ENDSEC|");
        }
        /// <summary>
        /// Viewport
        /// </summary>
        private void DefinirajVPORT()
        {
            // The view is centered on the middle of the limits box; for example X from 0 to 200
            // and Y from 0 to 100 give center (100, 50), height 100 and aspect 2.
            double SredinaX = (MinLimits.X + MaxLimits.X) / 2;
            double SredinaY = (MinLimits.Y + MaxLimits.Y) / 2;
            double VelicinaX = Math.Abs(MaxLimits.X - MinLimits.X);
            double VelicinaY = Math.Abs(MaxLimits.Y - MinLimits.Y);
            // Aspect stays 0 when all points share one Y value, so no division by zero happens.
            double Aspect = 0;
            if (VelicinaY > 0)
            {
                Aspect = VelicinaX / VelicinaY;
            }
            // One *ACTIVE viewport entry; only the center (12/22), height (40) and aspect (41)
            // come from the data, the other groups are constant.
            mDXF_Header.Append("  0|TABLE|  2|VPORT| 70|     1|  0|VPORT|  2|*ACTIVE| 70|     0| 10|0.0| 20|0.0| 11|1.0| 21|1.0|");
            // Replace turns a culture decimal comma into the point DXF expects, e.g. 2,5 becomes
            // 2.5; the same conversion is used for every number written.
            mDXF_Header.Append(" 12|" + SredinaX.ToString().Replace(",", ".") + "|");
            mDXF_Header.Append(" 22|" + SredinaY.ToString().Replace(",", ".") + "|");
            mDXF_Header.Append(" 13|0.0| 23|0.0| 14|1.0| 24|1.0| 15|0.0| 25|0.0| 16|0.0| 26|0.0| 36|1.0| 17|0.0| 27|0.0| 37|0.0|");
            mDXF_Header.Append(" 40|" + VelicinaY.ToString().Replace(",", ".") + "|");
            mDXF_Header.Append(" 41|" + Aspect.ToString().Replace(",", ".") + "|");
            mDXF_Header.Append(" 42|50.0| 43|0.0| 44|0.0| 50|0.0| 51|0.0| 71|     0| 72|   100| 73|     1| 74|     1| 75|     0| 76|     0| 77|     0| 78|     0|  0|ENDTAB|");
        }
        #endregion // Generate Full DXF <File>

        #region Add Primitives
        /// <summary>
        /// Dodaj Line
        /// </summary>
        /// <param name="P1"></param>
        /// <param name="P2"></param>
        private void AddLine(string lay, Point3d P1, Point3d P2)
        {
            // Group 8 names the layer, 10/20/30 the start and 11/21/31 the end point; both ends
            // then widen the limits box.
            mDXF_Body.Append("  0|LINE|  8|");
            mDXF_Body.Append(lay);
            mDXF_Body.Append("| 10|");
            mDXF_Body.Append(P1.X.ToString().Replace(",", "."));
            mDXF_Body.Append("| 20|");
            mDXF_Body.Append(P1.Y.ToString().Replace(",", "."));
            mDXF_Body.Append("| 30|");
            mDXF_Body.Append(P1.Z.ToString().Replace(",", "."));
            mDXF_Body.Append("| 11|");
            mDXF_Body.Append(P2.X.ToString().Replace(",", "."));
            mDXF_Body.Append("| 21|");
            mDXF_Body.Append(P2.Y.ToString().Replace(",", "."));
            mDXF_Body.Append("| 31|");
            mDXF_Body.Append(P2.Z.ToString().Replace(",", "."));
            mDXF_Body.Append("|");

            UpdateLimits(P1);
            UpdateLimits(P2);
        }
        /// <summary>
        /// Add Polyline
        /// </summary>
        /// <param name="lay"></param>
        /// <param name="Tocke"></param>
        private void AddPolyline(string lay, List<Point3d> Tocke)
        {
            // Group 66 set to 1 says vertices follow and flag 70 = 8 marks a 3D polyline; the
            // 10/20/30 group is a zero placeholder.
            mDXF_Body.Append("  0|POLYLINE|  8|");
            mDXF_Body.Append(lay);
            mDXF_Body.Append("| 66| 1");
            mDXF_Body.Append("| 10|0.0");
            mDXF_Body.Append("| 20|0.0");
            mDXF_Body.Append("| 30|0.0");
            mDXF_Body.Append("| 70|  8|");

            // Each point becomes a VERTEX flagged 32 (3D polyline vertex) on the same layer and
            // widens the limits box; an empty list still writes the POLYLINE and SEQEND pair.
            for (int i = 0; i < Tocke.Count; i++)
            {
                mDXF_Body.Append("  0|VERTEX|  8|");
                mDXF_Body.Append(lay);
                mDXF_Body.Append("| 10|");
                mDXF_Body.Append(Tocke[i].X.ToString().Replace(",", "."));
                mDXF_Body.Append("| 20|");
                mDXF_Body.Append(Tocke[i].Y.ToString().Replace(",", "."));
                mDXF_Body.Append("| 30|");
                mDXF_Body.Append(Tocke[i].Z.ToString().Replace(",", "."));
                mDXF_Body.Append("| 70|  32");
                mDXF_Body.Append("|");

                UpdateLimits(Tocke[i]);
            }

            // SEQEND ends this polyline's run of vertices.
            mDXF_Body.Append("  0|SEQEND|  8|");
            mDXF_Body.Append(lay);
            mDXF_Body.Append("|");
        }
        /// <summary>
        /// Add Point
        /// </summary>
        /// <param name="lay">Layer</param>
        /// <param name="P">Point</param>
        private void AddPoint(string lay, Point3d P)
        {
            // Writes a POINT entity at P on layer lay and widens the limits box by P.
            mDXF_Body.Append("  0|POINT|  8|");
            mDXF_Body.Append(lay);
            mDXF_Body.Append("| 10|");
            mDXF_Body.Append(P.X.ToString().Replace(",", "."));
            mDXF_Body.Append("| 20|");
            mDXF_Body.Append(P.Y.ToString().Replace(",", "."));
            mDXF_Body.Append("| 30|");
            mDXF_Body.Append(P.Z.ToString().Replace(",", "."));
            mDXF_Body.Append("|");

            UpdateLimits(P);
        }
        /// <summary>
        /// Add Text
        /// </summary>
        /// <param name="lay"></param>
        /// <param name="P"></param>
        /// <param name="Size"></param>
        /// <param name="tekst"></param>
        private void AddText(string lay, Point3d P, double Size, string tekst)
        {
            // Group 40 is the text height and group 1 the text itself; any '|' in tekst or lay
            // would turn into a line break in Zavrsi.
            mDXF_Body.Append("  0|TEXT|  8|");
            mDXF_Body.Append(lay);
            mDXF_Body.Append("| 10|");
            mDXF_Body.Append(P.X.ToString().Replace(",", "."));
            mDXF_Body.Append("| 20|");
            mDXF_Body.Append(P.Y.ToString().Replace(",", "."));
            mDXF_Body.Append("| 30|");
            mDXF_Body.Append(P.Z.ToString().Replace(",", "."));
            mDXF_Body.Append("|");
            mDXF_Body.Append(" 40|");
            mDXF_Body.Append(Size.ToString().Replace(",", "."));
            mDXF_Body.Append("|");
            mDXF_Body.Append("  1|");
            mDXF_Body.Append(tekst);
            mDXF_Body.Append("|");
            // 72=1 and 73=1 set centered, bottom justification, which makes DXF take the position
            // from the 11/21/31 alignment point, so P is written there as well.
            mDXF_Body.Append(" 72|1|");
            mDXF_Body.Append(" 73|1");
            mDXF_Body.Append("| 11|" );
            mDXF_Body.Append(P.X.ToString().Replace(",", "."));
            mDXF_Body.Append("| 21|" );
            mDXF_Body.Append(P.Y.ToString().Replace(",", "."));
            mDXF_Body.Append("| 31|" );
            mDXF_Body.Append(P.Z.ToString().Replace(",", "."));
            mDXF_Body.Append("|");

            UpdateLimits(P);
        }
        #endregion // Add Primitives

        /// <summary>
        /// Dodaje putanju alata u body
        /// </summary>
        /// <param name="Path"></param>
        public void DodajPathElemente(AdvancedToolPath Path)
        {
            // Clearing the body makes each call rebuild the entities from scratch, while the
            // limits box keeps what earlier calls added.
            mDXF_Body.Clear();
            mDXF_Body.Append("  0|SECTION|  2|ENTITIES|");
            // ActiveBlock is an inclusive upper index, so blocks 0 through ActiveBlock are
            // visited.
            for (int i = 0; i <= Path.ActiveBlock; i++)
            {
                // Only moving blocks are drawn, and the block flagged FirstMovingBlock is skipped.
                if (Path.ToolPathBlock(i).MovingBlock && !Path.ToolPathBlock(i).FirstMovingBlock)
                {
                    string Layer_Path = "";
                    string Layer_Cycle = "";
                    string Layer_Tool = "";
                    // Names are chosen per block, so one block's path, cycle and tool entities can
                    // sit on different layers.
                    DefinirajNaziveLayera(Path, i, ref Layer_Path, ref Layer_Cycle, ref Layer_Tool);

                    List<sToolpathMove> Moves = Path.ToolPathBlock(i).ToolPathMoves;
                    List<Point3d> TockePutanje = new List<Point3d>();
                    List<Point3d> TockeCiklusa = new List<Point3d>();
                    List<Point3d> TockeCentraAlata = new List<Point3d>();
                    List<Point3d> TockePrikazaAlata = new List<Point3d>();
                    //Pripremi objekte za inscribe
                    PripremiTocke(Moves, Path.ToolPathBlock(i).ToolRepresentationPoints, ref TockePutanje, ref TockeCiklusa, ref TockeCentraAlata, ref TockePrikazaAlata);
                    
                    // Three or more points give a polyline, exactly two a single line, and zero or
                    // one point nothing; the same rule holds for the cycle and tool-center lists.
                    if (TockePutanje.Count > 2)
                    {
                        AddPolyline(Layer_Path, TockePutanje);
                    }
                    else if (TockePutanje.Count == 2)
                    {
                        AddLine(Layer_Path, TockePutanje[0], TockePutanje[1]);
                    }

                    if (TockeCiklusa.Count > 2)
                    {
                        AddPolyline(Layer_Cycle, TockeCiklusa);
                    }
                    else if (TockeCiklusa.Count == 2)
                    {
                        AddLine(Layer_Cycle, TockeCiklusa[0], TockeCiklusa[1]);
                    }

                    // The tool-center path is drawn only when DisplayTCPath is on; its points are
                    // collected either way.
                    if (DisplayTCPath)
                    {
                        if (TockeCentraAlata.Count > 2)
                        {
                            AddPolyline(Layer_Tool, TockeCentraAlata);
                        }
                        else if (TockeCentraAlata.Count == 2)
                        {
                            AddLine(Layer_Tool, TockeCentraAlata[0], TockeCentraAlata[1]);
                        }

                    }

                    // Tool outlines need more than two points and have no two-point line fallback;
                    // modes below 4 draw every block's outline, mode 4 only blocks with Movement
                    // above 0, and mode 5 only blocks with Movement 0.
                    if (DisplayToolCircles && TockePrikazaAlata.Count > 2)
                    {
                        if (PrikazLayera < 4)
                        {
                            AddPolyline(Layer_Tool, TockePrikazaAlata);
                        }
                        else if ((PrikazLayera == 4 && Path.ToolPathBlock(i).Movement > 0) || (PrikazLayera == 5 && Path.ToolPathBlock(i).Movement == 0))
                        {
                            AddPolyline(Layer_Tool, TockePrikazaAlata);
                        }
                    }
                }
            }
            // The body also carries the end of file, so in Zavrsi it must follow the header; EOF
            // has no trailing '|', so the text ends without a final line break.
            mDXF_Body.Append("  0|ENDSEC|  0|EOF");
        }
        /// <summary>
        /// Determine Layer Names
        /// </summary>
        /// <param name="Path">Path object</param>
        /// <param name="i">block number</param>
        /// <param name="Layer_Path">Path Layer name</param>
        /// <param name="Layer_Cycle">Path Cycle name</param>
        /// <param name="Layer_Tool">Tool path name</param>
        private void DefinirajNaziveLayera(AdvancedToolPath Path, int i, ref string Layer_Path, ref string Layer_Cycle, ref string Layer_Tool)
        {
            // Modes outside 0 to 5 match no branch and leave all three names as the empty strings
            // DodajPathElemente passes in.
            if (PrikazLayera == 0)
            {
                //Simulacija
                Layer_Path = "SIM";
                Layer_Cycle = "SIM";
                Layer_Tool = "SIM";
            }
            else if (PrikazLayera == 1 || PrikazLayera == 4 || PrikazLayera == 5)
            {
                //Rapid i Mach
                Layer_Path = "RAPID";
                // Blocks with Movement above 0 go on MACH, all others on RAPID; cycles and tool
                // paths always get CYCLES and TOOL.
                if (Path.ToolPathBlock(i).Movement > 0)
                {
                    Layer_Path = "MACH";
                }
                Layer_Cycle = "CYCLES";
                Layer_Tool = "TOOL";
            }
            else if (PrikazLayera == 2)
            {
                //Alati
                int IzracunatiBroj = 0;
                // The remainder of ToolNo divided by 10 picks the layer, e.g. tool 23 goes to
                // TOOL_3 and tool 10 to TOOL_0.
                Math.DivRem(Path.ToolPathBlock(i).ToolNo, 10, out IzracunatiBroj);
                Layer_Path = "TOOL_" + IzracunatiBroj.ToString();
                Layer_Cycle = Layer_Path; Layer_Tool = Layer_Path;
            }
            else if (PrikazLayera == 3)
            {
                //Aktualni FEEDRATE

                if (Path.ToolPathBlock(i).Movement == 0)
                {
                    Layer_Path = "FEED_5";
                }
                else
                {
                    double BlockFeedrate = Path.ToolPathBlock(i).Feedrate;

                    // FeedrateLimits is read as four ascending thresholds, so CNCControl must be
                    // set with at least four limits in this mode; e.g. limits 100, 500, 1000, 2000
                    // put feed 750 on FEED_3 and 2500 on FEED_5, and a feed equal to a limit stays
                    // in the lower layer.
                    if (BlockFeedrate <= CNCControl.FeedrateLimits[0])
                    {
                        Layer_Path = "FEED_1";
                    }
                    else if (BlockFeedrate <= CNCControl.FeedrateLimits[1])
                    {
                        Layer_Path = "FEED_2";
                    }
                    else if (BlockFeedrate <= CNCControl.FeedrateLimits[2])
                    {
                        Layer_Path = "FEED_3";
                    }
                    else if (BlockFeedrate <= CNCControl.FeedrateLimits[3])
                    {
                        Layer_Path = "FEED_4";
                    }
                    else
                    {
                        Layer_Path = "FEED_5";
                    }
                }

                // In feed mode, cycles and tool paths share the path layer.
                Layer_Cycle = Layer_Path;
                Layer_Tool = Layer_Path;
            }
        }
        /// <summary>
        /// Priprema tacke za inscribe
        /// </summary>
        /// <param name="Moves">List of toolpath moves</param>
        /// <param name="ToolRepresentationPoints">List of tool visual representation points</param>
        /// <param name="ToolPathPoints">List of toolpath points</param>
        /// <param name="TockeCiklusa">list of points for cycle</param>
        /// <param name="TockeCentraAlata">List of tool center points</param>
        /// <param name="TockePrikazaAlata">List of tool visual representation points</param>
        private void PripremiTocke(List<sToolpathMove> Moves, List<Point3d> ToolRepresentationPoints, ref List<Point3d> ToolPathPoints, ref List<Point3d> TockeCiklusa, ref List<Point3d> TockeCentraAlata, ref List<Point3d> TockePrikazaAlata)
        {
            // Dodato records whether the lead-in point before the first cycle point has been
            // added; it is set once per call and never cleared.
            bool Dodato = false;

            // Each point is rotated with RotationQuaternion about a new Point3d, has Z zeroed when
            // Suppress3rdCoord is set, and then passes the mode filter: modes below 4 keep all
            // moves, mode 4 only non-rapid and mode 5 only rapid ones.
            for (int i = 0; i < Moves.Count; i++)
            {
                // Moves that are not cycle points feed the main path list.
                if (!Moves[i].CyclePoint)
                {
                    Point3d TmpPoint = Moves[i].ToolpathPoint.RotateAroundCenterPointWithQ(RotationQuaternion, new Point3d());
                    if (Suppress3rdCoord)
                    {
                        TmpPoint.Z = 0;
                    }
                    if (PrikazLayera < 4 || (PrikazLayera == 4 && !Moves[i].Rapid) || (PrikazLayera == 5 && Moves[i].Rapid))
                    {
                        ToolPathPoints.Add(TmpPoint);
                    }
                }
                else
                {
                    // Before the first cycle point, the previous move's point is added so the
                    // cycle line starts where the path left off; it is filtered by the current
                    // move's Rapid flag. If move 0 is itself a cycle point, no lead-in is added
                    // and Dodato stays false, so a later cycle point can still add one.
                    if (i > 0 && !Dodato)
                    {
                        Point3d TmpPoint = Moves[i - 1].ToolpathPoint.RotateAroundCenterPointWithQ(RotationQuaternion, new Point3d());
                        if (Suppress3rdCoord)
                        {
                            TmpPoint.Z = 0;
                        }
                        if (PrikazLayera < 4 || (PrikazLayera == 4 && !Moves[i].Rapid) || (PrikazLayera == 5 && Moves[i].Rapid))
                        {
                            TockeCiklusa.Add(TmpPoint);
                        }
                        Dodato = true;
                    }

                    // The cycle point itself is added, subject to the mode filter, whether or not
                    // a lead-in was written.
                    Point3d TmpPoint1 = Moves[i].ToolpathPoint.RotateAroundCenterPointWithQ(RotationQuaternion, new Point3d());
                    if (Suppress3rdCoord)
                    {
                        TmpPoint1.Z = 0;
                    }
                    if (PrikazLayera < 4 || (PrikazLayera == 4 && !Moves[i].Rapid) || (PrikazLayera == 5 && Moves[i].Rapid))
                    {
                        TockeCiklusa.Add(TmpPoint1);
                    }
                }

                // Tool-center points come only from moves flagged TC_Prikazan, whether or not the
                // move is a cycle point.
                if (Moves[i].TC_Prikazan)
                {
                    Point3d TmpPoint = Moves[i].ToolpathTCPoint.RotateAroundCenterPointWithQ(RotationQuaternion, new Point3d());
                    if (Suppress3rdCoord)
                    {
                        TmpPoint.Z = 0;
                    }
                    if (PrikazLayera < 4 || (PrikazLayera == 4 && !Moves[i].Rapid) || (PrikazLayera == 5 && Moves[i].Rapid))
                    {
                        TockeCentraAlata.Add(TmpPoint);
                    }
                }
            }
            // Tool outline points skip the rapid filter and are collected only when
            // DisplayToolCircles is on, which DodajPathElemente checks again before drawing.
            if (DisplayToolCircles)
            {
                for (int n = 0; n < ToolRepresentationPoints.Count; n++)
                {
                    Point3d TmpPoint = ToolRepresentationPoints[n].RotateAroundCenterPointWithQ(RotationQuaternion, new Point3d());
                    if (Suppress3rdCoord)
                    {
                        TmpPoint.Z = 0;
                    }
                    TockePrikazaAlata.Add(TmpPoint);
                }
            }
        }
        /// <summary>
        /// Zavrsava bulidanje DXF
        /// </summary>
        public void Zavrsi()
        {
            // The header is built here rather than earlier because its viewport needs the limits
            // gathered while the body was added.
            DefinirajHeader();

            mDXF.Clear();
            mDXF.Append(mDXF_Header);
            mDXF.Append(mDXF_Body);
            // Every '|' in header and body, including any inside layer names or text, becomes
            // Environment.NewLine; e.g. "  0|LINE|" becomes "  0" and "LINE" on two lines.
            mDXF.Replace("|", Environment.NewLine);
        }
        /// <summary>
        /// Snima DXF
        /// </summary>
        /// <param name="filename">File name</param>
        /// <param name="Err">error string</param>
        /// <returns>true on success, otherwise false</returns>
        public bool SaveFile(string filename, ref string Err)
        {
            // Writes whatever Zavrsi last built, or an empty file if it was never called,
            // replacing any existing file; on an exception the message goes to Err and false is
            // returned, while on success Err is left untouched.
            try
            {
                StreamWriter sw = new StreamWriter(filename);
                sw.Write(mDXF.ToString());
                // Close the file
                sw.Close();
                return true;
            }
            catch (Exception _error)
            {
                Err = _error.Message;
            }
            return false;
        }
        /// <summary>
        /// Update generator file dimensions
        /// </summary>
        /// <param name="p"></param>
        private void UpdateLimits(Point3d p)
        {
            // A Set component of 0 makes the first point set that axis whatever its value, and
            // later points only widen the box; e.g. (5,2,0) then (1,8,0) give Min (1,2,0) and Max
            // (5,8,0).
            if (p.X < MinLimits.X || MinLimitsSet.X == 0)
            {
                MinLimits.X = p.X;
            }
            MinLimitsSet.X = 1;
            if (p.Y < MinLimits.Y || MinLimitsSet.Y == 0)
            {
                MinLimits.Y = p.Y;
            }
            MinLimitsSet.Y = 1;
            if (p.Z < MinLimits.Z || MinLimitsSet.Z == 0)
            {
                MinLimits.Z = p.Z;
            }
            MinLimitsSet.Z = 1;

            if (p.X > MaxLimits.X || MaxLimitsSet.X == 0)
            {
                MaxLimits.X = p.X;
            }
            MaxLimitsSet.X = 1;
            if (p.Y > MaxLimits.Y || MaxLimitsSet.Y == 0)
            {
                MaxLimits.Y = p.Y;
            }
            MaxLimitsSet.Y = 1;
            if (p.Z > MaxLimits.Z || MaxLimitsSet.Z == 0)
            {
                MaxLimits.Z = p.Z;
            }
            MaxLimitsSet.Z = 1;
        }
    }
}
