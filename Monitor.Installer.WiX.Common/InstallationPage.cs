namespace Monitor.Installer.WiX.Common;

using System.Windows;
using System.Windows.Controls;

/// <summary>
/// Base WPF page exposing the shared hub and its context holder, read from NavigationHub.Instance
/// on each access.
/// </summary>
public class InstallationPage : Page
{
    protected IInstallationContextHolder ContextHolder => NavigationHub.Instance.InstallationContextHolder;

    protected INavigationHub Hub => NavigationHub.Instance;
}
