/*
 * A WinForms user control that loads a CNC machine description with cncMachine.LoadMachine and
 * mirrors it into a tkOpenGL 3D view. Loading applies the camera first, then the lights, then
 * creates one view object per machine element in element order, so a view object index equals that
 * element's index in LoadedMachine.Elements. Most public members read LoadedMachine directly, so
 * LoadCNCMachine must have succeeded before they are called. Setter methods change the machine
 * model first, then push the same change into the view and redraw. Axis moves get the affected
 * element indices from CalculateAxisMove and reposition each one through PozicionirajObjekt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using tkOpenGL;         //Biblioteka za prikaz 3D modela
using CommonClasses;    //Zajednički korišivene klase



namespace CNC_Machine_control
{
    public partial class cncMachineControl : UserControl
    {
        /// <summary>
        /// Handed to the view only inside LoadCNCMachine, so DBPath must be set before loading for
        /// the view to receive it.
        /// </summary>
        string dbPath;
        public cncMachine LoadedMachine;
        public string FullMachinePath;

        public cncMachineControl()
        {
            InitializeComponent();
            // Clears the designer's placeholder text so no name shows until a machine is loaded.
            lblMachineName.Text = "";
        }


        public bool LoadCNCMachine(string filename)     //Učitava strojeve za opis svih userControla
        {
            // On a null result LoadedMachine is still overwritten with null, and the method
            // returns false without touching the view.
            LoadedMachine = CommonClasses.cncMachine.LoadMachine(filename);
            if (LoadedMachine != null)
            {
                // Must be set before UcitajSamoElemente, which uses it to resolve element files
                // that are not found at their stored path.
                FullMachinePath = filename;
                tkView.DBPath = dbPath;
                PodesiScenu();
                PodesiSvjetlaScene();
                UcitajSamoElemente();
               
                lblMachineName.Text = LoadedMachine.MachineName;
                lblMachineName.BackColor = Color.FromArgb(LoadedMachine.SceneBackColor);
                               
                return true;
            }
            else return false;

        }
        private void PodesiScenu()    //Nakon učitavanja stroja, podešava kameru i projekciju
        {
            tkView.Elevation = LoadedMachine.Elev;
            tkView.Azimuth = LoadedMachine.Azim;
            tkView.PanX = LoadedMachine.PanX;
            tkView.PanY = LoadedMachine.PanY;
            tkView.Zoom = LoadedMachine.Zoom;
            tkView.FocusPoint(LoadedMachine.FocusPoint.X, LoadedMachine.FocusPoint.Y, LoadedMachine.FocusPoint.Z);

            // Any value other than true selects parallel projection.
            if (LoadedMachine.PerspectiveON == true) tkView.Perspective = true;
            else tkView.Parallel = true;


            tkView.BackColor = Color.FromArgb(LoadedMachine.SceneBackColor);
        }
        private void PodesiSvjetlaScene()
        {
            // LightSetups is indexed without a range check, so ActiveLightSetupIndex must be a
            // valid index; only view lights 0 and 1 are set.
            int index = LoadedMachine.ActiveLightSetupIndex;
           
            tkView.LightPos(0, LoadedMachine.LightSetups[index].PositionL1.X, LoadedMachine.LightSetups[index].PositionL1.Y, LoadedMachine.LightSetups[index].PositionL1.Z);
            tkView.LightInt(0, LoadedMachine.LightSetups[index].IntensityL1);
            tkView.LightPos(1, LoadedMachine.LightSetups[index].PositionL2.X, LoadedMachine.LightSetups[index].PositionL2.Y, LoadedMachine.LightSetups[index].PositionL2.Z);
            tkView.LightInt(1, LoadedMachine.LightSetups[index].IntensityL2);

        }

       private void UcitajSamoElemente()
        {
            // Removes all objects but keeps the camera and lights applied just before this call.
            tkView.DeleteAllObjectsWithoutSceneReset();

            //ucitava objekte

            for (int i = 0; i < LoadedMachine.NoOfElements; i++)
            {
                // Types with a value below STL_File are built from the three element parameters.
                // CoordinateSystem is tested only after that, so it reaches its own branch only if
                // its value is not below STL_File. All other types load from a file.
                if (LoadedMachine.Elements[i].Type < (int)ObjectType.STL_File)
                {
                    double[] tmp = new double[3]{LoadedMachine.Elements[i].Param1,LoadedMachine.Elements[i].Param2,LoadedMachine.Elements[i].Param3};
                    tkView.LoadObject(LoadedMachine.Elements[i].Type, tmp);
                }
                else if (LoadedMachine.Elements[i].Type == (int)ObjectType.CoordinateSystem)
                {
                    double[] tmp = null;
                    tkView.LoadObject(LoadedMachine.Elements[i].Type, tmp);
                }
                else
                {
                    string sFileName;
                    sFileName = LoadedMachine.Elements[i].Filename;
                    // An empty filename is passed through unchanged. A non-empty path that does
                    // not exist is rebuilt from Funkcije.SamoPutanja of the machine file path, a
                    // backslash, and Funkcije.SamoFilename of the stored name.
                    if( (System.IO.File.Exists(sFileName) == false)  && (sFileName != string.Empty))
                    {
                        sFileName = Funkcije.SamoPutanja(FullMachinePath) + "\\" + Funkcije.SamoFilename(sFileName);   
                    }

                    tkView.LoadObject(sFileName);

                    
                }
                // Uses loop index i, which relies on each iteration adding exactly one view
                // object.
                tkView.ObjectColor(i, Color.FromArgb(LoadedMachine.Elements[i].ElementColor));
                tkView.ObjectTransparency(i, LoadedMachine.Elements[i].Transparency);
                if (LoadedMachine.Elements[i].Visible == true)
                    tkView.ShowObject(i, false);
                else
                    tkView.HideObject(i, false);
                // Places the object at its raw stored pose. Unlike PozicionirajObjekt, no Matrix
                // transform is added, so axis offsets appear only after SetAxis or SetAllAxes.
                tkView.ObjectPos(i, LoadedMachine.Elements[i].Position.X, LoadedMachine.Elements[i].Position.Y, LoadedMachine.Elements[i].Position.Z);
                tkView.ObjectRot(i, LoadedMachine.Elements[i].Rotation);

            }
            // Show and Hide inside the loop pass false, and the view is redrawn once here after
            // all objects are set.
            tkView.ReDraw();
        }

        

        //DBPath (SQlite data Base path)
        public string DBPath
        {
            get { return dbPath; }
            set { dbPath = value; }
        }


        //Funkcije za dohvat slijedećih vrijednosti:
        //Liste svih statičkih elemenata 
        //Liste svih WMP elemenata
        //Liste svih TMP elemenata
        //Liste svih osi

        public List<MachineElement> ElementsList()
        {
            // Keeps only elements whose ElementFunctionType is Element. WMPList and TMPList use
            // the same filter for mount points.
            List<MachineElement> elements = new List<MachineElement>();

            for (int i = 0; i < LoadedMachine.NoOfElements; i++)
            {
                if (LoadedMachine.Elements[i].ElementFunctionType == (int)MachineElementType.Element)
                    elements.Add(LoadedMachine.Elements[i]);
            }
            return elements;
                

        }
        public List<MachineElement> WMPList()
        {
            List<MachineElement> wmpelements = new List<MachineElement>();

            for (int i = 0; i < LoadedMachine.NoOfElements; i++)
            {
                if (LoadedMachine.Elements[i].ElementFunctionType == (int)MachineElementType.WorkpieceMountPoint)
                    wmpelements.Add(LoadedMachine.Elements[i]);
            }
            return wmpelements;
        }
        public List<MachineElement> TMPList()
        {
            List<MachineElement> tmpelements = new List<MachineElement>();

            for (int i = 0; i < LoadedMachine.NoOfElements; i++)
            {
                if (LoadedMachine.Elements[i].ElementFunctionType == (int)MachineElementType.ToolMountPoint)
                    tmpelements.Add(LoadedMachine.Elements[i]);
            }
            return tmpelements;
        }
        public List<Axis> AxesList()
        {
            // Returns the machine's own Axes list rather than a new list, so changes made by
            // callers affect LoadedMachine.
            return LoadedMachine.Axes;
        }

        public int ActiveLightSetup
        {
            get 
            {
                // With no machine loaded the getter reports 0 and the setter does nothing.
                if(LoadedMachine != null)
                    return LoadedMachine.ActiveLightSetupIndex;
                else return 0;
            }
            set 
            {
                if (LoadedMachine != null)
                {
                    LoadedMachine.ActiveLightSetupIndex = value;
                    // Relights the scene at once, so the new index must be a valid LightSetups
                    // entry.
                    PodesiSvjetlaScene();
                }

            }
        }

        /// <summary>
        /// Sluzi za zadavanje pojedinacnih vrijednosti.
        /// </summary>
        
        public void SetElementVisibility(int UID, bool Visible)
        {
            // The index from the UID is used both for the model element and for the view object,
            // which relies on the index match made at load time.
            int index = LoadedMachine.ElementIndexFromUID(UID);
            
            LoadedMachine.Elements[index].Visible = Visible;
            if (Visible == true)
                tkView.ShowObject(index, true);
            else
                tkView.HideObject(index, true);

        }
        public void SetAllElemsVisibility()
        {
            // Applies the stored Visible flag of every element, then redraws once.
            for (int i = 0; i < LoadedMachine.NoOfElements; i++)
            {
                if (LoadedMachine.Elements[i].Visible == true)
                    tkView.ShowObject(i, true);
                else
                    tkView.HideObject(i, true);
            }
            tkView.ReDraw();
        
        }
        public void SetElementColor(int UID, int Color)
        {
            int index = LoadedMachine.ElementIndexFromUID(UID);
            LoadedMachine.Elements[index].ElementColor = Color;
            tkView.ObjectColor(index, System.Drawing.Color.FromArgb(Color));
            tkView.ReDraw();

        }
        public void SetElementFile(int UID, string FilePath)
        {
            int index = LoadedMachine.ElementIndexFromUID(UID);
            LoadedMachine.Elements[index].Filename = FilePath;

            // Only the results "STL", "DXF" and "TOL" change Type. Any other result keeps the
            // previous Type, but the new path is still stored and sent to the view.
            switch (Funkcije.SamoEkstenzija(FilePath))		//SAMO ekstenzija fajla, da se može ispisat u kućice
            {
                case "STL": LoadedMachine.Elements[index].Type = (int)ObjectType.STL_File;
                    break;
                case "DXF": LoadedMachine.Elements[index].Type = (int)ObjectType.DXF_File;
                    break;
                case "TOL": LoadedMachine.Elements[index].Type = (int)ObjectType.TOL_File;
                    break;

                default:
                    break;

            }

            tkView.SetObjectType(index, LoadedMachine.Elements[index].Type, FilePath);
            tkView.ReDraw();
        }

        public void SetAxis(int AxisIndex, double AxisValue)
        {
            
            // Stores the value before CalculateAxisMove runs, so the move is computed from the new
            // value.
            LoadedMachine.Axes[AxisIndex].AxisValue = AxisValue;
            List<int> IndeksiElemenata = LoadedMachine.CalculateAxisMove(AxisIndex);
            // Repositions only the elements listed by CalculateAxisMove, then redraws once after
            // the loop.
            for (int i = 0; i < IndeksiElemenata.Count; i++)
            {
                PozicionirajObjekt(IndeksiElemenata[i]);
            }
            tkView.ReDraw();
        }

        public void SetAllAxes()
        {
            // Recomputes the axes in order from 0 to NoOfAxes-1 using their current values. An
            // element listed by several axes is repositioned each time it is listed.
            for (int i = 0; i < LoadedMachine.NoOfAxes; i++)
            {
                List<int> IndeksiElemenata = LoadedMachine.CalculateAxisMove(i);
                for (int j = 0; j < IndeksiElemenata.Count; j++)
                {
                    PozicionirajObjekt(IndeksiElemenata[j]);
                }
            }
            tkView.ReDraw();
        }


        public void SetElementPosition(int UID, double X, double Y, double Z, double A, double B, double C)
        {
            int index = LoadedMachine.ElementIndexFromUID(UID);

            LoadedMachine.Elements[index].Position = new Point3D(X, Y, Z);
            LoadedMachine.Elements[index].Rotation = new Rot3D(A, B, C);

            // Rebuilds the machine matrix before PozicionirajObjekt reads it, so the element is
            // placed from data that includes its new pose. Only this one element is repositioned
            // here.
            LoadedMachine.CreateMatrix();

            PozicionirajObjekt(index);
            tkView.ReDraw();
        }

        

        private void PozicionirajObjekt(int index)
        {
            // Reads matrix entries that follow the first NoOfElements*NoOfAxes entries. For
            // example, with 5 elements and 3 axes, element 2 reads Matrix[2 + 15] = Matrix[17].
            int matindex = index + (LoadedMachine.NoOfElements * LoadedMachine.NoOfAxes);
            // The view position is the element's stored position plus that entry's translation,
            // added axis by axis.
            tkView.ObjectPos(index, LoadedMachine.Elements[index].Position.X + LoadedMachine.Matrix.Matrix[matindex].Translation.X,
              LoadedMachine.Elements[index].Position.Y + LoadedMachine.Matrix.Matrix[matindex].Translation.Y,
              LoadedMachine.Elements[index].Position.Z + LoadedMachine.Matrix.Matrix[matindex].Translation.Z);

            // Copy() keeps the stored rotation unchanged. The matrix quaternion multiplies on the
            // left of the element's own quaternion.
            Rot3D MyRot = LoadedMachine.Elements[index].Rotation.Copy();
            MyRot.Q = LoadedMachine.Matrix.Matrix[matindex].Rotation.Q * MyRot.Q;

            tkView.ObjectRot(index, MyRot);
        }
        public void SaveState(string filename)
        {
            // Saves the current LoadedMachine, including any visibility, colour, file, axis and
            // light changes made through this control.
            LoadedMachine.SaveMachine(filename);
        }



        public string MachineName
        {
            get { return LoadedMachine.MachineName; }
        }



        public bool ViewCoordSystems
        {
            get { return tkView.ViewCoordSystems; }
            set { tkView.ViewCoordSystems = value; }
        }

        public void LoadTool(int UID, string ToolNo)
        {
            int index = LoadedMachine.ElementIndexFromUID(UID);

            // Only Filename changes. The element keeps its existing Type, which goes to the view
            // along with ToolNo.
            LoadedMachine.Elements[index].Filename = ToolNo;

            tkView.ReDraw();
            // Zoom is assigned its own value between the two redraws and before SetObjectType.
            // Keep this order when changing how tools are loaded.
            tkView.Zoom = tkView.Zoom; //HACK!!!!
            tkView.SetObjectType(index, LoadedMachine.Elements[index].Type, ToolNo);
            tkView.ReDraw();
        }
    }
}
