/*
 * Builds and maintains the machine editor's tree view and property panels from the in-memory
 * machine TempMachine, and keeps the 3D view tkView, the menus and the saved files in step with
 * it. Tree selection is turned into a depth in SelLevel and a per-depth index array in
 * IndeksiSelekcije, which the delete, move, axis and menu-state code all read, so these must be
 * recomputed before those calls. The Popuni methods copy model values into controls while
 * ControlsLocked is true, so change handlers that check the flag skip writing back. Tree rebuilds
 * also refresh menu state and push every element's geometry, color and visibility to tkView.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using CommonClasses;

namespace telvoRio._0
{
	public partial class frmMachineBuilder : Form
	{
		#region Funkcije za TreeView
		/// <summary>
		/// Rebuilds the whole tree from TempMachine, so its order of root children is fixed: 0
		/// Machine Elements, 1 Joints, 2 Machine Axes, 3 Scene, 4 Coordinate systems, 5 Machine
		/// configurations. The select, delete and menu-state methods address groups by these
		/// positions, so inserting a group earlier would shift them all.
		/// </summary>
		private void OsvjeziPrikazDrveta()
		{
			treMachine.Nodes.Clear();
			treMachine.Nodes.Add("Machine");
			treMachine.Nodes[0].Nodes.Add("Machine Elements");
			
			// The first four elements are left out of the tree, so child k of Machine Elements is
			// Elements[k + 4]; DeleteElement adds the same offset back.
			for (int i=4; i<TempMachine.NoOfElements; i++)
			{
				string elem_name = TempMachine.Elements[i].Name;
				// An element with an empty name still gets a node, labelled Undefined, so tree
				// positions stay aligned with element positions.
				if (elem_name.Length>0)
				{
					treMachine.Nodes[0].Nodes[0].Nodes.Add(elem_name);
				}
				else
				{
					treMachine.Nodes[0].Nodes[0].Nodes.Add("Undefined");
				}
			}
			
			treMachine.Nodes[0].Nodes.Add("Joints");
			for (int i=0; i<TempMachine.NoOfJoints; i++)				
			{
				// Labels are 1-based for display, but the node's tree index i is the zero-based
				// position in Joints that DeleteJoint passes on.
				treMachine.Nodes[0].Nodes[1].Nodes.Add("Joint " + (i + 1).ToString());
			}

			treMachine.Nodes[0].Nodes.Add("Machine Axes");

			for (int i=0; i<TempMachine.NoOfAxes; i++)
			{
				string axis_name = TempMachine.Axes[i].AxisName;
				// Axes without a name still get a node, so node index i always matches Axes[i].
				if (axis_name != string.Empty)
				{
					treMachine.Nodes[0].Nodes[2].Nodes.Add("Axis - " + axis_name);
				}
				else
				{
					treMachine.Nodes[0].Nodes[2].Nodes.Add("Axis - Undefined");
				}
			}
			
			treMachine.Nodes[0].Nodes.Add("Scene");
			treMachine.Nodes[0].Nodes.Add("Coordinate systems");
			treMachine.Nodes[0].Nodes.Add("Machine configurations");
			
			// Expanding, then updating menus and the 3D view, means every tree rebuild also
			// re-pushes all element state to tkView through OsvjeziPrikazStroja.
			treMachine.ExpandAll();
			UpdateStatusMenija();
			OsvjeziPrikazStroja();
		}
		
		/// <summary>
		/// Selects the newest element node, used after an element is added so its properties are
		/// shown next.
		/// </summary>
		private void OdaberiZadnjiElementStroja()
		{
			TreeNode node = treMachine.Nodes[0].Nodes[0].LastNode;
			treMachine.SelectedNode = node;
		}
		
		private void OdaberiZadnjiAxis()
		{
			TreeNode node = treMachine.Nodes[0].Nodes[2].LastNode;
			treMachine.SelectedNode = node;
		}
		
		private void OdaberiZadnjiJoint()
		{
			TreeNode node = treMachine.Nodes[0].Nodes[1].LastNode;
			treMachine.SelectedNode = node;
		}
		
		public int LevelOdabrane()
		{
			TreeNode Selected = treMachine.SelectedNode;
			return NodeLevel(Selected);
		}
		
		/// <summary>
		/// Counts the steps up to the root: the Machine node is level 0, a group node is level 1,
		/// and an element, joint or axis node is level 2. The node must not be null, so a selection
		/// is required.
		/// </summary>
		private int NodeLevel(TreeNode node)
		{
			// Calculate the level of the selected node
			int level=0;
			
			while(node.Parent != null)
			{
				level ++;
				node = node.Parent;
			}
			
			return level;
		}
		
		/// <summary>
		/// Walks up from the selected node, storing each node's Index at its own depth, so
		/// indexes[0] stays 0 for the single root. Example: selecting the third axis gives SelLevel
		/// 2 and {0, 2, 2}; selecting the Joints group gives SelLevel 1 and {0, 1, 0}. Because
		/// indexes[2] is also 0 for a group node, callers test SelLevel together with indexes[1].
		/// The array has room for depths up to 2 only.
		/// </summary>
		public int[] IzracunajIndeksePolozaja(int SelLevel)
		{
			// Calculate indexes of selected node's position
			int[] indexes = new int[3];
			
			TreeNode s = treMachine.SelectedNode;
			for (int i = SelLevel; i > 0; i--)
			{
				indexes[i] = s.Index;
				s = s.Parent;
			}
			
			return indexes;
		}
		
		#endregion
		
		#region Popunjavanje svojstava
		/// <summary>
		/// Hides all seven groups first, so exactly one stays visible for 0 to 6 and none for any
		/// other value. These numbers are not the tree's group order; for example, joints are tree
		/// child 1 but group 4.
		/// </summary>
		private void PrikaziGrupuProps(int Grupa)
		{
			grpMachineProps.Visible = false;
			grpElemProps.Visible = false;
			grpAxisProps.Visible = false;
			grpSceneProps.Visible = false;
			grpJointProps.Visible = false;
			grpCoordSystems.Visible = false;
			grpConfigurations.Visible = false;
			
			switch (Grupa)
			{
					case 0:
						// Machine properties
						grpMachineProps.Visible = true;
						break;
					case 1:
						// Element properties
						grpElemProps.Visible = true;
						break;
					case 2:
						// Axis properties
						grpAxisProps.Visible = true;
						break;
					case 3:
						// Scene properties
						grpSceneProps.Visible = true;
						break;
					case 4:
						// Joint properties
						grpJointProps.Visible = true;
						break;
					case 5:
						// Coordinate sistems properties
						grpCoordSystems.Visible = true;
						break;
					case 6:
						// Configurations properties
						grpConfigurations.Visible = true;
						break;
			}
		}
		
		/// <summary>
		/// Takes a direct index into Elements, not a tree position. PopuniTypeCombo must run before
		/// cboType.SelectedIndex is set, because the item list, and so what each index means,
		/// depends on the element function type.
		/// </summary>
		private void PopuniElement(int index)
		{
			// Popunjavam grupu za Machine elements
			ControlsLocked = true;
			
			// Popunjavam .Name
			txtName.Text = TempMachine.Elements[index].Name;
			
			// Popunjavam .Type
			PopuniTypeCombo(TempMachine.Elements[index].ElementFunctionType);
			
			// Cleared first so element types that are not file based show no leftover path from
			// the previously shown element.
			txtPath.Text = "";
			
			// Popunjavam veličine za pojedine elemente
			// First Element function type
			if (TempMachine.Elements[index].ElementFunctionType == (int)MachineElementType.Element)
			{
				// The combo index for each shape matches the item order added in PopuniTypeCombo,
				// from Cuboid at 0 to STL at 5. Dimensions are shown rounded to three decimals;
				// the stored values are not changed.
				switch (TempMachine.Elements[index].Type)
				{
						case (int)ObjectType.Cuboid:
							// Cuboid
							cboType.SelectedIndex = 0;
							
							// Statičko rješenje
							txt1.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param1, 3)); // DimX
							txt2.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param2, 3)); // DimY
							txt3.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param3, 3)); // DimZ
							break;
						case (int)ObjectType.Cylinder:
							// Cylinder
							cboType.SelectedIndex = 1;
							
							// Statičko rješenje
							txt1.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param1, 3)); // Radius
							txt2.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param2, 3)); // Height
							break;
						case (int)ObjectType.Cone:
							// Cone
							cboType.SelectedIndex = 2;
							
							// Statičko rješenje
							txt1.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param1, 3)); // Radius
							txt2.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param2, 3)); // Height
							break;
						case (int)ObjectType.Truncated_Cone:
							// Truncated cone
							cboType.SelectedIndex = 3;
							
							// Statičko rješenje
							txt1.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param1, 3)); // RadiusBase
							txt2.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param2, 3)); // RadiusTop
							txt3.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param3, 3)); // Height				
							break;
						case (int)ObjectType.Sphere:
							// Sphere
							cboType.SelectedIndex = 4;
							
							// Statičko rješenje
							txt1.Text = CommonClasses.Funkcije.DoubleToString(CommonClasses.Funkcije.Zaokruzi(TempMachine.Elements[index].Param1, 3)); // Radius
							break;
						case (int)ObjectType.STL_File:
							// STL 3D Model
							cboType.SelectedIndex = 5;
							txtPath.Text = TempMachine.Elements[index].Filename;
							break;
				}
			}
			
			// Second Element function type
			if (TempMachine.Elements[index].ElementFunctionType == (int)MachineElementType.WorkpieceMountPoint)
			{
				// For a workpiece mount point the combo holds only two items, so STL is index 0
				// here, while it is 5 for a plain element.
				switch (TempMachine.Elements[index].Type)
				{
					case (int)ObjectType.STL_File:
						// STL 3D Model
						cboType.SelectedIndex = 0;
						txtPath.Text = TempMachine.Elements[index].Filename;
						break;
					case (int)ObjectType.DXF_File:
						// DXF File
						cboType.SelectedIndex = 1;
						txtPath.Text = TempMachine.Elements[index].Filename;
						break;
				}
			}
			
			// Third Element function type
			if (TempMachine.Elements[index].ElementFunctionType == (int)MachineElementType.ToolMountPoint)
			{
				grpPutanja.Visible = false;
				grpDimenzije.Visible = false;
			}
			
			// Popunjava position
			numX.Value = (decimal)TempMachine.Elements[index].Position.X;
			numY.Value = (decimal)TempMachine.Elements[index].Position.Y;
			numZ.Value = (decimal)TempMachine.Elements[index].Position.Z;
			
			// Popunjava Rotation
			numA.Value = (decimal)TempMachine.Elements[index].Rotation.A;
			numB.Value = (decimal)TempMachine.Elements[index].Rotation.B;
			numC.Value = (decimal)TempMachine.Elements[index].Rotation.C;
			
			// Popunjava Visible
			chkVisible.Checked = TempMachine.Elements[index].Visible;
			
			// Popunjava Color and transparency
			cmdColor.BackColor = Color.FromArgb(TempMachine.Elements[index].ElementColor);
			Color txtColor = ColorTranslator.FromHtml("#" + cmdColor.BackColor.Name);
			cmdColor.Text = txtColor.Name;
			
			// Transparency is held as a fraction and the track bar in hundredths. The cast
			// truncates, so 0.35 gives 35 and 0.355 gives 35 as well.
			trkTransparency.Value = (int)(TempMachine.Elements[index].Transparency*100);
			
			ControlsLocked = false;
		}
		
		/// <summary>
		/// Takes a direct index into Axes. Lower and upper limits are filled before UpdateTrkTest,
		/// which sets the test track bar range from them and clamps AxisValue. numAxisValue is
		/// filled after that call, so it shows the clamped value.
		/// </summary>
		private void PopuniAxis(int index)
		{
			// Popunjavam grupu za Axis
			ControlsLocked = true;
			
			// Popunjavam .AxisName
			txtAxisName.Text = TempMachine.Axes[index].AxisName;
			
			// Popunjavam .AttachedTo listu
			PopuniAxisAttToCombo();
			// The combo is rebuilt before the list; the list shows names resolved from the axis's
			// stored UIDs.
			PopuniAxisAttToList(index);
			
			// Popunjavam ostalo
			cboAxisType.SelectedIndex = TempMachine.Axes[index].TypeOfAxis;
			chkRelative.Checked = TempMachine.Axes[index].RelativeToElement;
			txtDirVector.Text = TempMachine.Axes[index].DirectionVector.ToString();
			txtCenterPoint.Text = TempMachine.Axes[index].CenterPoint.ToString();
			numLower.Value = (decimal)TempMachine.Axes[index].LowerLimit;
			numUpper.Value = (decimal)TempMachine.Axes[index].UpperLimit;
			// UpdateTrkTest reads the axis at IndeksiSelekcije[2], so it works on this axis only
			// when index equals that selection index.
			UpdateTrkTest();
			numAxisValue.Value = (decimal)TempMachine.Axes[index].AxisValue;
			// Unlike the element dimensions, MaxSpeed is shown without rounding.
			txtMaxSpeed.Text = CommonClasses.Funkcije.DoubleToString(TempMachine.Axes[index].MaxSpeed);
			
			ControlsLocked = false;
		}
		
		private void PopuniJoint(int index)
		{
			// Popunjavam grupu za Joints
			ControlsLocked = true;
			PopuniJointCombos();
			// Both combos are rebuilt first, so their items are current when IDs are looked up. An
			// ID that is not found selects index 0, the None entry.
			cboJointElem1.SelectedIndex = VratiCboIndex(cboJointElem1, TempMachine.Joints[index].ID1);
			// The lookup is done in cboJointElem1, but PopuniJointCombos adds the very same items
			// in the same order to both combos, so the index found is valid for cboJointElem2 too.
			cboJointElem2.SelectedIndex = VratiCboIndex(cboJointElem1, TempMachine.Joints[index].ID2);
			ControlsLocked = false;
		}
		
		private void PopuniScenaProps()
		{
			// Popunjavam grupu za Scene properties
			ControlsLocked = true;
			numVertAngle.Value = (decimal)TempMachine.Elev;
			numHorAngle.Value = (decimal)TempMachine.Azim;
			numPanX.Value = (decimal)TempMachine.PanX;
			// PanY is shown with its sign flipped, while PodesiScenu passes it to tkView
			// unchanged; a stored -12 appears as 12.
			numPanY.Value = (decimal)(-TempMachine.PanY);
			numZoom.Value = (decimal)TempMachine.Zoom;
	        txtRotationPoint.Text = TempMachine.FocusPoint.ToString();

			if (TempMachine.PerspectiveON)
				radPerspective.Checked = true;
			else
				radParallel.Checked = true;
			
			// Popunjavam boje scene
			cmdSceneBackColor.BackColor = Color.FromArgb(TempMachine.SceneBackColor);
			// Sekvenca koja omogućuje izračun komplementarne boje za izbor boje slova unutar botuna za promjenu boje
			Color txtClr = ColorTranslator.FromHtml("#" + cmdSceneBackColor.BackColor.Name);
			cmdSceneBackColor.Text = txtClr.Name;
			// Each RGB channel is inverted to get readable text, e.g. a background of (30, 200,
			// 90) gets text colored (225, 55, 165).
			cmdSceneBackColor.ForeColor = Color.FromArgb(255 - txtClr.R, 255 - txtClr.G, 255 - txtClr.B);
			
			// ActiveLightSetupIndex must be a valid index in cboLightSetup, or -1 for no
			// selection.
			cboLightSetup.SelectedIndex = TempMachine.ActiveLightSetupIndex;
			ControlsLocked = false;
		}
		
		private void PopuniCoordSysProps()
		{
			// Popunjavam grupu za Coordinate systems properties
			ControlsLocked = true;
			
			// Dohvaćam MKS i WKS
			if (TempMachine.NoOfElements > 2)
			{
				numX_MKS.Value = (decimal)TempMachine.Elements[0].Position.X;
				numY_MKS.Value = (decimal)TempMachine.Elements[0].Position.Y;
				numZ_MKS.Value = (decimal)TempMachine.Elements[0].Position.Z;
				numA_MKS.Value = (decimal)TempMachine.Elements[0].Rotation.A;
				numB_MKS.Value = (decimal)TempMachine.Elements[0].Rotation.B;
				numC_MKS.Value = (decimal)TempMachine.Elements[0].Rotation.C;
				chkVisibleMKS.Checked = TempMachine.Elements[0].Visible;
				cmdColorMKS.BackColor = Color.FromArgb(TempMachine.Elements[0].ElementColor);
				Color clr1 = ColorTranslator.FromHtml("#" + cmdColorMKS.BackColor.Name);
				cmdColorMKS.Text = clr1.Name;
				
				numX_WKS.Value = (decimal)TempMachine.Elements[1].Position.X;
				numY_WKS.Value = (decimal)TempMachine.Elements[1].Position.Y;
				numZ_WKS.Value = (decimal)TempMachine.Elements[1].Position.Z;
				numA_WKS.Value = (decimal)TempMachine.Elements[1].Rotation.A;
				numB_WKS.Value = (decimal)TempMachine.Elements[1].Rotation.B;
				numC_WKS.Value = (decimal)TempMachine.Elements[1].Rotation.C;
				chkVisibleWKS.Checked = TempMachine.Elements[1].Visible;
				cmdColorWKS.BackColor = Color.FromArgb(TempMachine.Elements[1].ElementColor);
				Color clr2 = ColorTranslator.FromHtml("#" + cmdColorWKS.BackColor.Name);
				cmdColorWKS.Text = clr2.Name;
				
				PopuniComboWKSAttached();
				// WCSAttachedTo is an element UID, not a position. If no listed workpiece mount
				// point has that UID, the lookup returns -1 and the combo shows no selection.
				cboWCSAttachedTo.SelectedIndex = VratiCboIndexSaUID(cboWCSAttachedTo, TempMachine.WCSAttachedTo);
				
				chkVisibleSWKS.Checked = TempMachine.Elements[2].Visible;
				cmdColorSWKS.BackColor = Color.FromArgb(TempMachine.Elements[2].ElementColor);
				Color clr3 = ColorTranslator.FromHtml("#" + cmdColorSWKS.BackColor.Name);
				cmdColorSWKS.Text = clr3.Name;
			}
			
			ControlsLocked = false;
		}
		
		/// <summary>
		/// Linear search returning the first item whose Value equals the UID, or -1 if none does.
		/// Every item must be a ComboboxItem or the cast throws.
		/// </summary>
		private int VratiCboIndexSaUID(ComboBox cbo, int ElemUID)
		{
			for (int i = 0; i < cbo.Items.Count; i++)
			{
				ComboboxItem item = (ComboboxItem)cbo.Items[i];
				if (item.Value == ElemUID)
				{
					return i;
				}
			}
			
			return -1;
		}
		
		/// <summary>
		/// Rebuilds the configuration combo before the element list, so the list can follow the
		/// configuration that is selected.
		/// </summary>
		private void PopuniConfigurationProps()
		{
			ControlsLocked = true;
			OsvjeziPopisKonfiguracija();
			OsvjeziPopisElemenataUConf();
			ControlsLocked = false;
		}
		
		private void OsvjeziPopisKonfiguracija()
		{
			cboConfigurations.Items.Clear();
			// Items get only Text; the selected position is taken directly from
			// ActiveConfigurationIndex, which must fall within the list or be -1.
			string[] ListaKonfiguracija = TempMachine.ListOfConfigurations();
			
			foreach (string conf in ListaKonfiguracija)
			{
				ComboboxItem item = new ComboboxItem();
				item.Text = conf;
				cboConfigurations.Items.Add(item);
			}
			
			cboConfigurations.SelectedIndex = TempMachine.ActiveConfigurationIndex;
		}
		
		/// <summary>
		/// Starts at 1 because item 0 is the None entry in the joint combos. Every item is checked,
		/// so the last match wins; with no match the result is 0, i.e. None, and an ID of -1 also
		/// ends at 0.
		/// </summary>
		private int VratiCboIndex(ComboBox cbo, int ID)
		{
			// Vraćam indeks comboboxa koji odgovara specificiranom ID-u
			int index = 0;
			
			for (int i = 1; i < cbo.Items.Count; i++)
			{
				// Pretpostavka je da Item1 nikada nije Joint ni Axis
				ComboboxItem item = (ComboboxItem)cbo.Items[i];
				if (item.Value == ID)
				{
					index = i;
				}
			}
			
			return index;
		}
		
		/// <summary>
		/// The order of the items added here fixes the index values that PopuniElement selects for
		/// each type; reordering them requires changing those cases too. For a tool mount point the
		/// combo and its label are hidden, and for any other function type both stay visible with
		/// no items.
		/// </summary>
		private void PopuniTypeCombo(int Tip)
		{
			cboType.Items.Clear();
			cboType.Visible = true;
			lblTypeOfElement.Visible = true;
			switch (Tip)
			{
					case (int)MachineElementType.Element:
						// First element function type
						cboType.Items.Add("Cuboid");
						cboType.Items.Add("Cylinder");
						cboType.Items.Add("Cone");
						cboType.Items.Add("Truncated Cone");
						cboType.Items.Add("Sphere");
						cboType.Items.Add("STL 3D Model");
						break;
					case (int)MachineElementType.WorkpieceMountPoint:
						// Second element function type
						cboType.Items.Add("STL 3D Model");
						cboType.Items.Add("DXF File");
						break;
					case (int)MachineElementType.ToolMountPoint:
						// Third element function type
						cboType.Visible = false;
						lblTypeOfElement.Visible = false;
						break;
			}
		}
		
		private void PopuniJointCombos()
		{
			// Popunjavam combobokseve za Joint svojstva
			cboJointElem1.Items.Clear();
			cboJointElem2.Items.Clear();
			
			// A single None item with Value -1 is added to both combos. VratiCboIndex skips it in
			// the search and returns its index 0 as the fallback.
			ComboboxItem item = new ComboboxItem();
			item.Text = "None";
			item.Value = -1;
			cboJointElem1.Items.Add(item);
			cboJointElem2.Items.Add(item);
			
			// Zanemaruju prva 4 elementa
			for (int i = 4; i < TempMachine.NoOfElements; i++)
			{
				// A new item is made for each element, and each item is shared by both combos, so
				// combo index k (k ≥ 1) corresponds to Elements[k + 3] in both lists.
				item = new ComboboxItem();
				item.Text = TempMachine.Elements[i].Name;
				item.Value = TempMachine.Elements[i].UID;
				cboJointElem1.Items.Add(item);
				cboJointElem2.Items.Add(item);
			}
		}
		
		private void PopuniAxisAttToCombo()
		{
			// Popunjavam combobox za attachanje osi
			cboAxisAttachedTo.Items.Clear();
			
			// Zanemaruju prva 4 elementa u popisu elemenata
			for (int i = 4; i < TempMachine.NoOfElements; i++)
			{
				// There is no None entry here, so combo index k corresponds to Elements[k + 4].
				ComboboxItem item = new ComboboxItem();
				item.Text = TempMachine.Elements[i].Name;
				item.Value = TempMachine.Elements[i].UID;
				cboAxisAttachedTo.Items.Add(item);
			}
		}
		
		private void PopuniComboWKSAttached()
		{
			// Popunjavam combobox za predmetak koji je vezan za WKS
			cboWCSAttachedTo.Items.Clear();
			
			// Zanemaruju prva 4 elementa u popisu elemenata
			for (int i=4; i < TempMachine.NoOfElements; i++)
			{
				// Only workpiece mount points are offered, so combo positions do not follow
				// element positions; selection goes through UIDs via VratiCboIndexSaUID.
				if (TempMachine.Elements[i].ElementFunctionType == (int)MachineElementType.WorkpieceMountPoint)
				{
					ComboboxItem item = new ComboboxItem();
					item.Text = TempMachine.Elements[i].Name;
					item.Value = TempMachine.Elements[i].UID;
					cboWCSAttachedTo.Items.Add(item);
				}
			}
		}

		private void PopuniAxisAttToList(int axis_index)
		{
			// Popunjavam listview za attachanje osi
			lstAttachedTo.Items.Clear();
			
			for(int i = 0; i < TempMachine.Axes[axis_index].AttachedTo.Count; i++)
			{
				// AttachedTo stores element UIDs. Each is resolved to a current element position,
				// and UIDs that resolve to -1 are skipped rather than listed.
				int element_index = TempMachine.ElementIndexFromUID(TempMachine.Axes[axis_index].AttachedTo[i]);
				if (element_index > -1) lstAttachedTo.Items.Add(TempMachine.Elements[element_index].Name);
			}
		}
		#endregion
		
		#region Popunjavanje properites grupa
		private void PopuniMasinu()
		{
			ControlsLocked = true;
			txtMachineName.Text = TempMachine.MachineName;
			
			// Menja linefeed characters
			txtMachineDescription.Text = TempMachine.MachineDescription.Replace("\n", "\r\n");
			
			// Popunjava Controls combobox:
			cboControls.SelectedIndex = cboControls.FindStringExact(TempMachine.MachineControl);
			ControlsLocked = false;
		}
		
		/// <summary>
		/// Pushes size, position, rotation, color, transparency and visibility for each element at
		/// the same index in tkView, so model and view must keep their objects in the same order.
		/// Elements at or past tkView.NoOfElements are skipped. One Refresh at the end redraws
		/// everything.
		/// </summary>
		private void OsvjeziPrikazStroja()
		{
			for (int i =0; i< TempMachine.NoOfElements; i++)
			{
				if (i<tkView.NoOfElements)
				{
					tkView.ObjectSize(i, new double[] {TempMachine.Elements[i].Param1, TempMachine.Elements[i].Param2, TempMachine.Elements[i].Param3});
					tkView.ObjectPos(i, TempMachine.Elements[i].Position.X, TempMachine.Elements[i].Position.Y, TempMachine.Elements[i].Position.Z);
					tkView.ObjectRot(i, TempMachine.Elements[i].Rotation);
					tkView.ObjectColor(i, Color.FromArgb(TempMachine.Elements[i].ElementColor));
					tkView.ObjectTransparency(i, TempMachine.Elements[i].Transparency);
	
					if (TempMachine.Elements[i].Visible == true)
					{
						tkView.ShowObject(i, true);
					}
					else
					{
						tkView.HideObject(i, true);
					}
	
					// An object whose view type differs from the element type is rebuilt with the
					// element's file. This is how newly added mount points, loaded as cuboids, get
					// their real type on the next tree refresh.
					if (TempMachine.Elements[i].Type != (int)tkView.GetObjectType(i))
					{
						tkView.SetObjectType(i, TempMachine.Elements[i].Type, TempMachine.Elements[i].Filename);
					}
				}
			}
			
			tkView.Refresh();
		}
		#endregion
		
		#region Spremanje, izbacivanje i slično
		private bool SaveMachine()
		{
			// An empty name blocks saving. The user is warned and false is returned, which Exit
			// passes on so the form stays open.
			if (TempMachine.MachineName.Length > 0)
			{
				string FolderPath = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath);
	
				// NazivStroja holds the name the machine was last saved under. The machine's
				// folder is renamed before saving, so the save below writes into the folder that
				// carries the new name. When NazivStroja is empty, no folder is renamed.
				if (NazivStroja != "" && NazivStroja != TempMachine.MachineName)
				{
					// Ako se promijenilo ime stroja:
					// Uzeti staro ime, ako je izbrisano, zaboraviti na njega
					// Uzeti nove putanje, napraviti rename starog direktorija i svih datoteka u njemu.
					
					// Dohvaćam puna imena starog i novog direktorija
					string StariDirektorij = FolderPath + "\\" + NazivStroja;
					string NoviDirektorij = FolderPath + "\\" + TempMachine.MachineName;
					
					// Radim premještaj direktorija
					CommonClasses.Funkcije.RenameDirectory(StariDirektorij, NoviDirektorij);
					
					// Osvježavam naziv stroja
					NazivStroja = TempMachine.MachineName;
				}
			
				// Spašavam stroj
				TempMachine.SaveMachine(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
				
				// Osvježavam stanje menija
				UpdateStatusMenija();
				
				return true;
			}
			else
			{
				CommonClasses.Funkcije.PrikaziPoruku("Please, define some name for a machine!", "Warning");
				return false;
			}
		}

		/// <summary>
		/// Recomputes the selection, then acts only when an item under Machine Elements is selected
		/// (group 0, level 2), converting its tree index to an element position by adding 4.
		/// </summary>
		private void DeleteElement()
		{
			// Brišem element
			SelLevel = LevelOdabrane();
			IndeksiSelekcije = IzracunajIndeksePolozaja(SelLevel);
			if (IndeksiSelekcije[1] == 0 & SelLevel == 2)
			{
				// Brišem element i osvježavam prikaz u TreeView
				TempMachine.DeleteElement(IndeksiSelekcije[2] + 4);
				// View objects are addressed by element position, so after a deletion the later
				// positions shift. All objects are removed and reloaded from the model to keep the
				// two aligned.
				tkView.DeleteAllObjects();
				LoadAllElements();
				OsvjeziPrikazDrveta();
				// Odabiram prošli element
				if (IndeksiSelekcije[2] > 0)
				{
					TreeNode node = treMachine.Nodes[0].Nodes[0].Nodes[IndeksiSelekcije[2] - 1];
					treMachine.SelectedNode = node;
				}
				else
				{
					TreeNode node = treMachine.Nodes[0].Nodes[0];
					treMachine.SelectedNode = node;
				}
			}
		}
		
		private void DodajWorkpieceMountPoint()
		{
			// Ubacivanje novog elementa:
			TempMachine.CreateNewElement();
			// The index returned by LoadObject is used as the new element's position in Elements,
			// which assumes the view object and the model element were appended at the same
			// position. The object starts as a zero-size cuboid and gets its STL type when
			// OsvjeziPrikazDrveta reaches OsvjeziPrikazStroja.
			int index = tkView.LoadObject((int)ObjectType.Cuboid, new double[] {0, 0, 0});
			// The display name is numbered from NoOfWMPs + 1, read before the new element's
			// function type is set.
			int n = TempMachine.NoOfWMPs + 1;
			TempMachine.Elements[index].Name = "Workpiece Mount Point " + n.ToString();
			TempMachine.Elements[index].Type = (int)ObjectType.STL_File;
			TempMachine.Elements[index].ElementFunctionType = (int)MachineElementType.WorkpieceMountPoint;
			
			// Prikaz novog tescta u stablu
			OsvjeziPrikazDrveta();
			OdaberiZadnjiElementStroja();
		}
		
		private void DodajToolMountPoint()
		{
			// Ubacivanje novog elementa:
			TempMachine.CreateNewElement();
			// Same pattern as for workpiece mount points: a placeholder cuboid whose type is
			// switched to Tool by OsvjeziPrikazStroja during the tree refresh below.
			int index = tkView.LoadObject((int)ObjectType.Cuboid, new double[] {0, 0, 0});
			int n = TempMachine.NoOfTMPs + 1;
			TempMachine.Elements[index].Name = "Tool Mount Point " + n.ToString();
			TempMachine.Elements[index].Type = (int)ObjectType.Tool;
			TempMachine.Elements[index].ElementFunctionType = (int)MachineElementType.ToolMountPoint;
			
			// Prikaz novog tescta u stablu
			OsvjeziPrikazDrveta();
			OdaberiZadnjiElementStroja();
		}
		
		/// <summary>
		/// Acts only on a node under Joints (group 1, level 2), whose tree index is the joint's
		/// position in Joints. Unlike DeleteElement, there is no tkView reload here.
		/// </summary>
		private void DeleteJoint()
		{
			// Brišem joint
			SelLevel = LevelOdabrane();
			IndeksiSelekcije = IzracunajIndeksePolozaja(SelLevel);
			if (IndeksiSelekcije[1] == 1 & SelLevel == 2)
			{
				// Brišem joint i osvježavam prikaz u TreeView
				TempMachine.DeleteJoint(IndeksiSelekcije[2]);
				OsvjeziPrikazDrveta();
				// Odabiram prošli joint
				if (IndeksiSelekcije[2] > 0)
				{
					TreeNode node = treMachine.Nodes[0].Nodes[1].Nodes[IndeksiSelekcije[2] - 1];
					treMachine.SelectedNode = node;
				}
				else
				{
					TreeNode node = treMachine.Nodes[0].Nodes[1];
					treMachine.SelectedNode = node;
				}
			}
		}
		
		/// <summary>
		/// Acts only on a node under Machine Axes (group 2, level 2). The tree index is the axis
		/// position, and the previous axis or the group node is selected afterwards.
		/// </summary>
		private void DeleteAxis()
		{
			// Brišem osi
			SelLevel = LevelOdabrane();
			IndeksiSelekcije = IzracunajIndeksePolozaja(SelLevel);
			if (IndeksiSelekcije[1] == 2 & SelLevel == 2)
			{
				// Brišem axis i osvježavam prikaz u TreeView
				TempMachine.DeleteAxis(IndeksiSelekcije[2]);
				OsvjeziPrikazDrveta();
				// Odabiram prošli axis
				if (IndeksiSelekcije[2] > 0)
				{
					TreeNode node = treMachine.Nodes[0].Nodes[2].Nodes[IndeksiSelekcije[2] - 1];
					treMachine.SelectedNode = node;
				}
				else
				{
					TreeNode node = treMachine.Nodes[0].Nodes[2];
					treMachine.SelectedNode = node;
				}
			}
		}
		#endregion
		
		#region Sinkronizacija axis testa
		/// <summary>
		/// The track bar takes integer limits, so decimal limits are truncated. AxisValue is
		/// clamped into [lower, upper] in both the model and numAxisValue, e.g. limits -100 and 250
		/// clamp 300 to 250. TickFrequency then becomes (250 - (-100)) / 20 = 17 by integer
		/// division; ranges narrower than 20 give 0.
		/// </summary>
		private void UpdateTrkTest()
		{
			trkTest.Minimum = (int)numLower.Value;
			trkTest.Maximum = (int)numUpper.Value;
			if (TempMachine.Axes[IndeksiSelekcije[2]].AxisValue < (double)numLower.Value)
			{
				TempMachine.Axes[IndeksiSelekcije[2]].AxisValue = (double)numLower.Value;
				numAxisValue.Value = numLower.Value;
			}
			if (TempMachine.Axes[IndeksiSelekcije[2]].AxisValue > (double)numUpper.Value)
			{
				TempMachine.Axes[IndeksiSelekcije[2]].AxisValue = (double)numUpper.Value;
				numAxisValue.Value = numUpper.Value;
			}
			trkTest.Value = (int)TempMachine.Axes[IndeksiSelekcije[2]].AxisValue;
			trkTest.TickFrequency = (trkTest.Maximum - trkTest.Minimum) / 20;
		}
		#endregion
		
		#region Postavke scene
		private void PodesiPolozajElemenata(int AxisIndex)
		{
			// CalculateAxisMove returns the element positions affected by moving this axis. Each
			// is repositioned, and the scene is redrawn once at the end rather than per element.
			System.Collections.Generic.List<int> ListaElemenata = TempMachine.CalculateAxisMove(AxisIndex);
			for (int i = 0; i < ListaElemenata.Count; i++)
			{
				PozicionirajObjekt(ListaElemenata[i]);
			}
			//Postaviti refresh na kraju
			tkView.ReDraw();
		}
		
		private void PozicionirajObjekt(int index)
		{
			// Pomicanje
			int MatrixIndex = index + TempMachine.NoOfElements * TempMachine.NoOfAxes;
			// The view position is the element's stored position plus the entry's translation; the
			// stored position itself is not changed.
			tkView.ObjectPos(index, TempMachine.Elements[index].Position.X + TempMachine.Matrix.Matrix[MatrixIndex].Translation.X, TempMachine.Elements[index].Position.Y + TempMachine.Matrix.Matrix[MatrixIndex].Translation.Y, TempMachine.Elements[index].Position.Z + TempMachine.Matrix.Matrix[MatrixIndex].Translation.Z);
			
			// Rotacija
CommonClasses.Rot3D Rot = TempMachine.Elements[index].Rotation.Copy();
			// The entry's rotation quaternion is multiplied on the left of the element's own
			// quaternion, and the result is applied to the copy returned by Copy().
			Rot.Q = TempMachine.Matrix.Matrix[MatrixIndex].Rotation.Q * Rot.Q;
			tkView.ObjectRot(index, Rot);
		}
		
		/// <summary>
		/// Copies the camera and background settings from the model to tkView. PanY is used as
		/// stored, unlike the negated value in the scene panel.
		/// </summary>
		private void PodesiScenu()
		{
			// Dohvaćam parametre pogleda iz TempMachine
			tkView.Elevation = TempMachine.Elev;
			tkView.Azimuth = TempMachine.Azim;
			tkView.PanX = TempMachine.PanX;
			tkView.PanY = TempMachine.PanY;
			tkView.Zoom = TempMachine.Zoom;
			tkView.FocusPoint(TempMachine.FocusPoint.X, TempMachine.FocusPoint.Y, TempMachine.FocusPoint.Z);
			
			if (TempMachine.PerspectiveON)
				tkView.Perspective = true;
			else
				tkView.Parallel = true;
			
			tkView.BackColor = Color.FromArgb(TempMachine.SceneBackColor);
		}
		
		/// <summary>
		/// Applies the active light setup to lights 0 and 1. ActiveLightSetupIndex must be a valid
		/// index into LightSetups.
		/// </summary>
		private void PodesiSvjetlaScene()
		{
			// Dohvaćam podatke o svjetlu iz TempMachine
			int index = TempMachine.ActiveLightSetupIndex;
			tkView.LightPos(0, TempMachine.LightSetups[index].PositionL1.X, TempMachine.LightSetups[index].PositionL1.Y, TempMachine.LightSetups[index].PositionL1.Z);
			tkView.LightInt(0, TempMachine.LightSetups[index].IntensityL1);
			tkView.LightPos(1, TempMachine.LightSetups[index].PositionL2.X, TempMachine.LightSetups[index].PositionL2.Y, TempMachine.LightSetups[index].PositionL2.Z);
			tkView.LightInt(1, TempMachine.LightSetups[index].IntensityL2);
		}
		#endregion
		
		#region Izlaz
		/// <summary>
		/// Returns whether the editor may close. With no unsaved changes it returns true. Yes saves
		/// and returns SaveMachine's result, so an unnamed machine keeps the form open; No returns
		/// true and discards changes; Cancel, which the message box also returns when the dialog is
		/// dismissed, returns false.
		/// </summary>
		private bool Exit()
		{
			// Provjera je li uopće potrebno spremanje
			if (TempMachine.Changed)
			{
				DialogResult dlgRez = MessageBox.Show("Do you want to save changes for this CNC machine?", "Save changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dlgRez == DialogResult.Yes)
				{
					// Spašavanje i maknuće stroja
					if (SaveMachine())
						return true;
					else
						return false;
				}
				else
				{
					if (dlgRez == DialogResult.Cancel)
					{
						// Samo zatvaranje dijaloga
						return false;
					}
					else
					{
						// Izlaz iz dijaloga bez spremanja
						return true;
					}
				}
			}
			else
				return true;
		}
		#endregion //Izlaz
		
		#region Axis i Element move funkcije
		/// <summary>
		/// Relies on IndeksiSelekcije and SelLevel from the last selection and only works on an
		/// element node. After the swap, the view objects are reloaded through UcitajSamoElemente
		/// and the tree is rebuilt before the moved node is reselected. The menu item is enabled by
		/// UpdateStatusMenija using the same offset of 4.
		/// </summary>
		private void MoveElementUp()
		{
			if (IndeksiSelekcije[1] == 0 & SelLevel == 2)
			{
				int N = IndeksiSelekcije[2] - 4;
				if (N > 0)
				{
					int newN = N - 1;
					TempMachine.SwapElements(N + 4, newN + 4);
					UcitajSamoElemente();
					OsvjeziPrikazDrveta();
					TreeNode node = treMachine.Nodes[0].Nodes[0].Nodes[newN];
					treMachine.SelectedNode = node;
				}
			}
		}
		
		private void MoveElementDown()
		{
			if (IndeksiSelekcije[1] == 0 & SelLevel == 2)
			{
				int N = IndeksiSelekcije[2] - 4;
				// The upper bound is the last child of Machine Elements, so the node below the
				// selection must exist before swapping.
				if (N < treMachine.Nodes[0].Nodes[0].LastNode.Index)
				{
					int newN = N + 1;
					TempMachine.SwapElements(N + 4, newN + 4);
					UcitajSamoElemente();
					OsvjeziPrikazDrveta();
					TreeNode node = treMachine.Nodes[0].Nodes[0].Nodes[newN];
					treMachine.SelectedNode = node;
				}
			}
		}
		#endregion

		#region Status menija i event handleri
		/// <summary>
		/// Disables every item first, then enables each one only for the selection it applies to,
		/// so no stale state carries over between selections. IndeksiSelekcije must already hold a
		/// three-entry array.
		/// </summary>
		private void UpdateStatusMenija()
		{
			// Brisanje elementa
			saveMachineToolStripMenuItem.Enabled = false;
			deleteElementToolStripMenuItem.Enabled = false;
			moveElementUpToolStripMenuItem.Enabled = false;
			moveElementDownToolStripMenuItem.Enabled = false;
			deleteJointToolStripMenuItem.Enabled = false;
			deleteAxisToolStripMenuItem.Enabled = false;
			
			if (IndeksiSelekcije[1] == 0 & SelLevel == 2)
			{
				deleteElementToolStripMenuItem.Enabled = true;
			}
			
			// Spremanje
			if (TempMachine.Changed == true)
			{
				saveMachineToolStripMenuItem.Enabled = true;
			}
			
			if (IndeksiSelekcije[1] == 0 & SelLevel == 2 & IndeksiSelekcije[2] > 4)
			{
				moveElementUpToolStripMenuItem.Enabled = true;
			}
			
			// The && makes LastNode be read only once an element node is selected, so the group
			// has at least one child and LastNode is not null.
			if (IndeksiSelekcije[1] == 0 & SelLevel == 2 && IndeksiSelekcije[2] - 4 < treMachine.Nodes[0].Nodes[0].LastNode.Index)
			{
				moveElementDownToolStripMenuItem.Enabled = true;
			}
			
			if (IndeksiSelekcije[1] == 1 & SelLevel == 2)
			{
				deleteJointToolStripMenuItem.Enabled = true;
			}
			
			if (IndeksiSelekcije[1] == 2 & SelLevel == 2)
			{
				deleteAxisToolStripMenuItem.Enabled = true;
			}
		}

		/// <summary>
		/// The hidden combo is shown and opened under the button. Its selection is cleared first so
		/// no item appears preselected.
		/// </summary>
		void cmdAddATT_MouseDown(object sender, MouseEventArgs e)
		{
			// zapravo izlistava combobox sa svim elementima
			cboAxisAttachedTo.SelectedIndex = -1;
			cboAxisAttachedTo.Visible = true;
			cboAxisAttachedTo.DroppedDown = true;
		}
		
		/// <summary>
		/// Hides the combo again whenever its list closes, whether or not an item was picked.
		/// </summary>
		void cboAxisAttachedTo_DropDownClosed(object sender, EventArgs e)
		{
			// Skriva combobox
			cboAxisAttachedTo.Hide();
		}
		
		/// <summary>
		/// Removes the attachment at the same position from the list box and from the axis's
		/// AttachedTo. The matrix is rebuilt so axis moves reflect the new attachments, and the
		/// machine is marked changed so UpdateStatusMenija enables Save.
		/// </summary>
		void cmdRemoveATT_Click(object sender, EventArgs e)
		{
			int SelIndex = lstAttachedTo.SelectedIndex;
			if (SelIndex > -1)
			{
				lstAttachedTo.Items.RemoveAt(SelIndex);
				TempMachine.Axes[IndeksiSelekcije[2]].RemoveAttachedTo(SelIndex);
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			}
		}
		
		void chkRelative_CheckedChanged(object sender, EventArgs e)
		{
			// The guard keeps PopuniAxis, which sets chkRelative while ControlsLocked is true,
			// from marking the machine changed or rebuilding the matrix just by showing an axis.
			if (ControlsLocked == false)
			{
				TempMachine.Axes[IndeksiSelekcije[2]].RelativeToElement = chkRelative.Checked;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			}
		}
		#endregion Status menija i event handleri
		}
}
