/*
 * Holds a grid of Cell values as one flat list, plus one integer list per row; each new Cell
 * starts with zero points and zeroed translation, distance and rotation.
 */
using System.Collections.Generic;
namespace CommonClasses
{
    public class Cell
    {
        public int Points { get; set; }
        public Point3D Translation { get; set; }
        public Rot3D Rotation { get; set; }
        public Point3D Distance { get; set; }

        public Cell()
        {
            Points = 0;
            Translation = new Point3D(0, 0, 0);
            Rotation = new Rot3D();
            Distance = new Point3D(0, 0, 0);
        }
    }

    public class MoveMatrix
    {
        public List<Cell> Matrix;
        public List<List<int>> RedoslijediOsi;
        public MoveMatrix()
        {
            Matrix = new List<Cell>();
            RedoslijediOsi = new List<List<int>>();
        }

        public MoveMatrix(int redova, int stupaca)
        {
            Matrix = new List<Cell>();
            // Makes redova times stupaca cells, so 3 and 4 give 12; a zero or negative product
            // leaves the list empty.
            for (int i = 0; i < redova * stupaca; i++ )
                Matrix.Add(new Cell());

            RedoslijediOsi = new List<List<int>>();
            // Adds one empty list per row, so its count equals redova.
            for (int i = 0; i < redova; i++)
                RedoslijediOsi.Add(new List<int>());
        }
    }
}
