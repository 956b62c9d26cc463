/*
 * Holds one triangle as a normal vector and three vertex points.
 */
namespace CommonClasses
{
    /// <summary>
    /// Poligon
    /// </summary>
    public struct sPoligon
    {
        public Point3d Normala;
        public Point3d Vertex1;
        public Point3d Vertex2;
        public Point3d Vertex3;
    }
}
