namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Named page positions.
    /// </summary>
    public static class Index
    {
        public const int Welcome = 0;
    }
}
