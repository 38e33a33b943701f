namespace Monitor.Installer.WiX.Common.ViewModels;

using System;

/// <summary>
/// What the installer window asks of the view model of the page it shows.
/// </summary>
public interface IInstallationPageNavigation
{
    event Action RequestGoForward;

    event Action<int> RequestNavigationToIndex;

    int Index { get; set; }

    /// <summary>
    /// Null moves one page on.
    /// </summary>
    int? NextIndex { get; }

    /// <summary>
    /// Null moves one page back.
    /// </summary>
    int? PreviousIndex { get; }

    bool IsFinalPage { get; }

    bool ShowFinishButtonIfAvailable { get; }

    void OnLoad();

    /// <summary>
    /// False keeps the wizard on this page.
    /// </summary>
    bool OnNext();

    /// <summary>
    /// True lets the wizard close as completed.
    /// </summary>
    bool OnClose();
}
