namespace CommonClasses
{
    /// <summary>
    /// Lista poruka za prepoznavanje tokom iscitavanja samplecode po linijama
    /// </summary>
    public enum EditMessages
    {
        /// <summary>
        /// Get the character index of the first character of a given line
        /// </summary>
        LineIndex = 0xbb,
        /// <summary>
        /// Get the line number from the given character index
        /// </summary>
        LineFromChar = 0xc9,
        /// <summary>
        /// Get the first visible line number
        /// </summary>
        GetFirstVisibleLine = 0xce,
        /// <summary>
        /// Gets the index of the nearest character at a given position
        /// </summary>
        CharFromPos = 0xD7,
        /// <summary>
        /// Gets the position of a given character
        /// </summary>
        PosFromChar = 0x426,
        /// <summary>
        /// EM_SCROLL(SB_HORZ / SB_VERT, 0) for invoking the ENM_VSCROLL and ENM_HSCROLL event
        /// </summary>
        Scroll = 0xb5,
        /// <summary>
        /// Send this message, setting the WPARAM to the number of lines to scroll
        /// </summary>
        LineScroll = 0xb6
    }
    /// <summary>
    /// Mod rada
    /// </summary>
    public enum GLDrawMode
    {
        /// <summary>
        /// Zero is the default, so an unset mode means plain selection.
        /// </summary>
        Select = 0,
        PickPoint = 1,
        PickBackgroundElement = 2,
        PickElement = 3
    }
    /// <summary>
    /// Tip polja proveravanja unosa
    /// </summary>
    public enum InputType
    {
        /// <summary>
        /// No member is zero, so a default InputType value matches none of them.
        /// </summary>
        ValidFilename = 1,
        Integer = 2,
        DecimalNo = 3,
        OnlyLetters = 4,
        // Names callers use for the members above.
        FloatNums = DecimalNo,
        Decimal = DecimalNo,
        Decimalni_broj = DecimalNo,
        SignedInteger = Integer,
        Number = Integer,
        Text = ValidFilename,
        TEXT = ValidFilename,
        IDT_String = ValidFilename,
        AlphaNumeric = ValidFilename,
        Alphanumeric = ValidFilename,
        Ide_samo_slova_i_brojevi = ValidFilename,
        NaziviSVMzGPoAlphabetu = ValidFilename
    }
    /// <summary>
    /// Tip elementa editovanja masine
    /// </summary>
    public enum MachineElementType
    {
        Element = 0,
        WorkpieceMountPoint = 1,
        ToolMountPoint = 2,
        MachineCoordSystem = 3,
        WorkPieceCoordSystem = 4
    }
    /// <summary>
    /// Tip markera
    /// </summary>
    public enum MarkerType
    {
        EndPoint = 0,
        MidPoint = 1,
        CenterPoint = 2,
        Quadrant = 3,
        None = -1
    }
    /// <summary>
    /// Operacija
    /// </summary>
    public enum MathOperation
    {
        Add = 0,
        Subtract = 1,
        Multiply = 2,
        Divide = 3,
        Multi = Multiply
    }
    /// <summary>
    /// Lista poruka za edit kontrole
    /// </summary>
    public enum Mode
    {
        Select = 0,
        Pan = 1,
        Zoom = 2,
        SELECTING = Select,
        PANNING = Pan,
        ZOOMING = Zoom
    }
    /// <summary>
    /// Tipovi eksportovanih foramtiranja
    /// </summary>
    public enum ObjectType
    {
        /// <summary>
        /// None is -1, so a default value of zero reads as Cuboid, not None.
        /// </summary>
        None = -1,
        Cuboid = 0,
        Cylinder = 1,
        Cone = 2,
        Truncated_Cone = 3,
        Sphere = 4,
        STL_File = 5,
        DXF_File = 6,
        TOL_File = 7,
        Texture = 8,
        Text = 9,
        Concave_Element = 10,
        Convex_Element = 11,
        Point = 12,
        Line = 13,
        CoordinateSystem = 14,
        ToolPath = 15,
        Tool = 16,
        SimpleCoordinateSystem = 17,
        TruncatedCone = Truncated_Cone,
        STLobj = STL_File,
        DXFobj = DXF_File
    }
    /// <summary>
    /// Tip ravni
    /// </summary>
    public enum PlaneType
    {
        /// <summary>
        /// The first six are axis-aligned planes; the Angle types use the Angle field of Plane.
        /// </summary>
        ParallelToXYPlaneToPositiveZ = 0,
        ParallelToZXPlaneToPositiveY = 1,
        ParallelToYZPlaneToPositiveX = 2,
        ParallelToXYPlaneToNegativeZ = 3,
        ParallelToZXPlaneToNegativeY = 4,
        ParallelToYZPlaneToNegativeX = 5,
        ParallelToXAxisAndAngle = 6,
        ParallelToYAxisAndAngle = 7,
        ParallelToZAxisAndAngle = 8,
        Custom = 9
    }
    /// <summary>
    /// Linije programa za simulaciju
    /// </summary>
    public enum ScriptCommands
    {
        None = 0,
        SET = 1,
        IF = 2,
        ENDIF = 3,
        ELSE = 4,
        ELSEIF = 5,
        CALL = 6,
        GOTO = 7,
        RETURN = 8,
        FOR = 9,
        NEXT = 10,
        LABEL = 11
    }
    /// <summary>
    /// Smart Template type
    /// </summary>
    public enum SmartTemplateType
    {
        SmartTemplate = 0,
        ToolExTemplate = 1,
        LineTemplate = 2,
        Custom = SmartTemplate,
        SMART_TEMPLATE = SmartTemplate,
        SmartTemplates = SmartTemplate,
        TOOL_CHANGE_TEMPLATE = ToolExTemplate,
        ToolExchangeTemplate = ToolExTemplate,
        ToolTemplates = ToolExTemplate,
        LINE_TEMPLATE = LineTemplate,
        Line_template = LineTemplate,
        LineTemplates = LineTemplate
    }
    /// <summary>
    /// Status toolpath korekcije
    /// </summary>
    public enum StatusKorekcijeRadijusa
    {
        /// <summary>
        /// A correction moves from off through switching on, on, and switching off, back to off.
        /// </summary>
        Iskljuceno = 0,
        UkljucujeSe = 1,
        Ukljuceno = 2,
        IskljucujeSe = 3
    }
    /// <summary>
    /// Tipovi privremenih elemenata
    /// </summary>
    public enum TempElementType
    {
        None = 0,
        Line_2_Points = 1,
        Arc = 2,
        Arc_Start_Center = 3,
        Circle_Center_Radius = 4,
        Circle_Start_Center = 5,
        Zero_Point = 6,
        LINETOPOINT = Line_2_Points,
        ARCTOPOINTANDRADIUS = Arc,
        ARCTOPOINTANDCENTER = Arc_Start_Center,
        CIRCLE3 = Circle_Center_Radius,
        CIRCLE2 = Circle_Start_Center
    }
    /// <summary>
    /// Tipovi elemenata dxfa
    /// </summary>
    public enum Tip_DXF_elementa
    {
        Line = 0,
        Arc = 1,
        Circle = 2,
        Point = 3
    }
    /// <summary>
    /// Units
    /// </summary>
    public enum UnitsType
    {
        /// <summary>
        /// Zero is the default, so unset units read as millimetres.
        /// </summary>
        mm = 0,
        inch = 1,
        Metric = mm,
        Milimeters = mm,
        Inches = inch
    }
}
