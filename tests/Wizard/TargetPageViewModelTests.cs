/*
 * Exercises wizard page view models against fresh installation contexts, with no UI involved. Each
 * test builds a context, hands it to one or more pages, and checks what the pages write into it
 * and how the shared context steers navigation. A settings page's HTTPS choice decides both its
 * own NextIndex and the confirmation page's PreviousIndex. Pages are driven in the order the
 * wizard uses, OnLoad before OnNext.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Unwanted;
using Monitor.Installer.WiX.Installer.FrontendServer;
using Server = Monitor.Installer.WiX.Installer.Server;
using WebServer = Monitor.Installer.WiX.Installer.WebServer;

namespace Monitor.Tests.Wizard;

/// <summary>
/// The settings, certificate, folder and confirmation pages of the FrontendServer and WebServer targets (validity and the page
/// positions they navigate to), and the Server target's database logins page.
/// </summary>
public class TargetPageViewModelTests
{
    [Fact]
    public void FrontendServerSettingsNeedMatchingPasswordsAndSkipTheCertificatePageWithoutHttps()
    {
        var context = new FrontendServerInstallationContext();
        var settings = new FrontendServerSettingsPageViewModel(context) { UserName = "svc" };
        settings.OnLoad();
        // Only a user name is set so far, so the page is not valid.
        Assert.False(settings.IsValid);

        settings.Password = "secret";
        settings.PasswordConfirmation = "other";
        // OnNext returns false when the confirmation differs, which keeps the wizard on this page.
        Assert.False(settings.OnNext());

        settings.PasswordConfirmation = "secret";
        Assert.True(settings.OnNext());
        // A successful OnNext copies the password into the context's ServicePassword.
        Assert.Equal("secret", context.ServicePassword);
        // With the HTTPS choice left as it is after OnLoad, the next page is the certificate page.
        // A confirmation page built on the same context steps back to that page.
        Assert.Equal(PageIndex.AddFrontendServerCertificatePage, settings.NextIndex);
        Assert.Equal(PageIndex.AddFrontendServerCertificatePage, new InstallationConfirmationPageViewModel(context).PreviousIndex);

        // Turning HTTPS off and calling OnNext again routes both directions around the certificate
        // page.
        settings.UseHttpsForWebServer = false;
        Assert.True(settings.OnNext());
        Assert.Equal(PageIndex.InstallationConfirmationPage, settings.NextIndex);
        Assert.Equal(PageIndex.FrontendServerSettingsPage, new InstallationConfirmationPageViewModel(context).PreviousIndex);
    }

    [Fact]
    public void WebServerSettingsWriteTheServiceAccountAndSkipTheCertificatePageWithoutHttps()
    {
        var context = new WebServer.WebServerInstallationContext();
        var settings = new WebServer.WebServerSettingsPageViewModel(context) { UserName = "svc" };
        settings.OnLoad();
        settings.Password = "secret";
        // A password without a matching confirmation fails OnNext.
        Assert.False(settings.OnNext());

        settings.PasswordConfirmation = "secret";
        settings.UseHttpsForWebServer = false;
        Assert.True(settings.OnNext());
        // OnNext writes the page's user name and password into WebServerUserName and
        // WebServerPassword.
        Assert.Equal(("svc", "secret"), (context.WebServerUserName, context.WebServerPassword));
        Assert.Equal(WebServer.PageIndex.InstallationConfirmationPage, settings.NextIndex);
        Assert.Equal(WebServer.PageIndex.WebServerSettingsPage, new WebServer.InstallationConfirmationPageViewModel(context).PreviousIndex);
    }

    [Fact]
    public void CertificatePagesAcceptOnlyAnUnexpiredCertificate()
    {
        var frontend = new AddFrontendServerCertificatePageViewModel(new FrontendServerInstallationContext());
        var web = new WebServer.AddWebServerCertificatePageViewModel(new WebServer.WebServerInstallationContext());
        // With no certificate selected, neither page is valid.
        Assert.False(frontend.IsValid);
        Assert.False(web.IsValid);

        // ExpirationDate is a string written with the current culture's date format. Yesterday's
        // date must leave both pages invalid.
        frontend.Certificate = web.Certificate = new SSLCertificate { ExpirationDate = DateTime.Now.AddDays(-1).ToString() };
        Assert.False(frontend.IsValid);
        Assert.False(web.IsValid);

        // A date thirty days ahead makes both pages valid.
        frontend.Certificate = web.Certificate = new SSLCertificate { ExpirationDate = DateTime.Now.AddDays(30).ToString() };
        Assert.True(frontend.IsValid);
        Assert.True(web.IsValid);
    }

    [Fact]
    public void FolderPageGoesBackPastTheEnvironmentPageOnlyForATypedServer()
    {
        // With automatic discovery off, the folder page steps back to ServerSelectionPage. With
        // discovery on, PreviousIndex is null rather than a page.
        var typed = new FrontendServerInstallationContext { UseAutomaticDiscovery = false };
        var found = new WebServer.WebServerInstallationContext { UseAutomaticDiscovery = true };

        Assert.Equal(PageIndex.ServerSelectionPage, new InstallationDirectoryPageViewModel(typed, new FileSystemAdapter()).PreviousIndex);
        Assert.Null(new WebServer.InstallationDirectoryPageViewModel(found, new FileSystemAdapter()).PreviousIndex);
    }

    [Fact]
    public void ServerLoginsPageTellsItsBindingsOfTheListsItFillsOnLoad()
    {
        // The factory's defaults protect their passwords with DPAPI, which is Windows only.
        var login = new Login { Username = "MonitorAdmin", Password = [1] };
        // The same login fills all four roles, and the only mapping has a Number but no Name.
        var settings = new DatabaseEngineSettings { Controller = login, Admin = login, Application = login, Extensions = login, Mappings = [new DatabaseMapping { Number = "SYS" }] };
        var context = new Server.ServerInstallationContext { DatabaseSettings = settings };
        var logins = new Server.DatabaseLoginsVm(context);
        var changed = new List<string>();
        // Record every raised property name so the test can check that OnLoad notified both lists
        // it fills.
        logins.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        logins.OnLoad();

        Assert.Contains(nameof(logins.DatabaseLogins), changed);
        Assert.Contains(nameof(logins.DatabaseMappings), changed);
        // Four entries, one for each login role set in the settings.
        Assert.Equal(4, logins.DatabaseLogins.Length);
        // OnNext fails while the mapping has no name. Naming it in place through DatabaseMappings
        // is enough for OnNext to pass.
        Assert.False(logins.OnNext());

        logins.DatabaseMappings[0].Name = "MonitorSystem";
        Assert.True(logins.OnNext());
    }
}
