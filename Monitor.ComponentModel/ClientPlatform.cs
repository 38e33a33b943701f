namespace Monitor.ComponentModel
{
    /// <summary>
    /// The desktop clients an app can run in (AppAttribute.SupportedPlatforms).
    /// </summary>
    public enum ClientPlatform
    {
        WinformDesktop,
        AngularDesktop
    }
}
