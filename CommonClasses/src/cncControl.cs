/*
 * Holds every setting of one control dialect as public properties that XmlSerializer reads and
 * writes whole. The constructor fills the defaults; Load builds an instance from a file, and Save
 * writes the current values back under the folder named by ControlName. AddSortConfiguration
 * copies the rows of a ListView into SortConfigurations; nothing is written until Save is called.
 * Load and Save both report a failure in a message box, and Load then returns null while Save
 * returns false, so every caller has to check the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonClasses
{
    /// <summary>
    /// A control (dialect) definition, kept as &lt;machines folder&gt;\&lt;ControlName&gt;\machine.xml.
    /// XmlSerializer needs the public setters and the parameterless constructor; an element missing
    /// from the file keeps the default set here. Lists start empty, because XmlSerializer adds the
    /// loaded items to the list it finds.
    /// </summary>
    [Serializable]
    public class cncControl
    {
        /// <summary>
        /// One named sort order; AddSortConfiguration is the method here that builds it, and it
        /// always gives PopisNaredbi a new list.
        /// </summary>
        [Serializable]
        public class cSortConfiguration
        {
            /// <summary>
            /// Not checked for uniqueness, so two configurations can share a name.
            /// </summary>
            public string ConfigurationName { get; set; }
            /// <summary>"Command;Parameter" per entry, in sort order.</summary>
            public List<string> PopisNaredbi { get; set; }
        }

        public string ControlName { get; set; }
        public string ControlDescription { get; set; }
        public int MachineType { get; set; }
        public int SpecificControl { get; set; }
        public UnitsType Units { get; set; }

        public bool WithRotaryTable { get; set; }
        public int TableShape { get; set; }
        public double TableL1 { get; set; }
        public double TableL2 { get; set; }
        public double TableL3 { get; set; }
        public bool ShowTable { get; set; }
        public int TableTransparency { get; set; }

        public int NoOfDecimals { get; set; }
        public int NoOfLeadZeros { get; set; }
        public bool DisplayTrailingZeros { get; set; }
        public bool AlwaysDisplayDecimalPoint { get; set; }
        public bool InMicrons { get; set; }

        public List<string> CommentStarts { get; set; }
        public List<string> CommentEnds { get; set; }
        public List<CNCCommand> Commands { get; set; }

        public bool N1 { get; set; }
        public bool N2 { get; set; }
        public bool N3 { get; set; }
        public bool N4 { get; set; }
        /// <summary>
        /// cBlockNoGenerator copies BlockStartNo once, in its constructor, but reads BlockStepNo,
        /// MaxBlockNo and WhenMaxIsReached on each GetN call, so changes to those three reach a
        /// generator that already exists.
        /// </summary>
        public int BlockStartNo { get; set; }
        public int BlockStepNo { get; set; }
        public int BlockNoLeadZeros { get; set; }
        public int NoOfSpacesAfterN { get; set; }
        public bool AddBlockNumbers { get; set; }
        public bool AddBlockNumbersToNewBlocks { get; set; }
        public bool DoNotNumberComments { get; set; }
        public bool DoNotNumbersBlocksWith { get; set; }
        public string SkipBlocksWith { get; set; }
        /// <summary>
        /// With the defaults (start 10, step 10, max 9999) and WhenMaxIsReached 0, GetN returns
        /// N9990, the counter becomes 10000, which is above 9999, so the next number is N10 again.
        /// </summary>
        public int MaxBlockNo { get; set; }
        public bool DoNotChangeMaxBlockNo { get; set; }
        public bool RestartAfterMaxBlockNo { get; set; }
        public bool RestartOnLines { get; set; }
        public string RestartOnLinesStartingWith { get; set; }
        /// <summary>0 restarts at BlockStartNo, otherwise an error is reported.</summary>
        public int WhenMaxIsReached { get; set; }

        public string ToolExpression { get; set; }
        public bool ToolExpressionAsRegex { get; set; }
        public int RowsFromFoundExpression { get; set; }

        /// <summary>
        /// The G and M defaults hold only the digits ("0", "90", "3"), not the letter.
        /// </summary>
        public string Simple_G0 { get; set; }
        public string Simple_G1 { get; set; }
        public string Simple_G2 { get; set; }
        public string Simple_G3 { get; set; }
        public string Simple_G90 { get; set; }
        public string Simple_G91 { get; set; }
        public string Simple_R { get; set; }
        public bool Simple_IJK_ABS { get; set; }
        public bool Simple_G41_WithD { get; set; }
        public int Simple_DefPlane { get; set; }
        public string Simple_X { get; set; }
        public string Simple_Y { get; set; }
        public string Simple_Z { get; set; }
        public string Simple_W { get; set; }
        public string Simple_B { get; set; }
        public int Simple_RotaryAxis { get; set; }
        public bool Simple_XasDiameter { get; set; }
        public bool Simple_IgnoreG4 { get; set; }
        public string Simple_M03 { get; set; }
        public string Simple_M04 { get; set; }
        public string Simple_M05 { get; set; }
        public int Simple_VerticalAxis { get; set; }
        public int Simple_TopViewOrientation { get; set; }
        public int Simple_DefaultView { get; set; }
        public int Simple_RotaryAxisValueLimits { get; set; }

        public int DefaultSpindleMode { get; set; }
        public double MaxSpindleTableSpeed { get; set; }
        public int MaxSpeedDefinedWith { get; set; }
        public double S_factor { get; set; }
        public int DefaultFeedrateMode { get; set; }
        public int FperMinuteDefinedWith { get; set; }
        public int FperRevolutionDefinedWith { get; set; }
        public double ToolChangeTime { get; set; }
        public double LinearMoveMaxRapidFeedRate { get; set; }
        public double RotaryMoveMaxRapidFeedRate { get; set; }
        public int Tool_Preselection { get; set; }
        public int Tool_Change { get; set; }
        public int Tool_Length_Def { get; set; }
        public int DefaultToolNo { get; set; }
        public int LatheToolOrientation { get; set; }
        public bool ParameterR10_Incremental { get; set; }

        public List<string> Scripts_Names { get; set; }
        public List<string> Scripts_Code { get; set; }
        public string Init1_scriptname { get; set; }
        public string Before1_scriptname { get; set; }
        public string After1_scriptname { get; set; }
        public string Init2_scriptname { get; set; }
        public string Before2_scriptname { get; set; }
        public string After2_scriptname { get; set; }

        /// <summary>
        /// ARGB: rapid, machining, tool centre, cycles, the same three for the modified path,
        /// feed-rate bands 1-5, tools 1-10.
        /// </summary>
        public int[] ToolPathColors { get; set; }
        /// <summary>Upper limits of the feed-rate bands 1-4; band 5 is above the last.</summary>
        public double[] FeedrateLimits { get; set; }

        public List<cSortConfiguration> SortConfigurations { get; set; }

        /// <summary>
        /// XmlSerializer runs this constructor before it reads a file, so these values stay
        /// wherever the file has no element for them.
        /// </summary>
        public cncControl()
        {
            ControlName = "";
            ControlDescription = "";
            MachineType = 1;
            Units = UnitsType.mm;
            TableL1 = 500;
            TableL2 = 500;
            TableL3 = 20;
            NoOfDecimals = 3;
            NoOfLeadZeros = 1;
            CommentStarts = new List<string>();
            CommentEnds = new List<string>();
            Commands = new List<CNCCommand>();
            N1 = true;
            BlockStartNo = 10;
            BlockStepNo = 10;
            NoOfSpacesAfterN = 1;
            SkipBlocksWith = "";
            MaxBlockNo = 9999;
            RestartOnLinesStartingWith = "";
            ToolExpression = "TOOL";
            Simple_G0 = "0";
            Simple_G1 = "1";
            Simple_G2 = "2";
            Simple_G3 = "3";
            Simple_G90 = "90";
            Simple_G91 = "91";
            Simple_R = "R";
            Simple_DefPlane = 17;
            Simple_X = "X";
            Simple_Y = "Y";
            Simple_Z = "Z";
            Simple_W = "W";
            Simple_B = "B";
            Simple_M03 = "3";
            Simple_M04 = "4";
            Simple_M05 = "5";
            Simple_VerticalAxis = 2;
            Simple_DefaultView = 6;
            MaxSpindleTableSpeed = 10000;
            S_factor = 1;
            LinearMoveMaxRapidFeedRate = 5000;
            RotaryMoveMaxRapidFeedRate = 3600;
            DefaultToolNo = 1;
            Scripts_Names = new List<string>();
            Scripts_Code = new List<string>();
            Init1_scriptname = "";
            Before1_scriptname = "";
            After1_scriptname = "";
            Init2_scriptname = "";
            Before2_scriptname = "";
            After2_scriptname = "";
            // Kept as ARGB ints rather than Color values so they serialize as plain numbers; 4 + 3
            // + 5 + 10 = 22 entries, and the position of each entry is its meaning, so the order
            // must match the list in the summary above.
            ToolPathColors = new int[] {
                System.Drawing.Color.Red.ToArgb(), System.Drawing.Color.Blue.ToArgb(), System.Drawing.Color.Gray.ToArgb(), System.Drawing.Color.Magenta.ToArgb(),
                System.Drawing.Color.Orange.ToArgb(), System.Drawing.Color.Green.ToArgb(), System.Drawing.Color.DarkGray.ToArgb(),
                System.Drawing.Color.Blue.ToArgb(), System.Drawing.Color.Cyan.ToArgb(), System.Drawing.Color.Green.ToArgb(), System.Drawing.Color.Yellow.ToArgb(), System.Drawing.Color.Red.ToArgb(),
                System.Drawing.Color.Blue.ToArgb(), System.Drawing.Color.Green.ToArgb(), System.Drawing.Color.Red.ToArgb(), System.Drawing.Color.Orange.ToArgb(), System.Drawing.Color.Magenta.ToArgb(),
                System.Drawing.Color.Cyan.ToArgb(), System.Drawing.Color.Brown.ToArgb(), System.Drawing.Color.Olive.ToArgb(), System.Drawing.Color.Purple.ToArgb(), System.Drawing.Color.Teal.ToArgb() };
            // For example, a feed rate of 80 lies above 50 and below 100, so it falls in band 3,
            // and 800 lies above 500, so it falls in band 5.
            FeedrateLimits = new double[] { 10, 50, 100, 500 };
            SortConfigurations = new List<cSortConfiguration>();
        }

        /// <summary>
        /// Reads machine.xml from its full path; shows the error and returns null when it cannot.
        /// </summary>
        public static cncControl Load(string FilePath)
        {
            // Every exception is caught here: a missing file (FileMode.Open throws), a locked file
            // or XML that does not match the class all end in the message and a null result.
            try
            {
                // A serializer for the whole class, nested cSortConfiguration and CNCCommand lists
                // included.
                System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(typeof(cncControl));
                using (System.IO.FileStream file = new System.IO.FileStream(FilePath, System.IO.FileMode.Open))
                {
                    // The return runs inside the using block, so the stream is closed before the
                    // object reaches the caller.
                    return (cncControl)reader.Deserialize(file);
                }
            }
            catch (Exception ex)
            {
                // The message is the only trace of the failure; the exception is not passed on.
                MessageBox.Show("Error loading machine:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// Writes &lt;MachinesFolder&gt;\&lt;ControlName&gt;\machine.xml; the folder must exist.
        /// </summary>
        public bool Save(string MachinesFolder)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(cncControl));
                // The path is built by plain concatenation, so ControlName becomes a folder name;
                // if that folder is missing the FileStream constructor throws and Save returns
                // false. FileMode.Create replaces an existing machine.xml.
                using (System.IO.FileStream file = new System.IO.FileStream(MachinesFolder + "\\" + ControlName + "\\machine.xml", System.IO.FileMode.Create))
                {
                    // The whole object is written, defaults included, so a file saved once carries
                    // every property on the next Load.
                    writer.Serialize(file, this);
                }
                // Reached only after the using block has closed the stream, so true means the file
                // was written completely.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving machine:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Adds a configuration named Name holding the list's rows as "Command;Parameter".
        /// </summary>
        public void AddSortConfiguration(string Name, ListView Popis)
        {
            // Only adds to SortConfigurations in memory; Save must follow for the configuration to
            // reach machine.xml.
            cSortConfiguration Konf = new cSortConfiguration();
            Konf.ConfigurationName = Name;
            Konf.PopisNaredbi = new List<string>();
            // Rows are taken in the order they appear in the ListView, and that order becomes the
            // sort order.
            foreach (ListViewItem Item in Popis.Items)
            {
                // SubItems[0] is the item itself, so SubItems[1] is the second column; a row with
                // only one column throws here, and this method does not catch it. For example, a
                // row "G0" with the second column "X" is stored as "G0;X".
                Konf.PopisNaredbi.Add(Item.Text + ";" + Item.SubItems[1].Text);
            }
            // No check for an existing name, so adding the same name twice stores two entries.
            SortConfigurations.Add(Konf);
        }
    }
}
