/*
 * Code-behind for the web server installation folder page. It builds the view model with a file
 * system adapter and opens a folder picker, given the current path, from the browse button.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using System.Windows;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(PageIndex.InstallationDirectoryPage)]
public partial class InstallationDirectoryPage : WebServerPageBase
{
    InstallationDirectoryPageViewModel ViewModel { get; set; }

    public InstallationDirectoryPage()
    {
        InitializeComponent();
        ViewModel = new InstallationDirectoryPageViewModel(this.InstallationContext, new FileSystemAdapter());
        this.DataContext = ViewModel;
    }

    void SelectPath(object sender, RoutedEventArgs arguments)
    {
        // A false result from GetFolder leaves the current path unchanged.
        if (FolderBrowser.GetFolder(out var path, ViewModel.Path))
            ViewModel.Path = path;
    }
}
