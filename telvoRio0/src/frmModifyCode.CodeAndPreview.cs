/*
 * Parses the selected CNC code into a toolpath, shows it in a 3D view with a tool and an optional
 * part, and turns it into new code after a chosen transformation. The constructor stores the
 * parent form and an option number. On load, Analiza parses SelCNCCode and sets up the view, then
 * the option picks which tab to show and runs a first calculation. Calculations such as
 * KalkulirajMirror fill CopiesOfPaths from OriginalPath and redraw through UpdateView, while
 * selecting a line in ltbCode moves the view and the tool to that block. On OK,
 * GenerirajIzlazniKod writes the copies back out as text in ReturnCNCCode and closes the dialog.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

namespace telvoRio._0
{
	/// <summary>
	/// Description of frmModifyCode.
	/// </summary>
	public partial class frmModifyCode : Form
	{		
		/// <summary>
		/// Source text for the whole dialog. It must be set before the form loads, because the Load
		/// handler parses it through Analiza to build OriginalPath and fill the code list.
		/// </summary>
		public string SelCNCCode { get; set; }
		/// <summary>
		/// Filled by GenerirajIzlazniKod just before the dialog closes with DialogResult.OK, so
		/// callers should read it only after that result.
		/// </summary>
		public string ReturnCNCCode { get; set; }

		/// <summary>
		/// Child supplies the program settings (CNC_Prog_Control) and the simulation data
		/// (CNC_Prog_SimData) used throughout the form. Opcija is the operation number that the
		/// Load and OK handlers switch on.
		/// </summary>
		public frmModifyCode(frmChild Child, int Opcija)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
            ChildForm = Child;
            mOpcija = Opcija;
            // Starts empty so that UpdateView and GenerirajIzlazniKod can iterate it even before
            // any calculation has added copies.
            CopiesOfPaths = new List<CommonClasses.SimpleToolPath>();
		}

		//*************************************************************
		// Events 
		//*************************************************************

		void frmModifyCode_Load(object sender, EventArgs e)
		{
			//Pripremi zavisnosti od obavljene operacije
			tabControl.TabPages.Clear();
			// All tab pages were removed just above, so each case adds back only its own tab and
			// the simulation tab. Analiza must run before the switch, because each calculation
			// below reads OriginalPath, which Analiza builds from SelCNCCode.
			Analiza();
			// Each case follows the same order: title, tabs, help address, then default control
			// values set while ControlsLocked is true so that their change handlers skip
			// recalculation, and finally one explicit calculation with those defaults.
			switch (mOpcija)
			{
				case 0:  //napredno zrcaljenje
					this.Text = "Advanced Mirror";
					tabControl.TabPages.Add(tabAdvMirror);
					tabControl.TabPages.Add(tabSimulation);
					HelpURL = "http://www.toolpath-help.example/help-Advanced_Mirroring.html";
					// Locking here stops the two SelectedIndex assignments from each triggering
					// KalkulirajMirror. The single call after unlocking computes the mirror once
					// with both defaults in place.
					ControlsLocked = true;
					cboMirrorPlane.SelectedIndex = 0;
					cboMirrorLine.SelectedIndex = 0;
					ControlsLocked = false;
					KalkulirajMirror();
					
					break;
				case 1:  //generiraj offset putanju
                    this.Text = "Offset Toolpath";
					tabControl.TabPages.Add(tabOffset);
					tabControl.TabPages.Add(tabSimulation);
					HelpURL = "http://www.toolpath-help.example/help-Offset_Toolpath.html";
					ControlsLocked = true;
                    cboOffset_Plane.SelectedIndex = 0;
                    cboOffset_Side.SelectedIndex = 0;
                    cboOffset_TransitionMode.SelectedIndex = 0;					
                    numOffset_Value.Value = 1;
                    ControlsLocked = false;
				    // With the defaults above, the first offset uses the first plane, side and
				    // transition entries and an offset value of 1.
				    IzracunajOffsete();
					break;
				case 2:  //Rotate in 2D
                    this.Text = "2D Rotation";
					tabControl.TabPages.Add(tab2DRot);
					tabControl.TabPages.Add(tabSimulation);
					HelpURL = "http://www.toolpath-help.example/help-2D_Rotation.html";
					ControlsLocked = true;
            		cbo2DRot_Plane.SelectedIndex = 0;
            		txt2DRot_CenterX.Text = "0";
            		txt2DRot_CenterY.Text = "0";
            		// The first 2D rotation uses one copy, the angle value 45 and the center 0,0
            		// in the first plane entry.
            		num2DRot_Angle.Value = 45;
            		cbo2DRot_Transition.SelectedIndex = 0;					
            		num2DRot_Copies.Value = 1;
					ControlsLocked = false;
					Izracunaj2DRotation();		
					break;
				case 3:
					this.Text = "3D Rotation";
					tabControl.TabPages.Add(tab3DRot);
					tabControl.TabPages.Add(tabSimulation);
					HelpURL = "http://www.toolpath-help.example/help-3D_rotation.html";
					ControlsLocked = true;
					cbo3DRot_Axis.SelectedIndex = 0;
					txt3DRot_CenterX.Text = "0";
					txt3DRot_CenterY.Text = "0";
					txt3DRot_CenterZ.Text = "0";
					txtVector.Text = "0,0,1";
					ControlsLocked = false;
					Izracunaj3DRotation();
					break;
				case 4: //"Apsolutno<=>Inkrementalno":
					this.Text = "Absolute to Incremental";
				    tabControl.TabPages.Add(tabAbs2Inc);
                    tabControl.TabPages.Add(tabSimulation);
					HelpURL = "http://www.toolpath-help.example/help-Absolute_to_Incremental_Conversion.html";
					// Options 4, 6 and 7 set no control values, so they compute directly without
					// touching ControlsLocked.
					IzracunajAbs2Inc();					
					break;
				case 5: //"Translacija":
					this.Text = "Translation";
					tabControl.TabPages.Add(tabTranslation);
					tabControl.TabPages.Add(tabSimulation);
					HelpURL = "http://www.toolpath-help.example/help-Translation.html";
					ControlsLocked = true;
					// Only the X translation control gets a starting value, 100. The other
					// translation controls keep their designer values.
					numTrans_X.Value = 100;
					ControlsLocked = false;
				    IzracunajTranslation();
					break;
				case 6: //"Inkrementalno<=>Apsolutno":
					this.Text = "Incremental to Absolute";
					tabControl.TabPages.Add(tabInc2Abs);
					tabControl.TabPages.Add(tabSimulation);
					HelpURL = "http://www.toolpath-help.example/help-Incremental_to_Absolute_Conversion.html";
				    IzracunajInc2Abs();
					break;
				case 7: //"Promijeni smjer":
                    this.Text = "Reverse Toolpath Direction";
					tabControl.TabPages.Add(tabReverse);
					tabControl.TabPages.Add(tabSimulation);
					HelpURL = "http://www.toolpath-help.example/help-Reverse_Toolpath_Direction.html";
					ReverseToolpath();
					break;				
				case 8: //"Pretvori u polarni koordinatni sustav":
                    this.Text = "Cartesian to polar conversion"; 
					tabControl.TabPages.Add(tabC2P);
					tabControl.TabPages.Add(tabSimulation);
					HelpURL = "http://www.toolpath-help.example/help-Cartesian_to_polar_conversion.html";
					ControlsLocked = true;
					// The plane index chosen here also affects GenerirajIzlazniKod: when the table
					// position changes, index 0 forces the X word and index 1 forces the Z word.
					// MachineType 0 picks index 1, and any other value picks index 0.
					if (ChildForm.CNC_Prog_Control.MachineType == 0) {
						cboC2PPlane.SelectedIndex = 1;
					} else {
						cboC2PPlane.SelectedIndex = 0;						
					}
					cboConversionType.SelectedIndex = 0;		
				    ControlsLocked = false;
					CartesianToPolar();
				    break;
				case 9: // "Primjeni kompenzaciju radijusa alata":
					break;
				case 10: //"Ukloni kompenzaciju radijusa":
					break;
				case 11: //"Stavi  kod u custom blok":
					break;
				case 12: //"Promijeni G90 u G91 kode":
					break;
				case 13: //"Simulacija":
                    this.Text = "Simple simulation"; 
					// In simulation-only mode the step menu is shown and the OK button is hidden,
					// so GenerirajIzlazniKod cannot be reached from the OK button. Cancel is
					// relabelled Close.
					mnuMenu.Visible = true;
					tabControl.TabPages.Add(tabSimulation);
					cmdCancel.Text = "Close";
					cmdOK.Visible = false;
					break;
			}
		}

        private void Analiza()
        {
            // The parser is prepared with the program settings before SimpleToolPath reads it.
            // RefreshCode at the end uses the same parser instance, so list entry i shows parser
            // line i.
            CommonClasses.Parser Parsano = new CommonClasses.Parser(SelCNCCode);
            Parsano.PripremiSimpleToolpathCode(ChildForm.CNC_Prog_Control);
            OriginalPath = new CommonClasses.SimpleToolPath(Parsano);
            // The view takes the program's vertical axis, top-view orientation and default view,
            // with Parallel on and a fixed Zoom of 10.
            tkView.LimitElevation = false;
            tkView.Parallel = true;
            tkView.SetVerticalAxisAndTVO(ChildForm.CNC_Prog_Control.Simple_VerticalAxis, ChildForm.CNC_Prog_Control.Simple_TopViewOrientation);
            tkView.SetView(ChildForm.CNC_Prog_Control.Simple_DefaultView, false);
            tkView.Zoom = 10;
            tkView.SwapMouseDirection = telvoRio._0.Program.GenSettings.SwapMouseDirection;
            int index;
            bool LoadDefaultTool = false;

            // The toolpath display object is loaded and shown first. The index variable is then
            // reused for the stored tool or the default tool.
            index = tkView.LoadObject(CommonClasses.Funkcije._3dObject.ToolPath);
            tkView.ShowObject(index, true);


            // TOOL
            // provjeri da li je alat definiran u ToolDatabase
            // ako je:
            //         -> učitaj alat
            // ako nije alat definiran stavi default 
            tkView.DBPath = telvoRio._0.Program.GenSettings.FolderPath_ToolDatabase.Replace("%AppFolder%", Application.StartupPath) + "\\ToolDatabase.accdb";
            tkView.ViewCoordSystems = false;
            // The database path above replaces the %AppFolder% token with the application startup
            // folder and appends ToolDatabase.accdb. A stored tool ID above zero is tried first.
            // An ID of zero or below, or a load that returns an index below zero, falls through to
            // the default tool.
            if (ChildForm.CNC_Prog_SimData.SimpleSim_ToolID > 0) {               
            	ControlsLocked = true;
            	index = tkView.LoadObject(ChildForm.CNC_Prog_SimData.SimpleSim_ToolID.ToString());
            	if (index > -1) {
					txtToolNo.Text = ChildForm.CNC_Prog_SimData.SimpleSim_ToolID.ToString();
					tkView.ObjectColor(index, Color.Red);
					tkView.ShowObject(index, true);
					lblToolName.Text = ChildForm.CNC_Prog_SimData.SimpleSim_ToolName;
					// Correction data is loaded for the tool number just written to the text box,
					// before cboCorrPoints is set from SimpleSim_ToolSelCorr below.
					UcitajCorrData(CommonClasses.Funkcije.StringToInt(txtToolNo.Text));
					ControlsLocked = true;
					// Orientation and display flags are copied into the simulation controls while
					// they are locked, and UpdateTool then applies them once.
					numSimul_toolA.Value = (decimal)ChildForm.CNC_Prog_SimData.SimpleSim_ToolOrientation.A;
					numSimul_toolB.Value = (decimal)ChildForm.CNC_Prog_SimData.SimpleSim_ToolOrientation.B;
					numSimul_toolC.Value = (decimal)ChildForm.CNC_Prog_SimData.SimpleSim_ToolOrientation.C;
					chkDisplayTool.Checked = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayTool;
					chkDisplayToolPath.Checked = ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolpath;
					chkDisplayToolCircles.Checked =ChildForm.CNC_Prog_SimData.SimpleSim_DisplayToolDiameter;
					cboCorrPoints.SelectedIndex = ChildForm.CNC_Prog_SimData.SimpleSim_ToolSelCorr;
					ControlsLocked = false;
					UpdateTool();
            	}else{
            		// The stored tool could not be loaded, so load the default tool.
            		LoadDefaultTool = true;
            	}
            	ControlsLocked = false;
            } else {
            	LoadDefaultTool = true; 
            }
            if (LoadDefaultTool) {
		        // tool
		        index = tkView.LoadObject("1");
		        tkView.ObjectColor(index, Color.Red);
		        tkView.ShowObject(index, true);
		        lblToolName.Text = "Default tool";
		        txtToolNo.Text = "1";
            }
            
            //PART
            //učitaj part 0
            if (ChildForm.CNC_Prog_SimData.SimpleSim_Parts.Count > 0) {
            	// Only the first stored part is used. It is loaded by file name, and then its
            	// path, visibility, color, position and A, B, C values are copied into Part1 while
            	// the controls are locked.
            	LoadUnloadPart(ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].Filename);
				ControlsLocked = true;            	          
            	Part1.FilePath = ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].Filename;
				Part1.Visible = ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].Visible;
				Part1.Color = ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].PartColor;
				Part1.X = ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].X;
				Part1.Y = ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].Y;
				Part1.Z = ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].Z;
				Part1.A = ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].A;
				Part1.B = ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].B;
				Part1.C = ChildForm.CNC_Prog_SimData.SimpleSim_Parts[0].C;				
            	ControlsLocked = false;
            }
            
            //svjetlo
            tkView.LightPos(0, 0, 0, 5000);
            // Together with the line above, the two lights get the mirrored values 5000 and -5000,
            // and both are switched on.
            tkView.LightPos(1, 0, 0, -5000);
            tkView.LightON(0, true);
            tkView.LightON(1, true);

            // Earlier toolpaths are removed so that the view holds only the original path at this
            // point. UpdateView later adds the copies after it.
            tkView.DeleteToolPaths();
            tkView.AddToolPath(OriginalPath, true);
            
            RefreshCode(Parsano);
            // Selecting the last line raises SelectedIndexChanged, which moves the active block
            // and the tool to the end of the program. For an empty program the index is -1, which
            // leaves nothing selected.
            ltbCode.SelectedIndex = ltbCode.Items.Count - 1;
        }

        /// <summary>
        /// Rebuilds the code list from the parser's original block text, one entry per parser line.
        /// UpdateToolPathsPosition passes the selected list index straight to SetActiveBlock.
        /// </summary>
        private void RefreshCode(CommonClasses.Parser Parsano)
        {
            ltbCode.Items.Clear();
            for (int i = 0; i < Parsano.NoOfLines; i++)
            {
                ltbCode.Items.Add(Parsano.OriginalBlockText(i));
            }
        }
		
        void ltbCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateToolPathsPosition();
        }

        /// <summary>
        /// Sets the active block of the displayed toolpaths to the selected code line, then moves
        /// the tool. Option 0 updates every toolpath in the view. Any other option updates only
        /// position 0, which holds the original path because UpdateView and Analiza add it first.
        /// </summary>
        private void UpdateToolPathsPosition()
        {
            if (mOpcija == 0)  // advanced mirroring treba update svih vidljivih i nevidljivih toolpatheva
            {
                for (int i = 0; i < tkView.NumberOfToolPaths; i++)
                {
                    tkView.SetActiveBlock(i, ltbCode.SelectedIndex);
                }
            }
            else  // drugim opcijama se gleda samo prvi toolpath    
            {
                // The count check keeps SetActiveBlock from being called before any toolpath has
                // been added.
                if (tkView.NumberOfToolPaths > 0)
                    tkView.SetActiveBlock(0, ltbCode.SelectedIndex);
            }
            // The tool position always comes from OriginalPath, whatever copies are shown.
            PomakniAlat(OriginalPath.GetLastToolPosition());
        }
        /// <summary>
        /// Places the tool model at TCEnd when the simulation data says the tool is displayed, and
        /// hides it otherwise. The tool is shifted along its axis by L1 of the selected correction
        /// entry, rotated by the stored orientation. For example, with an orientation that leaves
        /// the vector unchanged, L1 = 50 and TCEnd (10, 20, 0), it sits at (10, 20, 50). An empty
        /// PodaciZaKorekcije gives no shift.
        /// </summary>
        private void PomakniAlat(CommonClasses.Point3d TCEnd)
        {
        	if (ChildForm.CNC_Prog_SimData.SimpleSim_DisplayTool) {
	            tkView.ShowObject(ToolGLIndex, false);
	            CommonClasses.Quaternion ToolQ = ChildForm.CNC_Prog_SimData.SimpleSim_ToolOrientation.Q;
	            CommonClasses.Point3d Shift = new CommonClasses.Point3d(0, 0, PodaciZaKorekcije.Length > 0 ? PodaciZaKorekcije[ChildForm.CNC_Prog_SimData.SimpleSim_ToolSelCorr].L1 : 0);
	            ToolQ.Rotate(ref Shift);
	            tkView.ObjectRot(ToolGLIndex, ChildForm.CNC_Prog_SimData.SimpleSim_ToolOrientation);
	            tkView.ObjectPos(ToolGLIndex, TCEnd.X + Shift.X, TCEnd.Y + Shift.Y, TCEnd.Z + Shift.Z);
	            tkView.ReDraw();
        	} else {
				tkView.HideObject(ToolGLIndex,true);
        	}
            ResetJog();
        }

        /// <summary>
        /// Recalculates the mirror only when ControlsLocked is false, so index changes made in code
        /// while locked are ignored here.
        /// </summary>
        void cboMirrorPlane_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                KalkulirajMirror();
            }
        }

        /// <summary>
        /// Builds one mirrored copy of OriginalPath from the chosen plane and line entries and the
        /// two points typed in txtX1/txtY1 and txtX2/txtY2, then redraws with reframing. Both
        /// points are always read and passed, whichever line entry is selected.
        /// </summary>
        private void KalkulirajMirror()
        {
            PointF P1 = new PointF(CommonClasses.Funkcije.StringToFloat(txtX1.Text), CommonClasses.Funkcije.StringToFloat(txtY1.Text));
            PointF P2 = new PointF(CommonClasses.Funkcije.StringToFloat(txtX2.Text), CommonClasses.Funkcije.StringToFloat(txtY2.Text));

            CommonClasses.SimpleToolPath NewPath;
            NewPath = OriginalPath.CreateMirrorToolPath(cboMirrorPlane.SelectedIndex, cboMirrorLine.SelectedIndex, P1, P2);

            // Clearing first keeps exactly one mirrored copy in CopiesOfPaths, which
            // GenerirajIzlazniKod later writes out.
            CopiesOfPaths.Clear();
            CopiesOfPaths.Add(NewPath);

            UpdateView(true);
        }

        /// <summary>
        /// Redraws from scratch: the original path is added first, then each copy in list order, so
        /// position 0 in the view is always the original. With Reframe set, the view zooms to the
        /// toolpath limits and resets the pan to 0, 0.
        /// </summary>
        private void UpdateView(bool Reframe = false)
        {
            tkView.DeleteToolPaths();
            tkView.AddToolPath(OriginalPath, false);
            foreach (CommonClasses.SimpleToolPath TP in CopiesOfPaths)
            {
                tkView.AddToolPath(TP, false);
            }
            if (Reframe)
            {
                tkView.ZoomToTPLimits();
                tkView.PanX = 0;
                tkView.PanY = 0;
            }
            tkView.ReDraw();
            
        }

        void cboMirrorLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                KalkulirajMirror();
            }            
            // The custom line points can be edited only for line entry 3. This line runs even
            // while ControlsLocked is true, so the group state always follows the selection.
            grpCustomLine.Enabled = (cboMirrorLine.SelectedIndex == 3) ? true : false;
        }


        /// <summary>
        /// Reads the keep-original checkbox of the active option and generates the output. Options
        /// 4, 6, 7 and 8 never keep the original, so their output holds only the converted copies.
        /// </summary>
        void cmdOK_Click(object sender, EventArgs e)
        {
            // provjeri opcije za kopiju originalne putanje prije generiranja koda
            bool LeaveOriginal = false;
            switch (mOpcija)
            {
                case 0: //"Napredno zrcaljenje":
                    LeaveOriginal = chkLeaveOriginal_Mirror.Checked;
                    break;
                case 1: //"Generiraj offset putanju":
                    LeaveOriginal = chkOffset_LeaveOriginal.Checked;
                    break;
                case 2: //"Rotate in 2D":
                    LeaveOriginal = chk2DRot_LeaveOriginal.Checked;
                    break;
                case 3: //"Rotate in 3D":
                    LeaveOriginal = chk3DRot_LeaveOriginal.Checked;
                    break;
                case 4: //"Apsolutno<=>Inkrementalno":
                    break;
                case 5: //"Translacija":
                    LeaveOriginal = chkTrans_LeaveOriginal.Checked;
                    break;
                case 6: //"Inkrementalno<=>Apsolutno":
                    break;
                case 7: //"Promijeni smjer":
                    break;
                case 8: //"Cartesian to polar":
                    // PutFinEveryBlock becomes true only when both checkboxes are ticked. It is
                    // assigned only for option 8, so other options use whatever value the field
                    // already holds.
                    PutFinEveryBlock = (chkPutFInEveryBlock.Checked) ? chkConverFtoPolar.Checked : false;
                    break;
            }
            GenerirajIzlazniKod(LeaveOriginal);
        }


        // Generira novu putanju kao kombinaciju originalne neizmjenjene putanje 
        // i kopiranih i izmjenjenih putanja 
        private void GenerirajIzlazniKod(bool LeaveOriginal)
        {
            // Output is built in one pass: first the original block text when LeaveOriginal is
            // set, then every block of every copy. Moving blocks are rewritten as new code that
            // lists only the words whose value differs from the state left by the previous block.
            // Non-moving blocks are copied as their original text.
            System.Text.StringBuilder IzlazniKod = new StringBuilder();

            if (LeaveOriginal)
            {
                for (int i = 0; i < OriginalPath.NoOfBlocks; i++)
                {
                    IzlazniKod.AppendLine(OriginalPath.ToolPathBlock(i).OriginalCode); // append original code
                }
            }
            
            // These variables track the modal state after the last block that was handled. Mov
            // starts at -1 so that the first moving block always gets a motion word. Comp starts
            // at 40, Spindle at M.M03, and the rest at zero or false.
            double X, Y, Z, C;
            X = Y = Z = C = 0;
            int Mov = -1;
            int Comp = 40; // OFF state
            int Spindle = M.M03;
            bool Incremental = false;
            double Speed2 = 0;
            double Feed  = 0;
        	CommonClasses.cBlockNoGenerator ManualBlockNoGenerator = new CommonClasses.cBlockNoGenerator(ChildForm.CNC_Prog_Control);
            int NajnovijiBlok = -1;
            if (LeaveOriginal)
            {
                // When the original is kept, the tracked state starts from its last moving block,
                // so the first copied block writes only what differs from where the original
                // ended. If no moving block is found, the defaults above stay.
                NajnovijiBlok = OriginalPath.NadjiZadnjiMovingBlok(OriginalPath.NoOfBlocks - 1);
                if (NajnovijiBlok > -1)
                {
                    // inicijaliziraj na zadnji blok u originalnoj putanji
                    CommonClasses.Point3d P = OriginalPath.ToolPathBlock(NajnovijiBlok).EndPoint;
                    X = P.X;
                    Y = P.Y;
                    Z = P.Z;
                    Speed2 = OriginalPath.ToolPathBlock(NajnovijiBlok).SpindleSpeed;
                    Spindle = OriginalPath.ToolPathBlock(NajnovijiBlok).SpindleDir;
                    Feed = OriginalPath.ToolPathBlock(NajnovijiBlok).Feedrate;
                    Mov = OriginalPath.ToolPathBlock(NajnovijiBlok).Movement;
                    Comp = OriginalPath.ToolPathBlock(NajnovijiBlok).ToolRadiusCompensation;
                    Incremental = OriginalPath.ToolPathBlock(NajnovijiBlok).Incremental;
                    C = OriginalPath.ToolPathBlock(NajnovijiBlok).Table_EndPos;
                }
            }

            // Copies are written in list order, each one block by block, and the tracked state
            // carries over from one copy to the next.
            for (int i = 0; i < CopiesOfPaths.Count; i++)
            {
                for (int j = 0; j < CopiesOfPaths[i].NoOfBlocks; j++)
                {
                    StringBuilder TP = new StringBuilder();

                    CommonClasses.SimpleToolPathBlock TPBlok = CopiesOfPaths[i].ToolPathBlock(j);

                    string GCode = "";

                    // Non-moving blocks are written verbatim and leave the tracked state
                    // unchanged.
                    if (TPBlok.MovingBlock == false)
                    {
                        IzlazniKod.AppendLine(TPBlok.OriginalCode);
                        continue;
                    }

                    // Coordinates are rounded to the program's decimal count before any
                    // comparison. A difference that rounds away can therefore match the rounded
                    // values tracked from earlier copy blocks and produce no axis word.
                    TPBlok.ZaokruziKoordinateNaDecimale(ChildForm.CNC_Prog_Control.NoOfDecimals);
                    // The motion word is prepared only when the movement type changes. It is held
                    // in GCode, apart from TP, so it is written only if TP ends up with at least
                    // one word. Movements 0 to 3 map to the configured G0 to G3 codes, and any
                    // other value gives no word.
                    if (TPBlok.Movement != Mov)
                    {
                        switch (TPBlok.Movement)
                        {
                            case 0:
                                GCode = " G" + ChildForm.CNC_Prog_Control.Simple_G0;
                                break;
                            case 1:
                                GCode = " G" + ChildForm.CNC_Prog_Control.Simple_G1;
                                break;
                            case 2:
                                GCode = " G" + ChildForm.CNC_Prog_Control.Simple_G2;
                                break;
                            case 3:
                                GCode = " G" + ChildForm.CNC_Prog_Control.Simple_G3;
                                break;
                        }
                    }

                    // inkrementalno postavljanje
                    if (TPBlok.Incremental != Incremental)
                    {
                        // A switch between incremental and absolute mode writes the configured G91
                        // or G90 word.
                        if (TPBlok.Incremental)
                            TP.Append(" G" + ChildForm.CNC_Prog_Control.Simple_G91);
                        else
                            TP.Append(" G" + ChildForm.CNC_Prog_Control.Simple_G90);
                    }

                    // radius compensation in/out/on
                    bool CompChanged = false;
                    // Any compensation change sets CompChanged, which below forces the axes of the
                    // active plane to be written. In the D style, 41 or 42 is written with the
                    // block's D value, and a change to any other value writes the previous side
                    // with D00. Without the D style, values above 40 are written as they are and
                    // all others as G40.
                    if (TPBlok.ToolRadiusCompensation != Comp)
                    {
                        CompChanged = true;
                        if (ChildForm.CNC_Prog_Control.Simple_G41_WithD)
                        {
                            if (TPBlok.ToolRadiusCompensation == 41)
                                TP.Append(" G41 D" + TPBlok.D.ToString());
                            else if (TPBlok.ToolRadiusCompensation == 42)
                                TP.Append(" G42 D" + TPBlok.D.ToString());
                            else
                            {
                                // G40
                                if (Comp == 41)
                                    TP.Append(" G41 D00");
                                else if (Comp == 42)
                                    TP.Append(" G42 D00");
                            }
                        }
                        else
                        {
                            if (TPBlok.ToolRadiusCompensation > 40)
                                TP.Append(" G" + TPBlok.ToolRadiusCompensation.ToString());
                            else
                                TP.Append(" G40");
                        }
                    }

                    // table rotation
                    bool TableChanged = false;
                    // TableChanged is true only for Table_Rot values 3 and 4 with a new table end
                    // position. It later forces the X or Z word, depending on cboC2PPlane.
                    if (TPBlok.Table_Rot == 3 || TPBlok.Table_Rot == 4)
                    {
                        if (TPBlok.Table_EndPos != C)
                            TableChanged = true;
                    }

                    // Each axis word is built when its coordinate changed, or when an arc or a
                    // compensation change needs it restated for the active plane. The words are
                    // ordered by plane further down.
                    string XaxisPart = "";
                    string YaxisPart = "";
                    string ZaxisPart = "";
                    // smjestiti x,y i z ovisno o ravnini rada
                    if (TPBlok.EndPoint.X != X || (TPBlok.Movement > 1 && (TPBlok.ActiveBlockPlane == 17 || TPBlok.ActiveBlockPlane == 18)) || (CompChanged && (TPBlok.ActiveBlockPlane == 17 || TPBlok.ActiveBlockPlane == 18)) || (TableChanged && cboC2PPlane.SelectedIndex == 0))
                    {
                        // X is written when its value changed, for arcs in planes 17 and 18, for a
                        // compensation change in those planes, or for a table change while
                        // cboC2PPlane is at index 0. Incremental mode writes the distance from the
                        // tracked X. With Simple_XasDiameter the value is doubled: tracked X 10
                        // and end X 25 give X15, or X30 as a diameter, and X50 in absolute
                        // diameter mode.
                        if (TPBlok.Incremental == false)
                        {
                            if (ChildForm.CNC_Prog_Control.Simple_XasDiameter)
                                XaxisPart = " " + ChildForm.CNC_Prog_Control.Simple_X + CommonClasses.Funkcije.FormatirajBroj(TPBlok.EndPoint.X*2, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control));
                            else
                                XaxisPart = " " + ChildForm.CNC_Prog_Control.Simple_X + CommonClasses.Funkcije.FormatirajBroj(TPBlok.EndPoint.X, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control));
                        }
                        else
                        {
                            if (ChildForm.CNC_Prog_Control.Simple_XasDiameter)
                                XaxisPart = " " + ChildForm.CNC_Prog_Control.Simple_X + CommonClasses.Funkcije.FormatirajBroj((TPBlok.EndPoint.X - X)*2, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control));
                            else
                                XaxisPart = " " + ChildForm.CNC_Prog_Control.Simple_X + CommonClasses.Funkcije.FormatirajBroj(TPBlok.EndPoint.X - X, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control));
                        }
                    }
                    if (TPBlok.EndPoint.Y != Y || (TPBlok.Movement > 1 && (TPBlok.ActiveBlockPlane == 17 || TPBlok.ActiveBlockPlane == 19)) || (CompChanged && (TPBlok.ActiveBlockPlane == 17 || TPBlok.ActiveBlockPlane == 19)))
                    {
                        // Y is forced for arcs and for compensation changes in planes 17 and 19.
                        // No table rule applies to Y.
                        if (TPBlok.Incremental == false)
                            YaxisPart = " " + ChildForm.CNC_Prog_Control.Simple_Y + CommonClasses.Funkcije.FormatirajBroj(TPBlok.EndPoint.Y, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control));
                        else
                            YaxisPart = " " + ChildForm.CNC_Prog_Control.Simple_Y + CommonClasses.Funkcije.FormatirajBroj(TPBlok.EndPoint.Y - Y, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control));
                    }
                    if (TPBlok.EndPoint.Z != Z || (TPBlok.Movement > 1 && (TPBlok.ActiveBlockPlane == 18 || TPBlok.ActiveBlockPlane == 19)) || (CompChanged && (TPBlok.ActiveBlockPlane == 18 || TPBlok.ActiveBlockPlane == 19)) || (TableChanged && cboC2PPlane.SelectedIndex == 1))
                    {
                        // Z is forced for arcs and for compensation changes in planes 18 and 19,
                        // and for a table change while cboC2PPlane is at index 1.
                        if (TPBlok.Incremental == false)
                            ZaxisPart = " " + ChildForm.CNC_Prog_Control.Simple_Z + CommonClasses.Funkcije.FormatirajBroj(TPBlok.EndPoint.Z, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control));
                        else
                            ZaxisPart = " " + ChildForm.CNC_Prog_Control.Simple_Z + CommonClasses.Funkcije.FormatirajBroj(TPBlok.EndPoint.Z - Z, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control));
                    }
                    // Axis words are appended in the plane's own order: XYZ for 17, ZXY for 18 and
                    // YZX for 19. A plane value other than these writes no axis words.
                    switch (TPBlok.ActiveBlockPlane)
                    {
                        case 17: // XY
                            TP.Append(XaxisPart);
                            TP.Append(YaxisPart);
                            TP.Append(ZaxisPart);
                            break;
                        case 18: // ZX
                            TP.Append(ZaxisPart);
                            TP.Append(XaxisPart);
                            TP.Append(YaxisPart);
                            break;
                        case 19: // YZ
                            TP.Append(YaxisPart);
                            TP.Append(ZaxisPart);
                            TP.Append(XaxisPart);
                            break;
                    }

                    // Arc movement
                    if (TPBlok.Movement > 1)
                    {
                        // A block with a movement above 1 gets the radius word when it was defined
                        // with R, and centre words otherwise.
                        if (TPBlok.ArcDefinedWithR)
                        {
                            TP.Append(" " + ChildForm.CNC_Prog_Control.Simple_R + CommonClasses.Funkcije.FormatirajBroj(TPBlok.ArcRadius, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                        }
                        else
                        {
                            double I, J, K;
                            I = J = K = 0;

                            // With Simple_IJK_ABS false, the centre is written relative to the arc
                            // start: centre (5, 0, 0) and start (10, 0, 0) give I-5 J0 in plane
                            // 17. Otherwise the absolute centre is written. Only the two centre
                            // words of the active plane are appended.
                            if (ChildForm.CNC_Prog_Control.Simple_IJK_ABS == false)  // I, J i K u inkrementalnom formatu su dozvoljeni
                            {
                                I = TPBlok.ArcCenterPoint.X - TPBlok.StartPoint.X;
                                J = TPBlok.ArcCenterPoint.Y - TPBlok.StartPoint.Y;
                                K = TPBlok.ArcCenterPoint.Z - TPBlok.StartPoint.Z;
                            }
                            else
                            {
                                I = TPBlok.ArcCenterPoint.X;
                                J = TPBlok.ArcCenterPoint.Y;
                                K = TPBlok.ArcCenterPoint.Z;
                            }
                            switch (TPBlok.ActiveBlockPlane)
                            {
                                case 17: // XY
                                    TP.Append(" I" + CommonClasses.Funkcije.FormatirajBroj(I, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                                    TP.Append(" J" + CommonClasses.Funkcije.FormatirajBroj(J, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                                    break;
                                case 18: // ZX
                                    TP.Append(" K" + CommonClasses.Funkcije.FormatirajBroj(K, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                                    TP.Append(" I" + CommonClasses.Funkcije.FormatirajBroj(I, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                                    break;
                                case 19: // YZ
                                    TP.Append(" J" + CommonClasses.Funkcije.FormatirajBroj(J, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                                    TP.Append(" K" + CommonClasses.Funkcije.FormatirajBroj(K, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                                    break;
                            }
                        }
                    }

                    // table rotation
                    if (TPBlok.Table_Rot == 3 || TPBlok.Table_Rot == 4)
                    {
                        // The table word uses the configured Simple_B letter. It holds the
                        // absolute end position, or the change from the tracked C in incremental
                        // mode.
                        if (TPBlok.Table_EndPos != C)
                        {
                            if (TPBlok.Incremental == false)
                                TP.Append(" " + ChildForm.CNC_Prog_Control.Simple_B + CommonClasses.Funkcije.FormatirajBroj(TPBlok.Table_EndPos, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                            else
                                TP.Append(" " + ChildForm.CNC_Prog_Control.Simple_B + CommonClasses.Funkcije.FormatirajBroj(TPBlok.Table_EndPos - C, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                        }
                    }

                    // Speed
                    if (TPBlok.SpindleSpeed != Speed2 && TPBlok.SpindleSpeed != 0)
                    {
                        // A zero speed is never written, and further down it never replaces the
                        // tracked speed, so a zero in a block means no change.
                        TP.Append(" S" + CommonClasses.Funkcije.FormatirajBroj(TPBlok.SpindleSpeed, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                    }

                    // Feedrate
                    if ((TPBlok.Feedrate != Feed  && TPBlok.Feedrate != 0) || (PutFinEveryBlock && TPBlok.Feedrate != 0))
                    {
                        // With PutFinEveryBlock set, every block with a nonzero feed gets an F
                        // word even when the feed is unchanged. A zero feed is never written.
                        TP.Append(" F" + CommonClasses.Funkcije.FormatirajBroj(TPBlok.Feedrate, CommonClasses.Funkcije.VratiTrenutniNumberFormat(ChildForm.CNC_Prog_Control)));
                    }
                    // Spindle
                    if (TPBlok.SpindleDir != Spindle)
                    {
                        // Only the three M values handled here produce a word. Any other
                        // SpindleDir value writes nothing but still becomes the tracked value
                        // below.
                        switch (TPBlok.SpindleDir)
                        {
                            case M.M03:
                                TP.Append(" M" + ChildForm.CNC_Prog_Control.Simple_M03);
                                break;
                            case M.M04:
                                TP.Append(" M" + ChildForm.CNC_Prog_Control.Simple_M04);
                                break;
                            case M.M05:
                                TP.Append(" M" + ChildForm.CNC_Prog_Control.Simple_M05);
                                break;
                        }
                    }

                    // save string
                    if (TP.Length > 0)
                    {
                        // A block is written only if TP has words. A block whose only change is
                        // the motion type therefore gives no line and leaves Mov unchanged, which
                        // moves its G word to the next written block. With block numbering, GetN
                        // supplies the number and the leading space stays; otherwise the leading
                        // space is trimmed.
                        if (ChildForm.CNC_Prog_Control.AddBlockNumbersToNewBlocks)
                        {
                            IzlazniKod.Append(ManualBlockNoGenerator.GetN());
                            IzlazniKod.Append(GCode);
                            IzlazniKod.Append(TP);
                        }
                        else
                        {
                            IzlazniKod.Append((GCode + TP.ToString()).TrimStart());
                        }

                        IzlazniKod.Append("\n");
                        Mov = TPBlok.Movement;
                    }

                    // update refer tačke putanje
                    Incremental = TPBlok.Incremental;
                    // Together with the mode line above, the tracked state is updated for every
                    // moving block, whether or not a line was written, so the next block is
                    // compared with this block's end point and modes.
                    Comp = TPBlok.ToolRadiusCompensation;
                    X = TPBlok.EndPoint.X;
                    Y = TPBlok.EndPoint.Y;
                    Z = TPBlok.EndPoint.Z;
                    C = TPBlok.Table_EndPos;
                    if (TPBlok.SpindleSpeed != 0)
                        Speed2 = TPBlok.SpindleSpeed;
                    if (TPBlok.Feedrate != 0)
                        Feed = TPBlok.Feedrate;
                    Spindle = TPBlok.SpindleDir;
                }
            }

            // The dialog closes with DialogResult.OK so that the caller can read ReturnCNCCode.
            ReturnCNCCode = IzlazniKod.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //promjena X1 točke za mirror
        void txtX1_TextChanged(object sender, EventArgs e)
        {
            // Each change in a point box recomputes and redraws the mirror, unless ControlsLocked
            // is set.
            if (!ControlsLocked)
            {
                KalkulirajMirror();
            }
        }

        //promjena Y1 točke za mirror
        void txtY1_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                KalkulirajMirror();
            }
        }

        //promjena X2 točke za mirror
        void txtX2_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                KalkulirajMirror();
            }
        }

        //promjena Y2 točke za mirror
        void txtY2_TextChanged(object sender, EventArgs e)
        {
            if (!ControlsLocked)
            {
                KalkulirajMirror();
            }
        }

        #region Simulacijski menu
        
        // prvi
        void mnuSim_ToStart_Click(object sender, EventArgs e)
        {
            // na prvi blok            
            if (ltbCode.Items.Count > 0)
                ltbCode.SelectedIndex = 0;

            // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
            // changes. The explicit call here therefore still updates the view when the first line
            // was already selected.
            UpdateToolPathsPosition();
        }

        // 5 nazad
        void mnuSim_5Back_Click(object sender, EventArgs e)
        {
            // Steps back five lines, clamped by KorigirajPos: from index 2, the target -3 becomes
            // 0.
            int Pos = ltbCode.SelectedIndex - 5;
            Pos = KorigirajPos(Pos);
            ltbCode.SelectedIndex = Pos;

            UpdateToolPathsPosition();
        }

        /// <summary>
        /// Clamps a target index into the code list: with 20 lines, -3 becomes 0 and 23 becomes 19.
        /// Both checks test the unclamped NewPos.
        /// </summary>
        private int KorigirajPos(int NewPos)
        {
            int NP = NewPos;
            if (NewPos < 0)
                NP = 0;
            if (NewPos >= ltbCode.Items.Count)
                NP = ltbCode.Items.Count-1;

            return NP;
        }

        // 1 nazad
        void mnuSim_1Back_Click(object sender, EventArgs e)
        {
            int Pos = ltbCode.SelectedIndex - 1;
            Pos = KorigirajPos(Pos);
            ltbCode.SelectedIndex = Pos;

            UpdateToolPathsPosition();
        }

        // 1 naprijed
        void mnuSim1Forward_Click(object sender, EventArgs e)
        {
            int Pos = ltbCode.SelectedIndex + 1;
            Pos = KorigirajPos(Pos);
            ltbCode.SelectedIndex = Pos;

            UpdateToolPathsPosition();
        }

        // 5 naprijed
        void mnuSim5Forward_Click(object sender, EventArgs e)
        {
            // From index 18 in a 20-line list, the target 23 is clamped to 19.
            int Pos = ltbCode.SelectedIndex + 5;
            Pos = KorigirajPos(Pos);
            ltbCode.SelectedIndex = Pos;

            UpdateToolPathsPosition();
        }

        // zadnji
        void mnuSim_ToEnd_Click(object sender, EventArgs e)
        {
            // Jumps to the last line without clamping. An empty list gives -1, which clears the
            // selection.
            ltbCode.SelectedIndex = ltbCode.Items.Count - 1;
            UpdateToolPathsPosition();
        }
        #endregion

        /// <summary>
        /// Opens the tool picker with the program settings and copies the chosen tool's name and ID
        /// into the label and text box only when the picker returns OK. Cancelling leaves both
        /// unchanged.
        /// </summary>
        void cmdSelectToolFromDB_Click(object sender, EventArgs e)
        {
            // Selektiranje alata iz baze podataka
            frmSelectTool FST = new frmSelectTool(ChildForm.CNC_Prog_Control);
        	if (FST.ShowDialog() == DialogResult.OK) {        		
				lblToolName.Text = FST.ToolName;
				txtToolNo.Text = FST.ToolId.ToString();
        	}
        }
	}
}
