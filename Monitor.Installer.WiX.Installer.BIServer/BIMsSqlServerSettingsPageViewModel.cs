/*
 * Collects SQL Server connection settings. Host, database name, user name and port are written
 * straight into the shared context. The password is held in this view model and copied to the
 * context only by OnNext. The page is valid once host, database name, user name and password are
 * non-empty and the port is non-zero. On load it clears the context's stored password and sets
 * back navigation to the engine selection page. Next always leads to the confirmation page.
 */
using System.Linq.Expressions;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer;

public class BIMsSqlServerSettingsPageViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
{
    public BIMsSqlServerSettingsPageViewModel(BIServerInstallationContext context) : base(context)
    {
    }

    public string MssqlDatabaseHost
    {
        get => Context.MssqlDatabaseHost;
        set
        {
            Context.MssqlDatabaseHost = value;

            OnPropertyChanged(() => MssqlDatabaseHost);
            OnPropertyChanged(() => IsValid);
        }
    }

    public string MssqlDatabaseName
    {
        get => Context.MssqlDatabaseName;
        set
        {
            Context.MssqlDatabaseName = value;

            OnPropertyChanged(() => MssqlDatabaseName);
            OnPropertyChanged(() => IsValid);
        }
    }

    /// <summary>
    /// Kept out of the context until OnNext, so the context receives it only when the user moves
    /// forward.
    /// </summary>
    private string password;

    public string Password
    {
        get { return password; }
        set
        {
            password = value;
            OnPropertyChanged(() => Password);
            OnPropertyChanged(() => IsValid);
        }
    }

    public string MssqlUsername
    {
        get => Context.MssqlUsername;
        set
        {
            Context.MssqlUsername = value;

            OnPropertyChanged(() => MssqlUsername);
            OnPropertyChanged(() => IsValid);
        }
    }

    public int MssqlPort
    {
        get => Context.MssqlPort;
        set
        {
            Context.MssqlPort = value;

            OnPropertyChanged(() => MssqlPort);
            OnPropertyChanged(() => IsValid);
        }
    }

    public override bool IsValid
    {
        // The port only has to be non-zero and its range is not checked. For example, the context
        // default 1433 passes at once.
        get => !string.IsNullOrEmpty(MssqlDatabaseHost) &&!string.IsNullOrEmpty(MssqlDatabaseName) && 
               !string.IsNullOrEmpty(MssqlUsername) && !string.IsNullOrEmpty(password) && MssqlPort != 0; 
               
    }

    public override bool OnNext()
    {
        Context.MssqlUserPassword = password;
        return base.OnNext();
    }

    public override void OnLoad()
    {
        PreviousIndex = (int)BIServerInstallationPages.BIDatabaseEngineSelectionPage;
        // Drops any password a previous forward move stored. OnNext stores the current one again.
        Context.MssqlUserPassword = string.Empty;
        base.OnLoad();
    }

    public override int? NextIndex => (int)BIServerInstallationPages.InstallationConfirmationPage;
}
