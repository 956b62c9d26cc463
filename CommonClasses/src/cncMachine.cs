/*
 * Models a CNC machine as elements, joints that link a parent element UID to a child UID, axes
 * attached to elements, and named visibility configurations, together with 3D view and lighting
 * settings, and saves or loads the whole model as XML. Each structural edit to elements, axes or
 * joints ends in CreateMatrix. CreateMatrix rebuilds a flat MoveMatrix with one cell per element
 * and axis plus a final column, scores each cell from the axis attachments and joint chains, and
 * derives for each element the order in which its axes apply. CalculateAxisMove follows that order
 * to compose translations and quaternion rotations, so the matrix must be rebuilt after a
 * structural change before moves are calculated. The active configuration index drives the
 * elements' Visible flags.
 */
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using System.IO;

namespace CommonClasses
{
    [Serializable]
    public class cncMachine
    {
        #region parameters
        public string MachineName { get; set; }
        public string MachineDescription { get; set; }
        public string MachineControl { get; set; }
        public List<MachineElement> Elements { get; set; }
        public List<Joint> Joints { get; set; }
        public List<Axis> Axes { get; set; }
        public int WCSAttachedTo { get; set; }
        public List<MachineConfiguration> Configurations { get; set; }
        /// <summary>
        /// Backing field for ActiveConfigurationIndex. CreateConfiguration and DeleteConfiguration
        /// write it directly, which skips the visibility update in the property setter.
        /// </summary>
        private int mActiveConfigurationIndex;
        /// <summary>
        /// Structural edits and CreateMatrix callers set this to true, and a successful save resets
        /// it to false. The configuration methods leave it untouched.
        /// </summary>
        public bool Changed { get; set; }
        /// <summary>
        /// Holds the last UID handed out. It starts at -1, so the first element gets UID 0.
        /// Deletions never lower it.
        /// </summary>
        public int UID_counter { get; set; }
        /// <summary>
        /// Not set in the constructor, so it starts at the int default 0 and the first axis gets ID
        /// 1.
        /// </summary>
        public int AID_counter { get; set; }
        /// <summary>
        /// Cells are stored flat at element index plus axis index times NoOfElements, and column
        /// NoOfAxes holds each element's final move. For example, with 3 elements, element 1 on
        /// axis 2 is cell 1 + 2*3 = 7.
        /// </summary>
        public MoveMatrix Matrix { get; set; }
        public double Zoom { get; set; }
        public double Elev { get; set; }
        public double Azim { get; set; }
        public double PanX { get; set; }
        public double PanY { get; set; }
        public bool PerspectiveON { get; set; }
        public Point3D FocusPoint { get; set; }
        /// <summary>
        /// Stored as an ARGB integer taken from System.Drawing.Color rather than as a Color value.
        /// </summary>
        public int SceneBackColor { get; set; }
        public LightSetup[] LightSetups { get; set; }
        public int ActiveLightSetupIndex { get; set; }
        #endregion
        #region construct and destruct
        public cncMachine()
        {
            MachineName = "Undefined";
            MachineDescription = "";
            Elements = new List<MachineElement>();
            Joints = new List<Joint>();
            Axes = new List<Axis>();
            Configurations = new List<MachineConfiguration>();
            mActiveConfigurationIndex = 0;
            WCSAttachedTo = -1;
            UID_counter = -1;
            Matrix = new MoveMatrix();
            Zoom = 20;
            Elev = 70;
            Azim = 45;
            PanX = 0;
            PanY = 0;
            PerspectiveON = true;
            FocusPoint = new Point3D(0, 0, 0);
            SceneBackColor = System.Drawing.Color.Black.ToArgb();

            // Three preset pairs of lights are built here, and ActiveLightSetupIndex selects which
            // pair is in use.
            LightSetups = new LightSetup[3];
            LightSetups[0] = new LightSetup();
            LightSetups[0].PositionL1 = new Point3D(2000, 0, 2000);
            LightSetups[0].IntensityL1 = 1;
            LightSetups[0].PositionL2 = new Point3D(-2000, 0, 2000);
            LightSetups[0].IntensityL2 = 1;
            LightSetups[1] = new LightSetup();
            LightSetups[1].PositionL1 = new Point3D(0, 2000, 2000);
            LightSetups[1].IntensityL1 = 1;
            LightSetups[1].PositionL2 = new Point3D(0, -2000, 2000);
            LightSetups[1].IntensityL2 = 1;
            LightSetups[2] = new LightSetup();
            LightSetups[2].PositionL1 = new Point3D(0, -3000, 3000);
            LightSetups[2].IntensityL1 = 1;
            LightSetups[2].PositionL2 = new Point3D(0, -3000, -2000);
            LightSetups[2].IntensityL2 = 1;
            ActiveLightSetupIndex = 0;

            Changed = false;
        }
        #endregion

        /// <summary>
        /// Appends an element with the next UID. It then rebuilds every element's AdditionalMoves
        /// list, which discards earlier values, and rebuilds the matrix.
        /// </summary>
        public void CreateNewElement()
        {
            UID_counter++;
            Elements.Add(new MachineElement(UID_counter));
            ProvjeriDodatnePomake();
            CreateMatrix();
            Changed = true;
        }

        /// <summary>
        /// Pos must lie between 0 and Elements.Count, or List.Insert throws. Inserting shifts the
        /// indices of later elements. Joints and axes refer to elements by UID, so only the
        /// index-based matrix needs rebuilding.
        /// </summary>
        public void InsertNewElement(int Pos)
        {
            UID_counter++;
            Elements.Insert(Pos, new MachineElement(UID_counter));
            ProvjeriDodatnePomake();
            CreateMatrix();
            Changed = true;
        }

        /// <summary>
        /// Axis IDs come from AID_counter. Adding an axis changes the matrix width and the number
        /// of AdditionalMoves each element needs, so both are rebuilt.
        /// </summary>
        public void CreateNewAxis()
        {
            AID_counter++;
            Axes.Add(new Axis(AID_counter));
            CreateMatrix();
            Changed = true;
            ProvjeriDodatnePomake();
        }

        /// <summary>
        /// Resets each element's AdditionalMoves to exactly one new AdditionalMove per axis, so
        /// entry j lines up with Axes[j]. Any stored values are lost, and an empty Axes list leaves
        /// every list empty.
        /// </summary>
        private void ProvjeriDodatnePomake()
        {
            int br_osi = Axes.Count;
            int br_elem = Elements.Count;
            for (int i = 0; i < br_elem; i++)
            {
                Elements[i].AdditionalMoves.Clear();
                for (int j = 0; j < br_osi; j++)
                {
                    Elements[i].AdditionalMoves.Add(new AdditionalMove());
                }
            }
        }

        /// <summary>
        /// A new joint has both IDs at -1, so it links nothing until the caller sets ID1 and ID2.
        /// </summary>
        public void CreateNewJoint()
        {
            Joints.Add(new Joint());
            CreateMatrix();
            Changed = true;
        }

        /// <summary>
        /// The matrix is sized NoOfElements by NoOfAxes+1, where the extra column is the
        /// element-to-tool result. PopuniBodove must run before the ordering step, because the
        /// ordering is derived from the points it writes.
        /// </summary>
        public void CreateMatrix()
        {
            Matrix = new MoveMatrix(this.NoOfElements, this.NoOfAxes+1);
            PopuniBodove();
            PostaviRedoslijedeIzracunaOsi();
       }

        /// <summary>
        /// Finds every element with a nonzero score in the given axis column and recomputes that
        /// element's whole axis chain, not only this axis. It returns the indices of the recomputed
        /// elements, so the caller knows which ones moved.
        /// </summary>
        public List<int> CalculateAxisMove(int AxisIndex)
        {
            List<int> IndexiGrupa = new List<int>();
            for (int i = 0; i < NoOfElements; i++)
            {
                if (Matrix.Matrix[i + AxisIndex * NoOfElements].Points > 0)
                {
                    CalculateMoveForElement(i);
                    IndexiGrupa.Add(i);
                }
            }
            return IndexiGrupa;
        }

        /// <summary>
        /// Walks the element's axes in the order stored in RedoslijediOsi. Each step starts from
        /// the translation and rotation left in the cell of the previous axis in that order, or
        /// from zero and a new Rot3D for the first axis. The last result is copied into the tool
        /// column. The element's order list must not be empty, because its last entry is read at
        /// the end.
        /// </summary>
        private void CalculateMoveForElement(int ElemIndex)
        {
            for (int i = 0; i < Matrix.RedoslijediOsi[ElemIndex].Count; i++)
            {
                int j = Matrix.RedoslijediOsi[ElemIndex][i];

                // The direction is copied into a Vector3d, so rotating it for a relative axis
                // leaves the axis's own DirectionVector unchanged.
                Vector3d SmjerOsi = new Vector3d(Axes[j].DirectionVector.X, Axes[j].DirectionVector.Y, Axes[j].DirectionVector.Z);

                if (Axes[j].RelativeToElement == true)
                {
                    SmjerOsi.Rotate(Elements[ElemIndex].Rotation.A, Elements[ElemIndex].Rotation.B, Elements[ElemIndex].Rotation.C);
                }

                Point3D TranslacijaZaPrethodnuOs;
                Rot3D RotacijaZaPrethodnuOs;
                if (i > 0)
                {
                    int k = Matrix.RedoslijediOsi[ElemIndex][i - 1];
                    TranslacijaZaPrethodnuOs = Matrix.Matrix[ElemIndex + k * NoOfElements].Translation;
                    RotacijaZaPrethodnuOs = Matrix.Matrix[ElemIndex + k * NoOfElements].Rotation;
                }
                else
                {
                    TranslacijaZaPrethodnuOs = new Point3D(0, 0, 0);
                    RotacijaZaPrethodnuOs = new Rot3D();
                }
                
                // For a linear axis, the previous translation is extended by AxisValue along the
                // direction and the previous rotation is passed on. For example, a value of 25
                // along (1,0,0) added to (10,0,0) gives (35,0,0).
                if (Axes[j].TypeOfAxis == 0)   //linear axis
                {
                    Point3D linijski = new Point3D(Axes[j].AxisValue * SmjerOsi.X, Axes[j].AxisValue * SmjerOsi.Y, Axes[j].AxisValue * SmjerOsi.Z);
                    Matrix.Matrix[ElemIndex + j * NoOfElements].Translation = TranslacijaZaPrethodnuOs.Copy();
                    Matrix.Matrix[ElemIndex + j * NoOfElements].Translation.Add(linijski);
                    Matrix.Matrix[ElemIndex + j * NoOfElements].Rotation = RotacijaZaPrethodnuOs.Copy();
                }
                else   //Rotation axis
                {
                    // AxisValue is in degrees for rotary axes, so 90 becomes π/2 before the
                    // quaternion is built.
                    double kutPomakaUrad = Axes[j].AxisValue * Math.PI / 180; //pi=3.141592653589793

                    Quaternion kvat = Quaternion.FromAxisAngle(SmjerOsi, kutPomakaUrad);
                    // The product of the new quaternion and the previous one is the previous
                    // rotation followed by this axis's rotation.
                    Matrix.Matrix[ElemIndex + j * NoOfElements].Rotation.Q = kvat * RotacijaZaPrethodnuOs.Q;

                    // The point previous translation plus Distance is rotated about the axis, and
                    // Distance is then subtracted again, which makes the element swing about
                    // CenterPoint. For example, with Distance (-100,0,0), no earlier translation,
                    // and kvat turning (-100,0,0) into (0,-100,0), the result is (0,-100,0) minus
                    // (-100,0,0), which is (100,-100,0).
                    Point3D udaljenostOdPrethEl = Matrix.Matrix[ElemIndex + j * NoOfElements].Distance.Copy();
                    TranslacijaZaPrethodnuOs.Add(Matrix.Matrix[ElemIndex + j * NoOfElements].Distance);

                    Point3d temp = new Point3d(TranslacijaZaPrethodnuOs.X, TranslacijaZaPrethodnuOs.Y, TranslacijaZaPrethodnuOs.Z);
                    kvat.Rotate(ref temp);
                    Point3D translate = new Point3D(temp.X - udaljenostOdPrethEl.X, temp.Y - udaljenostOdPrethEl.Y, temp.Z - udaljenostOdPrethEl.Z);

                    Matrix.Matrix[ElemIndex + j * NoOfElements].Translation = translate;
                }
              
            }

            //ELEMENT -> TOOL
            int lastAxis = Matrix.RedoslijediOsi[ElemIndex][Matrix.RedoslijediOsi[ElemIndex].Count - 1];
            // The element's final move is the result of its last axis in order, copied so that
            // later edits to the axis cell don't change it.
            Matrix.Matrix[ElemIndex + NoOfAxes * NoOfElements].Translation = Matrix.Matrix[ElemIndex + lastAxis * NoOfElements].Translation.Copy();
            Matrix.Matrix[ElemIndex + NoOfAxes * NoOfElements].Rotation = Matrix.Matrix[ElemIndex + lastAxis * NoOfElements].Rotation.Copy();
        }

        /// <summary>
        /// For each axis, the directly attached element scores 1, and its Distance is a new Point3D
        /// minus CenterPoint. Elements reached from it through joints score 2, 3 and so on in
        /// depth-first order. Their Distance is their Position minus the attached element's
        /// Position minus CenterPoint. For example, attached at (10,0,0), child at (50,0,0) and
        /// centre (5,0,0) give 35 in X.
        /// </summary>
        private void PopuniBodove()
        {
            for (int i = 0; i < NoOfAxes; i++)
            {
                for (int j = 0; j < Axes[i].AttachedTo.Count; j++)
                {
                    int elI = ElementIndexFromUID(Axes[i].AttachedTo[j]);

                    Matrix.Matrix[elI + i * NoOfElements].Points = 1;

                    Point3D myUdaljenost = new Point3D();
                    myUdaljenost.Subtract(Axes[i].CenterPoint); 
                    Matrix.Matrix[elI + i * NoOfElements].Distance = myUdaljenost;

                    List<int> indexiVezanihEl = new List<int>();
                    // The list is filled recursively with the indices of all descendants reachable
                    // through the joints.
                    IzvrtiSveVezaneElemente(ref indexiVezanihEl, Axes[i].AttachedTo[j]);

                    for (int k = 0; k < indexiVezanihEl.Count; k++)
                    {
                        Matrix.Matrix[indexiVezanihEl[k] + i * NoOfElements].Points = k + 2;

                        Point3D udaljenost = new Point3D();
                        udaljenost.Add(Elements[indexiVezanihEl[k]].Position);
                        udaljenost.Subtract(Elements[elI].Position);
                        udaljenost.Subtract(Axes[i].CenterPoint);
                        Matrix.Matrix[indexiVezanihEl[k] + i * NoOfElements].Distance = udaljenost;
                    }
                }
            }
        }

        /// <summary>
        /// Builds each element's axis list in rising order of score, with ties broken by axis
        /// index, and skips scores of 0. For example, if an element scores 3 on axis 0 and 1 on
        /// axis 2, its order is [2, 0]. Only scores from 1 to NoOfElements are collected.
        /// </summary>
        private void PostaviRedoslijedeIzracunaOsi()
        {
            for (int i = 0; i < NoOfElements; i++)
            {
                for (int j = 1; j <= NoOfElements; j++)
                {
                    for (int k = 0; k < NoOfAxes; k++)
                    {
                        int bodovi = Matrix.Matrix[i + k * NoOfElements].Points;
                        if (bodovi == j)
                        {
                            Matrix.RedoslijediOsi[i].Add(k);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows joints from ID1 to ID2 depth-first and appends each child index before
        /// descending into it. There is no visited check, so the joints must not form a cycle or
        /// the recursion never ends.
        /// </summary>
        private void IzvrtiSveVezaneElemente(ref List<int> IndexiElemenata, int UID_Elem)
        {
            for (int g = 0; g < NoOfJoints; g++)
            {
                if (Joints[g].ID1 == UID_Elem)
                {
                    int elementI = ElementIndexFromUID(Joints[g].ID2);
                    IndexiElemenata.Add(elementI);
                    IzvrtiSveVezaneElemente(ref IndexiElemenata, Joints[g].ID2);
                }
            }
        }

        /// <summary>
        /// The axis attachments and joints that name the element's UID are removed first, because
        /// that UID is read from Elements[index], which no longer exists after RemoveAt.
        /// </summary>
        public void DeleteElement(int index)
        {
            DeleteAttachedElementToAxes(Elements[index].UID);
            DeleteAllJointsForElement(Elements[index].UID);
            Elements.RemoveAt(index);
            ProvjeriDodatnePomake();
            CreateMatrix();
            Changed = true;
        }

        private void DeleteAttachedElementToAxes(int ElemUID)
        {
            for (int i = 0; i < this.NoOfAxes; i++)
            {
                for (int j = 0; j < Axes[i].AttachedTo.Count; j++)
                {
                    if (Axes[i].AttachedTo[j] == ElemUID)
                    {
                        Axes[i].AttachedTo.RemoveAt(j);
                    }
                }
            }
        }

        /// <summary>
        /// The loop runs backwards, so RemoveAt doesn't shift entries that have not been checked
        /// yet.
        /// </summary>
        private void DeleteAllJointsForElement(int ElemUID)
        {
            for (int j = this.NoOfJoints - 1; j >= 0; j--)
            {
                if (Joints[j].ID1 == ElemUID || Joints[j].ID2 == ElemUID)
                {
                    Joints.RemoveAt(j);
                }
            }
        }

        public void DeleteJoint(int index)
        {
            Joints.RemoveAt(index);
            CreateMatrix();
            Changed = true;
        }

        /// <summary>
        /// Removing an axis shrinks the matrix and each element's AdditionalMoves, so both are
        /// rebuilt. The AdditionalMoves of the remaining axes are reset as well.
        /// </summary>
        public void DeleteAxis(int index)
        {
            Axes.RemoveAt(index);
            CreateMatrix();
            Changed = true;
            ProvjeriDodatnePomake();
        }

        /// <summary>
        /// Only positions change, so UIDs, joints and each element's AdditionalMoves stay with the
        /// element, and only the index-based matrix is rebuilt.
        /// </summary>
        public void SwapElements(int i1, int i2)
        {
            MachineElement temp = Elements[i1];
            Elements[i1] = Elements[i2];
            Elements[i2] = temp;
            CreateMatrix();
            Changed = true;
        }

        public int NoOfElements 
        {
            get { return Elements.Count; }
        }

        /// <summary>
        /// Counts the elements whose ElementFunctionType is WorkpieceMountPoint. NoOfTMPs below
        /// does the same for ToolMountPoint.
        /// </summary>
        public int NoOfWMPs
        {
            get 
            {
                int br = 0;
                for (int i = 0; i < Elements.Count; i++)
                {
                    if (Elements[i].ElementFunctionType == (int)MachineElementType.WorkpieceMountPoint)
                    {
                        br++;
                    }
                }

                return br;
            }
        }

        public int NoOfTMPs
        {
            get
            {
                int br = 0;
                for (int i = 0; i < Elements.Count; i++)
                {
                    if (Elements[i].ElementFunctionType == (int)MachineElementType.ToolMountPoint)
                    {
                        br++;
                    }
                }

                return br;
            }
        }

        public int NoOfAxes
        {
            get { return Axes.Count; }
        }

        public int NoOfJoints
        {
            get { return Joints.Count; }
        }

        /// <summary>
        /// Linear search by UID that returns -1 when no element has that UID.
        /// </summary>
        public int ElementIndexFromUID(int UID)
        {
            for (int i = 0; i < Elements.Count; i++)
            {
                if (Elements[i].UID == UID)
                    return i;
            }
            return -1;
        } 
        
        /// <summary>
        /// Values outside 0 to Count-1 are ignored without an error. A valid value sets Visible on
        /// every element from index 4 onward according to whether its UID is in that configuration.
        /// Elements 0 to 3 keep their current Visible flag.
        /// </summary>
        public int ActiveConfigurationIndex
        {
            get
            {
                return mActiveConfigurationIndex;
            }
            set
            {
                if (value > -1 && value < Configurations.Count)
                {
                    this.mActiveConfigurationIndex = value;
                    for (int elem = 4; elem < Elements.Count; elem++)
                    {
                        this.Elements[elem].Visible = Configurations[mActiveConfigurationIndex].VisibleElemsUIDs.Contains(Elements[elem].UID);
                    }
                }
            }
        }

        public string[] ListOfConfigurations()
        {
            string[] lista = new string[Configurations.Count];
            for (int i = 0; i < Configurations.Count; i++)
            {
                lista[i] = Configurations[i].ConfigurationName;
            }
            return lista;
        }

        public int NoOfConfigurations()
        {
            return Configurations.Count;
        }

        /// <summary>
        /// Captures the current visibility of elements from index 4 onward as a new configuration
        /// and makes it active. Because the list is built from the current state, going around the
        /// setter changes nothing visible.
        /// </summary>
        public void CreateConfiguration(string ConfName)
        {
            MachineConfiguration conf = new MachineConfiguration();
            conf.ConfigurationName = ConfName;

            for (int i = 4; i < Elements.Count; i++)
            {
                if (Elements[i].Visible)
                {
                    conf.VisibleElemsUIDs.Add(Elements[i].UID);
                }
            }
            
            Configurations.Add(conf);
            mActiveConfigurationIndex = Configurations.Count - 1;
        }

        /// <summary>
        /// After a removal, the active index is always reset to 0, even when no configuration
        /// remains. Methods that index the active configuration then need CheckConfigurations to
        /// create one first.
        /// </summary>
        public void DeleteConfiguration(int index)
        {
            if (index > -1 && index < Configurations.Count)
            {
                Configurations.RemoveAt(index);
                mActiveConfigurationIndex = 0;
            }
        }
        
        /// <summary>
        /// Replaces the active configuration's UID list with the checked items and sets each listed
        /// element's Visible flag to match. Each item's Value must be the UID of an existing
        /// element.
        /// </summary>
        public void UpdateConfiguration(System.Windows.Forms.CheckedListBox chklst)
        {
            Configurations[mActiveConfigurationIndex].VisibleElemsUIDs = new List<int>();
            for (int i = 0; i < chklst.Items.Count; i++)
            {
                CheckedListBoxItem item = (CheckedListBoxItem)chklst.Items[i];
                if (chklst.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked)
                {
                    Configurations[mActiveConfigurationIndex].VisibleElemsUIDs.Add(item.Value);
                    Elements[ElementIndexFromUID(item.Value)].Visible = true;
                }
                else
                {
                    Elements[ElementIndexFromUID(item.Value)].Visible = false;
                }
            }
        }

        /// <summary>
        /// Adds or removes the element's UID in the active configuration without changing its
        /// Visible flag. The Contains checks keep each UID at most once.
        /// </summary>
        public void UpdateElementInConfiguration(int ElemIndex, bool Visible)
        {
            if (Visible)
            {
                if (!(Configurations[mActiveConfigurationIndex].VisibleElemsUIDs.Contains(Elements[ElemIndex].UID)))
                {
                    Configurations[mActiveConfigurationIndex].VisibleElemsUIDs.Add(Elements[ElemIndex].UID);
                }
            }
            else
            {
                if (Configurations[mActiveConfigurationIndex].VisibleElemsUIDs.Contains(Elements[ElemIndex].UID))
                {
                    int index = Configurations[mActiveConfigurationIndex].VisibleElemsUIDs.IndexOf(Elements[ElemIndex].UID);
                    Configurations[mActiveConfigurationIndex].VisibleElemsUIDs.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Makes sure at least one configuration exists by creating "default" from the current
        /// visibility. It returns true only when it had to create one.
        /// </summary>
        public bool CheckConfigurations()
        {
            if (NoOfConfigurations() == 0)
            {
                CreateConfiguration("default");
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Looks in the active configuration. At least one configuration must exist, or the list
        /// indexer throws.
        /// </summary>
        public bool ConfigurationContains(int UID)
        {
            if (Configurations[mActiveConfigurationIndex].VisibleElemsUIDs.Contains(UID))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Renames the machine and rewrites element file paths that begin with the old machine
        /// folder. For example, with folder "Machines", Mname1 "A" and Mname2 "B", the path
        /// "Machines\A\part.stl" becomes "Machines\B\part.stl". A path equal to the prefix itself
        /// is left unchanged, because the length check is strict.
        /// </summary>
        public void ChangePaths(string Mname1, string Mname2, string MachinesFolderPath)
        {
            MachineName = Mname2;
            string MachinesFolderPathElement1 = MachinesFolderPath + "\\" + Mname1;
            string MachinesFolderPathElement2 = MachinesFolderPath + "\\" + Mname2;

            foreach (MachineElement e in Elements)
            {
                if (!String.IsNullOrEmpty(e.Filename))
                {
                    if (e.Filename.Length > MachinesFolderPathElement1.Length && e.Filename.Substring(0, MachinesFolderPathElement1.Length) == MachinesFolderPathElement1)
                    {
                         e.Filename = MachinesFolderPathElement2 + e.Filename.Substring(MachinesFolderPathElement1.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Writes to a machine.xml file in a subfolder named after MachineName, creating the folder
        /// if needed. XmlSerializer writes the public read-write properties. Any exception is shown
        /// in a message box rather than thrown, and in that case Changed keeps its value.
        /// </summary>
        public void SaveMachine(string MachinesFolderPath)
        {
            try
            {
                string filename = "";
                string DirPath = MachinesFolderPath + "\\" + MachineName;
                if (!Directory.Exists(DirPath))
                {
                    Directory.CreateDirectory(DirPath);
                }
                filename = DirPath + "\\machine.xml";
                XmlSerializer xsSubmit = new XmlSerializer(typeof(cncMachine));
                StreamWriter writer = new StreamWriter(filename);
                xsSubmit.Serialize(writer, this);
                writer.Close();
                writer.Dispose();
                this.Changed = false;
            }
            catch (Exception ex)
            {
               System.Windows.Forms.MessageBox.Show("Error saving machine:"+ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// XmlSerializer first runs the parameterless constructor and then applies the values from
        /// the file. On any error, a message box is shown and null is returned, so callers must
        /// check for null.
        /// </summary>
        public static cncMachine LoadMachine(string filename)
        {
            try
            {
                XmlSerializer xsSubmit = new XmlSerializer(typeof(cncMachine));
                FileStream fs = new FileStream(filename, FileMode.Open);
                cncMachine Machine = (cncMachine)xsSubmit.Deserialize(fs);
                fs.Close();
                fs.Dispose();
                return Machine;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error loading machine:" + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return null;
        }

    }
    #region class MachineElement

    /// <summary>
    /// A single part of the machine. UID identifies it in joints, axis attachments and
    /// configurations, while its list index is used only by the matrix.
    /// </summary>
    [Serializable]
    public class MachineElement
    {
        public int UID { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public int ElementFunctionType { get; set; }
        public Point3D Position { get; set; }
        public Rot3D Rotation { get; set; }
        /// <summary>
        /// Holds one entry per axis, index-aligned with Axes by the resize in
        /// ProvjeriDodatnePomake.
        /// </summary>
        public List<AdditionalMove> AdditionalMoves { get; set; }
        public int ElementColor { get; set; }
        public bool Visible { get; set; }
        public double Transparency { get; set; }
        public double AutoHideAzimMin { get; set; }
        public double AutoHideAzimMax { get; set; }
        public double AutoHideElevMin { get; set; }
        public double AutoHideElevMax { get; set; }

        public double Param1 { get; set; }
        public double Param2 { get; set; }
        public double Param3 { get; set; }
        public string Filename { get; set; }

        public MachineElement(int ID)
        {
            UID = ID;
            Name = "Undefined";
            Type = 0;
            ElementFunctionType = (int)MachineElementType.Element;
            Position = new Point3D(0, 0, 0);
            Rotation = new Rot3D(0.0, 0.0, 0.0);
            AdditionalMoves = new List<AdditionalMove>();
            ElementColor = System.Drawing.Color.White.ToArgb();
            Visible = true;
            Transparency = 1.0;
            Param1 = 0.0;
            Param2 = 0.0;
            Param3 = 0.0;
            Filename = "";
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor. It sets nothing, so the lists stay
        /// null until the deserialized values are assigned.
        /// </summary>
        public MachineElement()
        {
        }

        /// <summary>
        /// Adds up the position offsets of all additional moves and multiplies their quaternions in
        /// list order onto a new AdditionalMove.
        /// </summary>
        public AdditionalMove UkupniPomak()
        {
            AdditionalMove AMtemp = new AdditionalMove();
            for (int i = 0; i < AdditionalMoves.Count; i++)
            {
                AMtemp.Position.X += AdditionalMoves[i].Position.X;
                AMtemp.Position.Y += AdditionalMoves[i].Position.Y;
                AMtemp.Position.Z += AdditionalMoves[i].Position.Z;
                AMtemp.Rotation.Q = AMtemp.Rotation.Q * AdditionalMoves[i].Rotation.Q;
            }
            return AMtemp;
        }

        /// <summary>
        /// Same as UkupniPomak, but only entries after index are combined, so -1 combines all of
        /// them and Count-1 combines none.
        /// </summary>
        public AdditionalMove UkupniPomakOd(int index)
        {
            AdditionalMove AMtemp = new AdditionalMove();
            for (int i = index + 1; i < AdditionalMoves.Count; i++)
            {
                AMtemp.Position.X += AdditionalMoves[i].Position.X;
                AMtemp.Position.Y += AdditionalMoves[i].Position.Y;
                AMtemp.Position.Z += AdditionalMoves[i].Position.Z;
                AMtemp.Rotation.Q = AMtemp.Rotation.Q * AdditionalMoves[i].Rotation.Q;
            }
            return AMtemp;
        }

        /// <summary>
        /// The positions sum to the same result as in UkupniPomak. The quaternions are multiplied
        /// from the last entry to the first, and since quaternion products depend on order, the
        /// rotation can differ.
        /// </summary>
        public AdditionalMove UkupniPomakReverse()
        {
            AdditionalMove AMtemp = new AdditionalMove();
            for (int i = this.AdditionalMoves.Count - 1; i > -1; i--)
            {
                AMtemp.Position.X += AdditionalMoves[i].Position.X;
                AMtemp.Position.Y += AdditionalMoves[i].Position.Y;
                AMtemp.Position.Z += AdditionalMoves[i].Position.Z;
                AMtemp.Rotation.Q = AMtemp.Rotation.Q * AdditionalMoves[i].Rotation.Q;
            }
            return AMtemp;
        }

    }
    #endregion

    /// <summary>
    /// Links a parent element UID (ID1) to a child UID (ID2). The matrix scoring only follows links
    /// from ID1 to ID2, and -1 means unset.
    /// </summary>
    public class Joint
    {
        public int ID1 { get; set; }
        public int ID2 { get; set; }

        public Joint() 
        {
            ID1 = -1;
            ID2 = -1;
        }
    }

    #region class Axis
    /// <summary>
    /// A machine axis that moves the elements whose UIDs are in AttachedTo, together with their
    /// joint descendants.
    /// </summary>
    [Serializable]
    public class Axis
    {
        public string AxisName { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// In CalculateMoveForElement, 0 is treated as linear and any other value as rotary in
        /// degrees.
        /// </summary>
        public int TypeOfAxis { get; set; }
        public List<int> AttachedTo { get; set; }
        public Point3D DirectionVector { get; set; }
        public Point3D CenterPoint { get; set; }
        /// <summary>
        /// When true, DirectionVector is rotated by the moved element's own rotation before it is
        /// used.
        /// </summary>
        public bool RelativeToElement { get; set; }
        public double LowerLimit { get; set; }           //Donja granica saganja osi
        public double UpperLimit { get; set; }           //Gornja granica saganja osi
        public double AxisValue { get; set; }            //Pomak za koji je izrotirana one osi, u jedinicama od parametra 'Axis Type'
        public double MaxSpeed { get; set; }             //Maksimalna brzina za ovu os

        public Axis(int AID)
        {
            AxisName = "Undefined";
            ID = AID;
            TypeOfAxis = 0;
            AttachedTo = new List<int>();
            DirectionVector = new Point3D(1, 0, 0);
            CenterPoint = new Point3D(0, 0, 0);
            LowerLimit = -100;
            UpperLimit = 100;
            AxisValue = 0;
            MaxSpeed = 1000;
        }

        /// <summary>
        /// Parameterless constructor for XmlSerializer that leaves every property at its default.
        /// </summary>
        public Axis()
        { 
        }
        

        public void AddAttachedTo(int ID_elementa)
        {
            AttachedTo.Add(ID_elementa);
        }

        /// <summary>
        /// Negative indices, such as a -1 from a lookup that found nothing, are ignored. Indices
        /// past the end still throw.
        /// </summary>
        public void RemoveAttachedTo(int index)
        {
            if (index > -1)
            {
                AttachedTo.RemoveAt(index);
            }
        }
    }
    #endregion

    /// <summary>
    /// A named set of element UIDs to show. Elements are hidden when their UID is missing from the
    /// active configuration.
    /// </summary>
    [Serializable]
    public class MachineConfiguration
    {
        public string ConfigurationName { get; set; }
        public List<int> VisibleElemsUIDs { get; set; }   //ovo je ono sto se pohranjuje za svaki Configuration

        public MachineConfiguration()
        {
            VisibleElemsUIDs = new List<int>();
        }
    }
}
