/*
 * Tests the client target's page view models through IInstallationPageNavigation and their own
 * properties. A page leaves only once valid and writes its choice into the shared
 * ClientInstallationContext. Pages report fixed neighbour indices, and a page can raise a request
 * for another page. The progress page moves on once the navigation hub reports the packages
 * installed. The class sits in a collection named after NavigationHub because one test resets the
 * hub's shared instance.
 */
using System.IO;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;
using Monitor.Installer.WiX.Installer.Client;

namespace Monitor.Tests.WiX;

/// <summary>
/// The view-model bases of Monitor.Installer.WiX.Common through the client target's page view models, as the installer
/// window drives them through IInstallationPageNavigation.
/// </summary>
[Collection(nameof(NavigationHub))]
public class PageViewModelTests
{
    [Fact]
    public void Page_leaves_only_when_valid_and_offers_its_own_indices()
    {
        var context = new ClientInstallationContext();
        IInstallationPageNavigation page = new EnvironmentSelectionPageViewModel(context);

        // With no server selected, OnNext refuses, NextIndex is null and OnClose also returns
        // false.
        Assert.False(page.OnNext());
        Assert.Null(page.NextIndex);
        Assert.False(page.OnClose());

        ((EnvironmentSelectionPageViewModel)page).SelectedServer = new ServerInformation { Address = "host", EnvironmentId = 3 };

        Assert.True(page.OnNext());
        // Leaving copies the selected server's EnvironmentId 3 into the context.
        Assert.Equal(3, context.EnvironmentId);

        IInstallationPageNavigation directory = new InstallationDirectoryPageViewModel(context, new FileSystemAdapter());
        // The directory page points back to index 2.
        Assert.Equal(2, directory.PreviousIndex);
        Assert.True(new InstallationCompletedViewModel(context).OnClose());
    }

    [Fact]
    public void Page_can_ask_the_window_for_another_page()
    {
        var page = new AutomaticInstallationPageViewModel(new ClientInstallationContext(), null, null, null);
        var requested = -1;
        page.RequestNavigationToIndex += index => requested = index;

        page.NavigateToManualInstallation();

        // The manual installation page is index 1.
        Assert.Equal(1, requested);
    }

    [Fact]
    public void License_and_folder_pages_write_the_context()
    {
        var context = new ClientInstallationContext();
        var file = Path.GetTempFileName();
        try
        {
            var license = new LicensePageViewModel(context, new FileSystemAdapter());
            // A path that does not exist keeps the page invalid; GetTempFileName has created the
            // real file.
            license.FileName = file + ".missing";
            Assert.False(license.IsValid);

            license.FileName = file;
            Assert.True(license.IsValid);
            Assert.Equal(file, context.LicensePath);

            var folder = new InstallationDirectoryPageViewModel(context, new FileSystemAdapter());
            folder.Path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A random name under the temp folder does not exist yet, so the page expects to
            // create it and still writes the path to the context.
            Assert.True(folder.FolderWillBeCreated);
            Assert.Equal(folder.Path, context.InstallationFolder);

            folder.Path = " ";
            // A path of only whitespace is invalid.
            Assert.False(folder.IsValid);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void Progress_page_starts_the_install_and_moves_on_with_its_result()
    {
        // Resets the shared hub so that handlers left from other tests do not fire here.
        NavigationHub.InitNavigationHub(null);
        var hub = NavigationHub.Instance;
        var context = new ClientInstallationContext { Result = InstallationResult.Success };
        var page = new InstallationProgressPageViewModel<ClientInstallationContext>(context, hub);
        var configured = false;
        var forward = false;
        hub.ConfigurationCompleted += (sender, arguments) => configured = true;
        page.RequestGoForward += () => forward = true;

        // Loading the page starts the install, which shows up as ConfigurationCompleted being
        // raised.
        page.OnLoad();
        hub.UpdateProgress(new ProgressUpdate { Message = "Installing a.dll", ProgressPercentage = 50 });

        Assert.True(configured);
        Assert.Equal("Installing a.dll", page.Progress.Message);
        // The page cannot be left while the install is still in progress.
        Assert.False(page.OnNext());

        // Reporting the install as failed turns the context's Success into Failure and asks the
        // window to go forward.
        hub.PackagesInstalled(false);

        Assert.True(forward);
        Assert.Equal(InstallationResult.Failure, context.Result);
        Assert.True(page.OnNext());
    }
}
