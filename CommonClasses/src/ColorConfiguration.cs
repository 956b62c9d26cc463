/*
 * Holds the editor's colour settings and moves them between memory and an XML file. SaveCC writes
 * this object's public properties, including the Stavke list, and LoadCC rebuilds an object from
 * such a file. Both catch every exception and show it in a message box instead of passing it on.
 * LoadCC then returns null, so callers must check for it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CommonClasses
{
    /// <summary>
    /// Colours of one syntax item. Colours are ARGB integers.
    /// </summary>
    [Serializable]
    public class ColorConfigurationItem
    {
        public int TextColor { get; set; }
        public int HighLightColor { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool HighLighted { get; set; }
    }

    /// <summary>
    /// Editor colours, kept as &lt;folder&gt;\&lt;name&gt;.col with XmlSerializer. Stavke holds 29 items:
    /// 0 comments, 1 brackets, 2 curly brackets, then the address letters A-Z (3-28). A new
    /// object is empty until SetDefaultValues or LoadCC fills it; "default" is the built-in set.
    /// </summary>
    [Serializable]
    public class ColorConfiguration
    {
        public int WindowsColor { get; set; }
        public int FontColor { get; set; }
        public int CodeBackgroundColor { get; set; }
        public List<ColorConfigurationItem> Stavke { get; set; }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor. Stavke starts as an empty list
        /// rather than null, so Count and foreach work before any load.
        /// </summary>
        public ColorConfiguration()
        {
            Stavke = new List<ColorConfigurationItem>();
        }

        public void SetDefaultValues()
        {
            WindowsColor = SystemColors.Control.ToArgb();
            FontColor = Color.Black.ToArgb();
            CodeBackgroundColor = Color.White.ToArgb();
            Stavke = new List<ColorConfigurationItem>();
            // 29 = 3 fixed items (comments, brackets, curly brackets) + 26 letters;
            // SetDefaultValues replaces any earlier list instead of adding to it.
            for (int i = 0; i < 29; i++)
            {
                ColorConfigurationItem Stavka = new ColorConfigurationItem();
                Stavka.TextColor = Color.Black.ToArgb();
                Stavka.HighLightColor = Color.Yellow.ToArgb();
                Stavke.Add(Stavka);
            }
            Stavke[0].TextColor = Color.Green.ToArgb();
            Stavke[0].Italic = true;
            Stavke[1].TextColor = Color.DarkOrange.ToArgb();
            Stavke[2].TextColor = Color.DarkOrange.ToArgb();
            // A letter's index is 3 plus its offset from 'A'; for G that is 3 + 6 = 9.
            Stavke[3 + 'G' - 'A'].TextColor = Color.Blue.ToArgb();
            Stavke[3 + 'G' - 'A'].Bold = true;
            Stavke[3 + 'M' - 'A'].TextColor = Color.Red.ToArgb();
            Stavke[3 + 'M' - 'A'].Bold = true;
            Stavke[3 + 'N' - 'A'].TextColor = Color.Gray.ToArgb();
            Stavke[3 + 'T' - 'A'].TextColor = Color.Purple.ToArgb();
            Stavke[3 + 'F' - 'A'].TextColor = Color.DarkCyan.ToArgb();
            Stavke[3 + 'S' - 'A'].TextColor = Color.DarkCyan.ToArgb();
        }

        public static bool ConfigurationExists(string Name, string Folder)
        {
            // The path is joined with a backslash, so it follows the Windows path form.
            return File.Exists(Folder + "\\" + Name + ".col");
        }

        /// <summary>
        /// Reads &lt;Folder&gt;\&lt;Name&gt;.col. Without that file "default" gives the built-in set and any
        /// other name null; a file that cannot be read shows the error and gives null.
        /// </summary>
        public static ColorConfiguration LoadCC(string Name, string Folder)
        {
            if (!ConfigurationExists(Name, Folder))
            {
                // The comparison is case-sensitive: "Default" without a file gives null, not the
                // built-in set.
                if (Name != "default") return null;
                ColorConfiguration CC = new ColorConfiguration();
                CC.SetDefaultValues();
                return CC;
            }
            try
            {
                System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(typeof(ColorConfiguration));
                // The using block closes the file even when Deserialize throws; the catch below
                // then shows the error.
                using (FileStream file = new FileStream(Folder + "\\" + Name + ".col", FileMode.Open))
                {
                    return (ColorConfiguration)reader.Deserialize(file);
                }
            }
            catch (Exception ex)
            {
                // After the message the method falls through to return null.
                MessageBox.Show("Error loading color configuration:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        public void SaveCC(string Name, string Folder)
        {
            try
            {
                // The folder is created first so opening the file does not fail on a missing
                // directory; FileMode.Create then overwrites any existing file of that name.
                Funkcije.CheckAndCreateDirectory(Folder);
                System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(ColorConfiguration));
                using (FileStream file = new FileStream(Folder + "\\" + Name + ".col", FileMode.Create))
                {
                    writer.Serialize(file, this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving color configuration:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
