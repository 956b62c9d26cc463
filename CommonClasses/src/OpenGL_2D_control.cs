/*
 * Hosts an OpenTK GL view in a WinForms control for editing 2D machining contours: it keeps the
 * contour list, turns clicks into drawn lines, arcs and circles or into move, copy, scale, rotate,
 * mirror and offset actions, stores undo snapshots, imports DXF and tool-path data, saves and
 * loads XML, and writes G-code blocks. Mouse handlers map pixels to world coordinates through
 * Zoom, PanX and PanY; the results drive snapping, the step counter of TempDrawnElement and the
 * step counter of Action. Edits to Contours are followed by RegenDisplayLists, which compiles one
 * OpenGL display list per contour at DListOffset plus its index, and by ReDraw, which plays those
 * lists over the grid lists 500 to 504 that are compiled once on Load. Most edits take an undo
 * snapshot first, clear the saved flag and raise ContoursChanged. Code generation walks each
 * normal contour pass by pass and writes only the words that differ from the tracked cCodeState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using OpenTK.Graphics.OpenGL;

namespace CommonClasses
{
	public class OpenGL_2D_control : UserControl
	{
		
		/// <summary>
		/// SetZoom clamps Zoom to these bounds. Zoom is half the visible width in world units
		/// (PodesiOrtho projects ±Zoom), so 0.1 shows 0.2 units across and 10000 shows 20000.
		/// </summary>
		private double MinZoom = 0.1;
		private double MaxZoom = 10000;
		
		/// <summary>
		/// Line, element and marker colours. Rapid, machining, background and approach/retract
		/// colours are compiled into each contour's display list, so a change shows only after
		/// RegenDisplayLists; temporary-line, marker, grid and axis colours are read on every
		/// ReDraw.
		/// </summary>
		private Color Color_Rapid = Color.Red;
		private Color Color_Mach = Color.Green;
		private Color Color_Background = Color.Gray;
		private Color Color_TempLine = Color.Blue;
		private Color Color_TempAuxLine = Color.Yellow;
		private Color Color_CoordSystem = Color.Gray;
		private Color Color_Grid = Color.Gray;
		private Color Color_App_Ret = Color.Yellow;
		private Color Color_App_Ret_Rapid = Color.Orange;
		private Color Color_Marker_Endpoint = Color.White;
		private Color Color_Marker_Midpoint = Color.DarkOrange;
		private Color Color_Marker_Quadrant = Color.RoyalBlue;
		private Color Color_Marker_Center = Color.Magenta;
		
		/// <summary>
		/// Snap point found by FindNearestPointInRange. Clicks use it in place of the cursor
		/// position only while DrawPointMarker is true.
		/// </summary>
		private Point3d MarkerPoint = new Point3d();
		
		/// <summary>
		/// Decimal count handed to the edit dialogs, used for the default arc radius and for
		/// rounding approach and retract points in code generation; element coordinates are rounded
		/// with CNCControl.NoOfDecimals instead.
		/// </summary>
		public int BrojDecimala = 3;
		
		/// <summary>
		/// Contour i is compiled into display list DListOffset + i. Grid lists use the fixed ids
		/// 500 to 504, so the two ranges stay apart while there are fewer than 400 contours.
		/// </summary>
		private const int DListOffset = 100;
		/// <summary>
		/// Pixel widths passed to GL.LineWidth. Selected elements get the wider value; background
		/// contours override both with LineWidthBackground.
		/// </summary>
		private const int LineWidthNotSelected = 4;
		private const int LineWidthSelected = 8;
		private const int LineWidthBackground = 2;
		private const int LineWidthConnection = 1;
		private const int LineWidthAuxLine = 1;
		
		/// <summary>
		/// Set by the Load handler. RegenDisplayLists and ReDraw do GL work only once it is true,
		/// so calls made from the constructor compile nothing.
		/// </summary>
		private bool Loaded = false;
		/// <summary>
		/// Spacing that RealCoordsFromLoc snaps the cursor to; SetZoom chooses it from the current
		/// Zoom.
		/// </summary>
		private double GridStep = 1;
		/// <summary>
		/// Half the visible width in world units; a larger value means the view is zoomed out.
		/// </summary>
		private double Zoom = 0;
		/// <summary>
		/// View offset. PanX is added to world X and PanY subtracted from world Y before scaling,
		/// so the centre of the view shows the world point (-PanX, PanY).
		/// </summary>
		private double PanX = 0;
		private double PanY = 0;
		/// <summary>
		/// Reverses the direction of wheel and drag zoom; written only through SwapMouseDirection.
		/// </summary>
		private bool mSwapMouseDirection = false;
		/// <summary>
		/// Chooses what a left drag does in IspitajMouse: stretch a selection box, pan, or zoom.
		/// </summary>
		public Mode ManipulationMode;
		/// <summary>
		/// Last mouse position in pixels. Drag deltas are measured from it and it is moved on each
		/// mouse move.
		/// </summary>
		private PointF mMouseLoc = new PointF();
		private bool mMouseDown = false;
		/// <summary>
		/// Cursor position in world units, grid-snapped while a drawing or action step runs;
		/// exposed as RealCoords and read by the pick, snap and preview routines.
		/// </summary>
		private PointF mTempRealCoords = new PointF();
		/// <summary>
		/// Decides what a left click does in glView_MouseDown: Select, PickPoint (feed the
		/// temporary element and the action), PickBackgroundElement or PickElement.
		/// </summary>
		public GLDrawMode ViewDrawMode;
		/// <summary>
		/// Distance at or below which two points count as the same, both for joining elements into
		/// contours and for rejecting zero-length elements; with 0 the points must coincide
		/// exactly.
		/// </summary>
		public double Precision = 0;
		
		/// <summary>
		/// Set by FindNearPoint when a snap candidate lies in range; while set, ReDraw draws the
		/// marker and the point-pick helpers return MarkerPoint.
		/// </summary>
		private bool DrawPointMarker = false;
		private MarkerType DrawMarkerType = MarkerType.None;
		
		/// <summary>
		/// Element being drawn click by click. Its step is 0 when idle and each picked point
		/// advances it by one.
		/// </summary>
		private cTempDrawnElement TempDrawnElement = new cTempDrawnElement();
		/// <summary>
		/// Holds the snapshots made by SetUndoPoint; replaced on LoadContours and ClearAll so undo
		/// never reaches contours of an earlier file.
		/// </summary>
		private cUndoObject UndoObject = new cUndoObject();
		/// <summary>
		/// Corners, in world units, of the rubber-band box shown while dragging in select mode.
		/// </summary>
		private PointF SelectionBoxP1 = new PointF();
		private PointF SelectionBoxP2 = new PointF();
		private bool ShowSelectionBox = false;
		/// <summary>
		/// All contours, background and normal, in machining order. Display list ids follow the
		/// list index, so inserting, removing or swapping contours needs the lists compiled again
		/// before the next ReDraw.
		/// </summary>
		public List<cContour> Contours = new List<cContour>();
		/// <summary>
		/// View toggles changed by the Set*Status methods; Init turns grid display, grid snap and
		/// point snap on and orthogonal mode off.
		/// </summary>
		private bool ShowGrid = false;
		private bool SnapToGrid = false;
		private bool Snap = false;
		private bool Orto = false;
		/// <summary>
		/// Multi-step edit in progress (move, copy, scale, rotate, mirror, offset, pick up from
		/// background, fillet, chamfer); Step is 0 when idle.
		/// </summary>
		private cAction Action = new cAction();
		/// <summary>
		/// Preview geometry for the running action, rebuilt from copies of the selected elements as
		/// the mouse moves and drawn only while DrawTempContour is set.
		/// </summary>
		private cContour TempDrawingContour;
		private bool DrawTempContour = false;
		/// <summary>
		/// Mirrors the pointer visibility so CursorShown calls Cursor.Show or Cursor.Hide only on a
		/// real change, never twice in a row.
		/// </summary>
		private bool _CursorShown = true;
		/// <summary>
		/// Cleared by edits; set by SaveContours, LoadContours, ClearAll and LoadPathIntoContours.
		/// </summary>
		private bool mSaved = true;
		/// <summary>
		/// Kept by the enter and leave handlers so the step prompt is shown only while the pointer
		/// is over the view.
		/// </summary>
		private bool MouseInsideGLView = false;
		/// <summary>
		/// Code generation state. GenerateCNCCode creates State, BlockNoGenerator and Kod anew on
		/// each call and stores CNCControl, and GenerateOnePass and GenerirajKodBloka share them
		/// for that run.
		/// </summary>
		private cCodeState State;
		private cBlockNoGenerator BlockNoGenerator;
		private StringBuilder Kod;
		private cncControl CNCControl;
		
		/// <summary>
		/// File written by SaveContours; with an empty name SaveContours does nothing. LoadContours
		/// sets it on success.
		/// </summary>
		public string ContFileName = "";

		public bool SwapMouseDirection {
			set {
				mSwapMouseDirection = value;
			}
		}
		
		public PointF RealCoords {
			get { return mTempRealCoords; }
		}

		/// <summary>
		/// Only calls Cursor.Show or Cursor.Hide when the value changes; CancelAction and the
		/// drawing step handler set it back to true.
		/// </summary>
		public bool CursorShown {
			get { return _CursorShown; }
			set {
				if (value != _CursorShown) {
					if (value == true) {
						Cursor.Show();
					} else {
						Cursor.Hide();
					}
					_CursorShown = value;
				}
			}
		}
		
		/// <summary>
		/// Read-only for the host; only methods of this control change the flag.
		/// </summary>
		public bool Saved {
			
			get { return mSaved; }
			
		}
		
		/// <summary>
		/// Raised by CalcRealCoords after each update of RealCoords, on mouse move and wheel.
		/// </summary>
		public event EventHandler GL_mouse_move;
		
		protected virtual void OnGL_mouse_move(EventArgs e)
		{
			if (GL_mouse_move != null) GL_mouse_move(this, e);
		}
		
		/// <summary>
		/// Raised after edits, selection changes, loads and saves so the host can refresh whatever
		/// shows Contours.
		/// </summary>
		public event EventHandler ContoursChanged;
		
		protected virtual void OnContoursChanged(EventArgs e)
		{
			if (ContoursChanged != null) ContoursChanged(this, e);
		}
		
		/// <summary>
		/// Forwarded from TempDrawnElement whenever its step changes.
		/// </summary>
		public event EventHandler StepChanged;
		
		protected virtual void OnStepChanged(EventArgs e)
		{
			if (StepChanged != null) StepChanged(this, e);
		}
		
		/// <summary>
		/// Raised on mouse enter only when grid snap is on, the view is not in an element-pick
		/// mode, and a drawing or action step is running.
		/// </summary>
		public event EventHandler M_Entered;
		
		protected virtual void OnM_Entered(EventArgs e)
		{
			if (M_Entered != null) M_Entered(this, e);
		}
		
		/// <summary>
		/// Raised each time the pointer leaves glView.
		/// </summary>
		public event EventHandler M_Leaved;
		
		protected virtual void OnM_Leaved(EventArgs e)
		{
			if (M_Leaved != null) M_Leaved(this, e);
		}
		
		public event EventHandler StartedPickElement;
		
		protected virtual void OnStartedPickElement(EventArgs e)
		{
			if (StartedPickElement != null) StartedPickElement(this, e);
		}
		
		public event EventHandler CanceledPickElement;
		
		protected virtual void OnCanceledPickElement(EventArgs e)
		{
			if (CanceledPickElement != null) CanceledPickElement(this, e);
		}
		
		/// <summary>
		/// Builds the child controls, resets view and edit state through Init, then subscribes to
		/// step changes. Init replaces TempDrawnElement and Action with new objects, so the
		/// subscriptions must come after it or they would be attached to discarded instances.
		/// </summary>
		public OpenGL_2D_control()
		{
			InitializeComponent();
			 
			Init();
			
			TempDrawnElement.StepChanged += new EventHandler(TempDrawnElement_StepChanged);
			Action.StepChanged += new EventHandler(ActionStepChanged);
		}
		
		/// <summary>
		/// Shows the element's prompt while a step is active, making it visible only if the pointer
		/// is inside the view, and hides it and shows the pointer again once the step returns to 0.
		/// </summary>
		private void TempDrawnElement_StepChanged(object sender, EventArgs e)
		{
			OnStepChanged(EventArgs.Empty);
			
			if (TempDrawnElement.GetStep() > 0){
				lblActionMessage.Text = TempDrawnElement.Message;
				if (MouseInsideGLView) lblActionMessage.Visible = true;
			} else {
				lblActionMessage.Visible = false;
				CursorShown = true;
			}
		}
		
		/// <summary>
		/// GL work starts here: Loaded allows display list compilation, the wheel handler is
		/// attached to the control itself, Contours is reset to an empty list, and the five grid
		/// display lists are compiled once.
		/// </summary>
		private void OpenGL_2D_control_Load(object sender, System.EventArgs e)
		{
			Loaded = true;
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(glView_MouseWheel);
			Contours = new List<cContour>();
			CreateGridLists();
		}

		/// <summary>
		/// Default view and state: Zoom 300, which shows 600 world units across, no pan, and fresh
		/// drawing, undo and action objects. It runs from the constructor before Load, so the
		/// SetZoom call sets Zoom and GridStep without compiling lists.
		/// </summary>
		private void Init()
		{
			SetZoom(300);
			PanX = 0;
			PanY = 0;
			Contours = new List<cContour>();
			ShowGrid = true;
			SnapToGrid = true;
			Snap = true;
			Orto = false;
			TempDrawnElement = new cTempDrawnElement();
			UndoObject = new cUndoObject();
			Action = new cAction();
			DrawTempContour = false;
			TempDrawingContour = new cContour();
		}
		
		/// <summary>
		/// Clamps Zoom and chooses the snap step for that scale, for example Zoom 300 gives
		/// GridStep 10 and Zoom 2 gives 0.1. DrawGrid uses the same zoom bands to pick its grid
		/// list, so both must change together. The lists are compiled again because arrow sizes
		/// inside them depend on Zoom.
		/// </summary>
		private void SetZoom(double z)
		{
			Zoom = z;
			
			if (Zoom < MinZoom) Zoom = MinZoom;
			if (Zoom > MaxZoom) Zoom = MaxZoom;
			
			if (Zoom < 0.5) {
				GridStep = 0.01;
			} else if (Zoom > 0.5 && Zoom <= 5.3) {
				GridStep = 0.1;
			} else if (Zoom > 5.3 && Zoom <= 50) {
				GridStep = 1;
			} else if (Zoom > 50 && Zoom <= 570) {
				GridStep = 10;
			} else if (Zoom > 570) {
				GridStep = 100;
			}
			
			RegenDisplayLists();
		}
		
		/// <summary>
		/// Converts a pixel position to world units. S is pixels per world unit: in an 840 px wide
		/// view at Zoom 300, S = 420 / 300 = 1.4, so pixel X 560 maps to (560 − 420) / 1.4 − PanX =
		/// 100 − PanX. Screen Y grows downward, hence the sign change on Y.
		/// </summary>
		private PointF RealCoordsFromLoc(PointF Loc)
		{
			double S = (glView.Width / 2) / Zoom;
			double X = ((double)Loc.X - (double)(glView.Width / 2)) / S - PanX;
			double Y = ((double)Loc.Y - (double)(glView.Height / 2)) * (-1) / S + PanY;

			// Snaps to GridStep only while a drawing or action step runs and the view is not
			// picking elements, so plain cursor movement and selection use the unsnapped position.
			if (SnapToGrid && ViewDrawMode!=GLDrawMode.PickBackgroundElement && ViewDrawMode!=GLDrawMode.PickElement) {
				if (TempDrawnElement.GetStep() > 0 || Action.Step>0) {
					X = Funkcije.RoundTo(X, GridStep);
					Y = Funkcije.RoundTo(Y, GridStep);
				}
			}
			
			return new PointF((float)X, (float)Y);
		}
		
		/// <summary>
		/// Inverse of RealCoordsFromLoc, used to place lblActionMessage beside the cursor. Width /
		/// 2 and Height / 2 are integer divisions, so an odd size such as 839 uses 419.
		/// </summary>
		private Point GetScreenCoordsFromRealCoords(PointF RC)
		{
			double S = (glView.Width / 2) / Zoom;
			double X = ((double)RC.X + PanX) * S + (glView.Width / 2);
			double Y = -((double)RC.Y - PanY) / 1 * S + (glView.Height / 2);
			
			return new Point((int)X, (int)Y);
		}
		
		/// <summary>
		/// Same mapping as RealCoordsFromLoc without grid snapping; the selection box uses it so
		/// its corners follow the mouse exactly.
		/// </summary>
		private PointF GetRealCoordsFrom(PointF Loc)
		{
			double S = (glView.Width / 2) / Zoom;
			double X = ((double)Loc.X - (double)(glView.Width / 2)) / S - PanX;
			double Y = ((double)Loc.Y - (double)(glView.Height / 2)) * (-1) / S + PanY;

			return new PointF((float)X, (float)Y);
		}
		
		/// <summary>
		/// Refreshes the snap marker from the current RealCoords when point snapping is on, then
		/// redraws.
		/// </summary>
		private void FindNearPoint()
		{
			if(Snap){
				bool najdeno = FindNearestPointInRange(RealCoords, ref MarkerPoint, ref DrawMarkerType);
				if (najdeno) {
					DrawPointMarker = true;
				}else{
					DrawPointMarker = false;	
				}
			}
			
			ReDraw();
		}
		
		/// <summary>
		/// Searches every contour, background ones included, for snap points within Zoom / 20 world
		/// units of the cursor (15 units at Zoom 300). NearBoundingBox filters elements first; then
		/// start, end and midpoint, and for arcs the quadrant points, are tested, and IsPointNear
		/// lets a later point replace MPoint only when it is strictly closer. The arc centre is
		/// offered only when nothing has been found so far in the whole search and the cursor is
		/// near the arc itself.
		/// </summary>
		private bool FindNearestPointInRange(PointF RealCoords, ref Point3d MPoint, ref MarkerType DMType)
		{
			double PrecisionVal = Zoom / 20;
			double distance = 0;
			bool fnd = false;
			
			for (int ix = 0; ix < Contours.Count; ix++) {
				for (int i = 0; i < Contours[ix].Elements.Count; i++) {
					if (Contours[ix].Elements[i].NearBoundingBox(RealCoords, PrecisionVal)) {
						PointF TPoint = new PointF((float)Contours[ix].Elements[i].StartPoint.X, (float)Contours[ix].Elements[i].StartPoint.Y);
						
						if (IsPointNear(TPoint, RealCoords, PrecisionVal, ref fnd, ref distance)) {
							MPoint = new Point3d(TPoint.X, TPoint.Y, Contours[ix].Elements[i].StartPoint.Z);
							DMType = MarkerType.EndPoint;
						}
						
						TPoint = new PointF((float)Contours[ix].Elements[i].EndPoint.X, (float)Contours[ix].Elements[i].EndPoint.Y);
						
						if (IsPointNear(TPoint, RealCoords, PrecisionVal, ref fnd, ref distance)) {
							MPoint = new Point3d(TPoint.X, TPoint.Y, Contours[ix].Elements[i].EndPoint.Z);
							DMType = MarkerType.EndPoint;
						}
						
						TPoint =Contours[ix].Elements[i].Midpoint();
						
						if (IsPointNear(TPoint, RealCoords, PrecisionVal, ref fnd, ref distance)) {
							MPoint = new Point3d(TPoint.X, TPoint.Y, (Contours[ix].Elements[i].StartPoint.Z + Contours[ix].Elements[i].EndPoint.Z)/2);
							DMType = MarkerType.MidPoint;
						}
						
						// Movements above LIN_MACH are the arc kinds, the only elements with
						// quadrant points and a centre to snap to.
						if (Contours[ix].Elements[i].Movement > cContourElement.LIN_MACH)
						{
							List<PointF> QP = Contours[ix].Elements[i].GetValidQuadrantPoints();
							for (int il = 0; il < QP.Count; il++) {
								if (IsPointNear(QP[il], RealCoords, PrecisionVal, ref fnd, ref distance)) {
									MPoint = new Point3d(QP[il].X, QP[il].Y, Contours[ix].Elements[i].ArcCenter.Z);
									DMType = MarkerType.Quadrant;
								}
							}
								
							if (!fnd) {
								if (Contours[ix].Elements[i].IsNear(RealCoords, Zoom)) {
									fnd = true;
									MPoint = Contours[ix].Elements[i].ArcCenter.Copy();
									DMType = MarkerType.CenterPoint;
								}
							}
						}
					}
				}
			}
			return fnd;
		}
		
		/// <summary>
		/// Accepts P when it lies within precision and is either the first hit or closer than the
		/// best so far, updating Distance and Nadjeno; the caller's loops therefore end holding the
		/// nearest point. Example with precision 15: hits at 4, 6 and 3 units return true, false,
		/// true.
		/// </summary>
		private bool IsPointNear(PointF P, PointF R, double precision, ref bool Nadjeno, ref double Distance)
		{
			double d = Funkcije.PointDistance(P, R);
			
			if (d < precision) {
				if (d < Distance || !Nadjeno) {
					Distance = d;
					Nadjeno = true;
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Click selection. Shift with a hit selects every element between the first selected
		/// element of that contour and the clicked one, in either direction. No modifier clears the
		/// selection and toggles the hit; Ctrl toggles without clearing. Other combinations change
		/// nothing but still recompile, redraw and notify.
		/// </summary>
		private void SelectElement(Keys ModKeys)
		{
			List<SelElement> SelElem = GetOneSelectedElementAtRealCoords();
			
			if (SelElem.Count > 0 && ModKeys == Keys.Shift) {
				int FirstSelectedElemInContour = GetFirstSelectedElem(SelElem[0]);
				if (FirstSelectedElemInContour > -1) {
					int NewSelElement = SelElem[0].ElementIndex;
					if (NewSelElement > FirstSelectedElemInContour) {
						for (int el = FirstSelectedElemInContour; el <= NewSelElement; el++) {
							Contours[SelElem[0].ContourIndex].Elements[el].Selected = true;
						}
					} else {
						for (int el = FirstSelectedElemInContour; el >= NewSelElement; el--) {
							Contours[SelElem[0].ContourIndex].Elements[el].Selected = true;
						}
					}
				}
			}
			
			if ((int)ModKeys == 0 || ModKeys == Keys.Control) {
				
				if ((int)ModKeys == 0) DeselectAllElements();
				
				for (int i = 0; i < SelElem.Count; i++) {
					Contours[SelElem[i].ContourIndex].Elements[SelElem[i].ElementIndex].Selected = !Contours[SelElem[i].ContourIndex].Elements[SelElem[i].ElementIndex].Selected;
				}
			}
			
			RegenDisplayLists();
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// Turns the first background element under the cursor into a temporary element of matching
		/// kind and passes it to AddDrawnElementToContours, so it gets the same duplicate check and
		/// contour joining as drawn geometry; the action then ends whether or not the add
		/// succeeded.
		/// </summary>
		private void SelectBackgroundElement()
		{
			List<SelElement> SelElem = GetSelectedBackgroundElementsAtRealCoords();
			
			if(SelElem.Count > 0){
				cContourElement Elem = Contours[SelElem[0].ContourIndex].Elements[SelElem[0].ElementIndex];
				cTempDrawnElement TDElem = new cTempDrawnElement();
				TDElem.P1 = Elem.StartPoint.Copy();
				TDElem.P2 = Elem.EndPoint.Copy();
				
				// Movements below CW are lines; an arc whose two angles are equal is a full
				// circle.
				if (Elem.Movement < cContourElement.CW) {
					TDElem.ElemType = TempElementType.Line_2_Points;
				} else if (Elem.Angle1 != Elem.Angle2) {
					TDElem.ElemType = TempElementType.Arc;
				} else {
					TDElem.ElemType = TempElementType.Circle_Center_Radius;
				}
				
				// For the arc kinds, Movement is copied as Dir, the centre as P3 and ArcRadius as
				// R, matching what AddDrawnElementToContours reads.
				if (Elem.Movement > cContourElement.LIN_MACH) {
					TDElem.Dir = Elem.Movement;
					TDElem.P3 = Elem.ArcCenter.Copy();
					TDElem.R = Elem.ArcRadius;
				}
				
				AddDrawnElementToContours(TDElem);
				RegenDisplayLists();
				ReDraw();
				OnContoursChanged(EventArgs.Empty);
				CancelAction();
			}
		}
		
		/// <summary>
		/// Selects the first normal element under the cursor and advances the action; reaching step
		/// 3 ends the action.
		/// </summary>
		private void PickElement()
		{
			List<SelElement> SelElem = GetOneSelectedElementAtRealCoords();
			
			if (SelElem.Count > 0) {
				Contours[SelElem[0].ContourIndex].Elements[SelElem[0].ElementIndex].Selected = true;
				Action.Advance();
				if (Action.Step == 3) CancelAction();
				RegenDisplayLists();
				ReDraw();
				OnContoursChanged(EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Duplicate check against normal contours only, using IsSimilar, so background geometry
		/// never blocks adding a copy of itself.
		/// </summary>
		private bool IsSameElementExists(cContourElement Elem)
		{
			for ( int n = 0; n < Contours.Count; n++) {
				if (!Contours[n].BackgroundContour)
				{
					for (int i = 0; i < Contours[n].Elements.Count; i++) {
						if (Contours[n].Elements[i].IsSimilar(Elem)) {
							return true;
						}
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Index of the first selected element in the clicked element's contour, or -1; it is the
		/// anchor for Shift range selection.
		/// </summary>
		private int GetFirstSelectedElem(SelElement selElement)
		{
			for (int el = 0; el < Contours[selElement.ContourIndex].Elements.Count; el++) {
				if (Contours[selElement.ContourIndex].Elements[el].Selected) {
					return el;
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Clears selection only on normal contours; background elements keep their flags.
		/// </summary>
		private void DeselectAllElements()
		{
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour)
				{
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						Contours[ix].Elements[i].Selected = false;
					}
				}
			}
		}
		
		/// <summary>
		/// Every normal element that IsNear reports for the cursor at the current Zoom.
		/// </summary>
		private List<SelElement> GetSelectedElementsAtRealCoords()
		{
			List<SelElement> SelElem = new List<SelElement>();
			
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour)
				{
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						if (Contours[ix].Elements[i].IsNear(RealCoords, Zoom)) {
							SelElem.Add(new SelElement(ix, i));
						}
					}
				}
			}
			return SelElem;
		}
		
		/// <summary>
		/// Same test but stops at the first hit in list order, so overlapping elements resolve to
		/// the one in the earliest contour.
		/// </summary>
		private List<SelElement> GetOneSelectedElementAtRealCoords()
		{
			List<SelElement> SelElem = new List<SelElement>();
			
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour)
				{
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						if (Contours[ix].Elements[i].IsNear(RealCoords, Zoom)) {
							SelElem.Add(new SelElement(ix, i));
							return SelElem;
						}
					}
				}
			}
			return SelElem;
		}
		
		/// <summary>
		/// Background elements near the cursor, all of them; SelectBackgroundElement uses only the
		/// first.
		/// </summary>
		private List<SelElement> GetSelectedBackgroundElementsAtRealCoords()
		{
			List<SelElement> SelElem = new List<SelElement>();
			
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (Contours[ix].BackgroundContour) {
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						if (Contours[ix].Elements[i].IsNear(RealCoords, Zoom)) {
							SelElem.Add(new SelElement(ix, i));
						}
					}
				}
			}
			return SelElem;
		}
		
		/// <summary>
		/// Selected normal elements as (contour, element) index pairs in list order;
		/// OffsetAllSelectedElements relies on this order.
		/// </summary>
		public List<SelElement> GetSelectedElements()
		{
			List<SelElement> SelElem = new List<SelElement>();
			
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour) {
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						if (Contours[ix].Elements[i].Selected) {
							SelElem.Add(new SelElement(ix, i));
						}
					}
				}
			}
			return SelElem;
		}
		
		/// <summary>
		/// Copies check states from a tree into element selection. indexCont walks the top-level
		/// nodes while indexBg walks Contours, skipping background contours before each pairing, so
		/// node n pairs with the n-th normal contour; child node k sets Selected on element k, and
		/// extra children are ignored.
		/// </summary>
		public void SetSelectionToTree(TreeView drvo)
		{
			int indexBg = 0;
			int indexCont = 0;
			while(indexCont < drvo.Nodes.Count){
				while (indexBg < drvo.Nodes.Count && Contours[indexBg].BackgroundContour) {
					indexBg ++;
				}
				if(indexCont < Contours.Count){
					for(int k = 0; k < drvo.Nodes[indexCont].Nodes.Count; k++){
						if(k < Contours[indexBg].Elements.Count){
							Contours[indexBg].Elements[k].Selected = drvo.Nodes[indexCont].Nodes[k].Checked;
						}
					}
				}
				indexBg++;
				indexCont++;
			}
			RegenDisplayLists();
			ReDraw();
		}
		
		/// <summary>
		/// Adds DXF elements through AddDXFContour; when the layer filter matched nothing it warns
		/// and keeps the view, otherwise it fits the view to all contours.
		/// </summary>
		public void LoadDXFObjectIntoContour(DXFObjekt DXFObj, bool AsBackground, int LayerMode, string LayerToLoad)
		{
			int nmb = AddDXFContour(DXFObj, AsBackground, LayerMode, LayerToLoad);

			if (nmb == 0) {
				MessageBox.Show("Nothing to load from selected layer(s)!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			
			ZoomAll();
		}
		
		/// <summary>
		/// Fits all contours into the view. The pan centres the combined bounding box, with PanX
		/// negated to match the pan convention; Zoom becomes the larger half extent plus 5%, the Y
		/// half scaled by width/height. Example: box 0..200 by 0..50 in an 800 × 400 view gives
		/// diffX = 105 and diffY = 25 × 2 × 1.05 = 52.5, so Zoom is 105.
		/// </summary>
		public void ZoomAll()
		{
			sBoundingBox2D CPrect = new sBoundingBox2D();

			for (int i = 0; i < Contours.Count; i++) {
				CPrect.AddBox(Contours[i].GetBoundingBox());
			}
			
			PanX = -(CPrect.GetMax().X + CPrect.GetMin().X) / 2;
			PanY = (CPrect.GetMax().Y + CPrect.GetMin().Y) / 2;
			
			double ODNS = (double)glView.Width / (double)glView.Height;
			
			double diffX = (CPrect.GetMax().X - CPrect.GetMin().X)/2 * 1.05;
			double diffY = (CPrect.GetMax().Y - CPrect.GetMin().Y)/2 * ODNS * 1.05 ;
			
			if (diffX < diffY) {
				SetZoom(diffY);
			} else {
				SetZoom(diffX);
			}
			ReDraw();
		}
		
		/// <summary>
		/// Each toggle setter redraws at once so the change is visible without a mouse move.
		/// </summary>
		public void SetGridStatus(bool Status)
		{
			ShowGrid = Status;
			ReDraw();
		}
		
		public void SetSnapToGridStatus(bool Status)
		{
			SnapToGrid = Status;
			ReDraw();
		}
		
		public void SetSnapStatus(bool Status)
		{
			Snap = Status;
			ReDraw();
		}
		
		public void SetOrtoStatus(bool Status)
		{
			Orto = Status;
			ReDraw();
		}
		
		/// <summary>
		/// Arms a new drawing: resets the temporary element, sets its kind, advances it to step 1
		/// and switches clicks to point picking.
		/// </summary>
		public void StartDrawing(TempElementType ElemType)
		{
			TempDrawnElement.Reset();
			TempDrawnElement.ElemType = ElemType;
			TempDrawnElement.Advance();
			ViewDrawMode = GLDrawMode.PickPoint;
		}
		
		/// <summary>
		/// Offset needs the selection to be one unbroken run within a single contour. The action
		/// moves to step 1; picking up from the background switches to element picking with a hand
		/// cursor, every other action to point picking.
		/// </summary>
		public void StartAction(ActionType Act)
		{
			if (Act == ActionType.Offset) {
				if (!OneChainSelected()) {
					MessageBox.Show("For offset, select one element or chain of elements in one contour!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			
			Action.Init();
			Action.Action = Act;
			Action.Advance();
			
			if (Act == ActionType.PickUpFromBackground) {
				ViewDrawMode = GLDrawMode.PickBackgroundElement;
				glView.Cursor = Cursors.Hand;
			} else {
				ViewDrawMode = GLDrawMode.PickPoint;
			}
		}
		
		/// <summary>
		/// True when the selected elements form one unbroken run inside one normal contour. SelEnd
		/// marks that a run has ended, so a later selected element in the same contour fails, and a
		/// selected element in a later contour than FirstCont also fails. With nothing selected it
		/// returns true.
		/// </summary>
		private bool OneChainSelected()
		{
			int FirstCont = -1;
			
			for ( int n = 0; n < Contours.Count; n++) {
				if (!Contours[n].BackgroundContour) {
					bool selFnd = false;
					bool SelEnd = false;
					for (int i = 0; i < Contours[n].Elements.Count; i++) {
						if (Contours[n].Elements[i].Selected) {
							if (SelEnd) return false;
							if (FirstCont < n && FirstCont > -1) return false;
							FirstCont = n;
							selFnd = true;
						} else {
							if (selFnd) SelEnd = true;
						}
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// Ends a drawing without touching Action; also hides the snap marker and the selection
		/// box.
		/// </summary>
		public void CancelDrawing()
		{
			TempDrawnElement.Reset();
			ViewDrawMode = GLDrawMode.Select;
			DrawPointMarker = false;
			ShowSelectionBox = false;
			ReDraw();
		}
		
		/// <summary>
		/// Resets Action and everything it shows: select mode, cross cursor, visible pointer, empty
		/// preview contour and no snap marker.
		/// </summary>
		public void CancelAction()
		{
			Action.Init();
			ViewDrawMode = GLDrawMode.Select;
			glView.Cursor = Cursors.Cross;
			CursorShown = true;
			DrawTempContour = false;
			TempDrawingContour = new cContour();
			DrawPointMarker = false;
			ReDraw();
		}
		
		/// <summary>
		/// All four handlers run on each click; each checks ElemType itself, so only the handler
		/// for the current kind acts.
		/// </summary>
		private void HandleTempElement()
		{
			Handle_Line();
			Handle_Arc();
			Handle_Circle();
			Handle_Zero();
		}
		
		/// <summary>
		/// Step 1 stores the start point; step 2 stores the end, constrained to horizontal or
		/// vertical from P1 when Orto is on, adds the line and ends the drawing.
		/// ReturnScreenPointAndAdvance advances the step, which is why the step is read before
		/// calling it.
		/// </summary>
		private void Handle_Line()
		{
			if (TempDrawnElement.ElemType == TempElementType.Line_2_Points) {
				int step = TempDrawnElement.GetStep();
				if (step == 1) {
					TempDrawnElement.P1 = ReturnScreenPointAndAdvance();
				} else if (step == 2) {
					TempDrawnElement.P2 = ReturnScreenPointAndAdvance(true, TempDrawnElement.P1);
					AddDrawnElementToContours(TempDrawnElement);
					CancelDrawing();
				}
			}
		}

		/// <summary>
		/// Arc: start, end, then a third click whose position fixes R and Dir through UpdateTempArc
		/// before the arc is added. Arc_Start_Center also collects three points but passes them to
		/// the edit dialog instead of adding directly.
		/// </summary>
		private void Handle_Arc()
		{
			if (TempDrawnElement.ElemType == TempElementType.Arc) {
				int Step = TempDrawnElement.GetStep();
				if (Step == 1) {
					TempDrawnElement.P1 = ReturnScreenPointAndAdvance();
				} else if (Step == 2) {
					TempDrawnElement.P2 = ReturnScreenPointAndAdvance(true, TempDrawnElement.P1);
				} else if (Step == 3) {
					Point3d PP = ReturnScreenPointAndAdvance();
					UpdateTempArc(new PointF((float)PP.X, (float)PP.Y));
					AddDrawnElementToContours(TempDrawnElement);
					CancelDrawing();
				}
			}
			if (TempDrawnElement.ElemType == TempElementType.Arc_Start_Center) {
				int Step = TempDrawnElement.GetStep();
				if (Step == 1) {
					TempDrawnElement.P1 = ReturnScreenPointAndAdvance();
				} else if (Step == 2) {
					TempDrawnElement.P2 = ReturnScreenPointAndAdvance(true, TempDrawnElement.P1);
				} else if (Step == 3) {
					TempDrawnElement.P3 = ReturnScreenPointAndAdvance();
					ShowElementDialog();
					CancelDrawing();
				}
			}
		}

		/// <summary>
		/// Both circle kinds end with P3 as centre and P1 on the circle and finish in the edit
		/// dialog. Circle_Center_Radius picks the centre first; Circle_Start_Center picks the point
		/// on the circle first, then the centre (orthogonal from it when Orto), and sets R to their
		/// distance.
		/// </summary>
		private void Handle_Circle()
		{
			if (TempDrawnElement.ElemType == TempElementType.Circle_Center_Radius) {
				int Step = TempDrawnElement.GetStep();
				if (Step == 1) {
					TempDrawnElement.P3 = ReturnScreenPointAndAdvance();
				} else if (Step == 2) {
					TempDrawnElement.P1 = ReturnScreenPointAndAdvance(true, TempDrawnElement.P3);
					ShowElementDialog();
					CancelDrawing();
				}
			}
			if (TempDrawnElement.ElemType == TempElementType.Circle_Start_Center) {
				int Step = TempDrawnElement.GetStep();
				if (Step == 1) {
					TempDrawnElement.P1 = ReturnScreenPointAndAdvance();
				} else if (Step == 2) {
					TempDrawnElement.P3 = ReturnScreenPointAndAdvance(true, TempDrawnElement.P1);
					PointF PC = new PointF((float)TempDrawnElement.P1.X, (float)TempDrawnElement.P1.Y);
					PointF PS = new PointF((float)TempDrawnElement.P3.X, (float)TempDrawnElement.P3.Y);
					TempDrawnElement.R = Funkcije.PointDistance(PS, PC);
					ShowElementDialog();
					CancelDrawing();
				}
			}
		}

		/// <summary>
		/// One click picks the new origin; every element is moved by that point and the drawing
		/// ends.
		/// </summary>
		private void Handle_Zero()
		{
			if (TempDrawnElement.ElemType == TempElementType.Zero_Point) {
				int Step = TempDrawnElement.GetStep();
				if (Step == 1) {
					TempDrawnElement.P1 = ReturnScreenPointAndAdvance();
					SetNewZeroForAllElements(TempDrawnElement.P1);
					CancelDrawing();
				}
			}
		}
		
		/// <summary>
		/// Click handling for actions. Move, copy, scale, rotate and mirror take a base point, then
		/// a second point (orthogonal from the base when Orto) and apply at once. Offset applies on
		/// its first click, measured from the nearest selected element, with Shift choosing
		/// straight gap filling. Fillet and chamfer only record P1, and fillet then ends the
		/// action.
		/// </summary>
		private void Handle_Action()
		{
			// Handling Move/Copy/Scale/Rotate/Mirror
			if (Action.Action == ActionType.Move 
			    || Action.Action == ActionType.Copy 
			    || Action.Action == ActionType.Scale 
			    || Action.Action == ActionType.Rotate
			    || Action.Action == ActionType.Mirror)
			{
				if (Action.Step == 1) {
					Action.P1 = ReturnScreen2DPoint();
					Action.Advance();
				} else if (Action.Step == 2) {
					Action.P2 = ReturnScreen2DPoint(true, Action.P1);
					Action.Advance();
					if(Action.Action == ActionType.Move) MoveAllSelectedElements(Action.Delta());
					if(Action.Action == ActionType.Copy) CopyAllSelectedElements(Action.Delta());
					if(Action.Action == ActionType.Scale) ScaleAllSelectedElements(Action.P1, Action.P2);
					if(Action.Action == ActionType.Rotate) RotateAllSelectedElements(Action.P1, Action.P2);
					if(Action.Action == ActionType.Mirror) MirrorAllSelectedElements(Action.P1, Action.P2);
					CancelAction();
				}
			}
			
			// Handling Offset
			if (Action.Action == ActionType.Offset) {
				if (Action.Step>0) {
					Action.P1 = ReturnScreen2DPoint();
					OffsetAllSelectedElements(Action.P1, false, System.Windows.Forms.Control.ModifierKeys == Keys.Shift);
					CancelAction();
				}
			}
			
			// Handling Fillet and Chamfer
			if(Action.Action == ActionType.Fillet || Action.Action == ActionType.Chamfer){
				if(Action.Step>0){
					Action.P1 = ReturnScreen2DPoint();
					if(Action.Action == ActionType.Fillet) CancelAction();
				}
			}
		}
		
		/// <summary>
		/// Chooses the point for a drawing step: the snap marker wins over Orto, which wins over
		/// the raw cursor. Cursor-based points have Z 0 while a marker keeps the snapped element's
		/// Z. Advances TempDrawnElement once per call.
		/// </summary>
		private Point3d ReturnScreenPointAndAdvance(bool ReturnOrto = false, Point3d FromPoint = new Point3d())
		{
			Point3d P = new Point3d();
			if (DrawPointMarker) {
				P = MarkerPoint.Copy();
			} else {
				if (Orto && ReturnOrto==true) {
					P = GetOrtoPoint(FromPoint, RealCoords);
				} else {
					P = new Point3d(RealCoords.X, RealCoords.Y, 0);
				}
			}
			TempDrawnElement.Advance();
			
			return P;
		}
		
		/// <summary>
		/// Same choice as ReturnScreenPointAndAdvance for actions, in 2D; it does not advance any
		/// step.
		/// </summary>
		private PointF ReturnScreen2DPoint(bool ReturnOrto = false, PointF FromPoint = new PointF())
		{
			PointF P = new PointF();
			if (DrawPointMarker) {
				P = new PointF((float)MarkerPoint.X, (float)MarkerPoint.Y);
			} else {
				if (Orto && ReturnOrto == true) {
					P = GetOrto2DPoint(FromPoint, RealCoords);
				} else {
					P = new PointF(RealCoords.X, RealCoords.Y);
				}
			}
			return P;
		}
		
		/// <summary>
		/// Moves every element, background ones included, by P through MoveFor and adjusts PanX and
		/// PanY by P alongside. All lists, background ones too, are compiled again because every
		/// contour changed.
		/// </summary>
		private void SetNewZeroForAllElements(Point3d P)
		{
			SetUndoPoint("Set New Zero Point");
			for (int n = 0; n < Contours.Count; n++)
			{
				for (int i = 0; i < Contours[n].Elements.Count; i++) {
					Contours[n].Elements[i].MoveFor(P);
				}
			}
			mSaved = false;
			RegenDisplayLists(true);
			PanX = PanX + P.X;
			PanY = PanY - P.Y;
			RecalculateBoundingBoxes();
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// Radius of the circle through P1, P2 and TempP from chord and sagitta: with half chord c
		/// = D2 / 2 and sagitta h = D1, R = (c² + h²) / (2h). Example: P1 (0,0), P2 (10,0), TempP 3
		/// units off the chord gives R = (25 + 9) / 6 ≈ 5.67. R turns negative when D1 exceeds R,
		/// the point lying beyond the centre; a point on the chord gives 0. Dir is the side of
		/// P1→P2 that TempP lies on.
		/// </summary>
		private void GetRandDirFrom(PointF P1, PointF P2, PointF TempP, ref double R, ref int Dir)
		{
			UsmjereniPravac UP = new UsmjereniPravac(P1, P2);

			double D1 = Funkcije.DistanceFromPointToInfiniteLine(TempP, UP);
			double D2 = Funkcije.PointDistance(P1, P2);
			
			if (D1 != 0) {
				R = (Math.Pow(D2 / 2, 2) + Math.Pow(D1, 2)) / (2 * D1);
			} else {
				R = 0;
			}
			
			if ((R - D1) < 0) {
				R = R * (-1);
			}
			
			Dir = UP.SideOfPoint(TempP);
		}
		
		/// <summary>
		/// Sets R and Dir from the third point and places the centre P3 with Funkcije.ArcCenter;
		/// Dir + 1 is the value stored and passed on, and the message from ArcCenter is not used.
		/// DrawTempLine calls this on each redraw during step 3, and Handle_Arc once more on the
		/// final click.
		/// </summary>
		private void UpdateTempArc(PointF tempP)
		{
			double R = 0;
			int Dir = 3;
			PointF P1 = new PointF((float)TempDrawnElement.P1.X, (float)TempDrawnElement.P1.Y);
			PointF P2 = new PointF((float)TempDrawnElement.P2.X, (float)TempDrawnElement.P2.Y);

			GetRandDirFrom(P1, P2, tempP, ref R, ref Dir);
			TempDrawnElement.R = R;
			TempDrawnElement.Dir = Dir + 1;

			string Message = "";
			PointF PC = Funkcije.ArcCenter(P1, P2, R, Dir + 1, ref Message);
			TempDrawnElement.P3 = new Point3d(PC.X, PC.Y, 0);
		}
		
		/// <summary>
		/// Preview for centre-first circles: the cursor, orthogonal from the centre P3 when Orto,
		/// becomes P1 and its distance to P3 becomes R.
		/// </summary>
		private void UpdateTempCircleCR(PointF tempP)
		{
			if (Orto) {
				Point3d PO = GetOrtoPoint(TempDrawnElement.P3, tempP);
				tempP.X = (float)PO.X;
				tempP.Y = (float)PO.Y;
			}

			PointF P1 = new PointF(tempP.X, tempP.Y);
			PointF PC = new PointF((float)TempDrawnElement.P3.X, (float)TempDrawnElement.P3.Y);

			TempDrawnElement.R = Funkcije.PointDistance(PC, P1);
			TempDrawnElement.P1 = new Point3d(tempP.X, tempP.Y, 0);
		}
		
		/// <summary>
		/// Preview for start-first circles: P1 stays fixed, the cursor (orthogonal from P1 when
		/// Orto) becomes the centre P3, and R is their distance.
		/// </summary>
		private void UpdateTempCircleSC(PointF tempP)
		{
			if (Orto) {
				Point3d PO = GetOrtoPoint(TempDrawnElement.P1, tempP);
				tempP.X = (float)PO.X;
				tempP.Y = (float)PO.Y;
			}

			PointF PC = new PointF((float)TempDrawnElement.P1.X, (float)TempDrawnElement.P1.Y);
			PointF P1 = new PointF(tempP.X, tempP.Y);

			TempDrawnElement.R = Funkcije.PointDistance(P1, PC);
			TempDrawnElement.P3 = new Point3d(tempP.X, tempP.Y, 0);
		}
		
		/// <summary>
		/// Typed entry for the current step. For drawing it pre-fills the dialog with the point the
		/// next click would give, adds the returned element on OK and always ends the drawing; the
		/// zero point has its own dialog. frm.DrawnElement is the same object as TempDrawnElement,
		/// so the pre-filled points are written into the live element.
		/// </summary>
		public void ShowElementDialog()
		{
			if (TempDrawnElement.GetStep() > 0) {
				if (TempDrawnElement.ElemType != TempElementType.Zero_Point) {
					
					frmEditLineArc frm = new frmEditLineArc(this);
					frm.Loc = Cursor.Position;
					frm.DrawnElement = TempDrawnElement;
					
					switch (TempDrawnElement.GetStep())
					{
						case 1:
							frm.DrawnElement.P1 = new Point3d(RealCoords.X, RealCoords.Y, 0);
							break;
						case 2:
							if (frm.DrawnElement.ElemType == TempElementType.Circle_Center_Radius) {
								if (Orto) {
									Point3d P = GetOrtoPoint(frm.DrawnElement.P3, RealCoords);
									frm.DrawnElement.P1 = new Point3d(P.X, P.Y, frm.DrawnElement.P3.Z);
									frm.DrawnElement.P2 = new Point3d(P.X, P.Y, frm.DrawnElement.P3.Z);
								} else {
									frm.DrawnElement.P1 = new Point3d(RealCoords.X, RealCoords.Y, frm.DrawnElement.P3.Z);
									frm.DrawnElement.P2 = new Point3d(RealCoords.X, RealCoords.Y, frm.DrawnElement.P3.Z);
								}
							} else if (frm.DrawnElement.ElemType == TempElementType.Circle_Start_Center) {
								if (Orto) {
									Point3d P = GetOrtoPoint(frm.DrawnElement.P1, RealCoords);
									frm.DrawnElement.P3 = new Point3d(P.X, P.Y, frm.DrawnElement.P3.Z);
								} else {
									frm.DrawnElement.P3 = new Point3d(RealCoords.X, RealCoords.Y, frm.DrawnElement.P3.Z);
								}
							} else {
								if (Orto) {
									Point3d P = GetOrtoPoint(frm.DrawnElement.P1, RealCoords);
									frm.DrawnElement.P2 = new Point3d(P.X, P.Y, frm.DrawnElement.P1.Z);
								} else {
									frm.DrawnElement.P2 = new Point3d(RealCoords.X, RealCoords.Y, frm.DrawnElement.P1.Z);
								}
							}
							break;
						case 3:
							if (frm.DrawnElement.ElemType != TempElementType.Circle_Center_Radius) {
								if (Orto) {
									Point3d P = GetOrtoPoint(frm.DrawnElement.P1, RealCoords);
									frm.DrawnElement.P3 = new Point3d(P.X, P.Y, frm.DrawnElement.P2.Z);
								} else {
									frm.DrawnElement.P3 = new Point3d(RealCoords.X, RealCoords.Y, frm.DrawnElement.P2.Z);
								}
							}
							break;
					}
					
					frm.BrojDecimala = BrojDecimala;
					frm.ElemType = TempDrawnElement.ElemType;
					
					if (frm.ShowDialog() == DialogResult.OK) {
						TempDrawnElement = frm.DrawnElement;
						AddDrawnElementToContours(TempDrawnElement);
						CancelDrawing();
					} else {
						CancelDrawing();
					}
				} else {
					
					frmEditZeroPoint frmEZP = new frmEditZeroPoint(this);
					frmEZP.Loc = Cursor.Position;
					frmEZP.DrawnElement = TempDrawnElement;
					
					if (DrawPointMarker) {
						frmEZP.DrawnElement.P1 = MarkerPoint.Copy();
					} else {
						frmEZP.DrawnElement.P1 = new Point3d(RealCoords.X, RealCoords.Y, 0);
					}

					frmEZP.BrojDecimala = BrojDecimala;
					if (frmEZP.ShowDialog() == DialogResult.OK) {
						SetNewZeroForAllElements(frmEZP.DrawnElement.P1);
					}
					
					CancelDrawing();
				}
			}
			
			// Action dialogs. Where the base point is already picked, values are seeded from the
			// cursor; every branch ends the action whether the dialog was accepted or not.
			if (Action.Step >0 ) {
				if (Action.Action == ActionType.Move || Action.Action == ActionType.Copy) {
					frmPomak FRMPOM = new frmPomak(this);
					if (Action.Action == ActionType.Move) {
						FRMPOM.Text = "Move";
					} else {
						FRMPOM.Text = "Copy";
					}
					
					if (FRMPOM.ShowDialog() == DialogResult.OK) {
						// The dialog offsets are negated before moving, the same sign used by the
						// preview, which moves by base minus cursor.
						if (Action.Action == ActionType.Move)
							MoveAllSelectedElements(new Point3d(-FRMPOM.dX, -FRMPOM.dY, 0));
						if (Action.Action == ActionType.Copy)
							CopyAllSelectedElements(new Point3d(-FRMPOM.dX, -FRMPOM.dY, 0));
					}
					
					CancelAction();
				}

				if (Action.Action == ActionType.Scale) {
					frmScaleData frmSD = new frmScaleData(this);
					
					// With the base point picked, the cursor distance seeds the factor. The
					// dialog's factor is passed explicitly, so unless it is 0
					// ScaleAllSelectedElements ignores its second point.
					if (Action.Step == 2) {
						frmSD.P = Action.P1; 
						PointF Pt = ReturnScreen2DPoint(true, Action.P1);
						frmSD.ScaleFactor = GetScaleFactor(Action.P1, Pt);
					}
					
					if (frmSD.ShowDialog() == DialogResult.OK)
					{
						ScaleAllSelectedElements(frmSD.P, new PointF(0,0), frmSD.ScaleFactor);
					}
					
					CancelAction();
				}

				if (Action.Action == ActionType.Offset) {
					frmOffsetData frmOD = new frmOffsetData(this);
					
					// Side and distance are seeded from the nearest selected element, and Shift
					// held while opening preselects straight gap filling; the dialog's values are
					// applied, so the point argument is unused.
					PointF P = ReturnScreen2DPoint();
					int OffSide = -1;
					double OffVal = FindDistanceAndSideOfNearestSelectedElement(P, ref OffSide);
					if (OffVal > 0 && OffSide > -1) {
						frmOD.Side = OffSide;
						frmOD.OffsetValue = OffVal;
					}
					frmOD.OffGapStrait = (System.Windows.Forms.Control.ModifierKeys == Keys.Shift);
					
					if (frmOD.ShowDialog() == DialogResult.OK) {
						OffsetAllSelectedElements(new PointF(0,0), frmOD.OffsetCopy, frmOD.OffGapStrait, frmOD.Side, frmOD.OffsetValue);
					}
					
					CancelAction();
				}

				// The angle is shown in degrees and converted back to radians for
				// RotateAllSelectedElements.
				if (Action.Action == ActionType.Rotate) {
					frmRotateElements frmRE = new frmRotateElements(this);
					if (Action.Step == 2) {
						frmRE.P = Action.P1;
						PointF Pt = ReturnScreen2DPoint(true, Action.P1);
						frmRE.Angle = Funkcije.CalculateAngle(Action.P1, Pt) * 180 / Math.PI;
					}
					
					if (frmRE.ShowDialog() == DialogResult.OK) {
						RotateAllSelectedElements(frmRE.P, frmRE.Angle * Math.PI / 180, frmRE.MakeCopy, 1);
					}
					CancelAction();
				}

				if (Action.Action == ActionType.Mirror) {
					frmMirrorElements frmME = new frmMirrorElements(this);
					if (Action.Step == 2) {
						frmME.P1 = Action.P1;
						PointF Pt = ReturnScreen2DPoint(true, Action.P1);
						frmME.P2 = Pt;
					}
					
					// Without a picked base point, Action.P1 becomes the origin, the dialog's P2
					// becomes the cursor (orthogonal from the origin when Orto), and the action
					// advances to step 2 so the dashed mirror axis is drawn.
					if (Action.Step == 1) {
						Action.P1 = new PointF(0,0);
						frmME.P2 = ReturnScreen2DPoint(true, Action.P1);
						Action.Advance();
					}
					
					if (frmME.ShowDialog() == DialogResult.OK) {
						MirrorAllSelectedElements(frmME.P1, frmME.P2, frmME.MakeCopy);
					}
					
					CancelAction();
				}
			}
		}
		
		/// <summary>
		/// Constrains RC to horizontal or vertical from P1, whichever axis it lies closer to, with
		/// ties going horizontal. Example: P1 (0,0) and RC (10,3) give (10,0). Z is always 0.
		/// </summary>
		private Point3d GetOrtoPoint(Point3d P1, PointF RC)
		{
			double X = Math.Abs(P1.X - RC.X);
			double Y = Math.Abs(P1.Y - RC.Y);
			
			if (Y <= X) {
				return new Point3d(RC.X, P1.Y, 0);
			} else {
				return new Point3d(P1.X, RC.Y, 0);
			}
		}
		
		/// <summary>
		/// Same rule as GetOrtoPoint for 2D points.
		/// </summary>
		private PointF GetOrto2DPoint(PointF P1, PointF RC)
		{
			double X = Math.Abs((double)P1.X - RC.X);
			double Y = Math.Abs((double)P1.Y - RC.Y);
			
			if (Y <= X) {
				return new PointF(RC.X, P1.Y);
			} else {
				return new PointF(P1.X, RC.Y);
			}
		}

		/// <summary>
		/// Lets a dialog swap in an edited element so the preview shows typed values at once.
		/// </summary>
		public void UpdateTempDrawnElem(cTempDrawnElement Elem)
		{
			TempDrawnElement = Elem;
			ReDraw();
		}
		
		/// <summary>
		/// Checks, converts and inserts a temporary element. Lines and arcs need P1 and P2 more
		/// than Precision apart; circles need a non-zero R. Arcs store the absolute R and, as
		/// Angle1 and Angle2, the angles of P1 and P2 seen from the centre P3; circles start and
		/// end at P1 with equal angles. An element similar to an existing one is refused; otherwise
		/// an undo point is stored before AddElement links it into a contour.
		/// </summary>
		private void AddDrawnElementToContours(cTempDrawnElement Elem)
		{
			cContourElement ContElem = new cContourElement();
			
			// Manual Error check
			if (Elem.ElemType != TempElementType.Circle_Center_Radius && Elem.ElemType != TempElementType.Circle_Start_Center) {
				if (Elem.P1.Distance(Elem.P2) <= Precision) {
					MessageBox.Show("Error - Start and end points are identical", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			} else {
				if (Elem.R == 0) {
					MessageBox.Show("Error - Circle radius can not be 0!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			
			// from Line
			if (Elem.ElemType == TempElementType.Line_2_Points) {
				ContElem.Movement = cContourElement.LIN_MACH;
				ContElem.StartPoint = Elem.P1.Copy();
				ContElem.EndPoint = Elem.P2.Copy();
			}
			// From Arc
			if (Elem.ElemType == TempElementType.Arc || Elem.ElemType == TempElementType.Arc_Start_Center) {
				ContElem.Movement = Elem.Dir;
				ContElem.StartPoint = Elem.P1.Copy();
				ContElem.EndPoint = Elem.P2.Copy();
				ContElem.ArcCenter = Elem.P3.Copy();
				ContElem.ArcRadius = Math.Abs(Elem.R);
				ContElem.Angle1 = Funkcije.CalculateAngle(new PointF((float)Elem.P3.X, (float)Elem.P3.Y), new PointF((float)Elem.P1.X, (float)Elem.P1.Y));
				ContElem.Angle2 = Funkcije.CalculateAngle(new PointF((float)Elem.P3.X, (float)Elem.P3.Y), new PointF((float)Elem.P2.X, (float)Elem.P2.Y));
			}
			// From Circle
			if (Elem.ElemType == TempElementType.Circle_Center_Radius || Elem.ElemType == TempElementType.Circle_Start_Center) {
				ContElem.Movement = Elem.Dir;
				ContElem.StartPoint = Elem.P1.Copy();
				ContElem.EndPoint = Elem.P1.Copy();
				ContElem.ArcCenter = Elem.P3.Copy();
				ContElem.ArcRadius = Math.Abs(Elem.R);
				ContElem.Angle1 = Funkcije.CalculateAngle(new PointF((float)Elem.P3.X, (float)Elem.P3.Y), new PointF((float)Elem.P1.X, (float)Elem.P1.Y));
				ContElem.Angle2 = ContElem.Angle1;
			}
			
			if (!IsSameElementExists(ContElem)) {
				SetUndoPoint("Add element");
				AddElement(ContElem);
				RecalculateAndRedrawView();
			} else {
				MessageBox.Show("Error - Same element already exist!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ReDraw();
			}
		}
		
		/// <summary>
		/// Stores the list returned by Funkcije.CopyContours under the given label; it must be
		/// called before the change it is meant to undo.
		/// </summary>
		public void SetUndoPoint(string p)
		{
			List<cContour> ContoursToStore = Funkcije.CopyContours(Contours);
			UndoObject.SetUndo(ContoursToStore, p);
		}
		
		/// <summary>
		/// ActionText stays empty when there is nothing to undo.
		/// </summary>
		public bool CanUndo(out string ActionText)
		{
			ActionText = "";
			if (UndoObject.CanUndo()) {
				ActionText = UndoObject.GetActionText();
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Replaces the whole contour list with the stored snapshot, so every display list,
		/// background ones included, is compiled again.
		/// </summary>
		public void Undo()
		{
			if (UndoObject.CanUndo()) {
				
				Contours = UndoObject.Undo();
				mSaved = false;
				RegenDisplayLists(true);
				ReDraw();
				OnContoursChanged(EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// LayerMode 1 keeps only layers named RAPID or MACH in any case, 2 keeps exactly
		/// LayerToLoad (case-sensitive), any other value keeps everything. Lines on a RAPID layer
		/// become rapid moves, other lines machining moves; circles start R units right of the
		/// centre at angle 0. Returns the number of added elements. The undo point is stored even
		/// when nothing is added.
		/// </summary>
		private int AddDXFContour(DXFObjekt dxf, bool AsBackground, int LayerMode, string LayerToLoad)
		{
			SetUndoPoint("Load DXF Contours");
			int ReturnValue = 0;
			
			for (int i = 0; i < dxf.NumberOfElements; i++) {
				bool AddIt = true;
				if (LayerMode == 1) {
					if (dxf.Element(i).Layer.ToUpper() != "RAPID" && dxf.Element(i).Layer.ToUpper() != "MACH")
						AddIt = false;
				}
				if (LayerMode == 2 && dxf.Element(i).Layer != LayerToLoad) {
					AddIt = false;
				}
				
				if (AddIt) {
					cContourElement Elem = new cContourElement();
					
					if (dxf.Element(i).Tip == (int)Tip_DXF_elementa.Line) {
						if (dxf.Element(i).Layer.ToUpper() == "RAPID") {
							Elem.Movement = cContourElement.LIN_RAPID;
						} else {
							Elem.Movement = cContourElement.LIN_MACH;
						}
						Elem.ArcCenter = new Point3d(0, 0, 0);
						Elem.ArcRadius = 0;
						Elem.StartPoint = dxf.Element(i).P1.Copy();
						Elem.EndPoint = dxf.Element(i).P2.Copy();
					} else if (dxf.Element(i).Tip == (int)Tip_DXF_elementa.Arc) {
						// The first element has no predecessor, so an arc there stays CCW.
						// Otherwise, when the previous DXF element ends closer to this arc's
						// second point than to its first, the arc is taken as CW and its points
						// and angles are swapped so the path runs on from that end.
						if (i == 0) {
							Elem.Movement = cContourElement.CCW;
						} else {
							Point3d P3 = new Point3d(dxf.Element(i).P1.X, dxf.Element(i).P1.Y, 0);
							Point3d P4 = new Point3d(dxf.Element(i).P2.X, dxf.Element(i).P2.Y, 0);
							Point3d P0 = new Point3d(dxf.Element(i - 1).P2.X, dxf.Element(i - 1).P2.Y, 0);
							
							double DistCW = P3.Distance(P0);
							double DistCCW = P4.Distance(P0);
							if (DistCCW < DistCW) {
								Elem.Movement = cContourElement.CW;
							} else {
								Elem.Movement = cContourElement.CCW;
							}
						}

						// CW 
						if (Elem.Movement == cContourElement.CW) {
							Elem.StartPoint = dxf.Element(i).P2.Copy();
							Elem.EndPoint = dxf.Element(i).P1.Copy();
							Elem.Angle1 = dxf.Element(i).Angle2;
							Elem.Angle2 = dxf.Element(i).Angle1;
						} else {
							Elem.StartPoint = dxf.Element(i).P1.Copy();
							Elem.EndPoint = dxf.Element(i).P2.Copy();
							Elem.Angle1 = dxf.Element(i).Angle1;
							Elem.Angle2 = dxf.Element(i).Angle2;
						}
						Elem.ArcCenter = dxf.Element(i).ArcCenter.Copy();
						Elem.ArcRadius = dxf.Element(i).R;
					} else if (dxf.Element(i).Tip == (int)Tip_DXF_elementa.Circle) {
						Elem.Movement = cContourElement.CCW;
						Elem.ArcCenter = dxf.Element(i).P1.Copy();
						Elem.ArcRadius = dxf.Element(i).R;
						Elem.StartPoint = new Point3d(dxf.Element(i).P1.X + dxf.Element(i).R,dxf.Element(i).P1.Y, dxf.Element(i).P1.Z);
						Elem.EndPoint = Elem.StartPoint.Copy();
						Elem.Angle1 = 0;
						Elem.Angle2 = 0;
					}
					
					// Imported elements get zero F and S, SpindleDir 3, no tool compensation and
					// no selection.
					Elem.F = 0;
					Elem.S = 0;
					Elem.Selected = false;
					Elem.SpindleDir = 3;
					Elem.ToolComp = cContourElement.TRC_NONE;
					AddElement(Elem, AsBackground);
					ReturnValue++;
				}
			}
			RegenDisplayLists(true);
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
			if (ReturnValue > 0) mSaved = false;
			return ReturnValue;
		}
		
		/// <summary>
		/// Links a new element into the normal contours by matching endpoints within Precision. If
		/// its two ends touch two different contours, it bridges them and they are joined,
		/// reversing the element or a contour so the direction stays continuous; otherwise it is
		/// attached to the one contour it touches; failing that it starts a new contour. Background
		/// elements skip all this and go into the first background contour.
		/// </summary>
		private void AddElement(cContourElement Elem, bool AsBackground=false)
		{
			if (AsBackground) {
				AddToFirstBackgroundContour(Elem);
				return;
			}
			
			bool ElemAdded = false;
			int StartNaP2 = -1;
			int StartNaP1 = -1;
			int EndNaP2 = -1;
			int EndNaP1 = -1;

			ProvjeriPovezanostTocaka(Elem, ref StartNaP2, ref StartNaP1, ref EndNaP2, ref EndNaP1);

			// Example for the first case: contour A ends where the element starts and contour B
			// starts where it ends; the element is appended to A, then JoinContures appends B to A
			// and removes B. When both ends touch the same contour, none of the join cases match
			// and the element is appended below, closing that contour.
			if (StartNaP2 > -1 && EndNaP1 > -1 && StartNaP2 != EndNaP1) {
				Contours[StartNaP2].AddElementToEndOfContour(Elem);
				JoinContures(StartNaP2, EndNaP1);
				ElemAdded = true;
			} else if (StartNaP1 > -1 && EndNaP2 > -1 && StartNaP1 != EndNaP2) {
				Elem.Reverse();
				Contours[EndNaP2].AddElementToEndOfContour(Elem);
				JoinContures(EndNaP2, StartNaP1);
				ElemAdded = true;
			} else if (StartNaP2 > -1 && EndNaP2 > -1 && StartNaP2 != EndNaP2) {
				Contours[StartNaP2].AddElementToEndOfContour(Elem);
				Contours[EndNaP2].Reverse();
				JoinContures(StartNaP2, EndNaP2);
				ElemAdded = true;
			} else if (StartNaP1 > -1 && EndNaP1 > -1 && StartNaP1 != EndNaP1) {
				Contours[StartNaP1].Reverse();
				Contours[StartNaP1].AddElementToEndOfContour(Elem);
				JoinContures(StartNaP1, EndNaP1);
				ElemAdded = true;
			}

			// Single contact: append after a matching end, prepend before a matching start, and
			// reverse the element first when its start meets a contour start or its end meets a
			// contour end.
			if (!ElemAdded) {
				if (StartNaP2 > -1) {
					Contours[StartNaP2].AddElementToEndOfContour(Elem);
					ElemAdded = true;
				} else if (EndNaP1 > -1) {
					Contours[EndNaP1].AddElementToStartOfContour(Elem);
					ElemAdded = true;
				} else if (StartNaP1 > -1) {
					Elem.Reverse();
					Contours[StartNaP1].AddElementToStartOfContour(Elem);
					ElemAdded = true;
				} else if (EndNaP2 > -1) {
					Elem.Reverse();
					Contours[EndNaP2].AddElementToEndOfContour(Elem);
					ElemAdded = true;
				}
			}
			
			// No contact at all: a new normal contour named from the current count.
			if (!ElemAdded) {
				cContour ConTemp = new cContour();
				ConTemp.BackgroundContour = false;
				ConTemp.Name = "Contour " + (Contours.Count + 1).ToString();
				ConTemp.AddElementToEndOfContour(Elem);
				Contours.Add(ConTemp);
			}
		}
		
		/// <summary>
		/// Removing the only element drops the contour; removing the first or last element trims
		/// it; removing a middle element splits the contour, the tail moving to a new contour with
		/// an _1 suffix inserted right after. Example: five elements, delete index 2: indices 3 and
		/// 4 go to the new contour, the original keeps 0 and 1.
		/// </summary>
		private void DeleteElement(int ContIndex, int ElemIndex)
		{
			if (Contours[ContIndex].Elements.Count == 1) {
				Contours.RemoveAt(ContIndex);
				return;
			} else if (ElemIndex == 0) {
				Contours[ContIndex].Elements.RemoveAt(ElemIndex);
			} else if (ElemIndex == Contours[ContIndex].Elements.Count-1) {
				Contours[ContIndex].Elements.RemoveAt(ElemIndex);
			} else { 
				cContour ConTemp = new cContour();
				ConTemp.BackgroundContour = false;
				ConTemp.Name = Contours[ContIndex].Name + "_1";
				ConTemp.Elements.AddRange(Contours[ContIndex].Elements.GetRange(ElemIndex + 1, Contours[ContIndex].Elements.Count - ElemIndex - 1));
				ConTemp.CalculateBoundingBox();
				Contours[ContIndex].Elements.RemoveRange(ElemIndex, Contours[ContIndex].Elements.Count - ElemIndex);
				Contours.Insert(ContIndex+1, ConTemp);
			}
			Contours[ContIndex].CalculateBoundingBox();
		}
		
		/// <summary>
		/// Deletes one selected element at a time and searches again from the start after each
		/// removal, because each deletion can remove, shorten or split contours and shift the
		/// indices found before.
		/// </summary>
		public void DeleteSelectedElements()
		{
			bool ElementFound = true;
			int CI = -1; // ContourIndex
			int EI = -1; // ElementIndex
			
			SetUndoPoint("Delete element(s)");
			do {
				ElementFound = FindFirstSelectedElem(ref CI, ref EI);
				if (ElementFound) DeleteElement(CI, EI);
			} while (ElementFound);
			mSaved = false;
			RegenDisplayLists(true);
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// After confirmation, deletes the contour that holds the first selected element; only that
		/// contour, even when the selection spans several.
		/// </summary>
		public void DeleteContour()
		{
			if (Contours.Count > 0) {
				int CI = -1;
				int EI = -1;
				bool ElementFound = FindFirstSelectedElem(ref CI, ref EI);
				if (ElementFound) {
					DialogResult DR = MessageBox.Show("Are you sure you want to delete contour '" + Contours[CI].Name + "'?", "Delete contour?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (DR == DialogResult.Yes) {
						SetUndoPoint("Delete contour");
						Contours.RemoveAt(CI);
						mSaved = false;
						RegenDisplayLists(true);
						ReDraw();
						OnContoursChanged(EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Turns selected elements into straight moves of the given type by clearing their arc
		/// data; the endpoints stay, so an arc becomes its chord.
		/// </summary>
		public void ConvertSelectedElementsToLines(int Movement)
		{
			SetUndoPoint("Convert to Lines");
			for (int ix = 0; ix < Contours.Count; ix++) {
				for (int i = 0; i < Contours[ix].Elements.Count; i++) {
					if (Contours[ix].Elements[i].Selected) {
						Contours[ix].Elements[i].Movement = Movement;
						Contours[ix].Elements[i].Angle1 = 0;
						Contours[ix].Elements[i].Angle2 = 0;
						Contours[ix].Elements[i].ArcCenter = new Point3d(0, 0, 0);
						Contours[ix].Elements[i].ArcRadius = 0;
					}
				}
			}
			mSaved = false;
			RegenDisplayLists();
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// Sets the compensation side on selected elements; GenerirajKodBloka writes a G40, G41 or
		/// G42 word where this value changes along a contour.
		/// </summary>
		public void SetToolComp(int ToolComp)
		{
			SetUndoPoint("Tool Radius Compensation");
			for (int ix = 0; ix < Contours.Count; ix++) {
				for (int i = 0; i < Contours[ix].Elements.Count; i++) {
					if (Contours[ix].Elements[i].Selected) {
						Contours[ix].Elements[i].ToolComp = ToolComp;
					}
				}
			}
			mSaved = false;
			RegenDisplayLists();
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// First selected normal element in list order; the ref values are left unchanged when
		/// nothing is selected.
		/// </summary>
		private bool FindFirstSelectedElem(ref int ContIndex, ref int ElemIndex)
		{
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour)
				{
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						if (Contours[ix].Elements[i].Selected) {
							ContIndex = ix;
							ElemIndex = i;
							return true;
						}
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Returns -1 for an out-of-range contour index or when the contour has no selected
		/// element.
		/// </summary>
		private int FindFirstSelectedElemInContour(int ContIndex)
		{
			if (ContIndex > -1 && ContIndex<Contours.Count) {
				for (int i = 0; i < Contours[ContIndex].Elements.Count; i++) {
					if (Contours[ContIndex].Elements[i].Selected) {
						return i;
					}
				}
			}
			return -1;
		}
		
		public bool IsSomethingSelected()
		{
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour)
				{
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						if (Contours[ix].Elements[i].Selected) {
							return true;
						}
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Counts normal contours; the next method counts background ones.
		/// </summary>
		public int GetNumberOfNonBackgroundContours()
		{
			int ret = 0;
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour)
				{
					ret++;
				}
			}
			return ret;
		}
		
		public int GetNumberOfBackgroundContours()
		{
			int ret = 0;
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (Contours[ix].BackgroundContour)
				{
					ret++;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// For each end of Elem records the first normal contour whose last point (NaP2) or first
		/// point (NaP1) lies within Precision: StartNaP2 ends at Elem's start, StartNaP1 starts at
		/// it, EndNaP2 ends at Elem's end, EndNaP1 starts at it. The B flags keep the first match
		/// in list order; unmatched values stay as passed in, which AddElement sets to -1.
		/// </summary>
		private void ProvjeriPovezanostTocaka(cContourElement Elem, ref int StartNaP2, ref int StartNaP1, ref int EndNaP2, ref int EndNaP1)
		{
			bool BStartNaP2 = false;
			bool BStartNaP1 = false;
			bool BEndNaP2 = false;
			bool BEndNaP1 = false;
			
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour)
				{
					Point3d StartPoint = Contours[ix].GetFirstPoint();
					Point3d EndPoint = Contours[ix].GetLastPoint();
					
					if (EndPoint.Distance(Elem.StartPoint) <= Precision && BStartNaP2 == false) {
						StartNaP2 = ix;
						BStartNaP2 = true;
					}
					if (StartPoint.Distance(Elem.StartPoint) <= Precision && BStartNaP1 == false) {
						StartNaP1 = ix;
						BStartNaP1 = true;
					}
					if (EndPoint.Distance(Elem.EndPoint) <= Precision && BEndNaP2 == false) {
						EndNaP2 = ix;
						BEndNaP2 = true;
					}
					if (StartPoint.Distance(Elem.EndPoint) <= Precision && BEndNaP1 == false) {
						EndNaP1 = ix;
						BEndNaP1 = true;
					}
				}
			}
		}
		
		/// <summary>
		/// Appends contour c2 to c1 and removes c2; the removal shifts the index of every contour
		/// after c2.
		/// </summary>
		private void JoinContures(int c1, int c2)
		{
			Contours[c1].Join(Contours[c2]);
			Contours.RemoveAt(c2);
		}
		
		/// <summary>
		/// All background elements share one contour. A new one is inserted at index 0, which
		/// shifts every existing contour's index and display list id by one.
		/// </summary>
		private void AddToFirstBackgroundContour(cContourElement Elem)
		{
			int index = FindFirstBackGroundContour();
			if (index > -1) {
				Contours[index].AddElementToEndOfContour(Elem);
			} else {
				cContour BGCont = new cContour();
				BGCont.BackgroundContour = true;
				BGCont.AddElementToEndOfContour(Elem);
				Contours.Insert(0, BGCont);
			}
		}
		
		private int FindFirstBackGroundContour()
		{
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (Contours[ix].BackgroundContour) return ix;
			}
			return -1;
		}
		
		/// <summary>
		/// Reverses each normal contour that has at least one selected element.
		/// </summary>
		public void ReverseContours()
		{
			SetUndoPoint("Reverse contour(s)");
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour) {
					if (FindFirstSelectedElemInContour(ix) > -1) {
						Contours[ix].Reverse();
						mSaved = false;
					}
				}
			}
			RegenDisplayLists();
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// Asks for a new name for each contour that has a selected element. Cancel returns at once
		/// without recompiling or notifying; names changed earlier in the same call are kept, and
		/// the undo point is already stored.
		/// </summary>
		public void RenameContours()
		{
			SetUndoPoint("Rename contour(s)");
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour) {
					if (FindFirstSelectedElemInContour(ix) > -1) {
						
						frmEnterOneStringData frmName = new frmEnterOneStringData();
						frmName.Title = "Rename Contour";
						frmName.Question = "Enter new name for a contour:";
						frmName.Answer = Contours[ix].Name;
						frmName.InputDataType = InputType.ValidFilename;
						if (frmName.ShowDialog() == DialogResult.OK) {
							Contours[ix].Name = frmName.Answer;
							mSaved = false;
						} else {
							return;
						}
					}
				}
			}
			RegenDisplayLists();
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// Opens the Z-level dialog for each affected contour. When the contour reports
		/// "&lt;Various&gt;" and the dialog keeps VariousZ set, nothing is written; otherwise the
		/// dialog's levels are copied in and SetZLevel applies them. Cancel stops the loop.
		/// </summary>
		public void SetContoursZLevels()
		{
			SetUndoPoint("Set contour(s) Z level");
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour) {
					if (FindFirstSelectedElemInContour(ix) > -1) {
						
						frmEditZLevels frmZLevels = new frmEditZLevels();

						frmZLevels.ContourName = Contours[ix].Name;
						frmZLevels.TempZLevels = Contours[ix].ZLevels.Copy();
						string CZV = Contours[ix].CurrentZLevel(BrojDecimala);
						if (CZV == "<Various>") frmZLevels.VariousZ = true;
						
						if (frmZLevels.ShowDialog() == DialogResult.OK) {
							if (!frmZLevels.VariousZ)
							{
								Contours[ix].ZLevels = frmZLevels.TempZLevels.Copy();
								Contours[ix].SetZLevel();
								mSaved = false;
							}
						} else {
							return;
						}
					}
				}
			}
			RegenDisplayLists();
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// The dialog can preview through UpdateAppRetFromDialog, which writes straight into the
		/// contour, so the original approach and retract are copied first and restored on Cancel.
		/// </summary>
		public void SetApproachAndRetract()
		{
			SetUndoPoint("Set contour(s) approach and retract");
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour) {
					if (FindFirstSelectedElemInContour(ix) > -1) {
						frmApproachAndRetract frmAAR = new frmApproachAndRetract(this);
						frmAAR.ContourName = Contours[ix].Name;
						frmAAR.ContourIndex = ix;
						frmAAR.dApproach = Contours[ix].Approach.Copy();
						frmAAR.dRetract = Contours[ix].Retract.Copy();
						
						cAppRet ApProbaTemp = Contours[ix].Approach.Copy();
						cAppRet RetProbaTemp = Contours[ix].Retract.Copy();
						
						if (frmAAR.ShowDialog() == DialogResult.OK) {
							Contours[ix].Approach = frmAAR.dApproach.Copy();
							Contours[ix].Retract = frmAAR.dRetract.Copy();
							RecalculateAndRedrawView();
						}else{
							Contours[ix].Approach = ApProbaTemp.Copy();
							Contours[ix].Retract = RetProbaTemp.Copy();
							RegenDisplayLists();
							ReDraw();
							OnContoursChanged(EventArgs.Empty);
							return;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Stores an undo point and marks the drawing unsaved before opening the dialog, which
		/// reorders through SwapContours; the dialog result is not checked.
		/// </summary>
		public void ReorderContours(Point Loc)
		{
			SetUndoPoint("Reorder Contours");
			mSaved = false;
			frmReorderContours frm = new frmReorderContours(this, Loc);
			frm.ShowDialog();
		}
		
		/// <summary>
		/// Exchanges copies of the two contours; display lists are not compiled here.
		/// </summary>
		public void SwapContours(int c1, int c2)
		{
			cContour TempCont = Contours[c1].Copy();
			Contours[c1] = Contours[c2].Copy();
			Contours[c2] = TempCont;
		}
		
		/// <summary>
		/// Asks a radius for each selected element. The default is the current radius for arcs, or
		/// for lines the chord divided by √2, rounded to BrojDecimala, the radius that turns the
		/// chord into a quarter circle: a chord of 10 gives 7.071. A non-empty Message from
		/// Funkcije.ArcCenter shows an error and leaves that element as it was; Cancel stops the
		/// whole loop.
		/// </summary>
		public void ConvertSelectedElementsToArc(int Dir)
		{
			SetUndoPoint("Convert element(s) to Arc");
			
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour) {
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						if (Contours[ix].Elements[i].Selected) {
							frmEnterOneStringData frmName = new frmEnterOneStringData();
							frmName.Title = "Arc Radius?";
							frmName.Question = "Enter radius for arc:";
	
							PointF P1 = new PointF((float)Contours[ix].Elements[i].StartPoint.X, (float)Contours[ix].Elements[i].StartPoint.Y);
							PointF P2 = new PointF((float)Contours[ix].Elements[i].EndPoint.X, (float)Contours[ix].Elements[i].EndPoint.Y);
							double Dist = Funkcije.PointDistance(P1, P2);
							double DefRad = 0;
							
							if (Contours[ix].Elements[i].Movement > cContourElement.LIN_MACH) {
								DefRad = Contours[ix].Elements[i].ArcRadius;
							} else {
								DefRad = Funkcije.Zaokruzi(Math.Sqrt(Math.Pow(Dist, 2) / 2), BrojDecimala);
							}
							
							frmName.Answer = Funkcije.DoubleToString(DefRad);
							frmName.InputDataType = InputType.DecimalNo;
							
							if (frmName.ShowDialog() == DialogResult.OK) {
								
								double R = Funkcije.StringToDouble(frmName.Answer);
								
								string Message = "";
								PointF PC = Funkcije.ArcCenter(P1, P2, R, Dir, ref Message);
								if (String.IsNullOrEmpty(Message)) {
									Luk NewLuk = new Luk(PC, P1, P2, R, Dir, 0.002);
									Contours[ix].Elements[i].Movement = Dir;
									Contours[ix].Elements[i].ArcRadius = NewLuk.R;
									Contours[ix].Elements[i].ArcCenter = new Point3d(PC.X, PC.Y, Contours[ix].Elements[i].StartPoint.Z);
									Contours[ix].Elements[i].Angle1 = Funkcije.NormirajKutURadijanima(NewLuk.Angle1);
									Contours[ix].Elements[i].Angle2 = Funkcije.NormirajKutURadijanima(NewLuk.Angle2);
									mSaved = false;
									RegenDisplayLists();
									ReDraw();
									OnContoursChanged(EventArgs.Empty);
								} else {
									MessageBox.Show("Radius error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							} else {
								return;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Removes background contours in place; the index advances only when nothing was removed,
		/// so the contour that slid into position i is checked too.
		/// </summary>
		public void DeleteBackgroundContours()
		{
			SetUndoPoint("Delete background contour(s)");
			if (Contours.Count > 0){
				int i = 0;
				do {
					if (Contours[i].BackgroundContour) {
						Contours.RemoveAt(i);
						mSaved = false;
					} else {
						i++;
					}
				} while (i < Contours.Count);
				RegenDisplayLists();
				ReDraw();
				OnContoursChanged(EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Appends contours built from a parsed tool path to the existing ones. In-plane moves are
		/// added to the current contour; the first out-of-plane move marks an anchor and the next
		/// one closes the contour and starts a new one. The first moving block only sets the
		/// starting state. The result counts as saved.
		/// </summary>
		public void LoadPathIntoContours(SimpleToolPath Path)
		{
			bool AnchorExist = false;
			cContour contour = new cContour();
			int PrevToolRadCorr = cContourElement.TRC_NONE;
			bool CorrOn = false;
			
			for (int i = 0; i < Path.NoOfBlocks; i++) {
				SimpleToolPathBlock block = Path.ToolPathBlock(i);
				if (!block.CommentLine && block.MovingBlock)
				{
					// When a block switches compensation to a non-none value, CorrOn makes its
					// element keep the previous block's value, so the switching move itself
					// carries the old setting.
					if (block.ToolRadiusCompensation != PrevToolRadCorr && block.ToolRadiusCompensation > cContourElement.TRC_NONE) {
						CorrOn = true;
					}
					if (!block.FirstMovingBlock) {
						if (block.MovingInPlane) {
							
							cContourElement addBl = DefinirajElementPremaBloku(block, CorrOn, PrevToolRadCorr);
							contour.AddElementToEndOfContour(addBl);
							
						} else {
							if (!AnchorExist) {
								AnchorExist = true;
							} else {
								if (contour.Elements.Count > 0) {
									Contours.Add(contour);
								}
								
								contour = new cContour();
								AnchorExist = false;
							}
						}
					}
					
					PrevToolRadCorr = block.ToolRadiusCompensation;
					CorrOn = false;
				}
			}
			if (contour.Elements.Count > 0) {
				Contours.Add(contour);
			}
			mSaved = true;
			RegenDisplayLists();
			ZoomAll();
			OnContoursChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Copies the block's motion, endpoints, compensation and feed data into an element; for
		/// arcs the angles run from the centre to the start and end points.
		/// </summary>
		private cContourElement DefinirajElementPremaBloku(SimpleToolPathBlock Blok, bool CorrOn, int PrevRadiusCorr)
		{
			cContourElement Elem = new cContourElement();
			Elem.Movement = Blok.Movement;
			
			Elem.StartPoint = Blok.StartPoint.Copy();
			Elem.EndPoint = Blok.EndPoint.Copy();
			
			if (CorrOn) {
				Elem.ToolComp = PrevRadiusCorr;
			} else {
				Elem.ToolComp = Blok.ToolRadiusCompensation;
			}
			
			Elem.F = Blok.Feedrate;
			Elem.S = Blok.SpindleSpeed;
			Elem.SpindleDir = Blok.SpindleDir;
			
			if (Blok.Movement > cContourElement.LIN_MACH) {
				Elem.ArcRadius = Blok.ArcRadius;
				Elem.ArcCenter = Blok.ArcCenterPoint.Copy();
				
				Elem.Angle1 = Funkcije.CalculateAngle(new PointF((float)Elem.ArcCenter.X, (float)Elem.ArcCenter.Y),
				                                     new PointF((float)Elem.StartPoint.X, (float)Elem.StartPoint.Y));
				
				Elem.Angle2 = Funkcije.CalculateAngle(new PointF((float)Elem.ArcCenter.X, (float)Elem.ArcCenter.Y),
				                                     new PointF((float)Elem.EndPoint.X, (float)Elem.EndPoint.Y));
			}
			return Elem;
		}
		
		/// <summary>
		/// Writes code for the normal contours in list order, with fresh state so the first block
		/// writes every coordinate. A multilevel contour is cut NoOfSteps times from StartZ in
		/// steps toward EndZ, the last pass pinned to EndZ. Example: StartZ 0, EndZ -5, Step 2 and
		/// 3 passes cut at Z 0, -2 and -5.
		/// </summary>
		public string GenerateCNCCode(cncControl CNCCont)
		{
			Kod = new StringBuilder();
			CNCControl = CNCCont;
			State = new cCodeState();
			BlockNoGenerator = new cBlockNoGenerator(CNCControl);
			
			for (int i = 0; i < Contours.Count; i++) {
				if (!Contours[i].BackgroundContour) {
					int NoOfPasses = 1;
					double CurrentZValue = Contours[i].ZLevels.StartZ;
					double Step = 0;
					if (Contours[i].ZLevels.Multilevel) {
						NoOfPasses = Contours[i].ZLevels.NoOfSteps;
						Step = Contours[i].ZLevels.Step;
						if (Contours[i].ZLevels.EndZ < Contours[i].ZLevels.StartZ) Step *= (-1);
					}
					
					for (int Pass = 0; Pass < NoOfPasses; Pass++) {
						if (Pass > 0 && Pass == NoOfPasses-1) CurrentZValue = Contours[i].ZLevels.EndZ;
						GenerateOnePass(i, Pass, CurrentZValue);
						CurrentZValue = CurrentZValue+Step;
					}
				}
			}
			
			return Kod.ToString();
		}
		
		/// <summary>
		/// One pass: approach blocks before the first element, one block per element, retract
		/// blocks after the last. Elements are copied before RoundCoordinates, so the stored
		/// contour keeps full precision.
		/// </summary>
		private void GenerateOnePass(int c, int PassNo, double Z_Level_Value)
		{
			for (int i = 0; i < Contours[c].Elements.Count; i++) {
				cContourElement Elem = Contours[c].Elements[i].Copy();
				Elem.RoundCoordinates(CNCControl.NoOfDecimals);
				
				// Lookahead: when the next element uses a compensation different from the current
				// state, this element carries it, so the G41 or G42 word is written on the move
				// before the compensated one.
				if (Contours[c].Elements.Count > i + 1) {
					if (Contours[c].Elements[i + 1].ToolComp > cContourElement.TRC_NONE && Contours[c].Elements[i + 1].ToolComp != State.ToolRadiusComp) {
						Elem.ToolComp = Contours[c].Elements[i + 1].ToolComp;
					}
				}
				
				// Prvi movement, koristi se u slucaju approach/retract
				if (i == 0) {
					Point3d P = Contours[c].GetApproachStartPoint();
					Point3d StartInPoint = P.Round(BrojDecimala);

					// Pocetak Kontura
					if (PassNo == 0) {
						// Prvi prolaz, onda su u pitanju predefinirani Approach/Retract
						GenerirajKodBloka(cContourElement.LIN_RAPID, StartInPoint.X, StartInPoint.Y, StartInPoint.Z, cContourElement.TRC_NONE, new Luk(), 0, 0, 0, State.Spindle);
						if (Contours[c].Approach.Axial) {
							int TempMov = cContourElement.LIN_RAPID;
							double TempF = 0;
							if (!Contours[c].Approach.AxialRapid) {
								TempMov = cContourElement.LIN_MACH;
								TempF = Contours[c].Approach.AxialFeedrate;
							}
							
							double AppStartZ = Elem.StartPoint.Z;
							if (Contours[c].ZLevels.Multilevel) AppStartZ = Z_Level_Value;
							GenerirajKodBloka(TempMov, StartInPoint.X, StartInPoint.Y, AppStartZ, cContourElement.TRC_NONE, new Luk(), 0, 0, TempF, State.Spindle);
						}
						if (Contours[c].Approach.Type != ApproachType.None) {
							
							double StartZ = Elem.StartPoint.Z;
							if (Contours[c].ZLevels.Multilevel) StartZ = Z_Level_Value;
							
							if (Contours[c].Approach.Type == ApproachType.Arc_Tangent) {
								Luk LA = Contours[c].GetApproachArc();
								GenerirajKodBloka(LA.Smjer, Elem.StartPoint.X, Elem.StartPoint.Y, StartZ, cContourElement.TRC_NONE, LA, Contours[c].Approach.ArcAngle, 0, Contours[c].Approach.InPlaneFeedrate, State.Spindle);
							} else {
								int TempMov = cContourElement.LIN_RAPID;
								double TempF = 0;
								
								if (!Contours[c].Approach.InPlaneRapid) {
									TempMov = cContourElement.LIN_MACH;
									TempF = Contours[c].Approach.InPlaneFeedrate;
								}
								GenerirajKodBloka(TempMov, Elem.StartPoint.X, Elem.StartPoint.Y, StartZ, cContourElement.TRC_NONE, new Luk(), 0, 0, TempF, State.Spindle);

							}
							
						}
						// Svaki drugi prolaz
					} else {
						
						// Later passes go to the approach start, or straight above the contour
						// start when the contour's approach is not reused, at a safe Z chosen by
						// AxialStrategy, move down to the pass Z, and repeat the in-plane approach
						// only with UseContourAppRet.
						Point3d ORAP = new Point3d();
						if (Contours[c].ZLevels.UseContourAppRet) {
							Point3d P1 = Contours[c].GetApproachStartPoint();
							ORAP = P1.Round(BrojDecimala);
						} else {
							ORAP = Elem.StartPoint.Copy();
						}
						
						double AxialSafeAppZ = 0;
						switch (Contours[c].ZLevels.AxialStrategy) {
							case cZLevels.AXIAL_STRAT_RETSUR:
								Point3d PR = Contours[c].GetRetractEndPoint();
								Point3d RAP = PR.Round(BrojDecimala);
								AxialSafeAppZ = RAP.Z;
								break;
							case cZLevels.AXIAL_STRAT_SAMESTARTZ:
								AxialSafeAppZ = Contours[c].ZLevels.StartZ;
								break;
							case cZLevels.AXIAL_STRAT_ABSSETTING:
								// State.Z is the height where the previous pass's retract left the
								// tool, pass Z plus IncrementalRetract under this strategy.
								AxialSafeAppZ = State.Z;
								break;
						}
						
						GenerirajKodBloka(cContourElement.LIN_RAPID, ORAP.X, ORAP.Y, AxialSafeAppZ, cContourElement.TRC_NONE, new Luk(), 0, 0, 0, State.Spindle);
						
						int TempMov = cContourElement.LIN_RAPID;
						double TempF = 0;
						
						if (!Contours[c].ZLevels.Rapid) {
							TempMov = cContourElement.LIN_MACH;
							TempF = Contours[c].ZLevels.AxialFeedrate;
						}
						GenerirajKodBloka(TempMov, ORAP.X, ORAP.Y, Z_Level_Value, cContourElement.TRC_NONE, new Luk(), 0, 0, TempF, State.Spindle);

						if (Contours[c].Approach.Type != ApproachType.None && Contours[c].ZLevels.UseContourAppRet) {
							if (Contours[c].Approach.Type == ApproachType.Arc_Tangent) {
								Luk LA = Contours[c].GetApproachArc();

								GenerirajKodBloka(LA.Smjer, Elem.StartPoint.X, Elem.StartPoint.Y, Z_Level_Value, cContourElement.TRC_NONE, LA, Contours[c].Approach.ArcAngle, 0, Contours[c].Approach.InPlaneFeedrate, State.Spindle);
							} else {
								int Mov = cContourElement.LIN_RAPID;
								double LineF = 0;
								if (!Contours[c].Approach.InPlaneRapid) {
									Mov = cContourElement.LIN_MACH;
									LineF = Contours[c].Approach.InPlaneFeedrate;
								}
								GenerirajKodBloka(Mov, Elem.StartPoint.X, Elem.StartPoint.Y, Z_Level_Value, cContourElement.TRC_NONE, new Luk(), 0, 0, LineF, State.Spindle);
							}
						}
					}
				}
				// ***** Kraj approach bloka ****
				
				// Movements
				double TempZ = Elem.EndPoint.Z;
				// Multilevel passes cut every element at the pass Z; single-level contours keep
				// each element's own end Z.
				if (Contours[c].ZLevels.Multilevel) TempZ = Z_Level_Value;
				
				GenerirajKodBloka(Elem.Movement,
				                  Elem.EndPoint.X,
				                  Elem.EndPoint.Y,
				                  TempZ,
				                  Elem.ToolComp,
				                  Elem.GetArc(),
				                  Elem.TotalAngleInRadians(),
				                  Elem.S,
				                  Elem.F,
				                  Elem.SpindleDir);
				// ***** End of movements ****
				
				// Retract blokovi
				if (i == Contours[c].Elements.Count - 1) {
					Point3d P = Contours[c].GetRetractEndPoint();
					Point3d RAP = P.Round(BrojDecimala);
					// Nije zadnji prolaz kroz sve pass-ove
					
					if (PassNo < Contours[c].ZLevels.NoOfSteps - 1 && Contours[c].ZLevels.Multilevel){
						// Multilevel na vise prolaza, retract u ravnini na poziciju prije Z_Level_Value gibanja
						if (Contours[c].ZLevels.UseContourAppRet && Contours[c].Retract.Type != ApproachType.None) {
							
							if (Contours[c].Retract.Type == ApproachType.Arc_Tangent) {
								Luk LA = Contours[c].GetRetractArc();
								GenerirajKodBloka(LA.Smjer, RAP.X, RAP.Y, Z_Level_Value, cContourElement.TRC_NONE, LA, Contours[c].Retract.ArcAngle, 0, Contours[c].Retract.InPlaneFeedrate, State.Spindle);
							} else {
								int Mov = cContourElement.LIN_RAPID;
								double LineF = 0;
								if (!Contours[c].Retract.InPlaneRapid) {
									Mov = cContourElement.LIN_MACH;
									LineF = Contours[c].Retract.InPlaneFeedrate;
								}
								GenerirajKodBloka(Mov, RAP.X, RAP.Y, Z_Level_Value, cContourElement.TRC_NONE, new Luk(), 0, 0, LineF, State.Spindle);
							}
							
						}
						
						double ZValue = 0;
						switch (Contours[c].ZLevels.AxialStrategy){
							case cZLevels.AXIAL_STRAT_RETSUR:
								ZValue = RAP.Z;
								break;
							case cZLevels.AXIAL_STRAT_SAMESTARTZ:
								ZValue = Contours[c].ZLevels.StartZ;
								break;
							case cZLevels.AXIAL_STRAT_ABSSETTING:
								ZValue = Z_Level_Value + Contours[c].ZLevels.IncrementalRetract;
								break;
						}
						int TempMov = cContourElement.LIN_RAPID;
						double TempF = 0;
						
						if (!Contours[c].ZLevels.Rapid) {
							TempMov = cContourElement.LIN_MACH;
							TempF = Contours[c].ZLevels.AxialFeedrate;
						}
						
						// The lift is made above the retract end point when an in-plane retract
						// was just written, otherwise above the last element's end.
						if (Contours[c].ZLevels.UseContourAppRet && Contours[c].Retract.Type != ApproachType.None) {
							GenerirajKodBloka(TempMov, RAP.X, RAP.Y, ZValue, cContourElement.TRC_NONE, new Luk(), 0, 0, TempF, State.Spindle);
						} else {
							GenerirajKodBloka(TempMov, Contours[c].Elements[i].EndPoint.X, Contours[c].Elements[i].EndPoint.Y, ZValue, cContourElement.TRC_NONE, new Luk(), 0, 0, TempF, State.Spindle);
						}
						// Zadnji prolaz kroz sve pass-ove
					} else {
						if (Contours[c].Retract.Type != ApproachType.None) {
							if (Contours[c].Retract.Type == ApproachType.Arc_Tangent) {
								Luk LA = Contours[c].GetRetractArc();
								GenerirajKodBloka(LA.Smjer, RAP.X, RAP.Y, Z_Level_Value, cContourElement.TRC_NONE, LA, Contours[c].Retract.ArcAngle, 0, Contours[c].Retract.InPlaneFeedrate, State.Spindle);
							} else {
								int Mov = cContourElement.LIN_RAPID;
								double LineF = 0;
								if (!Contours[c].Retract.InPlaneRapid) {
									Mov = cContourElement.LIN_MACH;
									LineF = Contours[c].Retract.InPlaneFeedrate;
								}
								GenerirajKodBloka(Mov, RAP.X, RAP.Y, Z_Level_Value, cContourElement.TRC_NONE, new Luk(), 0, 0, LineF, State.Spindle);
							}
						}
						if (Contours[c].Retract.Axial) {
							int Mov = cContourElement.LIN_RAPID;
							double Fer = 0;
							if (!Contours[c].Retract.AxialRapid) {
								Mov = cContourElement.LIN_MACH;
								Fer = Contours[c].Retract.AxialFeedrate;
							}
							GenerirajKodBloka(Mov, RAP.X, RAP.Y, RAP.Z, cContourElement.TRC_NONE, new Luk(), 0, 0, Fer, State.Spindle);
						}
					}
				}
				// ***** Kraj retract bloka ****
			}
		}
		
		/// <summary>
		/// Appends one block, writing only what differs from State: the G word when the motion type
		/// changes; X and Y when changed, for arcs, after a compensation change or before their
		/// first output; Z when changed or not yet written; S and F when non-zero and changed; M
		/// only when SpindleDir changes. A block with nothing but a G word is not written, and
		/// State.Movement stays unchanged so the G word comes again on the next block.
		/// </summary>
		private void GenerirajKodBloka(int Mov, double X, double Y, double Z, int ToolComp, Luk Arc, double ArcTotalAngle, double S, double F, int SpindleDir)
		{
			string GPartBlock = "";
			StringBuilder BlockPart = new StringBuilder();
			
			// G part
			if (Mov != State.Movement) {
				
				switch (Mov) {
					case cContourElement.LIN_RAPID:
						GPartBlock = " G" + CNCControl.Simple_G0;
						break;
					case cContourElement.LIN_MACH:
						GPartBlock = " G" + CNCControl.Simple_G1;
						break;
					case cContourElement.CW:
						GPartBlock = " G" + CNCControl.Simple_G2;
						break;
					case cContourElement.CCW:
						GPartBlock = " G" + CNCControl.Simple_G3;
						break;
				}
			}
			
			// Pomak
			// X
			bool TRCChanged = false;
			// With Simple_G41_WithD the side is written with D words, and cancelling repeats the
			// previous side's G code with D00; otherwise a non-none ToolComp is written as G
			// followed by its own value, and none writes G40.
			if (ToolComp != State.ToolRadiusComp) {
				TRCChanged = true;
				if (CNCControl.Simple_G41_WithD) {
					if (ToolComp == cContourElement.TRC_L) {
						BlockPart.Append(" G41 D101");
					} else if (ToolComp == cContourElement.TRC_R) {
						BlockPart.Append(" G42 D101");
					} else if (State.ToolRadiusComp == cContourElement.TRC_L) {
						BlockPart.Append(" G41 D00");
					} else if (State.ToolRadiusComp == cContourElement.TRC_R) {
						BlockPart.Append(" G42 D00");
					}
				} else {
					if (ToolComp > cContourElement.TRC_NONE) {
						BlockPart.Append(" G" + ToolComp.ToString());
					} else {
						BlockPart.Append(" G40");
					}
				}
			}
			
			string XPart = "";
			string YPart = "";
			string ZPart = "";
			
			// Arcs always write X and Y; Simple_XasDiameter doubles the X value before formatting.
			if (X != State.X || Mov > cContourElement.LIN_MACH || TRCChanged || State.X_defined == false) {
				
				if (CNCControl.Simple_XasDiameter) {
					XPart = " " + CNCControl.Simple_X + Funkcije.FormatirajBroj(X * 2, Funkcije.VratiTrenutniNumberFormat(CNCControl));
				} else {
					XPart = " " + CNCControl.Simple_X + Funkcije.FormatirajBroj(X, Funkcije.VratiTrenutniNumberFormat(CNCControl));
				}
				
				State.X_defined = true;
			}
			
			if (Y != State.Y || Mov > cContourElement.LIN_MACH || TRCChanged || State.Y_defined == false) {
				YPart = " " + CNCControl.Simple_Y + Funkcije.FormatirajBroj(Y, Funkcije.VratiTrenutniNumberFormat(CNCControl));
				State.Y_defined = true;
			}
			
			if (Z != State.Z || State.Z_defined == false) {
				ZPart = " " + CNCControl.Simple_Z + Funkcije.FormatirajBroj(Z, Funkcije.VratiTrenutniNumberFormat(CNCControl));
				State.Z_defined = true;
			}
			
			BlockPart.Append(XPart);
			BlockPart.Append(YPart);
			BlockPart.Append(ZPart);
			
			// IJK
			if (Mov > cContourElement.LIN_MACH) {
				// Preporucuje se da se za arc veci od 180 stupnjeva koristi IJK umjesto R, zbog nekih kompenzacija u upravljačkom sustavu, pa ovaj dio koda to i radi
				if (ArcTotalAngle <= Math.PI) {
					BlockPart.Append(" " + CNCControl.Simple_R + Funkcije.FormatirajBroj(Arc.R, Funkcije.VratiTrenutniNumberFormat(CNCControl)));
				} else {
					double I = 0;
					double J = 0;

					if (CNCControl.Simple_IJK_ABS == false) {
						I = Arc.Center.X - Arc.P1.X;
						J = Arc.Center.Y - Arc.P1.Y;
					} else {
						I = Arc.Center.X;
						J = Arc.Center.Y;
					}
					
					BlockPart.Append(" I" + Funkcije.FormatirajBroj(I, Funkcije.VratiTrenutniNumberFormat(CNCControl)));
					BlockPart.Append(" J" + Funkcije.FormatirajBroj(J, Funkcije.VratiTrenutniNumberFormat(CNCControl)));
				}
			}
			
			// Speed
			if (S != 0 && S != State.S) {
				BlockPart.Append(" S" + Funkcije.FormatirajBroj(S, Funkcije.VratiTrenutniNumberFormat(CNCControl)));
			}
			
			// Feedrate
			if (F != 0 && F != State.F) {
				BlockPart.Append(" F" + Funkcije.FormatirajBroj(F, Funkcije.VratiTrenutniNumberFormat(CNCControl)));
			}
			
			// M part
			if (SpindleDir != State.Spindle) {
				switch (SpindleDir) {
					case 3:
						BlockPart.Append(" M" + CNCControl.Simple_M03);
						break;
					case 4:
						BlockPart.Append(" M" + CNCControl.Simple_M04);
						break;
					case 5:
						BlockPart.Append(" M" + CNCControl.Simple_M05);
						break;
				}
			}
			
			// Block-agregation
			if (BlockPart.Length > 0) {
				
				// Without block numbers, TrimStart with an empty character array strips leading
				// whitespace, removing the space each word begins with.
				if (CNCControl.AddBlockNumbersToNewBlocks) {
					Kod.Append(BlockNoGenerator.GetN());
					Kod.Append(GPartBlock);
					Kod.Append(BlockPart);
				} else {
					Kod.Append((GPartBlock + BlockPart.ToString()).TrimStart(new char[] {}));
				}
				Kod.Append("\n");
				State.Movement = Mov;
			}
			
			// State takes the requested values even when no block was written, so the next block
			// is compared against them.
			State.ToolRadiusComp = ToolComp;
			State.X = X;
			State.Y = Y;
			State.Z = Z;
			
			if (S != 0) {
				State.S = S;
			}
			
			if (F != 0) {
				State.F = F;
			}
			
			State.Spindle = SpindleDir;
		}
		
		/// <summary>
		/// Serialises Contours as XML to ContFileName; an error is shown in a message box and
		/// leaves the saved flag unchanged.
		/// </summary>
		public void SaveContours()
		{
			if (!String.IsNullOrEmpty(ContFileName)) {
				try {
					XmlSerializer x = new XmlSerializer(typeof(List<cContour>));
					StreamWriter s = new StreamWriter(ContFileName);
					x.Serialize(s, Contours);
					s.Close();
					s.Dispose();
					mSaved = true;
					OnContoursChanged(EventArgs.Empty);
					
				} catch (Exception ex) {
					MessageBox.Show("Error saving contours file:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		
		/// <summary>
		/// Deserialises with DTD processing prohibited and no resolver, then replaces Contours,
		/// resets undo history, compiles every display list, recomputes bounding boxes and fits the
		/// view. An exception while reading leaves the current contours in place.
		/// </summary>
		public void LoadContours(string filename)
		{
			try {
				XmlSerializer x = new XmlSerializer(typeof(List<cContour>));
				FileStream f = new FileStream(filename, FileMode.Open);
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				XmlReader r = XmlReader.Create(f, settings);
				List<cContour> ContoursObj;
				
				ContoursObj = (List<cContour>)x.Deserialize(r);
				r.Close();
				f.Close();
				f.Dispose();
				Contours = ContoursObj;
				mSaved = true;
				ContFileName = filename;
				UndoObject = new cUndoObject();
				RegenDisplayLists(true);
				RecalculateBoundingBoxes();
				ZoomAll();
				OnContoursChanged(EventArgs.Empty);
			} catch (Exception ex) {
				MessageBox.Show("Error loading contour file:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Empties the drawing, file name and undo history, and marks the empty state as saved.
		/// </summary>
		public void ClearAll()
		{
			Contours = new List<cContour>();
			ContFileName = "";
			UndoObject = new cUndoObject();
			mSaved = true;
			RegenDisplayLists(true);
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// Compiles normal contour lists only; background lists keep their last compiled form.
		/// </summary>
		public void RegenAll()
		{
			RegenDisplayLists(false);
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// Opens the properties dialog for the selection; edits made there are shown and notified
		/// only when it returns OK.
		/// </summary>
		public void ShowProperties()
		{
			frmElemProperties frm = new frmElemProperties(this);
			if (frm.ShowDialog() == DialogResult.OK) {
				RecalculateAndRedrawView();
			}
		}

		/// <summary>
		/// Starts a one-click zero point pick.
		/// </summary>
		public void SetZeroPoint()
		{
			StartDrawing(TempElementType.Zero_Point);
		}

		/// <summary>
		/// Moves selected elements, then CorrectConnectedElements adjusts unselected neighbours so
		/// contours stay connected.
		/// </summary>
		public void MoveAllSelectedElements(Point3d P)
		{
			SetUndoPoint("Move element(s)");
			for (int i = 0; i < Contours.Count; i++) {
				if (!Contours[i].BackgroundContour)
				{
					for (int k = 0; k < Contours[i].Elements.Count; k++) {
						if (Contours[i].Elements[k].Selected) {
							Contours[i].Elements[k].MoveFor(P);
						}
					}
				}
			}
			CorrectConnectedElements();
			RecalculateAndRedrawView();
		}
		
		/// <summary>
		/// Each unbroken run of selected elements in a contour becomes a new contour named after
		/// its source with _1, _2 and so on; a run closes at an unselected element or the contour's
		/// end. Example: selection at indices 0, 1 and 4 of contour A gives A_1 with two elements
		/// and A_2 with one. New contours go after all existing ones.
		/// </summary>
		public void CopyAllSelectedElements(Point3d P)
		{
			SetUndoPoint("Copy element(s)");
			List<cContour> NewContours = new List<cContour>();
			for (int n = 0; n < Contours.Count; n++) {
				if (!Contours[n].BackgroundContour)
				{
					int ci = 1;
					cContour TempCont = new cContour();
					TempCont.Name = Contours[n].Name + "_" + ci.ToString();
					for (int i = 0; i < Contours[n].Elements.Count; i++) {
						if (Contours[n].Elements[i].Selected) {
							cContourElement TempElem = Contours[n].Elements[i].Copy();
							TempElem.MoveFor(P);
							TempCont.AddElementToEndOfContour(TempElem);
						}
						if (!Contours[n].Elements[i].Selected || i == Contours[n].Elements.Count - 1) {
							if (TempCont.Elements.Count > 0) {
								NewContours.Add(TempCont);
								ci++;
								TempCont = new cContour();
								TempCont.Name = Contours[n].Name + "_" + ci.ToString();
							}
						}
					}
				}
			}
			if (NewContours.Count > 0)
				Contours.AddRange(NewContours);
			RecalculateAndRedrawView();
		}
		
		/// <summary>
		/// A factor of 0 means take it from the two points through GetScaleFactor. Only factors
		/// above 0 and below 10000 are applied; others show an error without storing an undo point.
		/// </summary>
		public void ScaleAllSelectedElements(PointF P1, PointF P2, double ScaleFactor = 0)
		{
			if (ScaleFactor == 0) {
				ScaleFactor = GetScaleFactor(P1, P2);
			}
			
			if (ScaleFactor > 0 && ScaleFactor < 10000) {
				SetUndoPoint("Scale element(s)");
				for (int i = 0; i < Contours.Count; i++) {
					if (!Contours[i].BackgroundContour)
					{
						for (int k = 0; k < Contours[i].Elements.Count; k++) {
							if (Contours[i].Elements[k].Selected) {
								Contours[i].Elements[k].Scale(P1, ScaleFactor);
							}
						}
					}
				}
				CorrectConnectedElements();
				RecalculateAndRedrawView();
			} else {
				MessageBox.Show("Wrong scale factor!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// OffsetValue -1 means measure it from P1 to the nearest selected element, which also sets
		/// OffSide. Copy mode appends the offset contour; otherwise the selected range is replaced
		/// in place.
		/// </summary>
		public void OffsetAllSelectedElements(PointF P1, bool OffsetCopy, bool OffGapTypeStrait, int OffSide = 0, double OffsetValue = -1)
		{
			SetUndoPoint("Offset element(s)");
			
			if (OffsetValue == -1) OffsetValue = FindDistanceAndSideOfNearestSelectedElement(P1, ref OffSide);
			
			cContour OffsetCont = CreateOffsetContour(OffSide, OffsetValue, OffGapTypeStrait);

			if (OffsetCopy) {
				Contours.Add(OffsetCont);
			} else {
				List<SelElement> SelElms = GetSelectedElements();
				if (SelElms.Count > 0) {
					// The range is taken as SelElms.Count consecutive elements from the first
					// selected one, the single unbroken run that StartAction checks with
					// OneChainSelected before an offset starts.
					Contours[SelElms[0].ContourIndex].Elements.RemoveRange(SelElms[0].ElementIndex, SelElms.Count);
					Contours[SelElms[0].ContourIndex].Elements.InsertRange(SelElms[0].ElementIndex, OffsetCont.Elements);
					CorrectConnectedElements();
				}
			}
			RecalculateAndRedrawView();
		}
		
		/// <summary>
		/// Rotates by the angle of the line from P1 to P2.
		/// </summary>
		public void RotateAllSelectedElements(PointF P1, PointF P2)
		{
			double Angle = Funkcije.CalculateAngle(P1, P2);
			RotateAllSelectedElements(P1, Angle);
		}
		
		/// <summary>
		/// Copy mode rotates copies and adds each through AddElement, so copies join existing
		/// contours where endpoints touch; otherwise the selected elements turn in place and their
		/// neighbours are reconnected.
		/// </summary>
		public void RotateAllSelectedElements(PointF P1, double RotAngle, bool CopyElements = false, int NoOfCopies = 1)
		{
			SetUndoPoint("Rotate element(s)");
			if (CopyElements) {
				cContour TempCont = CopySelectedElements();
				TempCont.Rotate(P1, RotAngle);

				for (int i = 0; i < TempCont.Elements.Count; i++) {
					AddElement(TempCont.Elements[i]);
				}
				
			} else {
				for (int i = 0; i < Contours.Count; i++) {
					if (!Contours[i].BackgroundContour)
					{
						for (int k = 0; k < Contours[i].Elements.Count; k++) {
							if (Contours[i].Elements[k].Selected) {
								Contours[i].Elements[k].Rotate(P1, RotAngle);
							}
						}
					}
				}
				CorrectConnectedElements();
			}
			RecalculateAndRedrawView();
		}
		
		/// <summary>
		/// Same structure as rotation: copies go through AddElement, in-place mirroring is followed
		/// by CorrectConnectedElements.
		/// </summary>
		public void MirrorAllSelectedElements(PointF P1, PointF P2, bool CopyElements = false)
		{
			SetUndoPoint("Mirror element(s)");
			if (CopyElements) {
				cContour TempCont = CopySelectedElements();
				TempCont.Mirror(P1, P2);

				for (int i = 0; i < TempCont.Elements.Count; i++) {
					AddElement(TempCont.Elements[i]);
				}
				
			} else {
				for (int i = 0; i < Contours.Count; i++) {
					if (!Contours[i].BackgroundContour)
					{
						for (int k = 0; k < Contours[i].Elements.Count; k++) {
							if (Contours[i].Elements[k].Selected) {
								Contours[i].Elements[k].Mirror(P1, P2);
							}
						}
					}
				}
				CorrectConnectedElements();
			}
			RecalculateAndRedrawView();
		}
		
		/// <summary>
		/// Collects copies of all selected normal elements and offsets those for which CanOffset
		/// allows it, then FixOffsetPoints fills gaps (straight or not per OffGapTypeStrait) and
		/// FixIntersectedElements trims crossings. When ElementNearestThan reports true against the
		/// original selection and OffsetValue, the result is emptied, so callers receive a contour
		/// with no elements.
		/// </summary>
		private cContour CreateOffsetContour(int OffSide, double OffsetValue, bool OffGapTypeStrait)
		{
			cContour NewCont = new cContour();
			cContour OriginalSelectedCont = new cContour();
			
			for (int n = 0; n < Contours.Count; n++) {
				if (!Contours[n].BackgroundContour)
				{
					for (int k = 0; k < Contours[n].Elements.Count; k++) {
						if (Contours[n].Elements[k].Selected) {
							cContourElement Elem = Contours[n].Elements[k].Copy();
							OriginalSelectedCont.AddElementToEndOfContour(Elem.Copy());
							if (Contours[n].Elements[k].CanOffset(OffSide, OffsetValue)) {
								Elem.Offset(OffSide, OffsetValue);
								NewCont.AddElementToEndOfContour(Elem);
							}
						}
					}
				}
			}

			NewCont.FixOffsetPoints(OffSide, OffsetValue, OffGapTypeStrait);
			NewCont.FixIntersectedElements();
			if (NewCont.ElementNearestThan(OriginalSelectedCont, OffsetValue)) {
				NewCont.Elements.Clear();
			}
			return NewCont;
		}
		
		/// <summary>
		/// Common tail of edits: unsaved, bounding boxes, normal contour lists, redraw, notify.
		/// </summary>
		private void RecalculateAndRedrawView()
		{
			mSaved = false;
			RecalculateBoundingBoxes();
			RegenDisplayLists();
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// Selects every element of every normal contour.
		/// </summary>
		public void SelectAll()
		{
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour) {
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						Contours[ix].Elements[i].Selected = true;
					}
				}
			}
			RegenDisplayLists();
			ReDraw();
			OnContoursChanged(EventArgs.Empty);
		}
		
		/// <summary>
		/// For each unselected element next to a selected one, CorrectElement reconnects it to its
		/// neighbours. When it reports a change the index is not advanced, so the element now at
		/// that position is checked again.
		/// </summary>
		private void CorrectConnectedElements()
		{
			for (int ix = 0; ix < Contours.Count; ix++)
			{
				if (!Contours[ix].BackgroundContour)
				{
					int i = 0;
					do {
						bool elementChanged = false;
						if (!Contours[ix].Elements[i].Selected) {
							bool PointsConnected = false;
							if (i > 0) {
								if (Contours[ix].Elements[i-1].Selected) PointsConnected = true;
							}
							if (i < Contours[ix].Elements.Count-1) {
								if (Contours[ix].Elements[i+1].Selected) PointsConnected = true;
							}
							if (PointsConnected) elementChanged = Contours[ix].CorrectElement(i);
						}
						if (!elementChanged) i++;
					} while (i < Contours[ix].Elements.Count);
				}
			}
		}
		
		/// <summary>
		/// Recomputes every contour's bounding box, which ZoomAll and the selection box rely on.
		/// </summary>
		private void RecalculateBoundingBoxes()
		{
			for (int ix = 0; ix < Contours.Count; ix++) {
				Contours[ix].CalculateBoundingBox();
			}
		}
		
		/// <summary>
		/// Adds to the selection each normal element whose bounding box passes Inside against the
		/// box; earlier selection is kept, and nothing is compiled or notified when no element was
		/// added.
		/// </summary>
		private void SelectAllInBox(PointF P1, PointF P2)
		{
			bool AreaSelected = false;
			
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour)
				{
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						sBoundingBox2D BBPom = new sBoundingBox2D();
						BBPom.Set(P1, P2);
						if (Contours[ix].Elements[i].GetBoundingBox().Inside(BBPom)) {
							Contours[ix].Elements[i].Selected = true;
							AreaSelected = true;
						}
					}
				}
			}
			
			if (AreaSelected) {
				RegenDisplayLists();
				ReDraw();
				OnContoursChanged(EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Cursor distance divided by a quarter of Zoom, so the factor follows the view scale: at
		/// Zoom 300 a distance of 75 gives 1 and 150 gives 2.
		/// </summary>
		private double GetScaleFactor(PointF P1, PointF P2)
		{
			return Funkcije.PointDistance(P1, P2) / (Zoom / 4);
		}
		
		/// <summary>
		/// Sets GL state and the projection for each frame; before Load or in the designer only the
		/// clear colour is set.
		/// </summary>
		private void SetupViewport()
		{
			GL.ClearColor(Color.Black);
			
			if (Loaded && !this.DesignMode) {
				GL.Enable(EnableCap.LineSmooth);
				GL.Enable(EnableCap.PointSmooth);
				GL.Enable(EnableCap.Blend);
				GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
				GL.Hint(HintTarget.LineSmoothHint, HintMode.DontCare);
				GL.Enable(EnableCap.Multisample);
				GL.ShadeModel(ShadingModel.Smooth);
				
				GL.MatrixMode(MatrixMode.Projection);
				GL.LoadIdentity();
				PodesiOrtho();
				
				GL.Viewport(0, 0, glView.Width, glView.Height);
			}
		}
		
		/// <summary>
		/// The projection spans ±Zoom across and ±Zoom / aspect vertically, so world units stay
		/// square; the pan is applied as a translation with Y negated to match the screen mapping.
		/// Axes and grid are drawn at Z -20000, at the edge of this depth range.
		/// </summary>
		private void PodesiOrtho()
		{
			double ODNS = (double)glView.Width / (double)glView.Height;

			double S = Zoom;
			
			GL.Ortho(-S, S, -S / ODNS, S / ODNS, 20000, -20000);
			GL.Translate(PanX, -PanY, 0);
		}

		/// <summary>
		/// Draws a full frame: axes, grid, contour lists in list order, snap marker, crosshair,
		/// temporary element, action preview and selection box, then swaps buffers. MakeCurrent
		/// comes first so the GL calls go to this view's context.
		/// </summary>
		private void ReDraw()
		{
			glView.MakeCurrent();
			
			if (Loaded && !this.DesignMode) {
				SetupViewport();
				GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
				
				DrawCoordinateSystem();
				
				if (ShowGrid) {
					DrawGrid();
				}
				
				// Draw precrtani elementi
				for (int i = 0; i < Contours.Count; i++) {
					// Contours are drawn only from their compiled lists, so an edit shows only
					// after its list has been compiled again.
					GL.CallList(DListOffset + i);
				}
				
				if (DrawPointMarker) {
					DrawMarker();
				}
				
				if(SnapToGrid && ViewDrawMode!=GLDrawMode.PickBackgroundElement && ViewDrawMode!=GLDrawMode.PickElement)
					DrawVirtualCross();
				
				DrawTempLine();
				
				if (DrawTempContour)
					DrawTempContourToView();
				
				DrawSelectionBox();
				
				glView.SwapBuffers();
			}
			
			if(this.DesignMode){
				GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
				glView.SwapBuffers();
			}
		}
		
		/// <summary>
		/// Marker size is Zoom / 100 so it keeps the same on-screen size: a square for end points,
		/// a triangle for midpoints, a polygon for centres and a diamond for quadrants.
		/// </summary>
		private void DrawMarker()
		{
			double S = Zoom / 100;
			GL.PushMatrix();
			
			GL.LineWidth(3);
			switch (DrawMarkerType) {
					case MarkerType.EndPoint:
					GL.Color3(Color_Marker_Endpoint);
					GL.Begin(BeginMode.LineStrip);
					GL.Vertex3(MarkerPoint.X - S, MarkerPoint.Y - S, 0);
					GL.Vertex3(MarkerPoint.X + S, MarkerPoint.Y - S, 0);
					GL.Vertex3(MarkerPoint.X + S, MarkerPoint.Y + S, 0);
					GL.Vertex3(MarkerPoint.X - S, MarkerPoint.Y + S, 0);
					GL.Vertex3(MarkerPoint.X - S, MarkerPoint.Y - S, 0);
					GL.End();
					break;
					case MarkerType.MidPoint:
					GL.Color3(Color_Marker_Midpoint);
					GL.Begin(BeginMode.LineStrip);
					GL.Vertex3(MarkerPoint.X - S, MarkerPoint.Y - S, 0);
					GL.Vertex3(MarkerPoint.X + S, MarkerPoint.Y - S, 0);
					GL.Vertex3(MarkerPoint.X, MarkerPoint.Y + S, 0);
					GL.Vertex3(MarkerPoint.X - S, MarkerPoint.Y - S, 0);
					GL.End();
					break;
					case MarkerType.CenterPoint:
					GL.Color3(Color_Marker_Center);
					GL.Begin(BeginMode.LineStrip);
					for (double i = 0; i < 2 * Math.PI; i += 0.7853981633974483) {
						GL.Vertex3(MarkerPoint.X + S * Math.Cos(i), MarkerPoint.Y + S * Math.Sin(i), 0);
					}
					GL.Vertex3(MarkerPoint.X + S, MarkerPoint.Y, 0);
					GL.End();
					break;
					case MarkerType.Quadrant:
					GL.Color3(Color_Marker_Quadrant);
					GL.Begin(BeginMode.LineStrip);
					GL.Vertex3(MarkerPoint.X , MarkerPoint.Y - 1.2* S, 0);
					GL.Vertex3(MarkerPoint.X + 1.2 * S, MarkerPoint.Y, 0);
					GL.Vertex3(MarkerPoint.X, MarkerPoint.Y + 1.2 * S , 0);
					GL.Vertex3(MarkerPoint.X - 1.2 * S, MarkerPoint.Y, 0);
					GL.Vertex3(MarkerPoint.X, MarkerPoint.Y - 1.2 * S, 0);
					GL.End();
					break;
			}
			GL.PopMatrix();
		}
		
		/// <summary>
		/// Crosshair at the snapped cursor, shown only while a step runs, half-length Zoom / 50.
		/// </summary>
		private void DrawVirtualCross()
		{
			if (TempDrawnElement.GetStep() > 0 || Action.Step > 0) {
				double S = Zoom / 50;
				GL.PushMatrix();
				
				GL.LineWidth(3);
				GL.Color3(Color.RoyalBlue);
				GL.Begin(BeginMode.Lines);
				GL.Vertex3(RealCoords.X - S, RealCoords.Y, 0);
				GL.Vertex3(RealCoords.X + S, RealCoords.Y, 0);
				GL.Vertex3(RealCoords.X, RealCoords.Y + S, 0);
				GL.Vertex3(RealCoords.X, RealCoords.Y - S, 0);
				GL.End();
				GL.PopMatrix();
			}
		}
		
		/// <summary>
		/// Two long lines through the origin at Z -20000 mark the X and Y axes.
		/// </summary>
		private void DrawCoordinateSystem()
		{
			GL.PushMatrix();
			
			GL.LineWidth(1);
			GL.Color3(Color_CoordSystem);
			GL.Begin(BeginMode.Lines);
			GL.Vertex3(-40000, 0, -20000);
			GL.Vertex3(40000, 0, -20000);
			
			GL.Vertex3(0, 40000, -20000);
			GL.Vertex3(0, -40000, -20000);
			GL.End();
			GL.PopMatrix();
		}
		
		/// <summary>
		/// Picks the compiled grid whose spacing matches the zoom band and translates it by the pan
		/// rounded to ten grid steps, so the finite patch of points follows the view while its
		/// points stay on multiples of the step. Example: Zoom 300 uses list 503, spacing 10, with
		/// the pan rounded to 100.
		/// </summary>
		private void DrawGrid()
		{
			GL.PushMatrix();
			GL.Color3(Color_Grid);
			
			double PX = 0;
			double PY = 0;
			
			if (Zoom < 0.5) {
				PX = Funkcije.RoundTo(PanX, 0.1);
				PY = Funkcije.RoundTo(PanY, 0.1);
				GL.Translate(-PX, PY, 0);
				GL.CallList(500);
			} else if (Zoom > 0.5 && Zoom <= 5.3) {
				PX = Funkcije.RoundTo(PanX, 1);
				PY = Funkcije.RoundTo(PanY, 1);
				GL.Translate(-PX, PY, 0);
				GL.CallList(501);
			} else if (Zoom > 5.3 && Zoom <= 50) {
				PX = Funkcije.RoundTo(PanX, 10);
				PY = Funkcije.RoundTo(PanY, 10);
				GL.Translate(-PX, PY, 0);
				GL.CallList(502);
			} else if (Zoom > 50 && Zoom <= 570) {
				PX = Funkcije.RoundTo(PanX, 100);
				PY = Funkcije.RoundTo(PanY, 100);
				GL.Translate(-PX, PY, 0);
				GL.CallList(503);
			} else if (Zoom > 570) {
				PX = Funkcije.RoundTo(PanX, 1000);
				PY = Funkcije.RoundTo(PanY, 1000);
				GL.Translate(-PX, PY, 0);
				GL.CallList(504);
			}
			
			GL.PopMatrix();
		}
		
		/// <summary>
		/// Step 2 line preview from P1 to the fixed P2 when the element is already defined,
		/// otherwise to the orthogonal or raw cursor.
		/// </summary>
		private void DrawTempLine()
		{
			if (TempDrawnElement.ElemType == TempElementType.Line_2_Points || 
			    TempDrawnElement.ElemType == TempElementType.Arc || 
			    TempDrawnElement.ElemType == TempElementType.Arc_Start_Center) {
				if (TempDrawnElement.GetStep() == 2) {
					GL.PushMatrix();
					GL.LineWidth(LineWidthNotSelected);
					GL.Color3(Color_TempLine);
					GL.Begin(BeginMode.Lines);
					GL.Vertex3(TempDrawnElement.P1.X, TempDrawnElement.P1.Y, TempDrawnElement.P1.Z);
					
					if (TempDrawnElement.Defined()) {
						GL.Vertex3(TempDrawnElement.P2.X, TempDrawnElement.P2.Y, TempDrawnElement.P2.Z);
					} else if (Orto) {
						Point3d P = GetOrtoPoint(TempDrawnElement.P1, RealCoords);
						GL.Vertex3(P.X, P.Y, 0);
					} else {
						GL.Vertex3(RealCoords.X, RealCoords.Y, 0);
					}

					GL.End();
					GL.PopMatrix();
				}
			}

			// Arc preview: recomputes the arc from the cursor unless defined, then draws 36
			// segments between the angles of P1 and P2 seen from P3. CW swaps the angles so
			// drawing always runs counter-clockwise, and the start drops by 2π when not below the
			// end. R 0, a cursor on the chord, draws the chord.
			if (TempDrawnElement.ElemType == TempElementType.Arc) {
				if (TempDrawnElement.GetStep() == 3) {
					if (!TempDrawnElement.Defined()) UpdateTempArc(RealCoords);
					
					GL.PushMatrix();
					GL.LineWidth(LineWidthNotSelected);
					GL.Color3(Color_TempLine);
					
					if (TempDrawnElement.R != 0) {
						
						double StAngle = Funkcije.CalculateAngle(new PointF((float)TempDrawnElement.P3.X, (float)TempDrawnElement.P3.Y),
						                                        new PointF((float)TempDrawnElement.P1.X, (float)TempDrawnElement.P1.Y));
						double EndAngle = Funkcije.CalculateAngle(new PointF((float)TempDrawnElement.P3.X, (float)TempDrawnElement.P3.Y),
						                                         new PointF((float)TempDrawnElement.P2.X, (float)TempDrawnElement.P2.Y));
						
						// If direction is cw then swap angles
						if (TempDrawnElement.Dir == cTempDrawnElement.TDE_CW) {
							Funkcije.Swap(ref StAngle, ref EndAngle);
						}
						// If start angle is not smaller than end angle decrease start angle by 2 PI
						if (StAngle >= EndAngle) {
							StAngle -= (2*Math.PI);
						}
						
						double Differ = (EndAngle - StAngle) / 36;
						double TR = Math.Abs(TempDrawnElement.R);
						GL.Begin(BeginMode.LineStrip);
						for (double i = StAngle; i < EndAngle; i += Differ) {
							GL.Vertex3(TempDrawnElement.P3.X + TR * Math.Cos(i), TempDrawnElement.P3.Y + TR * Math.Sin(i), 0);
						}
						GL.Vertex3(TempDrawnElement.P3.X + TR * Math.Cos(EndAngle), TempDrawnElement.P3.Y + TR * Math.Sin(EndAngle), 0);
						GL.End();
					} else {
						GL.Begin(BeginMode.Lines);
						GL.Vertex3(TempDrawnElement.P1.X, TempDrawnElement.P1.Y, TempDrawnElement.P1.Z);
						GL.Vertex3(TempDrawnElement.P2.X, TempDrawnElement.P2.Y, TempDrawnElement.P2.Z);
						GL.End();
					}
					GL.PopMatrix();
				}
			}
			
			// Drawing temp circle
			if (TempDrawnElement.ElemType == TempElementType.Circle_Center_Radius || TempDrawnElement.ElemType == TempElementType.Circle_Start_Center)
			{
				// Circle preview at step 2: updates P1, P3 and R from the cursor unless defined,
				// then draws the circle around P3 and a thin line from P1 to the centre.
				if (TempDrawnElement.GetStep() == 2) {
					
					if (!TempDrawnElement.Defined()) {
						if (TempDrawnElement.ElemType == TempElementType.Circle_Center_Radius)
							UpdateTempCircleCR(RealCoords);
						if (TempDrawnElement.ElemType == TempElementType.Circle_Start_Center)
							UpdateTempCircleSC(RealCoords);
					}

					PointF PC = new PointF((float)TempDrawnElement.P3.X, (float)TempDrawnElement.P3.Y);
					double R = TempDrawnElement.R;
					
					GL.PushMatrix();
					GL.LineWidth(LineWidthNotSelected);
					GL.Color3(Color_TempLine);
					GL.Begin(BeginMode.LineStrip);
					
					// Draw Circle
					GL.Vertex3(PC.X + R, PC.Y, 0);
					for (double i = 0.1; i <= 2 * Math.PI; i = i + 0.08726646259971647) {
						GL.Vertex3(PC.X + R * Math.Cos(i), PC.Y + R * Math.Sin(i), 0);
					}
					GL.Vertex3(PC.X + R, PC.Y, 0);
					GL.End();
					
					// Draw Radius
					GL.LineWidth(LineWidthAuxLine);
					GL.Begin(BeginMode.Lines);
					GL.Vertex3(TempDrawnElement.P1.X, TempDrawnElement.P1.Y, 0);
					GL.Vertex3(PC.X, PC.Y, 0);
					GL.End();
					GL.PopMatrix();
				}
			}
			
			// Line for mirroir action
			if (Action.Step > 1 && Action.Action == ActionType.Mirror) {
				GL.PushMatrix();
				GL.LineWidth(LineWidthAuxLine);
				GL.Color3(Color_TempAuxLine);
				GL.LineStipple(3, 0xE7E7);
				GL.Enable(EnableCap.LineStipple);
				GL.Begin(BeginMode.Lines);
				GL.Vertex3(Action.P1.X, Action.P1.Y, 0);
				if (Orto) {
					Point3d P = GetOrtoPoint(new Point3d(Action.P1.X, Action.P1.Y, 0), RealCoords);
					GL.Vertex3(P.X, P.Y, 0);
				} else {
					GL.Vertex3(RealCoords.X, RealCoords.Y, 0);
				}
				GL.End();
				GL.Disable(EnableCap.LineStipple);
				GL.PopMatrix();
			}
		}
		
		private void DrawTempContourToView()
		{
			for (int i = 0; i < TempDrawingContour.Elements.Count; i++) {
				DrawGhostElement(TempDrawingContour.Elements[i]);
			}
		}
		
		/// <summary>
		/// Drawn only in select mode while a box drag is active.
		/// </summary>
		private void DrawSelectionBox()
		{
			if (ManipulationMode == Mode.Select && ShowSelectionBox && ViewDrawMode == GLDrawMode.Select) {
				GL.PushMatrix();
				GL.LineWidth(LineWidthAuxLine);
				GL.Color3(Color.White);
				GL.Begin(BeginMode.LineLoop);
				GL.Vertex3(SelectionBoxP1.X, SelectionBoxP1.Y, 0);
				GL.Vertex3(SelectionBoxP2.X, SelectionBoxP1.Y, 0);
				GL.Vertex3(SelectionBoxP2.X, SelectionBoxP2.Y, 0);
				GL.Vertex3(SelectionBoxP1.X, SelectionBoxP2.Y, 0);
				GL.End();
				GL.PopMatrix();
			}
		}
        
		/// <summary>
		/// Compiles list DListOffset + index: a dashed connection from the previous normal
		/// contour's retract end to this contour's approach start, then approach, elements and
		/// retract. GL.NewList with an existing id replaces that list.
		/// </summary>
		private void RefreshDisplayList(int index, int IndexOfLastNonBackgroundCont)
		{
			// Create display list
			GL.NewList(DListOffset + index, ListMode.Compile);
			
			GL.PushMatrix();
			if (IndexOfLastNonBackgroundCont > -1 && !Contours[index].BackgroundContour) {
				DrawConnectionLine(index, IndexOfLastNonBackgroundCont);
			}
			DrawApproach(index);
			for (int i = 0; i < Contours[index].Elements.Count; i++) {
				switch (Contours[index].Elements[i].Movement)
				{
					case cContourElement.LIN_RAPID: 
					case cContourElement.LIN_MACH: 
						DrawLineElement(index, i);
						break;
					case cContourElement.CW:
					case cContourElement.CCW:
						DrawArcElement(index, i);
						break;
				}
			}
			DrawRetract(index);
			
			GL.PopMatrix();
			
			GL.EndList();
		}
		
		/// <summary>
		/// Without ForceRegenAll only normal contours are compiled. The index of the last normal
		/// contour is tracked for skipped ones too, so each connection line links consecutive
		/// normal contours and the first has none.
		/// </summary>
		private void  RegenDisplayLists(bool ForceRegenAll=false)
		{
			int IndexOfLastNonBackgroundCont = -1;
			
			if (Loaded && !this.DesignMode) {
				for (int i = 0; i < Contours.Count; i++) {
					if (!Contours[i].BackgroundContour || ForceRegenAll) {
						RefreshDisplayList(i, IndexOfLastNonBackgroundCont);
					}
					if (!Contours[i].BackgroundContour) {
						IndexOfLastNonBackgroundCont = i;
					}
				}
			}
		}
		
		/// <summary>
		/// Samples the arc counter-clockwise in 36 steps, swapping the angles for CW. Equal angles,
		/// a full circle, become a 2π sweep, and the explicit first and last vertices make the
		/// strip reach both ends whatever the rounding of the step.
		/// </summary>
		private void DrawArcElement(int index, int i)
		{
			GL.PushMatrix();
			
			if (Contours[index].Elements[i].Selected) {
				GL.LineWidth(LineWidthSelected);
			} else {
				GL.LineWidth(LineWidthNotSelected);
			}
			
			if (Contours[index].BackgroundContour) {
				GL.Color3(Color_Background);
				GL.LineWidth(LineWidthBackground);
			} else {
				GL.Color3(Color_Mach);
			}
			
			double StarAngle;
			double EndAngle;
			
			if (Contours[index].Elements[i].Movement == cContourElement.CW) {
				StarAngle = Contours[index].Elements[i].Angle2;
				EndAngle = Contours[index].Elements[i].Angle1;
			} else {
				StarAngle = Contours[index].Elements[i].Angle1;
				EndAngle = Contours[index].Elements[i].Angle2;
			}
			
			if (StarAngle >= EndAngle) {
				StarAngle -= (2*Math.PI);
			}
			
			double Differ = (EndAngle - StarAngle) / 36;
			
			GL.Begin(BeginMode.LineStrip);
			GL.Vertex3(Contours[index].Elements[i].ArcCenter.X + Contours[index].Elements[i].ArcRadius * Math.Cos(StarAngle),
			           Contours[index].Elements[i].ArcCenter.Y + Contours[index].Elements[i].ArcRadius * Math.Sin(StarAngle),
			           Contours[index].Elements[i].ArcCenter.Z);
			for (double i1 = StarAngle + Differ; i1 <= EndAngle; i1 += Differ) {
				GL.Vertex3(Contours[index].Elements[i].ArcCenter.X + Contours[index].Elements[i].ArcRadius * Math.Cos(i1),
				           Contours[index].Elements[i].ArcCenter.Y + Contours[index].Elements[i].ArcRadius * Math.Sin(i1),
				           Contours[index].Elements[i].ArcCenter.Z);
			}
			GL.Vertex3(Contours[index].Elements[i].ArcCenter.X + Contours[index].Elements[i].ArcRadius * Math.Cos(EndAngle),
			           Contours[index].Elements[i].ArcCenter.Y + Contours[index].Elements[i].ArcRadius * Math.Sin(EndAngle),
			           Contours[index].Elements[i].ArcCenter.Z);
			GL.End();

			if (!Contours[index].BackgroundContour) {
				DrawArrow(index, i);
				DrawToolCorrArrowOnArc(index, i);
			}
			
			GL.PopMatrix();
		}
		
		/// <summary>
		/// Arrowhead at the end point, length Zoom × 0.04, drawn only on elements longer than 1.5
		/// head lengths. Angle points back along the path: from end to start for lines, the
		/// reversed end tangent for arcs, with strokes 0.35 rad to either side.
		/// </summary>
		private void DrawArrow(int index, int i)
		{
			double HL_ArrL = (Zoom * 0.04);
			
			if (Contours[index].Elements[i].LengthInXY() > HL_ArrL * 1.5) {
				double Angle = 0;
				if (Contours[index].Elements[i].Movement < cContourElement.CW) {
					Angle = Funkcije.CalculateAngle(new PointF((float)Contours[index].Elements[i].EndPoint.X, (float)Contours[index].Elements[i].EndPoint.Y),
					                               new PointF((float)Contours[index].Elements[i].StartPoint.X, (float)Contours[index].Elements[i].StartPoint.Y));
				} else if (Contours[index].Elements[i].Movement == cContourElement.CW) {
					Angle = Contours[index].Elements[i].Angle2 + Math.PI / 2;
				} else if (Contours[index].Elements[i].Movement == cContourElement.CCW) {
					Angle = Contours[index].Elements[i].Angle2 - Math.PI / 2;
				}
				
				double AngleKu1 = Angle + 0.35;
				double AngleKu2 = Angle - 0.35;
				
				GL.LineWidth(2);
				GL.Begin(BeginMode.LineStrip);
				GL.Vertex3(Contours[index].Elements[i].EndPoint.X + HL_ArrL * Math.Cos(AngleKu1),
				           Contours[index].Elements[i].EndPoint.Y + HL_ArrL * Math.Sin(AngleKu1),
				           Contours[index].Elements[i].EndPoint.Z);
				GL.Vertex3(Contours[index].Elements[i].EndPoint.X, Contours[index].Elements[i].EndPoint.Y, Contours[index].Elements[i].EndPoint.Z);
				GL.Vertex3(Contours[index].Elements[i].EndPoint.X + HL_ArrL * Math.Cos(AngleKu2),
				           Contours[index].Elements[i].EndPoint.Y + HL_ArrL * Math.Sin(AngleKu2),
				           Contours[index].Elements[i].EndPoint.Z);
				GL.End();
			}
		}
		
		/// <summary>
		/// Background lines are grey and thin; rapid moves use the rapid colour, others the
		/// machining colour; arrows are added only for normal contours.
		/// </summary>
		private void DrawLineElement(int index, int i)
		{
			GL.PushMatrix();
			
			if (Contours[index].Elements[i].Selected) {
				GL.LineWidth(LineWidthSelected);
			} else {
				GL.LineWidth(LineWidthNotSelected);
			}
			
			if (Contours[index].BackgroundContour) {
				GL.Color3(Color_Background);
				GL.LineWidth(LineWidthBackground);
			} else if (Contours[index].Elements[i].Movement == cContourElement.LIN_RAPID) {
				GL.Color3(Color_Rapid);
			} else {
				GL.Color3(Color_Mach);
			}
			
			GL.Begin(BeginMode.Lines);
			GL.Vertex3(Contours[index].Elements[i].StartPoint.X, Contours[index].Elements[i].StartPoint.Y, Contours[index].Elements[i].StartPoint.Z);
			GL.Vertex3(Contours[index].Elements[i].EndPoint.X, Contours[index].Elements[i].EndPoint.Y, Contours[index].Elements[i].EndPoint.Z);
			GL.End();
			
			if (!Contours[index].BackgroundContour) {
				DrawArrow(index, i);
				DrawToolCorrArrowOnLine(index, i);
			}
			
			GL.PopMatrix();
		}
		
		/// <summary>
		/// Draws an element of the preview contour in the temporary colour, with the same arc
		/// sampling as DrawArcElement.
		/// </summary>
		private void DrawGhostElement(cContourElement Elem)
		{
			GL.PushMatrix();
			
			GL.LineWidth(LineWidthNotSelected);
			GL.Color3(Color_TempLine);
			
			if (Elem.Movement < cContourElement.CW) {
				GL.Begin(BeginMode.Lines);
				GL.Vertex3(Elem.StartPoint.X, Elem.StartPoint.Y, Elem.StartPoint.Z);
				GL.Vertex3(Elem.EndPoint.X, Elem.EndPoint.Y, Elem.EndPoint.Z);
				GL.End();
			} else {
				double StarAngle;
				double EndAngle;
				
				if (Elem.Movement == cContourElement.CW) {
					StarAngle = Elem.Angle2;
					EndAngle = Elem.Angle1;
				} else {
					StarAngle = Elem.Angle1;
					EndAngle = Elem.Angle2;
				}
				
				if (StarAngle >= EndAngle) {
					StarAngle = StarAngle - (2 * Math.PI);
				}
				
				double Differ = (EndAngle - StarAngle) / 36;
				
				GL.Begin(BeginMode.LineStrip);
				GL.Vertex3(Elem.ArcCenter.X + Elem.ArcRadius * Math.Cos(StarAngle),
				           Elem.ArcCenter.Y + Elem.ArcRadius * Math.Sin(StarAngle),
				           Elem.ArcCenter.Z);
				for (double i = StarAngle + Differ; i <= EndAngle; i += Differ) {
					GL.Vertex3(Elem.ArcCenter.X + Elem.ArcRadius * Math.Cos(i),
					           Elem.ArcCenter.Y + Elem.ArcRadius * Math.Sin(i),
					           Elem.ArcCenter.Z);
				}
				GL.Vertex3(Elem.ArcCenter.X + Elem.ArcRadius * Math.Cos(EndAngle),
				           Elem.ArcCenter.Y + Elem.ArcRadius * Math.Sin(EndAngle),
				           Elem.ArcCenter.Z);
				
				GL.End();
			}
			GL.PopMatrix();
		}
		
		/// <summary>
		/// Dashed line from the previous normal contour's retract end to this contour's approach
		/// start, showing the move between contours.
		/// </summary>
		private void DrawConnectionLine(int i, int IndexOfLastNonBackgroundCont)
		{
			GL.PushMatrix();
			GL.LineWidth(1);
			GL.Color3(Color_Rapid);
			GL.LineStipple(3, 0xE7E7);
			GL.Enable(EnableCap.LineStipple);
			
			Point3d P1 = Contours[IndexOfLastNonBackgroundCont].GetRetractEndPoint();
			Point3d T = Contours[i].GetApproachStartPoint();
			Point3d P2 = T;

			// Draw
			GL.Begin(BeginMode.Lines);
			GL.Vertex3(P1.X, P1.Y, P1.Z);
			GL.Vertex3(P2.X, P2.Y, P2.Z);
			GL.End();
			
			GL.Disable(EnableCap.LineStipple);
			GL.PopMatrix();
		}
		
		/// <summary>
		/// Arrow from the middle of the line toward the compensation side: 90° left of the line
		/// direction for TRC_L, 90° right otherwise, length 2 × Zoom × 0.02, drawn only when the
		/// element is long enough.
		/// </summary>
		private void DrawToolCorrArrowOnLine(int index, int i)
		{
			if (Contours[index].Elements[i].ToolComp > cContourElement.TRC_NONE) {
				double HL_ArrL = (Zoom*0.02);
				if (Contours[index].Elements[i].LengthInXY() > HL_ArrL * 2) {
					
					Line2D L = new Line2D(new PointF((float)Contours[index].Elements[i].StartPoint.X, (float)Contours[index].Elements[i].StartPoint.Y),
					                     new PointF((float)Contours[index].Elements[i].EndPoint.X, (float)Contours[index].Elements[i].EndPoint.Y));
					
					double Angle;
					
					if (Contours[index].Elements[i].ToolComp == cContourElement.TRC_L) {
						Angle = L.Angle() + Math.PI/2;
					} else {
						Angle = L.Angle() - Math.PI/2;
					}

					PointF LS = L.MidPoint();
					PointF PP = new PointF((float)(LS.X + HL_ArrL * 2 * Math.Cos(Angle)), (float)(LS.Y + HL_ArrL * 2 * (float)Math.Sin(Angle)));
					PointF PP1 = new PointF((float)(PP.X - HL_ArrL * Math.Cos(Angle + 0.35)), (float)(PP.Y - HL_ArrL * (float)Math.Sin(Angle + 0.35)));
					PointF PP2 = new PointF((float)(PP.X - HL_ArrL * Math.Cos(Angle - 0.35)), (float)(PP.Y - HL_ArrL * (float)Math.Sin(Angle - 0.35)));
					
					GL.LineWidth(2);
					GL.Begin(BeginMode.Lines);
					GL.Vertex3(LS.X, LS.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(PP.X, PP.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(PP.X, PP.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(PP1.X, PP1.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(PP.X, PP.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(PP2.X, PP2.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.End();
				}
			}
		}
		
		/// <summary>
		/// The arrow starts along L.MidAngle from the arc's midpoint and is turned by π when
		/// exactly one of "arc is CCW" and "compensation is TRC_R" holds.
		/// </summary>
		private void DrawToolCorrArrowOnArc(int index, int i)
		{
			if (Contours[index].Elements[i].ToolComp > cContourElement.TRC_NONE) {
				double HL_ArrL = (Zoom*0.02);
				if (Contours[index].Elements[i].LengthInXY() > HL_ArrL * 2) {
					
					Luk L = new Luk(new PointF((float)Contours[index].Elements[i].ArcCenter.X, (float)Contours[index].Elements[i].ArcCenter.Y),
					               new PointF((float)Contours[index].Elements[i].StartPoint.X, (float)Contours[index].Elements[i].StartPoint.Y),
					               new PointF((float)Contours[index].Elements[i].EndPoint.X, (float)Contours[index].Elements[i].EndPoint.Y),
					               Contours[index].Elements[i].ArcRadius,
					               Contours[index].Elements[i].Movement, 0.002);
					
					double Angle = L.MidAngle();
					// Reverse vector depending on arc direction and tool compensation side
					if ((Contours[index].Elements[i].Movement == cContourElement.CCW) != (Contours[index].Elements[i].ToolComp == cContourElement.TRC_R)) {
						Angle += Math.PI;
					}
					
					PointF PP = L.MidPoint();
					PointF PP2 = new PointF((float)(PP.X + HL_ArrL * 2 * Math.Cos(Angle)), (float)(PP.Y + HL_ArrL * 2 * (float)Math.Sin(Angle)));
					PointF Ku1 = new PointF((float)(PP2.X - HL_ArrL * Math.Cos(Angle + 0.35)), (float)(PP2.Y - HL_ArrL * (float)Math.Sin(Angle + 0.35)));
					PointF Ku2 = new PointF((float)(PP2.X - HL_ArrL * Math.Cos(Angle - 0.35)), (float)(PP2.Y - HL_ArrL * (float)Math.Sin(Angle - 0.35)));
					GL.LineWidth(2);
					GL.Begin(BeginMode.Lines);
					GL.Vertex3(PP.X, PP.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(PP2.X, PP2.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(PP2.X, PP2.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(Ku1.X, Ku1.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(PP2.X, PP2.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.Vertex3(Ku2.X, Ku2.Y, Contours[index].Elements[i].EndPoint.Z);
					GL.End();
				}
			}
		}
		
		/// <summary>
		/// Dashed in-plane approach, a line from the approach start to the first element's start or
		/// the approach arc at that Z, plus an axial arrow at the approach start. Requires at least
		/// one element in the contour.
		/// </summary>
		private void DrawApproach(int c)
		{
			if (Contours[c].Approach.Type != ApproachType.None || Contours[c].Approach.Axial) {
				
				Point3d A = Contours[c].Elements[0].StartPoint.Copy();
				Point3d B = Contours[c].Elements[0].StartPoint.Copy();
				GL.PushMatrix();
				GL.LineWidth(LineWidthConnection);

				if (Contours[c].Approach.InPlaneRapid) {
					GL.Color3(Color_App_Ret_Rapid);
				} else {
					GL.Color3(Color_App_Ret);
				}
				
				// Draw in plane approach
				GL.LineStipple(3, 0xE7E7);
				GL.Enable(EnableCap.LineStipple);
				A = Contours[c].GetApproachStartPoint();

				if (Contours[c].Approach.Type == ApproachType.Linear_Tangent || Contours[c].Approach.Type == ApproachType.Linear_Normal) {
					DrawLine(A, B);
				}
				
				if (Contours[c].Approach.Type == ApproachType.Arc_Tangent) {
					DrawArc(Contours[c].GetApproachArc(), A.Z);
				}
				
				GL.Disable(EnableCap.LineStipple);
				
				// Draw axial approach
				if (Contours[c].Approach.Axial) {
					if (Contours[c].Approach.AxialRapid) {
						GL.Color3(Color_App_Ret_Rapid);
					} else {
						GL.Color3(Color_App_Ret);
					}
					DrawAxialAppArrow(A);
				}
				
				GL.PopMatrix();
			}
		}
		
		/// <summary>
		/// Same as DrawApproach for the exit, from the last element's end to the retract end point,
		/// with the axial arrow at that end point.
		/// </summary>
		private void DrawRetract(int c)
		{
			if (Contours[c].Retract.Type != ApproachType.None || Contours[c].Retract.Axial) {
				
				Point3d A = Contours[c].Elements[Contours[c].Elements.Count-1].EndPoint.Copy();
				Point3d B = Contours[c].Elements[Contours[c].Elements.Count-1].EndPoint.Copy();
				GL.PushMatrix();
				GL.LineWidth(LineWidthConnection);
				
				if (Contours[c].Retract.InPlaneRapid) {
					GL.Color3(Color_App_Ret_Rapid);
				} else {
					GL.Color3(Color_App_Ret);
				}
				
				// Draw in plane retract
				GL.LineStipple(3, 0xE7E7);
				GL.Enable(EnableCap.LineStipple);
				B = Contours[c].GetRetractEndPoint();
				
				if (Contours[c].Retract.Type == ApproachType.Linear_Tangent || Contours[c].Retract.Type == ApproachType.Linear_Normal) {
					DrawLine(A, B);
				}
				
				if (Contours[c].Retract.Type == ApproachType.Arc_Tangent) {
					DrawArc(Contours[c].GetRetractArc(), A.Z);
				}

				GL.Disable(EnableCap.LineStipple);
				
				// Draw axial retract
				if (Contours[c].Retract.Axial) {
					if (Contours[c].Retract.AxialRapid) {
						GL.Color3(Color_App_Ret_Rapid);
					} else {
						GL.Color3(Color_App_Ret);
					}
					DrawAxialRetArrow(B);
				}
				
				GL.PopMatrix();
			}
		}
		
		private void DrawLine(Point3d P1, Point3d P2)
		{
			GL.Begin(BeginMode.Lines);
			GL.Vertex3(P1.X, P1.Y, P1.Z);
			GL.Vertex3(P2.X, P2.Y, P2.Z);
			GL.End();
		}
		
		/// <summary>
		/// Same sampling as DrawArcElement for a Luk, drawn at the given Z.
		/// </summary>
		private void DrawArc(Luk Arc, double Z_Value)
		{
			double StarAngle;
			double EndAngle;
			
			if (Arc.Smjer == cContourElement.CW) {
				StarAngle = Arc.Angle2;
				EndAngle = Arc.Angle1;
			} else {
				StarAngle = Arc.Angle1;
				EndAngle = Arc.Angle2;
			}
			
			if (StarAngle >= EndAngle) {
				StarAngle -= (2*Math.PI);
			}
			
			double Differ = (EndAngle - StarAngle) / 36;
			
			GL.Begin(BeginMode.LineStrip);
			GL.Vertex3(Arc.Center.X + Arc.R * Math.Cos(StarAngle),
			           Arc.Center.Y + Arc.R * Math.Sin(StarAngle),
			           Z_Value);
			for (double i = StarAngle + Differ; i <= EndAngle; i += Differ) {
				GL.Vertex3(Arc.Center.X + Arc.R * Math.Cos(i),
				           Arc.Center.Y + Arc.R * Math.Sin(i),
				           Z_Value);
			}
			GL.Vertex3(Arc.Center.X + Arc.R * Math.Cos(EndAngle),
			           Arc.Center.Y + Arc.R * Math.Sin(EndAngle),
			           Z_Value);
			GL.End();
		}
		
		/// <summary>
		/// Vertical arrow of total length Zoom / 25 with its tip at P1 and the shaft below;
		/// DrawAxialRetArrow instead runs the shaft down from P1 with the tip at its lower end.
		/// </summary>
		private void DrawAxialAppArrow(Point3d P1)
		{
			double HL_ArrL = Zoom / 50;

			GL.Begin(BeginMode.Lines);
			GL.Vertex3(P1.X, P1.Y, P1.Z);
			GL.Vertex3(P1.X, P1.Y - HL_ArrL * 2, P1.Z);
			GL.Vertex3(P1.X, P1.Y, P1.Z);
			GL.Vertex3(P1.X - HL_ArrL * 0.5, P1.Y - HL_ArrL * 0.866, P1.Z);
			GL.Vertex3(P1.X, P1.Y, P1.Z);
			GL.Vertex3(P1.X + HL_ArrL * 0.5, P1.Y - HL_ArrL * 0.866, P1.Z);
			GL.End();
		}
		
		private void DrawAxialRetArrow(Point3d P1)
		{
			double HL_ArrL = Zoom / 50;
			
			GL.Begin(BeginMode.Lines);
			GL.Vertex3(P1.X, P1.Y, P1.Z);
			GL.Vertex3(P1.X, P1.Y - HL_ArrL * 2, P1.Z);
			GL.Vertex3(P1.X, P1.Y - HL_ArrL * 2, P1.Z);
			GL.Vertex3(P1.X - HL_ArrL * 0.5, P1.Y - HL_ArrL * 2 + HL_ArrL * 0.866, P1.Z);
			GL.Vertex3(P1.X, P1.Y - HL_ArrL * 2, P1.Z);
			GL.Vertex3(P1.X + HL_ArrL * 0.5, P1.Y - HL_ArrL * 2 + HL_ArrL * 0.866, P1.Z);
			GL.End();
		}
		
		/// <summary>
		/// Five point grids compiled once, ids 500 to 504, spacings 0.01, 0.1, 1, 10 and 100: 121 ×
		/// 121 points each, 241 × 241 for the last, with every tenth point larger. All points sit
		/// at Z -20000.
		/// </summary>
		private void CreateGridLists()
		{
			GL.NewList(500, ListMode.Compile);
			GL.PushMatrix();
			for (int i = -60; i <= 60; i++) {
				for (int k = -60; k <= 60; k++) {
					if (i % 10 == 0 && k % 10 == 0) {
						GL.PointSize(4);
					} else {
						GL.PointSize(2);
					}
					GL.Begin(BeginMode.Points);
					GL.Vertex3((double)i / 100, (double)k / 100, -20000);
					GL.End();
				}
			}
			GL.PopMatrix();
			GL.EndList();

			GL.NewList(501, ListMode.Compile);
			GL.PushMatrix();
			for (int i = -60; i <= 60; i++) {
				for (int k = -60; k <= 60; k++) {
					if (i % 10 == 0 && k % 10 == 0) {
						GL.PointSize(4);
					} else {
						GL.PointSize(2);
					}
					GL.Begin(BeginMode.Points);
					GL.Vertex3((double)i / 10, (double)k / 10, -20000);
					GL.End();
				}
			}
			GL.PopMatrix();
			GL.EndList();

			GL.NewList(502, ListMode.Compile);
			GL.PushMatrix();
			for (int i = -60; i <= 60; i++) {
				for (int k = -60; k <= 60; k++) {
					if (i % 10 == 0 && k % 10 == 0) {
						GL.PointSize(4);
					} else {
						GL.PointSize(2);
					}
					GL.Begin(BeginMode.Points);
					GL.Vertex3((double)i, (double)k, -20000);
					GL.End();
				}
			}
			GL.PopMatrix();
			GL.EndList();

			GL.NewList(503, ListMode.Compile);
			GL.PushMatrix();
			for (int i = -600; i <= 600; i+=10) {
				for (int k = -600; k <= 600; k+=10) {
					if (i % 100 == 0 && k % 100 == 0) {
						GL.PointSize(4);
					} else {
						GL.PointSize(2);
					}
					GL.Begin(BeginMode.Points);
					GL.Vertex3((double)i, (double)k, -20000);
					GL.End();
				}
			}
			GL.PopMatrix();
			GL.EndList();

			GL.NewList(504, ListMode.Compile);
			GL.PushMatrix();
			for (int i = -12000; i <= 12000; i+=100) {
				for (int k = -12000; k <= 12000; k+=100) {
					if (i % 1000 == 0 && k % 1000 == 0) {
						GL.PointSize(4);
					} else {
						GL.PointSize(2);
					}
					GL.Begin(BeginMode.Points);
					GL.Vertex3((double)i, (double)k, -20000);
					GL.End();
				}
			}
			GL.PopMatrix();
			GL.EndList();
		}

		/// <summary>
		/// Redraws on resize so the projection follows the new aspect ratio.
		/// </summary>
		private void glView_Resize(object sender, EventArgs e)
		{
			if (!this.DesignMode) {
				ReDraw();
			}
		}

		private void glView_Paint(object sender, PaintEventArgs e)
		{
			if (!this.DesignMode) {
				ReDraw();
			}
		}

		/// <summary>
		/// Left button: sets the pointer for the drag mode, then click-selects, starts a selection
		/// box, feeds the point to the drawing and action handlers, or picks an element, depending
		/// on ViewDrawMode. Right button opens the element menu when something is selected, else
		/// the view menu. The press position is kept for drag deltas.
		/// </summary>
		private void glView_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) {
				switch (ManipulationMode) {
					case Mode.Select:
						this.Cursor = Cursors.Cross;
						break;
					case Mode.Pan:
						this.Cursor = Cursors.SizeAll;
						break;
					case Mode.Zoom:
						this.Cursor = Cursors.SizeNS;
						break;
				}
				
				if (ViewDrawMode == GLDrawMode.Select) 
					SelectElement(System.Windows.Forms.Control.ModifierKeys);

				// A box is started on each left press in select mode outside point and background
				// picking, so it begins even right after a click selection.
				if (ManipulationMode == Mode.Select && ViewDrawMode != GLDrawMode.PickPoint && ViewDrawMode!=GLDrawMode.PickBackgroundElement) {
					SelectionBoxP1 = GetRealCoordsFrom(e.Location);
					SelectionBoxP2 = new PointF(SelectionBoxP1.X, SelectionBoxP1.Y);
					ShowSelectionBox = true;
				}

				if (ViewDrawMode == GLDrawMode.PickPoint) {
					HandleTempElement();
					Handle_Action();
				}
				
				if (ViewDrawMode == GLDrawMode.PickBackgroundElement) {
					SelectBackgroundElement();
				}
				
				if (ViewDrawMode == GLDrawMode.PickElement) {
					PickElement();
				}
			}
			
			if (e.Button == MouseButtons.Right) {
				if (IsSomethingSelected()) {
					conmenuElements.Show(Cursor.Position);
				} else {
					UpdateConMenuZoom();
					conmenuPanZoom.Show(Cursor.Position);
				}
			}
			
			mMouseLoc = e.Location;
			mMouseDown = true;
		}

		/// <summary>
		/// Applies the last drag delta, then closes a selection box by selecting what lies inside
		/// it.
		/// </summary>
		private void glView_MouseUp(object sender, MouseEventArgs e)
		{
			IspitajMouse(false, e);
			mMouseDown = false;
			
			this.Cursor = Cursors.Cross;
			
			if (ShowSelectionBox) {
				SelectAllInBox(SelectionBoxP1, SelectionBoxP2);
				ShowSelectionBox = false;
				SelectionBoxP1 = new PointF(0,0);
				SelectionBoxP2 = new PointF(0,0);
				ReDraw();
			}
		}

		/// <summary>
		/// Drag handling. Pan converts pixels with Zoom / (Width / 2): dragging 100 px at Zoom 300
		/// in an 840 px view adds 71.4 to PanX. Zoom drag changes Zoom by 1% per pixel of vertical
		/// motion. The middle button always pans. mMouseLoc advances only on moves, so the mouse-up
		/// call applies only motion since the last move.
		/// </summary>
		private void IspitajMouse(bool bMouseMove, MouseEventArgs e)
		{
			double d1 = 0;
			double d2 = 0;
			
			if (mMouseDown) {
				if (e.Button == MouseButtons.Left) {
					switch (ManipulationMode)
					{
						case Mode.Select:
							d1 = e.Location.X - mMouseLoc.X;
							d2 = e.Location.Y - mMouseLoc.Y;
							break;
						case Mode.Pan:
							double S = Zoom / (glView.Width / 2);
							d1 = e.Location.X - mMouseLoc.X;
							d2 = e.Location.Y - mMouseLoc.Y;
							PanX += d1 * S;
							PanY += d2 * S;
							break;
						case Mode.Zoom:
							if (mSwapMouseDirection == false) {
								d2 = e.Location.Y - mMouseLoc.Y;
							} else {
								d2 = mMouseLoc.Y - e.Location.Y;
							}
							SetZoom(Zoom + d2 / 100 * Zoom);
							break;
					}
					ReDraw();
					if (bMouseMove == true) {
						mMouseLoc = e.Location;
					}
				} else if (e.Button == MouseButtons.Middle) {
					double S = Zoom / (glView.Width / 2);
					d1 = e.Location.X - mMouseLoc.X;
					d2 = e.Location.Y - mMouseLoc.Y;
					PanX += d1 * S;
					PanY += d2 * S;
					ReDraw();
					if (bMouseMove == true) {
						mMouseLoc = e.Location;
					}
				}
			}
		}

		/// <summary>
		/// Updates the cursor position (raising GL_mouse_move), stretches the selection box,
		/// applies drags, refreshes snapping in point-pick mode, moves the prompt, and rebuilds the
		/// preview once the base point is set, or from step 1 for offset.
		/// </summary>
		private void glView_MouseMove(object sender, MouseEventArgs e)
		{
			CalcRealCoords(e.Location);
			if (ShowSelectionBox) {
				SelectionBoxP2 = GetRealCoordsFrom(e.Location);
			}
			IspitajMouse(true, e);
			
			if (ViewDrawMode==GLDrawMode.PickPoint) {
				FindNearPoint();
			}
			
			if (Action.Step > 0 || TempDrawnElement.GetStep() > 0) {
				UpdateActionLabelPosition(GetScreenCoordsFromRealCoords(RealCoords));
				
				if (Action.Step > 1 || (Action.Action == ActionType.Offset && Action.Step > 0)) {
					UpdateTempContour(System.Windows.Forms.Control.ModifierKeys == Keys.Shift);
				}
			}
		}

		/// <summary>
		/// Rebuilds the offset preview with the current Shift state and redraws, without waiting
		/// for a mouse move.
		/// </summary>
		public void UpdateTempContIfNeded()
		{
			if (Action.Step > 0 && Action.Action == ActionType.Offset) {
				UpdateTempContour(System.Windows.Forms.Control.ModifierKeys == Keys.Shift);
				ReDraw();
			}
		}
		
		/// <summary>
		/// Rebuilds the preview from copies of the selected elements: move and copy shift by base
		/// minus cursor, scale uses GetScaleFactor, rotate the angle from base to cursor, mirror
		/// the line from base to cursor, fillet passes the cursor. Offset needs no base point and
		/// shows nothing when no side or distance is found.
		/// </summary>
		private void UpdateTempContour(bool OffGapTypeStrait)
		{
			if (Action.Action == ActionType.Move || Action.Action == ActionType.Copy) {

				TempDrawingContour = CopySelectedElements();
				
				PointF P = ReturnScreen2DPoint(true, Action.P1);
				TempDrawingContour.MoveFor(new Point3d(Action.P1.X - P.X, Action.P1.Y - P.Y, 0));
			}

			if (Action.Action == ActionType.Scale) {
				TempDrawingContour = CopySelectedElements();
				PointF P = ReturnScreen2DPoint(true, Action.P1);
				double SF = GetScaleFactor(Action.P1, P);
				TempDrawingContour.Scale(Action.P1, SF);
			}
			
			if (Action.Action == ActionType.Offset) {
				
				PointF P = ReturnScreen2DPoint();
				int OffSide = -1;
				double OffVal =	FindDistanceAndSideOfNearestSelectedElement(P, ref OffSide);
				
				if (OffVal > 0 && OffSide > -1) {
					TempDrawingContour = CreateOffsetContour(OffSide, OffVal, OffGapTypeStrait);
				} else {
					TempDrawingContour = new cContour();
				}
			}
			
			if (Action.Action == ActionType.Rotate) {
				TempDrawingContour = CopySelectedElements();
				PointF P = ReturnScreen2DPoint(true, Action.P1);
				double Angle = Funkcije.CalculateAngle(Action.P1, P);
				TempDrawingContour.Rotate(Action.P1, Angle);
			}
			
			if (Action.Action == ActionType.Mirror) {
				TempDrawingContour = CopySelectedElements();
				PointF P = ReturnScreen2DPoint(true, Action.P1);
				TempDrawingContour.Mirror(Action.P1, P);
			}

			if (Action.Action == ActionType.Fillet) {
				TempDrawingContour = CopySelectedElements();
				PointF P = ReturnScreen2DPoint(true, Action.P1);
				TempDrawingContour.Fillet(P);
			}
		}
		
		/// <summary>
		/// Smallest DistanceFrom over selected normal elements, with its side; -1 when nothing is
		/// selected, and OffSide then keeps its input.
		/// </summary>
		private double FindDistanceAndSideOfNearestSelectedElement(PointF P, ref int OffSide)
		{
			double Dist = -1;
			
			for (int ix = 0; ix < Contours.Count; ix++) {
				if (!Contours[ix].BackgroundContour)
				{
					for (int i = 0; i < Contours[ix].Elements.Count; i++) {
						if (Contours[ix].Elements[i].Selected) {
							int OS = -1;
							double Ds = Contours[ix].Elements[i].DistanceFrom(P, ref OS);
							if (Ds < Dist || Dist == -1) {
								Dist = Ds;
								OffSide = OS;
							}
						}
					}
				}
			}
			return Dist;
		}

		/// <summary>
		/// Dialog preview helpers: each rebuilds TempDrawingContour from the current selection and
		/// turns preview drawing on directly.
		/// </summary>
		public void UpdateTempMoveCopyContour(Point3d P)
		{
			TempDrawingContour = CopySelectedElements();
			TempDrawingContour.MoveFor(P);
			DrawTempContour = true;
			ReDraw();
		}

		public void UpdateTempScaleContour(PointF P1, double ScaleFactor)
		{
			TempDrawingContour = CopySelectedElements();
			TempDrawingContour.Scale(P1, ScaleFactor);
			DrawTempContour = true;
			ReDraw();
		}
		
		public void UpdateTempRotateContour(PointF P1, double Angle)
		{
			TempDrawingContour = CopySelectedElements();
			TempDrawingContour.Rotate(P1, Angle);
			DrawTempContour = true;
			ReDraw();
		}
		
		/// <summary>
		/// Also sets Action.P1 and the cursor position to the typed points so the dashed mirror
		/// axis matches them.
		/// </summary>
		public void UpdateTempMirrorContour(PointF P1, PointF P2)
		{
			TempDrawingContour = CopySelectedElements();
			TempDrawingContour.Mirror(P1, P2);
			Action.P1 = P1;
			mTempRealCoords = P2;
			DrawTempContour = true;
			ReDraw();
		}

		/// <summary>
		/// Rebuilds the offset preview from the dialog's side, distance and gap mode.
		/// </summary>
		public void UpdateOffsetContourFromDialog(int Side, double OffsetValue, bool OffGapStrait)
		{
			TempDrawingContour = CreateOffsetContour(Side, OffsetValue, OffGapStrait);
			ReDraw();
		}

		/// <summary>
		/// Writes the dialog values straight into the contour for preview; SetApproachAndRetract
		/// restores the originals on Cancel.
		/// </summary>
		public void UpdateAppRetFromDialog(int c, cAppRet App, cAppRet Ret)
		{
			Contours[c].Approach = App.Copy();
			Contours[c].Retract = Ret.Copy();
			RegenDisplayLists();
			ReDraw();
		}
		
		/// <summary>
		/// All selected normal elements, in list order, appended into one contour even when they
		/// come from several.
		/// </summary>
		private cContour CopySelectedElements()
		{
			cContour NewCont = new cContour();

			for (int i = 0; i < Contours.Count; i++) {
				if (!Contours[i].BackgroundContour)
				{
					for (int k = 0; k < Contours[i].Elements.Count; k++) {
						if (Contours[i].Elements[k].Selected) {
							NewCont.AddElementToEndOfContour(Contours[i].Elements[k].Copy());
						}
					}
				}
			}
			return NewCont;
		}
		
		/// <summary>
		/// Keeps the prompt 10 px right of and below the cursor.
		/// </summary>
		private void UpdateActionLabelPosition(Point Loc)
		{
			lblActionMessage.Location = new Point(Loc.X + 10, Loc.Y + 10);
		}
		
		/// <summary>
		/// Prompt and preview follow the action step: the preview shows from step 2, or from step 1
		/// for offset, which needs no base point.
		/// </summary>
		private void ActionStepChanged(object sender, EventArgs e)
		{
			if (Action.Step > 0) {
				lblActionMessage.Text = Action.ActionMessage;
				if (MouseInsideGLView) lblActionMessage.Visible = true;
				if (Action.Step > 1) DrawTempContour = true;
				if (Action.Step == 1 && Action.Action == ActionType.Offset) {
					DrawTempContour = true;
				}
			} else {
				lblActionMessage.Visible = false;
				DrawTempContour = false;
			}
		}

		/// <summary>
		/// Each notch divides or multiplies Zoom by 1.1, zooming in on forward notches unless
		/// swapped. The pan is unchanged, so zoom is about the view centre; the cursor's world
		/// position and the preview are then recomputed.
		/// </summary>
		private void glView_MouseWheel(object sender, MouseEventArgs e)
		{
			double UVZoom = 1.1;
			if ((e.Delta > 0 && mSwapMouseDirection == false) || (e.Delta < 0 && mSwapMouseDirection == true)) {
				SetZoom(Zoom / UVZoom);
			} else {
				SetZoom(Zoom * UVZoom);
			}
			
			CalcRealCoords(e.Location);
			
			if (Action.Step > 1) {
				UpdateTempContour(System.Windows.Forms.Control.ModifierKeys == Keys.Shift);
			}
			
			ReDraw();
		}

		/// <summary>
		/// Stores the snapped cursor position and raises GL_mouse_move for listeners.
		/// </summary>
		private void CalcRealCoords(PointF Loc)
		{
			mTempRealCoords = RealCoordsFromLoc(Loc);
			OnGL_mouse_move(EventArgs.Empty);
		}
		
		/// <summary>
		/// Signals M_Entered only while a snapped pick is running, and shows the prompt if a step
		/// is active.
		/// </summary>
		private void glView_MouseEnter(object sender, System.EventArgs e)
		{
			if (SnapToGrid && ViewDrawMode!=GLDrawMode.PickBackgroundElement && ViewDrawMode!=GLDrawMode.PickElement) {
				if (TempDrawnElement.GetStep() > 0 || Action.Step > 0) {
					OnM_Entered(EventArgs.Empty);
				}
			}
			
			if (Action.Step > 0 || TempDrawnElement.GetStep() > 0) {
				lblActionMessage.Visible = true;
			}

			MouseInsideGLView = true;
		}

		/// <summary>
		/// Hides the prompt whenever the pointer leaves; it returns on the next enter if a step is
		/// still active.
		/// </summary>
		private void glView_MouseLeave(object sender, System.EventArgs e)
		{
			OnM_Leaved(EventArgs.Empty);
			lblActionMessage.Visible = false;
			MouseInsideGLView = false;
		}
		
		/// <summary>
		/// The view menu sets the left-drag mode; UpdateConMenuZoom keeps the check marks in line
		/// with it.
		/// </summary>
		private void mnuSelect_Click(object sender, System.EventArgs e)
		{
			ManipulationMode = Mode.Select;
			UpdateConMenuZoom();
		}

		private void mnuPan_Click(object sender, System.EventArgs e)
		{
			ManipulationMode = Mode.Pan;
			UpdateConMenuZoom();
		}

		private void mnuZoom_Click(object sender, System.EventArgs e)
		{
			ManipulationMode = Mode.Zoom;
			UpdateConMenuZoom();
		}

		private void UpdateConMenuZoom()
		{
			this.mnuSelect.Checked = (ManipulationMode == Mode.Select);
			this.mnuPan.Checked = (ManipulationMode == Mode.Pan);
			this.mnuZoom.Checked = (ManipulationMode == Mode.Zoom);
		}

		private void mnuZoomAll_Click(object sender, System.EventArgs e)
		{
			ZoomAll();
		}

		/// <summary>
		/// Element menu entries forward to the public edit methods.
		/// </summary>
		private void mnuToRapid_Click(object sender, System.EventArgs e)
		{
			ConvertSelectedElementsToLines(cContourElement.LIN_RAPID);
		}

		private void mnuToMach_Click(object sender, System.EventArgs e)
		{
			ConvertSelectedElementsToLines(cContourElement.LIN_MACH);
		}

		private void mnuToG40_Click(object sender, EventArgs e)
		{
			SetToolComp(cContourElement.TRC_NONE);
		}

		private void mnuToG41_Click(object sender, EventArgs e)
		{
			SetToolComp(cContourElement.TRC_L);
		}

		private void mnuToG42_Click(object sender, EventArgs e)
		{
			SetToolComp(cContourElement.TRC_R);
		}

		private void mnuDelete_Click(object sender, System.EventArgs e)
		{
			DeleteSelectedElements();
		}
		
		private void mnuReverse_Click(object sender, System.EventArgs e)
		{
			ReverseContours();
		}
		
		private void mnuRename_Click(object sender, EventArgs e)
		{
			RenameContours();
		}

		private void mnuSetZLevel_Click(object sender, System.EventArgs e)
		{
			SetContoursZLevels();
		}

		private void mnuToG2_Click(object sender, System.EventArgs e)
		{
			ConvertSelectedElementsToArc(cContourElement.CW);
		}

		private void mnuToG3_Click(object sender, System.EventArgs e)
		{
			ConvertSelectedElementsToArc(cContourElement.CCW);
		}

		private void mnuProperties_Click(object sender, System.EventArgs e)
		{
			ShowProperties();
		}
		
		private void mnuApproachRetract_Click(object sender, System.EventArgs e)
		{
			SetApproachAndRetract();
		}
		
		private void mnuDeleteContour_Click(object sender, EventArgs e)
		{
			DeleteContour();
		}

		/// <summary>
		/// Disposes the components container, which owns both context menus.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates glView filling the control with its paint, mouse and resize handlers, a hidden
		/// label1, lblActionMessage for step prompts, and the two context menus with their click
		/// handlers. The wheel handler is attached in the Load handler, not here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.glView = new OpenTK.GLControl();
			this.label1 = new Label();
			this.conmenuPanZoom = new ContextMenuStrip(this.components);
			this.mnuSelect = new ToolStripMenuItem();
			this.mnuPan = new ToolStripMenuItem();
			this.mnuZoom = new ToolStripMenuItem();
			this.toolStripSeparator12 = new ToolStripSeparator();
			this.mnuZoomAll = new ToolStripMenuItem();
			this.conmenuElements = new ContextMenuStrip(this.components);
			this.toolStripMenuItem18 = new ToolStripMenuItem();
			this.mnuToRapid = new ToolStripMenuItem();
			this.mnuToMach = new ToolStripMenuItem();
			this.toolStripMenuItem19 = new ToolStripMenuItem();
			this.mnuToG2 = new ToolStripMenuItem();
			this.mnuToG3 = new ToolStripMenuItem();
			this.toolStripMenuItem20 = new ToolStripMenuItem();
			this.mnuToG40 = new ToolStripMenuItem();
			this.mnuToG41 = new ToolStripMenuItem();
			this.mnuToG42 = new ToolStripMenuItem();
			this.mnuDelete = new ToolStripMenuItem();
			this.mnuProperties = new ToolStripMenuItem();
			this.toolStripSeparator13 = new ToolStripSeparator();
			this.toolStripMenuItem21 = new ToolStripMenuItem();
			this.mnuReverse = new ToolStripMenuItem();
			this.mnuSetZLevel = new ToolStripMenuItem();
			this.mnuApproachRetract = new ToolStripMenuItem();
			this.mnuRename = new ToolStripMenuItem();
			this.mnuDeleteContour = new ToolStripMenuItem();
			this.lblActionMessage = new Label();
			this.conmenuPanZoom.SuspendLayout();
			this.conmenuElements.SuspendLayout();
			this.SuspendLayout();
			
			this.glView.BackColor = Color.Black;
			this.glView.Cursor = Cursors.Cross;
			this.glView.Dock = DockStyle.Fill;
			this.glView.Location = new Point(0, 0);
			this.glView.Name = "glView";
			this.glView.Size = new Size(839, 475);
			this.glView.TabIndex = 0;
			this.glView.VSync = false;
			this.glView.Paint += new PaintEventHandler(this.glView_Paint);
			this.glView.MouseDown += new MouseEventHandler(this.glView_MouseDown);
			this.glView.MouseEnter += new EventHandler(this.glView_MouseEnter);
			this.glView.MouseLeave += new EventHandler(this.glView_MouseLeave);
			this.glView.MouseMove += new MouseEventHandler(this.glView_MouseMove);
			this.glView.MouseUp += new MouseEventHandler(this.glView_MouseUp);
			this.glView.Resize += new EventHandler(this.glView_Resize);
			
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.label1.ForeColor = Color.Yellow;
			this.label1.Location = new Point(15, 18);
			this.label1.Name = "label1";
			this.label1.Size = new Size(76, 25);
			this.label1.TabIndex = 1;
			this.label1.Text = "label1";
			this.label1.Visible = false;
			
			this.conmenuPanZoom.Items.AddRange(new ToolStripItem[] {
			                                   this.mnuSelect,
			                                   this.mnuPan,
			                                   this.mnuZoom,
			                                   this.toolStripSeparator12,
			                                   this.mnuZoomAll});
			this.conmenuPanZoom.Name = "conmenuPanZoom";
			this.conmenuPanZoom.Size = new Size(156, 98);
			
			this.mnuSelect.Name = "mnuSelect";
			this.mnuSelect.Size = new Size(155, 22);
			this.mnuSelect.Text = "Select Mode";
			this.mnuSelect.Click += new EventHandler(this.mnuSelect_Click);
			
			this.mnuPan.Name = "mnuPan";
			this.mnuPan.Size = new Size(155, 22);
			this.mnuPan.Text = "Pan Mode";
			this.mnuPan.Click += new EventHandler(this.mnuPan_Click);
			
			this.mnuZoom.Name = "mnuZoom";
			this.mnuZoom.Size = new Size(155, 22);
			this.mnuZoom.Text = "Zoom Mode";
			this.mnuZoom.Click += new EventHandler(this.mnuZoom_Click);
			
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new Size(152, 6);
			
			this.mnuZoomAll.Name = "mnuZoomAll";
			this.mnuZoomAll.Size = new Size(155, 22);
			this.mnuZoomAll.Text = "Zoom All";
			this.mnuZoomAll.Click += new EventHandler(this.mnuZoomAll_Click);
			
			this.conmenuElements.Items.AddRange(new ToolStripItem[] {
			                                    this.toolStripMenuItem18,
			                                    this.toolStripMenuItem19,
			                                    this.toolStripMenuItem20,
			                                    this.mnuDelete,
			                                    this.mnuProperties,
			                                    this.toolStripSeparator13,
			                                    this.toolStripMenuItem21});
			this.conmenuElements.Name = "conmenuElements";
			this.conmenuElements.Size = new Size(246, 164);
			
			this.toolStripMenuItem18.DropDownItems.AddRange(new ToolStripItem[] {
			                                                this.mnuToRapid,
			                                                this.mnuToMach});
			this.toolStripMenuItem18.Name = "toolStripMenuItem18";
			this.toolStripMenuItem18.Size = new Size(245, 22);
			this.toolStripMenuItem18.Text = "Convert to Line";
			
			this.mnuToRapid.Name = "mnuToRapid";
			this.mnuToRapid.ShortcutKeyDisplayString = "0";
			this.mnuToRapid.Size = new Size(256, 22);
			this.mnuToRapid.Text = "Rapid Movement (G0)";
			this.mnuToRapid.Click += new EventHandler(this.mnuToRapid_Click);
			
			this.mnuToMach.Name = "mnuToMach";
			this.mnuToMach.ShortcutKeyDisplayString = "1";
			this.mnuToMach.Size = new Size(256, 22);
			this.mnuToMach.Text = "Machining Movement (G1)";
			this.mnuToMach.Click += new EventHandler(this.mnuToMach_Click);
			
			this.toolStripMenuItem19.DropDownItems.AddRange(new ToolStripItem[] {
			                                                this.mnuToG2,
			                                                this.mnuToG3});
			this.toolStripMenuItem19.Name = "toolStripMenuItem19";
			this.toolStripMenuItem19.Size = new Size(245, 22);
			this.toolStripMenuItem19.Text = "Convert to Arc";
			
			this.mnuToG2.Name = "mnuToG2";
			this.mnuToG2.ShortcutKeyDisplayString = "2";
			this.mnuToG2.Size = new Size(163, 22);
			this.mnuToG2.Text = "CW (G2)...";
			this.mnuToG2.Click += new EventHandler(this.mnuToG2_Click);
			
			this.mnuToG3.Name = "mnuToG3";
			this.mnuToG3.ShortcutKeyDisplayString = "3";
			this.mnuToG3.Size = new Size(163, 22);
			this.mnuToG3.Text = "CCW (G3)...";
			this.mnuToG3.Click += new EventHandler(this.mnuToG3_Click);
			
			this.toolStripMenuItem20.DropDownItems.AddRange(new ToolStripItem[] {
			                                                this.mnuToG40,
			                                                this.mnuToG41,
			                                                this.mnuToG42});
			this.toolStripMenuItem20.Name = "toolStripMenuItem20";
			this.toolStripMenuItem20.Size = new Size(245, 22);
			this.toolStripMenuItem20.Text = "Tool Radius Compensation";
			
			this.mnuToG40.Name = "mnuToG40";
			this.mnuToG40.ShortcutKeyDisplayString = "U/D";
			this.mnuToG40.Size = new Size(186, 22);
			this.mnuToG40.Text = "None";
			this.mnuToG40.Click += new EventHandler(this.mnuToG40_Click);
			
			this.mnuToG41.Name = "mnuToG41";
			this.mnuToG41.ShortcutKeyDisplayString = "Left";
			this.mnuToG41.Size = new Size(186, 22);
			this.mnuToG41.Text = "Left (G41)";
			this.mnuToG41.Click += new EventHandler(this.mnuToG41_Click);
			
			this.mnuToG42.Name = "mnuToG42";
			this.mnuToG42.ShortcutKeyDisplayString = "Right";
			this.mnuToG42.Size = new Size(186, 22);
			this.mnuToG42.Text = "Right (G42)";
			this.mnuToG42.Click += new EventHandler(this.mnuToG42_Click);
			
			this.mnuDelete.Name = "mnuDelete";
			this.mnuDelete.ShortcutKeyDisplayString = "Del";
			this.mnuDelete.Size = new Size(245, 22);
			this.mnuDelete.Text = "Delete Element(s)";
			this.mnuDelete.Click += new EventHandler(this.mnuDelete_Click);
			
			this.mnuProperties.Name = "mnuProperties";
			this.mnuProperties.Size = new Size(245, 22);
			this.mnuProperties.Text = "Properties...";
			this.mnuProperties.Click += new EventHandler(this.mnuProperties_Click);
			
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new Size(242, 6);
			
			this.toolStripMenuItem21.DropDownItems.AddRange(new ToolStripItem[] {
			                                                this.mnuReverse,
			                                                this.mnuSetZLevel,
			                                                this.mnuApproachRetract,
			                                                this.mnuRename,
			                                                this.mnuDeleteContour});
			this.toolStripMenuItem21.Name = "toolStripMenuItem21";
			this.toolStripMenuItem21.Size = new Size(245, 22);
			this.toolStripMenuItem21.Text = "Contour";
			
			this.mnuReverse.Name = "mnuReverse";
			this.mnuReverse.Size = new Size(295, 22);
			this.mnuReverse.Text = "Reverse Countour Direction";
			this.mnuReverse.Click += new EventHandler(this.mnuReverse_Click);
			
			this.mnuSetZLevel.Name = "mnuSetZLevel";
			this.mnuSetZLevel.Size = new Size(295, 22);
			this.mnuSetZLevel.Text = "Set Contour Z Level(s)...";
			this.mnuSetZLevel.Click += new EventHandler(this.mnuSetZLevel_Click);
			
			this.mnuApproachRetract.Name = "mnuApproachRetract";
			this.mnuApproachRetract.Size = new Size(295, 22);
			this.mnuApproachRetract.Text = "Approach and Retract to Contour...";
			this.mnuApproachRetract.Click += new EventHandler(mnuApproachRetract_Click);
			
			this.mnuRename.Name = "mnuRename";
			this.mnuRename.Size = new Size(295, 22);
			this.mnuRename.Text = "Rename Contour...";
			this.mnuRename.Click += new EventHandler(this.mnuRename_Click);
			
			this.mnuDeleteContour.Name = "mnuDeleteContour";
			this.mnuDeleteContour.Size = new Size(295, 22);
			this.mnuDeleteContour.Text = "Delete Contour";
			this.mnuDeleteContour.Click += new EventHandler(this.mnuDeleteContour_Click);
			
			this.lblActionMessage.AutoSize = true;
			this.lblActionMessage.BackColor = Color.Black;
			this.lblActionMessage.FlatStyle = FlatStyle.Popup;
			this.lblActionMessage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lblActionMessage.ForeColor = Color.Yellow;
			this.lblActionMessage.Location = new Point(236, 300);
			this.lblActionMessage.Name = "lblActionMessage";
			this.lblActionMessage.Size = new Size(45, 16);
			this.lblActionMessage.TabIndex = 2;
			this.lblActionMessage.Text = "label2";
			this.lblActionMessage.Visible = false;
			
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.lblActionMessage);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.glView);
			this.Name = "OpenGL_2D_control";
			this.Size = new Size(839, 475);
			this.Load += new EventHandler(this.OpenGL_2D_control_Load);
			this.conmenuPanZoom.ResumeLayout(false);
			this.conmenuElements.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// Owns the context menus so Dispose releases them.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// OpenTK surface for all drawing; its size sets the pixel-to-world scale.
		/// </summary>
		private OpenTK.GLControl glView;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ContextMenuStrip conmenuPanZoom;
		private System.Windows.Forms.ToolStripMenuItem mnuSelect;
		private System.Windows.Forms.ToolStripMenuItem mnuPan;
		private System.Windows.Forms.ToolStripMenuItem mnuZoom;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem mnuZoomAll;
		private System.Windows.Forms.ContextMenuStrip conmenuElements;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
		private System.Windows.Forms.ToolStripMenuItem mnuToRapid;
		private System.Windows.Forms.ToolStripMenuItem mnuToMach;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
		private System.Windows.Forms.ToolStripMenuItem mnuToG2;
		private System.Windows.Forms.ToolStripMenuItem mnuToG3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
		private System.Windows.Forms.ToolStripMenuItem mnuToG40;
		private System.Windows.Forms.ToolStripMenuItem mnuToG41;
		private System.Windows.Forms.ToolStripMenuItem mnuToG42;
		private System.Windows.Forms.ToolStripMenuItem mnuDelete;
		private System.Windows.Forms.ToolStripMenuItem mnuProperties;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
		private System.Windows.Forms.ToolStripMenuItem mnuReverse;
		private System.Windows.Forms.ToolStripMenuItem mnuSetZLevel;
		private System.Windows.Forms.ToolStripMenuItem mnuApproachRetract;
		private System.Windows.Forms.ToolStripMenuItem mnuRename;
		private System.Windows.Forms.ToolStripMenuItem mnuDeleteContour;
		/// <summary>
		/// Step prompt shown beside the cursor during drawing and action steps.
		/// </summary>
		private System.Windows.Forms.Label lblActionMessage;
	}
}
