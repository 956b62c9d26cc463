/*
 * A named zero offset with one value per axis.
 */
using System;
using System.Collections.Generic;

namespace CommonClasses
{
    [Serializable]
    public class ZeroOffset:ICloneable
    {
        public string Name { get; set; }
        public List<double> AxesValues { get; set; }
        #region ICloneable
        /// <summary>
        /// Shallow copy: AxesValues is shared with the original.
        /// </summary>
        public object Clone()
        {
          return this.MemberwiseClone();
        }
        #endregion

        /// <summary>
        /// True once any axis value is nonzero; an empty list counts as not set.
        /// </summary>
        public bool IsSet()
        {
            for (int i = 0; i < AxesValues.Count; i++)
            {
                if (AxesValues[i] != 0.0)
                    return true;
            }
            return false;
        }
    }
}
