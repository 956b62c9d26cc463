/*
 * Keeps the user's application settings and saves or loads them as GeneralSettings.xml in the
 * program's startup folder with XmlSerializer. The constructor supplies defaults; when loading,
 * XmlSerializer first runs it and then overwrites each property found in the file, so settings
 * missing from the file keep their defaults. LoadGS is static and returns a new instance, while
 * SaveGS writes the current instance, and both report failures in a message box instead of
 * throwing.
 */
using System;
using System.Collections.Generic;

namespace CommonClasses
{
    [Serializable]
    public class GeneralSettings
    {
        public string DisplayFontName { get; set; }
        public float DisplayFontSize { get; set; }

        public string PrintFontName { get; set; }
        public float PrintFontSize { get; set; }

        /// <summary>
        /// Left null by the constructor, so it stays null unless set in code or read from XML.
        /// </summary>
        public List<string> FileExtensions { get; set; }
        public string DefaultExtension { get; set; }

        public string FolderPath_ToolDatabase { get; set; }
        public string FolderPath_Machines { get; set; }
        public string FolderPath_Controls { get; set; }
        public string FolderPath_AppData { get; set; }
        public string FolderPath_ColorConfs { get; set; }
        public string ColorConfigurationName { get; set; }

        /// <summary>
        /// Like FileExtensions, not created by the constructor.
        /// </summary>
        public List<cExternalTool> ExternalTools { get; set; }

        public string ProgrammersName { get; set; }
        public string ProgrammersInitials { get; set; }
        public bool PrintInitialsInFooter { get; set; }

        public string DefaultMachine { get; set; }

        public bool SwapMouseDirection { get; set; }

        /// <summary>
        /// The folder defaults hold a literal %AppFolder% token; nothing in this class replaces it.
        /// </summary>
        public GeneralSettings()
        {
            DisplayFontName = "Verdana";
            DisplayFontSize = 15.75f;
            PrintFontName = "Verdana";
            PrintFontSize = 12.25f;
            DefaultExtension = "*";
            ColorConfigurationName = "default";
            FolderPath_ToolDatabase = "%AppFolder%\\ToolDatabase";
            FolderPath_Machines = "%AppFolder%\\Machines";
            FolderPath_Controls = "%AppFolder%\\Controls";
            FolderPath_AppData = "%AppFolder%\\AppData";
            FolderPath_ColorConfs = "%AppFolder%\\ColorConfigurations";
            ProgrammersName = "No Name";
            ProgrammersInitials = "NN";
            PrintInitialsInFooter = true;
            DefaultMachine = "";
        }


        public static GeneralSettings LoadGS()
        {
            // Fixed file name in the executable's startup folder; SaveGS builds the same path.
            string FilePath = System.Windows.Forms.Application.StartupPath + "\\GeneralSettings.xml";

            try
            {
                System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(typeof(GeneralSettings));
                System.IO.FileStream file = new System.IO.FileStream(FilePath, System.IO.FileMode.Open);

                GeneralSettings Settings = (GeneralSettings)reader.Deserialize(file);
                file.Close();
                file.Dispose();
                return Settings;
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show("Error loading settings:" + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);}

            // Reached only after an error has been shown, so callers must handle a null result.
            return null;
        }
        public void SaveGS()
        {
            try
            {
                string FilePath = System.Windows.Forms.Application.StartupPath + "\\GeneralSettings.xml";
                System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(GeneralSettings));
                // StreamWriter creates the file or overwrites an existing one in full.
                System.IO.StreamWriter file = new System.IO.StreamWriter(FilePath);
                writer.Serialize(file, this);
                file.Close();
                file.Dispose();
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show("Error saving settings:" + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }

        }
    }

    [Serializable]
    public class cExternalTool
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public bool SendFilename { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create list items when
        /// deserializing ExternalTools.
        /// </summary>
        public cExternalTool()
        { }
    }


}
