/*
 * Holds a compiled script as a name plus an ordered list of blocks, each with its source line
 * number, a command, a nesting level and string parameters.
 */
using System.Collections.Generic;

namespace CommonClasses
{
    public class CompiledScript
    {
        public string ScriptName { get; set; }
        public List<CompiledScriptBlock> Lines { get; set; }

        public CompiledScript()
        {
            ScriptName = "";
            Lines = new List<CompiledScriptBlock>();
        }
    }

    public class CompiledScriptBlock
    {
        public int LineNo;
        public ScriptCommands Command { get; set; }
        public int Level;
        public string[] Params;
    }
}
