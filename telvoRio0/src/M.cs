namespace telvoRio._0
{
    /// <summary>
    /// Spindle direction codes, as the tool path blocks keep them in SpindleDir.
    /// </summary>
    public static class M
    {
        public const int M03 = 3;
        public const int M04 = 4;
        public const int M05 = 5;
    }
}
