namespace telvoRio._0
{
    /// <summary>
    /// Modes of frmModifyCode beyond the ones its callers pass (0-13).
    /// </summary>
    public static class mOption
    {
        public const int defJog = 14;
    }
}
