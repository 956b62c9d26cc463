/*
 * Event handlers for the machine builder form. Most controls edit one property of TempMachine: the
 * element, axis, joint, light setup or scene values picked by the tree selection. The handler then
 * sets TempMachine.Changed and refreshes the status menu, the tree or the 3D view.
 * treMachine_AfterSelect stores the selection in IndeksiSelekcije and chooses the property group,
 * and the edit handlers write through that index, so a node must be selected before its controls
 * are used. Most edit handlers do nothing while ControlsLocked is true, which lets code set
 * control values without writing them back. On load, ProvjeriCoordSys makes the first four
 * elements coordinate systems and UcitajSamoElemente loads every element into tkView in list
 * order, so view object indices equal element indices and are four above the element nodes' tree
 * indices.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using CommonClasses;


namespace telvoRio._0
{
	public partial class frmMachineBuilder : System.Windows.Forms.Form
	{
		/// <summary>
		/// IzracunajIndeksePolozaja replaces this array in treMachine_AfterSelect. Slot 1 picks the
		/// branch under the root and slot 2 picks the item in it. Every edit handler indexes
		/// TempMachine.Elements, Joints or Axes with slot 2, so it must match the selected node.
		/// For element nodes, slot 2 is already shifted by 4 and indexes Elements directly.
		/// </summary>
		int[] IndeksiSelekcije = new int[3]; //indeksi selekcije
		
		#region "Form evennts"
		
		public frmMachineBuilder(CommonClasses.cncMachine Machine)
		{
			//This call is required by the designer.
			InitializeComponent();
			
			
			// The form edits the passed machine object itself, and all handlers below work on
			// TempMachine.
			TempMachine = Machine;
			// When CheckConfigurations returns true, the machine is flagged as changed and the
			// view is refreshed at once. frmMachineBuilder_Load runs later and ends by setting
			// Changed to false.
			if (TempMachine.CheckConfigurations()) {
				TempMachine.Changed = true;
				UpdateStatusMenija();
				OsvjeziPrikazStroja();
			}
	
			
		}

		private void frmMachineBuilder_Load(System.Object sender, System.EventArgs e)
		{
			//podesavanje grupe propertija
			
			grpMachineProps.Dock = DockStyle.Fill;
			// Each property group fills its parent, so the groups overlap. Each branch of
			// treMachine_AfterSelect passes a group number to PrikaziGrupuProps.
			grpElemProps.Dock = DockStyle.Fill;
			grpAxisProps.Dock = DockStyle.Fill;
			grpSceneProps.Dock = DockStyle.Fill;
			grpJointProps.Dock = DockStyle.Fill;
			grpCoordSystems.Dock = DockStyle.Fill;
			grpConfigurations.Dock = DockStyle.Fill;
			
			
			// The scene, the lights and the view objects are loaded before the tree is built. This
			// order is needed because tkView_SelectedObjectChanged maps view indices onto existing
			// tree nodes.
			LoadAllElements();
			OsvjeziPrikazDrveta();
			UcitajPopisControls();
			// Changed is cleared only after loading, so the four coordinate-system elements that
			// ProvjeriCoordSys may insert are not counted as an unsaved edit.
			UpdateStatusMenija();
			
			
			//oznaka da nije bilo nikakvih promjena
			TempMachine.Changed = false;
			
			
		}


		private void UcitajPopisControls()
		{
		    // The folder setting may contain %AppFolder%, which is replaced with
		    // Application.StartupPath before the folder is searched for files with the xml
		    // extension.
		    List<string> PopisControls = Funkcije.VratiPopisDatotekaIzMape(Program.GenSettings.FolderPath_Controls.Replace("%AppFolder%", Application.StartupPath), "xml");
		    
		    // The list is cleared first, so calling this again does not add duplicate entries.
		    cboControls.Items.Clear();
		    foreach (string control in PopisControls) {
		        cboControls.Items.Add(control);
		    }
            
		    
		}
		
		/// <summary>
		/// This handler has no ControlsLocked check. A chosen color is stored as an ARGB int on the
		/// selected element, and the button shows the color and its name.
		/// </summary>
		private void cmdColor_Click(System.Object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.FullOpen = true;
			
			if (cd.ShowDialog() == DialogResult.OK) {
				cmdColor.BackColor = cd.Color;
				cmdColor.Text = cd.Color.Name;
				TempMachine.Elements[IndeksiSelekcije[2]].ElementColor = cd.Color.ToArgb();
				TempMachine.Changed = true;
				UpdateStatusMenija();
				OsvjeziPrikazStroja();					
			}
		}
		
		private void addElementToolStripMenuItem_Click(object sender, EventArgs e)
		{
		    // A new element is added to TempMachine and a cuboid with all parameters at 0 is
		    // loaded into tkView. This keeps the view's object list the same length as Elements,
		    // so the two indices stay equal.
		    TempMachine.CreateNewElement();
            
			tkView.LoadObject((int)ObjectType.Cuboid, new double[3] {0, 0, 0});
			
			OsvjeziPrikazDrveta();
			// After the tree is rebuilt, the last element node is selected, so the new element
			// becomes the one being edited.
			OdaberiZadnjiElementStroja();
			
		}
		
		
		private void treMachine_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			//ovdje treba podesiti grupu propertija svugdje
			
			SelLevel = LevelOdabrane();
			
			// SelLevel is the depth of the node: 0 for the root, 1 for a branch and 2 for an item.
			// The branches below are separate if statements, and each one checks its own depth and
			// branch index.
			IndeksiSelekcije = IzracunajIndeksePolozaja(SelLevel);
			
			if(SelLevel == 0)
			{
				PrikaziGrupuProps(0);
				PopuniMasinu();
			}
			
			// Branches 0 to 2 are the element, joint and axis folders. They have no properties, so
			// group -1 is passed.
			if(SelLevel == 1 && IndeksiSelekcije[1] < 3)
			{
				PrikaziGrupuProps(-1);
			}
			
			if(SelLevel == 1 && IndeksiSelekcije[1] == 3) {
			    PrikaziGrupuProps(3);
			    PopuniScenaProps();
			}
			
			if(SelLevel == 1 && IndeksiSelekcije[1] == 4) {
			    PrikaziGrupuProps(5);
			    PopuniCoordSysProps();
			}
			
			if(SelLevel == 1 && IndeksiSelekcije[1] == 5) {
			    PrikaziGrupuProps(6);
			    PopuniConfigurationProps();
			}
			
			// Element nodes are numbered from 0 in the tree, but Elements starts with four
			// coordinate systems. The index is shifted by 4, so tree node 0 edits Elements[4], and
			// the shifted value stays in IndeksiSelekcije for every later element handler.
			if (IndeksiSelekcije[1] == 0 && SelLevel == 2 & IndeksiSelekcije[2] > -1) {
			    PrikaziGrupuProps(1);
			    IndeksiSelekcije[2] += 4;
			    PopuniElement(IndeksiSelekcije[2]);
			    
			    
			}
			
			// Joint and axis item indices are used as they are, without a shift.
			if (IndeksiSelekcije[1] == 1 && SelLevel == 2 & IndeksiSelekcije[2] > -1) {
			    PrikaziGrupuProps(4);
			    PopuniJoint(IndeksiSelekcije[2]);

			}
			
			if (IndeksiSelekcije[1] == 2 && SelLevel == 2 & IndeksiSelekcije[2] > -1) {
			    PrikaziGrupuProps(2);
			    PopuniAxis(IndeksiSelekcije[2]);
			}
			
			UpdateStatusMenija();
		}
		
		
		#endregion
		#region "Element props"
		private void cboType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			// Both groups are hidden first, so only the group that fits the new type is shown.
			// This layout step runs even while ControlsLocked is true.
			grpDimenzije.Visible = false;
			grpPutanja.Visible = false;
			
			
			// Primitive types are defined by up to three numbers. All three label and box pairs
			// are hidden, and then only the ones the type uses are shown, with labels naming what
			// Param1 to Param3 mean.
			if (cboType.Text == "Cuboid" | cboType.Text == "Cylinder" | cboType.Text == "Cone" | cboType.Text == 
			"Truncated Cone" | cboType.Text == "Sphere") {
				
				grpDimenzije.Visible = true;
				
				lbl1.Visible = false;
				lbl2.Visible = false;
				lbl3.Visible = false;
				
				txt1.Visible = false;
				txt2.Visible = false;
				txt3.Visible = false;
				
				
				switch (cboType.Text) {
					// Cuboid uses all three parameters: Param1 is length, Param2 is width and
					// Param3 is height.
					case "Cuboid":
						lbl1.Text = "Length";
						lbl2.Text = "Width";
						lbl3.Text = "Height";
						
						lbl1.Visible = true;
						lbl2.Visible = true;
						lbl3.Visible = true;
						
						txt1.Visible = true;
						txt2.Visible = true;
						txt3.Visible = true;
						
						break;
					// Cylinder and Cone use the same two fields, Param1 as diameter and Param2 as
					// height.
					case "Cylinder":
						lbl1.Text = "Diameter";
						lbl2.Text = "Height";
						
						lbl1.Visible = true;
						lbl2.Visible = true;
						
						txt1.Visible = true;
						txt2.Visible = true;
						
						break;
						
					case "Cone":
						lbl1.Text = "Diameter";
						lbl2.Text = "Height";
						
						lbl1.Visible = true;
						lbl2.Visible = true;
						
						txt1.Visible = true;
						txt2.Visible = true;
						
						break;
					// Truncated Cone uses Param1 and Param2 as its two diameters and Param3 as
					// height.
					case "Truncated Cone":
						lbl1.Text = "Diameter 1";
						lbl2.Text = "Diameter 2";
						lbl3.Text = "Height";
						
						lbl1.Visible = true;
						lbl2.Visible = true;
						lbl3.Visible = true;
						
						txt1.Visible = true;
						txt2.Visible = true;
						txt3.Visible = true;
						
						break;
					// Sphere uses only Param1, as the diameter.
					case "Sphere":
						lbl1.Text = "Diameter";
						
						
						lbl1.Visible = true;
						
						txt1.Visible = true;
						
						break;
						
				}
			}
			
			// File-based types are set up only through a path, so only the path group is shown for
			// them.
			if (cboType.Text == "STL 3D Model" | cboType.Text == "TOL File (Tool)" | 
			    cboType.Text == "DXF File") {
			    grpPutanja.Visible = true;
			}
				
			
			
			// If the text matches none of the cases below, Cylinder is the value that gets stored.
			ObjectType type = ObjectType.Cylinder;
			
			switch (cboType.Text) {
			    case "Cuboid":
			        type = ObjectType.Cuboid;
			        break;
			    case "Cylinder":
			        type = ObjectType.Cylinder;
			        break;
			    case "Cone":
			        type = ObjectType.Cone;
			        break;
			    case "Truncated Cone":
			        type = ObjectType.TruncatedCone;
			        break;
			    case "Sphere":
			        type = ObjectType.Sphere;
			        break;
			    case "STL 3D Model":
			        type = ObjectType.STLobj;
			        break;
			    case "TOL File (Tool)":
			        type = ObjectType.Tool;
			        break;
			    case "DXF File":
			        type = ObjectType.DXFobj;
			        break;
			    
			}
			
			// The type is stored as the ObjectType int, and CreateMatrix is called again after the
			// type change.
			if (!ControlsLocked) {
			    TempMachine.Elements[IndeksiSelekcije[2]].Type = (int)type;
			    TempMachine.CreateMatrix();
			    
			    TempMachine.Changed = true;
			    UpdateStatusMenija();
			    OsvjeziPrikazStroja();			    
			}
            

        }
		
		
		private void txtName_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				// The tree is refreshed after each change because the node labels show element
				// names.
				TempMachine.Elements[IndeksiSelekcije[2]].Name = txtName.Text;
				TempMachine.Changed = true;
				OsvjeziPrikazDrveta();
			}
		}
		
		
		private void txt1_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				// Each keystroke is parsed with Funkcije.StringToDouble and stored at once. Param1
				// to Param3 mean what the labels set in cboType_SelectedIndexChanged say.
				TempMachine.Elements[IndeksiSelekcije[2]].Param1 = Funkcije.StringToDouble(txt1.Text);
				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		private void txt2_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Elements[IndeksiSelekcije[2]].Param2 = Funkcije.StringToDouble(txt2.Text);
				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		
		private void txt3_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Elements[IndeksiSelekcije[2]].Param3 = Funkcije.StringToDouble(txt3.Text);
				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		
		private void numX_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				// The position and rotation handlers call CreateMatrix after each change. The
				// Name, Param and appearance handlers above and below do not.
				TempMachine.Elements[IndeksiSelekcije[2]].Position.X = (double)numX.Value;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		private void numY_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Elements[IndeksiSelekcije[2]].Position.Y = (double)numY.Value;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		
		
		private void numZ_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Elements[IndeksiSelekcije[2]].Position.Z = (double)numZ.Value;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		private void numA_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Elements[IndeksiSelekcije[2]].Rotation.A = (double)numA.Value;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		private void numB_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Elements[IndeksiSelekcije[2]].Rotation.B = (double)numB.Value;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
			    OsvjeziPrikazStroja();
			}
		}
		
		private void numC_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Elements[IndeksiSelekcije[2]].Rotation.C = (double)numC.Value;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		private void chkVisible_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				// Visibility is stored on the element and also passed, with the element index, to
				// TempMachine.UpdateElementInConfiguration.
				TempMachine.Elements[IndeksiSelekcije[2]].Visible = chkVisible.Checked;
				TempMachine.UpdateElementInConfiguration(IndeksiSelekcije[2], chkVisible.Checked);
				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		private void trkTransparency_Scroll(System.Object sender, System.EventArgs e)
		{
			if (!ControlsLocked) {
				// The trackbar works in whole percent and the stored value is a fraction: 40
				// becomes 0.4.
				TempMachine.Elements[IndeksiSelekcije[2]].Transparency = trkTransparency.Value / 100d;
				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			}
		}
		
		
		private void cmdBrowse_Click(System.Object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			
			// The filter fits the current type. For any other type, no filter or title is set.
			switch (cboType.Text) {
			    case "STL 3D Model":
			        ofd.Filter = "STL File(*.stl)|*.stl";
			        ofd.Title = "Browse for STL file...";
			        break;
			    case "TOL File (Tool)":
			        ofd.Filter = "TOL File(*.tol)|*.tol";
			        ofd.Title = "Browse for TOL file...";
			        break;
			    case "DXF File":
			        ofd.Filter = "DXF File(*.dxf)|*.dxf";
			        ofd.Title = "Browse for DXF file...";
			        break;
			}
			
			if (ofd.ShowDialog() == DialogResult.OK) {
				// Only the text box is set here. Its TextChanged handler stores the path on the
				// element.
				txtPath.Text = ofd.FileName;
			}
		}
		
		
		private void txtPath_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				// The path is stored as typed, on every change of the text.
				TempMachine.Elements[IndeksiSelekcije[2]].Filename = txtPath.Text;			    
                // STL, TOL i DXF se učitavaju samo kroz path do datoteke. Da bi se ažurirao ovdje Object type i filenem potreban je poziv na tkView						
				tkView.SetObjectType(IndeksiSelekcije[2], TempMachine.Elements[IndeksiSelekcije[2]].Type, TempMachine.Elements[IndeksiSelekcije[2]].Filename);
				
						
				

				TempMachine.Changed = true;
				UpdateStatusMenija();
			    OsvjeziPrikazStroja();
			    
			    
			}
		}
		
		#endregion
		#region "axis events"
		
		private void addAxisToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The new axis is added to TempMachine, the tree is rebuilt, and then the last axis
			// node is selected.
			TempMachine.CreateNewAxis();
			OsvjeziPrikazDrveta();
			OdaberiZadnjiAxis();
			
		}
		
		private void txtAxisName_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Axes[IndeksiSelekcije[2]].AxisName = txtAxisName.Text;
				TempMachine.Changed = true;
				OsvjeziPrikazDrveta();
			}
		}
		
		private void addJointToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The new joint is added in the same way as an axis: the tree is rebuilt and the last
			// joint node is selected.
			TempMachine.CreateNewJoint();
			OsvjeziPrikazDrveta();
			OdaberiZadnjiJoint();
			
		}
		#endregion
		#region "Joint events"
		private void cboJointElem1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				
				// The selected item is read through SelectedIndex, so this relies on an item being
				// selected when the handler runs unlocked. The item's Value is stored as the
				// joint's first ID.
				ComboboxItem tempCI = (ComboboxItem)cboJointElem1.Items[cboJointElem1.SelectedIndex];
				TempMachine.Joints[IndeksiSelekcije[2]].ID1 = tempCI.Value;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			}
			
		}
		
		private void cboJointElem2_SelectedIndexChanged(object sender, EventArgs e)
		{
			
			if (!ControlsLocked) {
				
				// The second element of the joint is set in the same way, through the ComboboxItem
				// Value, and CreateMatrix is called again.
				ComboboxItem tempCI = (ComboboxItem)cboJointElem2.Items[cboJointElem2.SelectedIndex];
				TempMachine.Joints[IndeksiSelekcije[2]].ID2 = tempCI.Value;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			}
			
		}

		#endregion
		#region "Main menu and tree menu events"
		private void deleteElementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The menu handlers in this region pass straight through to the named form methods,
			// which act on the current selection.
			DeleteElement();
		}
		
		private void addWorkpieceMountPointToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DodajWorkpieceMountPoint();
		}
		
		private void addToolMountPointToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DodajToolMountPoint();
		}
		
		
		private void deleteAxisToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteAxis();
		}
		
		private void deleteJointToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteJoint();
		}
		
		#endregion
		#region "AxisProps events"
		private void cboAxisType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 hides the center point and sets the limits to -100 and 100 with speed in
			// Units/min. Index 1 shows the center point and sets the limits to 0 and 360 with
			// Revolutions/min. Setting numLower and numUpper raises their ValueChanged handlers,
			// so when unlocked these defaults are also written to the axis.
			if (cboAxisType.SelectedIndex == 0) {
				lblCenterPoint.Visible = false;
				txtCenterPoint.Visible = false;
				numLower.Value = -100;
				numUpper.Value = 100;
				lblUnits.Text = "Units/min";
			} else if (cboAxisType.SelectedIndex == 1) {
				lblCenterPoint.Visible = true;
				txtCenterPoint.Visible = true;
				numLower.Value = 0;
				numUpper.Value = 360;
				lblUnits.Text = "Revolutions/min";
			}
			
			if (!ControlsLocked) {
				
				TempMachine.Axes[IndeksiSelekcije[2]].TypeOfAxis = cboAxisType.SelectedIndex;
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			}
		}
		
		private void cboAxisAttachedTo_SelectedIndexChanged(object sender, EventArgs e)
		{

			// This handler is guarded only by the null check, not by ControlsLocked. Each new
			// selection adds the item's Value to the axis through AddAttachedTo and its Text to
			// lstAttachedTo.
			ComboboxItem tempCI = (ComboboxItem)cboAxisAttachedTo.SelectedItem;

			if ((tempCI != null)) {
			
				TempMachine.Axes[IndeksiSelekcije[2]].AddAttachedTo(tempCI.Value);
				TempMachine.CreateMatrix();
				lstAttachedTo.Items.Add(tempCI.Text);
				
				TempMachine.Changed = true;
				UpdateStatusMenija();
			
			}
		}
		
		
		private void txtDirVector_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				// The text is parsed with Point3D.FromString on every keystroke, and the matrix is
				// rebuilt from the result.
				TempMachine.Axes[IndeksiSelekcije[2]].DirectionVector = Point3D.FromString(txtDirVector.Text);
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			}
			
			
		}
		
		private void txtCenterPoint_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Axes[IndeksiSelekcije[2]].CenterPoint = Point3D.FromString(txtCenterPoint.Text);
				TempMachine.CreateMatrix();
				TempMachine.Changed = true;
				UpdateStatusMenija();
			}
		}
		
		private void numLower_ValueChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Axes[IndeksiSelekcije[2]].LowerLimit = (double)numLower.Value;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				// After the limits change, UpdateTrkTest is called so the test trackbar follows
				// them.
				UpdateTrkTest();
			}
		}
		
		private void numUpper_ValueChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Axes[IndeksiSelekcije[2]].UpperLimit = (double)numUpper.Value;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				UpdateTrkTest();
			}
		}
		
		private void trkTest_Scroll(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				// The test value is applied to the axis and the element positions are updated, but
				// Changed is not set. The numeric box is set while ControlsLocked is true, so its
				// ValueChanged handler does not run and apply the value a second time.
				TempMachine.Axes[IndeksiSelekcije[2]].AxisValue = trkTest.Value;
				ControlsLocked = true;
				numAxisValue.Value = (decimal)trkTest.Value;
				ControlsLocked = false;
				PodesiPolozajElemenata(IndeksiSelekcije[2]);
			}
		}
		
		private void numAxisValue_ValueChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				// This is the reverse path from the box to the trackbar. The trackbar is updated
				// through UpdateTrkTest, which does not raise Scroll.
				TempMachine.Axes[IndeksiSelekcije[2]].AxisValue = (double)numAxisValue.Value;
				UpdateTrkTest();
				PodesiPolozajElemenata(IndeksiSelekcije[2]);
			}
		}
		
		private void txtMaxSpeed_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Axes[IndeksiSelekcije[2]].MaxSpeed = Funkcije.StringToDouble(txtMaxSpeed.Text);
				TempMachine.Changed = true;
				UpdateStatusMenija();
			}
		}
		
		#endregion
		#region "Scene properties"
		private void cboLightSetup_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				// The chosen index is stored only when unlocked. The four light controls are
				// refreshed from the active setup in either case.
				TempMachine.ActiveLightSetupIndex = cboLightSetup.SelectedIndex;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiSvjetlaScene();
			}
			
			txtL1Position.Text = TempMachine.LightSetups[TempMachine.ActiveLightSetupIndex].PositionL1.ToString();
			// Intensity is stored as a fraction and the trackbar shows whole percent: 0.75 is
			// shown as 75. The Scroll handlers below divide by 100.0 to convert back. Setting
			// Value in code does not raise Scroll.
			trkL1Intensity.Value = (int)(TempMachine.LightSetups[TempMachine.ActiveLightSetupIndex].IntensityL1 * 100);
			txtL2Position.Text = TempMachine.LightSetups[TempMachine.ActiveLightSetupIndex].PositionL2.ToString();
			trkL2Intensity.Value = (int)(TempMachine.LightSetups[TempMachine.ActiveLightSetupIndex].IntensityL2 * 100);
		}
		
		private void numVertAngle_ValueChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Elev = (double)numVertAngle.Value;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiScenu();
			}
		}
		
		private void numHorAngle_ValueChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Azim = (double)numHorAngle.Value;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiScenu();
			}
		}
		
		private void numPanX_ValueChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.PanX = (double)numPanX.Value;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiScenu();
			}
		}
		
		private void numPanY_ValueChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				// The box shows the opposite sign of the stored value: entering 20 stores PanY =
				// -20.
				TempMachine.PanY = (double)(-numPanY.Value);
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiScenu();
			}
		}
		
		private void numZoom_ValueChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.Zoom = (double)numZoom.Value;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiScenu();
			}
		}
		
		private void txtRotationPoint_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.FocusPoint = Point3D.FromString(txtRotationPoint.Text);
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiScenu();
			}
		}
		
		private void radPerspective_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires both on the radio button that loses the check and on the one
			// that gains it. Only the checked button writes, so PerspectiveON is set once per
			// switch.
			if (!ControlsLocked && radPerspective.Checked) {
				TempMachine.PerspectiveON = true;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiScenu();
			}
		}
		
		private void radParallel_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked && radParallel.Checked) {
				TempMachine.PerspectiveON = false;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiScenu();
			}
		}
		
		private void cmdSceneBackColor_Click(object sender, EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.FullOpen = true;
			
			if (cd.ShowDialog() == DialogResult.OK) {
				cmdSceneBackColor.BackColor = cd.Color;
				cmdSceneBackColor.Text = cd.Color.Name;
				// Each color channel is inverted so the button text stays readable on the new
				// background: (200, 50, 0) gives a text color of (55, 205, 255).
				cmdSceneBackColor.ForeColor = Color.FromArgb(255 - cd.Color.R, 255 - cd.Color.G, 255 - cd.Color.B);
				TempMachine.SceneBackColor = cd.Color.ToArgb();
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiScenu();
			}
		}
		
		private void txtL1Position_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				// Light edits always go to the setup at ActiveLightSetupIndex, so cboLightSetup
				// chooses which setup these boxes change.
				TempMachine.LightSetups[TempMachine.ActiveLightSetupIndex].PositionL1 = Point3D.FromString(txtL1Position.Text);
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiSvjetlaScene();
			}
		}
		
		private void txtL2Position_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.LightSetups[TempMachine.ActiveLightSetupIndex].PositionL2 = Point3D.FromString(txtL2Position.Text);
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiSvjetlaScene();
			}
		}
		
		private void trkL1Intensity_Scroll(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.LightSetups[TempMachine.ActiveLightSetupIndex].IntensityL1 = trkL1Intensity.Value / 100.0;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiSvjetlaScene();
			}
		}
		
		private void trkL2Intensity_Scroll(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.LightSetups[TempMachine.ActiveLightSetupIndex].IntensityL2 = trkL2Intensity.Value / 100.0;
				TempMachine.Changed = true;
				UpdateStatusMenija();
				PodesiSvjetlaScene();
			}
		}
		#endregion
		
		
		private void tkView_SelectedObjectChanged(object sender, EventArgs e)
		{
			// View objects sit four above the element nodes in the tree. The bounds check ignores
			// the four coordinate systems and any index past the last node: view object 6 maps to
			// tree node 2, and selecting that node makes AfterSelect add 4 back, giving
			// Elements[6].
			int treeViewIndex = tkView.SelectedObjectIndex - 4;
			if (treeViewIndex > -1 && treeViewIndex < treMachine.Nodes[0].Nodes[0].Nodes.Count) {
				TreeNode tree = treMachine.Nodes[0].Nodes[0].Nodes[treeViewIndex];
				treMachine.SelectedNode = tree;
			}
		}
		
		private void txtMachineDescription_TextChanged(object sender, EventArgs e)
		{
			if (!ControlsLocked) {
				TempMachine.MachineDescription = txtMachineDescription.Text;
				TempMachine.Changed = true;
				UpdateStatusMenija();
			}
		}
		
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, so leaving through the menu also goes through the Exit
			// check.
			this.Close();
		}
		
		private void frmMachineBuilder_FormClosing(object sender, FormClosingEventArgs e)
		{
			// If Exit returns false, the form stays open.
			if (!Exit()) {
				e.Cancel = true;
			}
		}
		
		private void saveMachineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveMachine();
		}
		
		private void moveElementUpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MoveElementUp();
		}
		
		private void moveElementDownToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MoveElementDown();
		}
		
		#region "Load and unload"
		private void LoadAllElements()
		{  
		    // The scene and lights are set up before the elements are loaded.
		    PodesiScenu();
		    PodesiSvjetlaScene();
		   
		    UcitajSamoElemente();
		   
		    
		    
		}
		
		private void UcitajSamoElemente()
		{

			// The scene itself is kept and only the objects are removed, so that loading the
			// objects again rebuilds a list whose indices follow Elements.
			tkView.DeleteAllObjectsWithoutSceneReset();
			
			//dodano kreiranje coordsys elemenata. Kreiraju se na pozicijama 0,1,2 ali da li su vidljivi je separatno podešeno (selected machine coordinate system je po defaultu vidljiv)
			ProvjeriCoordSys();
			
			// The elements are loaded in list order, and each LoadObject returns the view index
			// that all later tkView calls for that element use.
			for (int i = 0; (i <= TempMachine.NoOfElements - 1); i++) {
				
				int ElementIndex = 0;
				
			    // Types below STL_File and the coordinate-system type are built from Param1 to
			    // Param3. Every other type is loaded from its Filename.
			    if (TempMachine.Elements[i].Type < (int)ObjectType.STL_File || TempMachine.Elements[i].Type == (int)ObjectType.CoordinateSystem) {
			        ElementIndex = tkView.LoadObject(TempMachine.Elements[i].Type, new double[3] {TempMachine.Elements[i].Param1, TempMachine.Elements[i].Param2, TempMachine.Elements[i].Param3});
			        
			    }
			    else {
			        
			       string sFilename = TempMachine.Elements[i].Filename; 
			        
			        
			       // An empty name is passed to LoadObject unchanged. A missing file is looked up
			       // again under the machines folder (with %AppFolder% replaced), in a subfolder
			       // named after TempMachine.MachineName, using Funkcije.SamoFilename of the
			       // stored name.
			       if (!System.IO.File.Exists(sFilename)  && sFilename != string.Empty) {
			           //poseban slučaj kada se učitava tol file ali je sa nekog drugog stroja nego što je ovaj učitan -> da se tu napravi korekcija na nazive foldere
			           
			           string MachineName = TempMachine.MachineName;
			           
			           
                       sFilename = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + "\\" + MachineName + "\\" + Funkcije.SamoFilename(sFilename);			        
			       }

			       ElementIndex = tkView.LoadObject(sFilename);
			       
			    }
			    
			    // Color, transparency, visibility, position and rotation are applied in the same
			    // way for both kinds of object.
			    tkView.ObjectColor(ElementIndex, System.Drawing.Color.FromArgb(TempMachine.Elements[i].ElementColor));
			    tkView.ObjectTransparency(ElementIndex, TempMachine.Elements[i].Transparency);
			    if (TempMachine.Elements[i].Visible) {
			        tkView.ShowObject(ElementIndex, false);
			    }
			    else {
			        tkView.HideObject(ElementIndex, false);
			    }
			    tkView.ObjectPos(ElementIndex, TempMachine.Elements[i].Position.X, TempMachine.Elements[i].Position.Y, 
			                     TempMachine.Elements[i].Position.Z);
			    tkView.ObjectRot(ElementIndex, TempMachine.Elements[i].Rotation);
			    
			}
			
			// The view is redrawn once, after every object has been placed.
			tkView.ReDraw();
		}
		
		private void ProvjeriCoordSys() {
		    bool CoordSystemsLoaded = false;
		    
		    // Coordinate systems count as present only when Elements[0] has the coordinate-system
		    // type. An empty element list always gets the four inserted.
		    if (TempMachine.NoOfElements > 0) {
		        if (TempMachine.Elements[0].Type == (int)ObjectType.CoordinateSystem) {
		            CoordSystemsLoaded = true;
		        }
		    }
		    
		    if (!CoordSystemsLoaded) {
		        // Four elements are inserted at index 0, which moves every existing element up by
		        // four. This gives the fixed offset of 4 used between tree nodes and element
		        // indices.
		        TempMachine.InsertNewElement(0);
		        TempMachine.InsertNewElement(0);
		        TempMachine.InsertNewElement(0);
		        TempMachine.InsertNewElement(0);
		        
		        // Of the four, the first two are visible and the last two are hidden, and the
		        // second and third are colored yellow.
		        TempMachine.Elements[0].Name = "tkCNC_MKS";
		        TempMachine.Elements[0].Type = (int)ObjectType.CoordinateSystem;
		        TempMachine.Elements[0].Visible = true;
		        

		        TempMachine.Elements[1].Name = "tkCNC_WKS";
		        TempMachine.Elements[1].Type = (int)ObjectType.CoordinateSystem;
		        TempMachine.Elements[1].Visible = true;
		        TempMachine.Elements[1].ElementColor = System.Drawing.Color.Yellow.ToArgb();
		        
		        TempMachine.Elements[2].Name = "tkCNC_SWKS";
		        TempMachine.Elements[2].Type = (int)ObjectType.CoordinateSystem;
		        TempMachine.Elements[2].Visible = false;
		        TempMachine.Elements[2].ElementColor = System.Drawing.Color.Yellow.ToArgb();
		        
		        TempMachine.Elements[3].Name = "tkCNC_ToolPath";
		        TempMachine.Elements[3].Type = (int)ObjectType.CoordinateSystem;
		        TempMachine.Elements[3].Visible = false;
		    }

		    
		}
		#endregion
		
	}
}
