/*
 * Plain data holders for the parser. CNCCommand pairs a search pattern with how a match is split
 * into a command and a value. CNCComment holds a comment pattern. CNCCode collects one CNCBlock
 * per line of program text.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace CommonClasses
{
    public class CNCCommand
    {
        public int ID;
        public string CommandString;
        /// <summary>
        /// Number of leading characters of a match kept as the command; the rest becomes the
        /// parameter, so 1 splits "X-5" into "X" and "-5".
        /// </summary>
        public int NoFixedSigns;
        public bool InParenthesis;
        public bool SearchOutsideComments;
        public bool SearchInsideComments;
        [System.Xml.Serialization.XmlIgnore]
        public Regex rx;
        // A control's command definition (cncControl.Commands) also says how its value is written.
        public bool AllowSpaces;
        public bool ValueInBrackets;
        public bool AllowNegative;
        public bool AllowDecimals;
    }

    public class CNCComment
    {
        public int ID;
        public string CommentRegEx;
        public Regex rx;
    }

    public class CNCCode
    {
        public List<CNCBlock> Blocks;
        public int BlockPointer;
        public string Filename;

        public CNCCode()
        {
            Blocks = new List<CNCBlock>();
        }

        public void AddBlock(string TekstBloka)
        {
            Blocks.Add(new CNCBlock(TekstBloka));
        }
    }
}
