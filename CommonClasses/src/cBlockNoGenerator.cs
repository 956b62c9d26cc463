namespace CommonClasses
{
    /// <summary>
    /// Numbers new blocks as Funkcije.Renumber does: from BlockStartNo by BlockStepNo with
    /// BlockNoLeadZeros; past MaxBlockNo it restarts when WhenMaxIsReached is 0. No spaces follow
    /// the number: the callers' words bring their own leading blank.
    /// </summary>
    public class cBlockNoGenerator
    {
        cncControl Control;
        int BlockNo;

        public cBlockNoGenerator(cncControl Control)
        {
            this.Control = Control;
            BlockNo = Control.BlockStartNo;
        }

        public string GetN()
        {
            string N = "N" + BlockNo.ToString(Funkcije.RepeatString(Control.BlockNoLeadZeros, "0"));
            BlockNo = BlockNo + Control.BlockStepNo;
            if (BlockNo > Control.MaxBlockNo && Control.WhenMaxIsReached == 0)
                BlockNo = Control.BlockStartNo;
            return N;
        }
    }
}
