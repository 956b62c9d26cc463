/*
 * Holds an STL file's name, modification time and its list of triangle polygons.
 */
using System;
using System.Collections.Generic;

namespace CommonClasses
{
    public struct sSTLFile
    {
        public string Filename;
        public DateTime TimeModified;
        public List<sPoligon> Poligoni;
    }
}
