/*
 * Triangle record of three Point3d vertices plus a Normala point; the parameterless constructor
 * sets all four to (0,0,0) before callers assign them.
 */
namespace CommonClasses
{
    public class Poligon
    {
        public Point3d Normala { get; set; }
        public Point3d Vertex1 { get; set; }
        public Point3d Vertex2 { get; set; }
        public Point3d Vertex3 { get; set; }

        public Poligon()
        {
            this.Normala = new Point3d(0, 0, 0);
            this.Vertex1 = new Point3d(0, 0, 0);
            this.Vertex2 = new Point3d(0, 0, 0);
            this.Vertex3 = new Point3d(0, 0, 0);
        }
    }

}
