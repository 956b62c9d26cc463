/*
 * Interprets a G-code program block by block for one machine. Callers pass each block's function
 * calls to CallFunction, which updates per-block axis values, the tool and correction lists and
 * the feedrate mode. They then call EvaluateBlock, which records the block text, turns the current
 * machine variables into a cMachineBlock with one sub-block and clears the per-block state.
 * AxisValues carries positions from block to block, while AxisValuesInBlock and
 * FeedrateModeInBlock last only until the next EvaluateBlock. After all blocks, SecondPassAnalysis
 * walks the stored blocks.
 */
using System;
using System.Collections.Generic;

namespace CommonClasses
{
    class cEngine
    {
        private cncMachine mMachine;

        //Object variables:
        public cVariableList MachineVariables;
        private List<string> TekstSvihBlokova;
        private List<cMachineBlock> Blocks;

        private List<ZeroOffset> NulTocke;
        /// <summary>
        /// One entry per tool number ever activated, each with the list of D corrections used with
        /// it.
        /// </summary>
        public List<AssignedTool> ToolList;  // active tool list

        //Properties:
        public int Units { get; set; }
        /// <summary>
        /// Index is axis number minus one; sized from the machine's axis count, and values persist
        /// across blocks until an axis is set again.
        /// </summary>
        public double[] AxisValues { get; set; } //axis values accumulated
        /// <summary>
        /// Keyed by the same zero-based axis index; a non-empty dictionary marks the block as
        /// moving.
        /// </summary>
        public Dictionary<int, double> AxisValuesInBlock { get; set; } //axis values set in current block
        private int FeedrateMode { get; set; }
        private int FeedrateModeInBlock { get; set; }

        /// <summary>
        /// List of processed G-code blocks
        /// </summary>
        public List<string> SimCodeText
        { get { return TekstSvihBlokova; } }

        public cEngine(cncMachine SelectedMachine)
        {
            mMachine = SelectedMachine;
            //Inicijaliziranje IzvedbenihVarijabli
            MachineVariables = new cVariableList();

            TekstSvihBlokova = new List<string>();
            Blocks = new List<cMachineBlock>();
            AxisValues = new double[mMachine.Axes.Count];
            AxisValuesInBlock = new Dictionary<int, double>();
            NulTocke = new List<ZeroOffset>();
            ToolList = new List<AssignedTool>();

        }


        public void CallFunction(string NazivFunkcije, string SadrzajZagrade)
        {
            string[] Vrijednosti;
            int ValueNo;

            switch (NazivFunkcije)
            {
                case "Machine.SetAxisValue":
                    {
                        try
                        {
                            Vrijednosti = System.Text.RegularExpressions.Regex.Split(SadrzajZagrade, ",");
                            // Arguments are "axis,value" with a one-based axis number; "2,10.5"
                            // stores 10.5 at index 1 in both collections.
                            ValueNo = Funkcije.StringToInt(Vrijednosti[0]) - 1;
                            double NewValue = Funkcije.StringToDouble(Vrijednosti[1]);
                            // Add throws if the same axis was already set in this block; that and
                            // any parse or range error are swallowed by the empty catch.
                            AxisValuesInBlock.Add(ValueNo, NewValue);
                            AxisValues[ValueNo] = NewValue;
                        }
                        catch { }
                        break;
                    }
                case "Machine.ActivateTool":
                    {
                        // The tool chosen earlier through Machine.PreselectedToolNo becomes active
                        // and is recorded in ToolList.
                        int PreselectedToolNo = (int)MachineVariables.VrijednostDouble("Machine.PreselectedToolNo");
                        MachineVariables.SetVariable("Machine.ActiveTool", PreselectedToolNo, true, -1);
                        AddToToolList(PreselectedToolNo);
                        return;
                    }
                case "Machine.ActivateToolCorr":
                    {
                        int NextD = Funkcije.StringToInt(SadrzajZagrade);
                        MachineVariables.SetVariable("Machine.ActiveD", NextD, true, -1);
                        // The correction is recorded under the active tool only if that tool is
                        // already in ToolList.
                        AddCorrToToolList((int)MachineVariables.VrijednostDouble("Machine.ActiveTool"), NextD);
                        break;
                    }
                case "Machine.SetFeedrateModeInBlock":
                    {
                        // Kept only until EvaluateBlock resets it to 0.
                        FeedrateModeInBlock = Funkcije.StringToInt(SadrzajZagrade);
                        break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Adds a tool once; AssignedToolNo starts at 1 for a new entry and a repeat leaves the
        /// existing entry untouched.
        /// </summary>
        private void AddToToolList(int PreselectedToolNo)
        {
            if (!InToolList(PreselectedToolNo))
            {
                AssignedTool NATool = new AssignedTool();
                NATool.ToolNo = PreselectedToolNo;
                NATool.AssignedToolNo = 1;
                ToolList.Add(NATool);
            }
        }

        /// <summary>
        /// Ignores a tool that is not listed and a D already recorded for it; a new D gets ACor 1.
        /// </summary>
        private void AddCorrToToolList(int ToolNo, int D)
        {
            int Index = IndexOfTool(ToolNo);

            if (Index > -1 && !CorrectionExist(Index, D))
            {
                AssignedCorr newCorr = new AssignedCorr();
                newCorr.Cor = D;
                newCorr.ACor = 1;
                ToolList[Index].AssignedToolCorrections.Add(newCorr);
            }
        }

        private bool InToolList(int PreselectedToolNo)
        {
            foreach (AssignedTool anAssignedTool in ToolList)
            {
                if (anAssignedTool.ToolNo == PreselectedToolNo) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Linear search by tool number; returns -1 when absent, which callers test before indexing
        /// ToolList.
        /// </summary>
        private int IndexOfTool(int ToolNo)
        {
            for (int i = 0; i < ToolList.Count; i++)
            {
                if (ToolList[i].ToolNo == ToolNo) { return i; }
            }
            return -1;
        }

        private bool CorrectionExist(int ToolIndex, int D)
        {
            for (int i = 0; i < ToolList[ToolIndex].AssignedToolCorrections.Count; i++)
            {
                if (ToolList[ToolIndex].AssignedToolCorrections[i].Cor == D) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Replaces the listed entry with the result of Clone() rather than the passed object
        /// itself; tool numbers not in ToolList are ignored.
        /// </summary>
        public void UpdateTool(AssignedTool ChangedTool)
        {
            int Index = IndexOfTool(ChangedTool.ToolNo);
            if (Index > -1)
            {
                ToolList[Index] = (AssignedTool)ChangedTool.Clone();
            }
        }

        /// <summary>
        /// Must run after the block's CallFunction calls and before the next block's, because it
        /// reads and then clears the per-block state.
        /// </summary>
        public void EvaluateBlock(string TekstBloka, int ExeLevel)
        {
            TekstSvihBlokova.Add((Funkcije.RepeatString(ExeLevel, "    ") + TekstBloka));

            cMachineBlock newBlock = new cMachineBlock();

            if (AxisValuesInBlock.Count > 0) { newBlock.MovingBlock = true; }
            else { newBlock.MovingBlock = false; }


            cMachineSubBlock SubBlock = new cMachineSubBlock();

            // Copies the accumulated positions, so the sub-block keeps them even as AxisValues
            // changes in later blocks.
            SubBlock.ProgrammedValues.AddRange(AxisValues);

            SubBlock.SubBlockMovement = (int)MachineVariables.VrijednostDouble("Machine.MoveMode");
            SubBlock.ActiveConfiguration = (int)MachineVariables.VrijednostDouble("Machine.Configuration");

            SubBlock.ActivePlane = (int)MachineVariables.VrijednostDouble("Machine.ActivePlane");

            SubBlock.ActiveTool = (int)MachineVariables.VrijednostDouble("Machine.ActiveTool");
            SubBlock.ActiveD = (int)MachineVariables.VrijednostDouble("Machine.ActiveD");
            SubBlock.ActiveZeroOffset = (int)MachineVariables.VrijednostDouble("Machine.ZeroOffset");

            // Movement modes above 1 in a block that set an axis get arc data; the radius is used
            // when Machine.ArcRadius was programmed in this block, otherwise I, J and K are read.
            if (SubBlock.SubBlockMovement > 1 && newBlock.MovingBlock)
            {
                //Circle description - radius or I, J, K
                if (MachineVariables.InBlock("Machine.ArcRadius"))
                {
                    SubBlock.ArcRadius = MachineVariables.VrijednostDouble("Machine.ArcRadius");
                    SubBlock.ArcDefinedWithR = true;
                }
                else
                {
                    SubBlock.ArcIJK = new Point3d(MachineVariables.VrijednostDouble("Machine.I"),
                        MachineVariables.VrijednostDouble("Machine.J"), MachineVariables.VrijednostDouble("Machine.K"));
                    SubBlock.ArcDefinedWithR = false;
                }
            }

            newBlock.SubBlocks.Add(SubBlock);
            Blocks.Add(newBlock);

            // Starts the next block with no axis set and feedrate mode 0.
            AxisValuesInBlock = new Dictionary<int, double>();
            FeedrateModeInBlock = 0;

        }  //EvaluateBlock


        /// <summary>
        /// Visits every sub-block in order and passes the block and sub-block indices of those with
        /// movement mode below 2 to IzracunLinearnogGibanja.
        /// </summary>
        public void SecondPassAnalysis (SimData SData)
        {
            for (int i = 0; i < Blocks.Count; i++)
            {
                for (int j = 0; j < Blocks[i].SubBlocks.Count; j++)
                {
                    if (Blocks[i].SubBlocks[j].SubBlockMovement < 2)
                    { IzracunLinearnogGibanja(i, j); }
                }
            }
        }


        private void IzracunLinearnogGibanja (int b, int sb)
        {
        }


    }



}
