namespace Monitor.Installer.WiX.Common;

using System;

/// <summary>
/// This is a singleton delegate class that provides communication across UI <see cref="InstallationPage"/>s of the UI.
/// </summary>
internal class NavigationHub : INavigationHub
{
    public event EventHandler<EventArgs> ConfigurationCompleted;

    public event EventHandler<PackagesInstalledEventArgs> InstallCompleted;

    public event ProgressEvent Progress;

    public IInstallationContextHolder InstallationContextHolder { get; private set; }

    public void ConfigurationDone()
    {
        ConfigurationCompleted?.Invoke(this, EventArgs.Empty);
    }

    public static NavigationHub Instance { get; private set; }

    public void PackagesInstalled(bool success)
    {
        InstallCompleted?.Invoke(this, new PackagesInstalledEventArgs(success));
    }

    public void UpdateProgress(ProgressUpdate progressUpdate)
    {
        Progress?.Invoke(progressUpdate);
    }

    /// <summary>
    /// Always replaces any existing instance, so handlers subscribed to the old one stop getting
    /// events.
    /// </summary>
    public static void InitNavigationHub(IInstallationContextHolder holder)
    {
        Instance = new NavigationHub(holder);
    }

    /// <summary>
    /// Keeps the existing instance and its subscribers, and only swaps in the holder.
    /// </summary>
    public static void Resume(IInstallationContextHolder holder)
    {
        // Create a new instance (if this should be a resume)
        if (Instance == null)
        {
            Instance = new NavigationHub(holder);
        }

        Instance.InstallationContextHolder = holder;
    }

    private NavigationHub(IInstallationContextHolder holder)
    {
        InstallationContextHolder = holder;
    }
}
