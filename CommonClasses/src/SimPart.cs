/*
 * A part placed in the simulation: its model file name, colour, visibility, element UID and six
 * values X, Y, Z, A, B and C, all serialized with SimData.
 */
using System;
using OpenTK;


namespace CommonClasses
{
    [Serializable]
  public  class SimPart
    {
      public int Part_ElemUID { get; set; }
      public int PartColor { get; set; }
      public bool Visible { get; set; }
      public string Filename { get; set; }
      public double X { get; set; }
      public double Y { get; set; }
      public double Z { get; set; }
      public double A { get; set; }
      public double B { get; set; }
      public double C { get; set; }

      public SimPart()
      {

      }
    }
}
