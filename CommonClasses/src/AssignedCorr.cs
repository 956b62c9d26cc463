/*
 * Maps a correction number Cor to an assigned correction ACor; AssignedTool looks entries up by
 * Cor.
 */
namespace CommonClasses
{
    public class AssignedCorr
    {
        public int Cor { get; set; }
        public int ACor { get; set; }
    }
}
