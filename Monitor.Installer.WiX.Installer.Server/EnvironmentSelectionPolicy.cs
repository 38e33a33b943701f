namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Whether the server installation creates a new environment or joins one that exists.
    /// </summary>
    public enum EnvironmentSelectionPolicy
    {
        CreateAlways,
        UseExisting
    }
}
