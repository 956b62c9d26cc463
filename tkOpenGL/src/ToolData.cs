namespace tkOpenGL
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Tool data
    /// </summary>
    [Serializable]
        public class ToolData
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ToolData"/> class.
            /// </summary>
            public ToolData()
            {
                this.Init();
            }

            /// <summary>
            /// The tool no
            /// </summary>
        public int ToolNo;

            /// <summary>
            /// The tool name
            /// </summary>
        public string ToolName;

            /// <summary>
            /// The tool type
            /// </summary>
        public int ToolType;

            /// <summary>
            /// Tool representation
            /// </summary>
        public int ToolRepresentation;

            /// <summary>
            /// The number of elements
            /// </summary>
        public int NumberOfElements;

            /// <summary>
            /// The element type
            /// </summary>
        public int[] ElementType;

            /// <summary>
            /// The diameter 1
            /// </summary>
        public float[] Diam1;

            /// <summary>
            /// The diameter 2
            /// </summary>
        public float[] Diam2;

            /// <summary>
            /// The length
            /// </summary>
        public float[] Length;

            /// <summary>
            /// The number of corrections
            /// </summary>
        public int NumberOfCorrections;

            /// <summary>
            /// The d
            /// </summary>
        public float[] D;

            /// <summary>
            /// The r
            /// </summary>
        public float[] R;

            /// <summary>
            /// The l1
            /// </summary>
        public float[] L1;

            /// <summary>
            /// The l2
            /// </summary>
        public float[] L2;

            /// <summary>
            /// The l3
            /// </summary>
        public float[] L3;

            /// <summary>
            /// Loads the tool data.
            /// </summary>
            /// <param name="filename">The filename.</param>
            /// <returns>Tool data object</returns>
            public ToolData LoadToolData(string filename)
            {
                // Returns a new instance and leaves this one unchanged.
                FileStream fileStream = null;
                try
                {
                    XmlSerializer ser = new XmlSerializer(typeof(ToolData));
                    FileStream stream = fileStream = new FileStream(filename, System.IO.FileMode.Open);
                    // DTD processing is prohibited and no resolver is set, so a file with a
                    // DOCTYPE throws and loading returns null.
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    // The serializer builds the result through the parameterless constructor, so
                    // arrays absent from the file keep the nine-element defaults, while D, R, L1,
                    // L2 and L3 stay null.
                    ToolData tdata = (ToolData)ser.Deserialize(XmlReader.Create(stream, settings));
                    stream.Close();
                    stream.Dispose();
                    return tdata;
                }
                catch
                {
                }
                finally
                {
                    // Closes the stream when deserializing throws; after a successful load the
                    // second close has no effect.
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }

                // Reached only when opening or deserializing throws, such as a missing file,
                // malformed XML or a different root element.
                return null;
            }

            /// <summary>
            /// Inits this instance.
            /// </summary>
        private void Init()
        {
            // Each per-element array holds nine entries regardless of NumberOfElements.
            this.ElementType = new int[9];
            this.Diam1 = new float[9];
            this.Diam2 = new float[9];
            this.Length = new float[9];
        }
    }
}
