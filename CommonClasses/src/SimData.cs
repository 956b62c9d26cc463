/*
 * Collects the simulation settings kept for one CNC program and stores them as XML in a .sim file
 * named after that program. The settings cover parts, zero offsets, tool assignments and display
 * options grouped under SimpleSim_ and AdvSim_. LoadSimData and SaveSimData read and write the
 * file with XmlSerializer, so every public read/write property goes into it, Changed and
 * SelectedMachineName included. Changed is the unsaved-edits flag: SetMachineName and UpdateTool
 * raise it, and loading or a successful save clears it. Tools are merged by ToolNo and their
 * corrections by Cor.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using OpenTK;
using System.Windows.Forms;

namespace CommonClasses
{
    [Serializable]
    public class SimData: ICloneable
    {
        /// <summary>
        /// When false, which is the default, the saved .sim file gets the Hidden attribute.
        /// </summary>
        public bool FileNotHidden { get; set; }

        //--SimpleSim
        public List<SimPart> Parts { get; set; }
        /// <summary>
        /// CheckNulPoints fills this with G54 to G57 when it is empty.
        /// </summary>
        public List<ZeroOffset> NulPoints { get; set; }
        public List<SimPart> SimpleSim_Parts { get; set; }
        public int SimpleSim_ToolID { get; set; }
        public string SimpleSim_ToolName { get; set; }
        public int SimpleSim_ToolSelCorr { get; set; }
        public Rot3D SimpleSim_ToolOrientation { get; set; } //pohranjuje se X, Y i Z orijentacija CNC alata - A i Z su staviljeni na nulu
        public bool SimpleSim_DisplayTool { get; set; }
        public bool SimpleSim_DisplayToolpath { get; set; }
        public bool SimpleSim_DisplayToolDiameter { get; set; }
        public bool RotateCoordSystemWithTool { get; set; }

        //Alati
        public List<AssignedTool> AssignedTools { get; set; }
        
        //--CNCAdvanced
        public Rot3D AdvSim_ToolOrientation { get; set; } //pohranjuje se X, Y i Z orijentacija Advanced simulatora - sve se prikazuje normalno (0 su 0)
        public bool AdvSim_DisplayTool { get; set; }
        public bool AdvSim_DisplayToolpath { get; set; }
        public bool AdvSim_DisplayToolDiameter { get; set; }
        public int AdvSim_ToolColoringStyle { get; set; }
        public bool AdvSim_EnableIntersection { get; set; }
        public Plane AdvSim_IntersectionPlane { get; set; }
        public List<SimPart> AdvSim_Parts { get; set; }

        public bool FocusOnTool { get; set; }
        #region Varijable

        private String mSelectedMachineName;
        public bool Changed
        {
            get { return mChanged; }
            set { mChanged = value; }
        }
        private bool mChanged;
        public string SelectedMachineName
        {
            get { return mSelectedMachineName; }
            set { mSelectedMachineName = value; }
        }
        #endregion

        /// <summary>
        /// With ChangeFlag false the name changes without marking the data as unsaved.
        /// </summary>
        public void SetMachineName(string Mname, bool ChangeFlag)
        {
            mSelectedMachineName = Mname;
            if (ChangeFlag)
                mChanged = true;
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor; Deserialize runs it first and then
        /// overwrites whatever the file holds.
        /// </summary>
        public SimData()
        {
            Init();
            
            mSelectedMachineName = "";
        }

        /// <summary>
        /// Shared by both constructors so that the lists it creates start empty rather than null.
        /// </summary>
        private void Init()
        {
            mChanged = false;
            Parts  = new List<SimPart>();
            NulPoints = new List<ZeroOffset>();
            SimpleSim_Parts = new List<SimPart>();
            AssignedTools = new List<AssignedTool>();
            AdvSim_ToolOrientation = new Rot3D(0, 0, 0);
            AdvSim_DisplayTool = true;
            AdvSim_DisplayToolpath = true;
            AdvSim_DisplayToolDiameter = false;
            AdvSim_ToolColoringStyle = 0; //Gradient style
            AdvSim_Parts = new List<SimPart>();
            AdvSim_IntersectionPlane = new Plane { Vector = new Vector3d(0, 0, 1) };
            FocusOnTool = false;
        }

        /// <summary>
        /// Starts with the machine name that Funkcije.VratiNazivPrvogStroja returns for MachinePath
        /// instead of an empty one.
        /// </summary>
        public SimData(string MachinePath)
        {
            Init();
            mSelectedMachineName = Funkcije.VratiNazivPrvogStroja(MachinePath);
        }

        /// <summary>
        /// Acts only when the list is empty. It adds G54 to G57, each with four zero axis values,
        /// so ZeroOffset.IsSet is false for each of them. Changed is not raised.
        /// </summary>
        public void CheckNulPoints()
        {
            if (NulPoints.Count == 0)
            {
                ZeroOffset NulPoint = new ZeroOffset();
                NulPoint.Name = "G54";
                NulPoint.AxesValues = new List<double>(new double[4]);
                NulPoints.Add(NulPoint);
                ZeroOffset NulPoint1 = new ZeroOffset();
                NulPoint1.Name = "G55";
                NulPoint1.AxesValues = new List<double>(new double[4]);
                NulPoints.Add(NulPoint1);
                ZeroOffset NulPoint2 = new ZeroOffset();
                NulPoint2.Name = "G56";
                NulPoint2.AxesValues = new List<double>(new double[4]);
                NulPoints.Add(NulPoint2);
                ZeroOffset NulPoint3 = new ZeroOffset();
                NulPoint3.Name = "G57";
                NulPoint3.AxesValues = new List<double>(new double[4]);
                NulPoints.Add(NulPoint3);
            }
        }

        /// <summary>
        /// Reads the .sim file next to the program. A missing file returns null without a message;
        /// a read or parse error shows a message box and also returns null.
        /// </summary>
        public static SimData LoadSimData(String cncProgramPath)
        {
            String Path = Funkcije.BezEkstenzije(cncProgramPath) + ".sim";
            if (!File.Exists(Path))
                return null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SimData));
                FileStream file = new FileStream(Path, FileMode.Open);
                SimData data = (SimData)serializer.Deserialize(file);
                file.Close(); file.Dispose();
                // Changed is read back from the XML like any other property, so it is forced to
                // false for freshly loaded data.
                data.Changed = false;
                return data;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error loading simulation data from: " + Path + "\n" + exc.Message, 
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        /// <summary>
        /// Writes this object to the .sim file next to the program; on failure a message box is
        /// shown and Changed gets back its earlier value.
        /// </summary>
        public void SaveSimData(String cncProgramPath)
        {
            String Path = Funkcije.BezEkstenzije(cncProgramPath) + ".sim";
            bool wasChanged = mChanged;
            try
            {
                // Cleared before serializing so the file records the data as unchanged.
                mChanged = false;
                // StreamWriter overwrites with FileMode.Create, which fails on an existing hidden
                // file, so the old file is deleted first.
                if (File.Exists(Path))
                    File.Delete(Path);
                XmlSerializer serializer = new XmlSerializer(typeof(SimData));
                StreamWriter file = new StreamWriter(Path);
                serializer.Serialize(file, this);
                file.Close(); file.Dispose();
                if (!FileNotHidden)
                    File.SetAttributes(Path, FileAttributes.Hidden);
            }
            catch (Exception exc)
            {
                mChanged = wasChanged;
                MessageBox.Show("Error saving simulation data: " + Path + "\n" + exc.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Linear search for the first tool with that ToolNo; returns -1 when none matches.
        /// </summary>
        public int IndexOfTool(int ToolNo)
        {
            for (int i = 0; i < AssignedTools.Count; i++)
                if (AssignedTools[i].ToolNo == ToolNo)
                    return i;
            return -1;
        }
        /// <summary>
        /// Merges by ToolNo. An existing entry takes the assigned number, colour and setup angle,
        /// has its corrections merged by Cor, and keeps its ToolName. Example: stored corrections
        /// 1→1 and incoming 1→2, 2→5 become 1→2, 2→5, and stored corrections missing from the
        /// incoming tool stay. A new tool is added as a shallow clone that shares its correction
        /// list with ChangedTool. Changed is raised either way.
        /// </summary>
        public void UpdateTool(AssignedTool ChangedTool)
        {
            int Index = IndexOfTool(ChangedTool.ToolNo);
            if (Index > -1)
            {
                AssignedTools[Index].AssignedToolNo = ChangedTool.AssignedToolNo;
                AssignedTools[Index].ToolColor = ChangedTool.ToolColor;
                AssignedTools[Index].ToolSetupAngle = ChangedTool.ToolSetupAngle;
                for (int j = 0; j < ChangedTool.AssignedToolCorrections.Count; j++)
                {
                    int CorIndex = AssignedTools[Index].IndexOfAssignedToolCorrection(ChangedTool.AssignedToolCorrections[j].Cor);
                    if (CorIndex > -1)
                        AssignedTools[Index].AssignedToolCorrections[CorIndex].ACor = ChangedTool.AssignedToolCorrections[j].ACor;
                    else
                    {
                        AssignedCorr ACor = new AssignedCorr();
                        ACor.Cor = ChangedTool.AssignedToolCorrections[j].Cor;
                        ACor.ACor = ChangedTool.AssignedToolCorrections[j].ACor;
                        AssignedTools[Index].AssignedToolCorrections.Add(ACor);
                    }
                }
            }
            else
                AssignedTools.Add((AssignedTool)ChangedTool.Clone());
            this.mChanged = true;
        }

        #region ICloneable Members
        /// <summary>
        /// A copy through the XML of the .sim file, so no list is shared with the original.
        /// </summary>
        public object Clone()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SimData));
            StringWriter sw = new StringWriter();
            serializer.Serialize(sw, this);
            // The copy passes through the parameterless constructor and the same XML round trip as
            // the file, so only public read/write properties carry over.
            return serializer.Deserialize(new StringReader(sw.ToString()));
        }
        #endregion
    }
}
