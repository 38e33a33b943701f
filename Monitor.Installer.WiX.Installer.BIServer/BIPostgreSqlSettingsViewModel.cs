/*
 * Collects PostgreSQL connection settings. Host, database name, user name and port are written
 * straight into the shared context. The password stays in this view model until OnNext copies it
 * to the context. The page is valid once host, database name, user name and password are non-empty
 * and the port is non-zero. On load it clears the context's stored password and sets back
 * navigation to the engine selection page. Next always leads to the confirmation page.
 */
using System.Linq.Expressions;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer;

public class BIPostgreSqlSettingsViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
{
    public string PostgreSqlDatabaseHost
    {
        get => Context.PostgreSqlDatabaseHost;
        set
        {
            Context.PostgreSqlDatabaseHost = value;

            OnPropertyChanged(() => PostgreSqlDatabaseHost);
            OnPropertyChanged(() => IsValid);
        }
    }

    public string PostgreSqlDatabaseName
    {
        get => Context.PostgreSqlDatabaseName;
        set
        {
            Context.PostgreSqlDatabaseName = value;

            OnPropertyChanged(() => PostgreSqlDatabaseName);
            OnPropertyChanged(() => IsValid);
        }
    }

    /// <summary>
    /// Held here rather than in the context, so the context gets the password only when the user
    /// moves forward.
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

    public string PostgreSqlUsername
    {
        get => Context.PostgreSqlUsername;
        set
        {
            Context.PostgreSqlUsername = value;

            OnPropertyChanged(() => PostgreSqlUsername);
            OnPropertyChanged(() => IsValid);
        }
    }

    public int PostgreSqlPort
    {
        get => Context.PostgreSqlPort;
        set
        {
            Context.PostgreSqlPort = value;

            OnPropertyChanged(() => PostgreSqlPort);
            OnPropertyChanged(() => IsValid);
        }
    }

    public override bool IsValid
    {
        // The port is only checked against zero. For example, the context default 5432 makes this
        // part true without user input.
        get => !string.IsNullOrEmpty(PostgreSqlDatabaseHost) &&!string.IsNullOrEmpty(PostgreSqlDatabaseName) && 
               !string.IsNullOrEmpty(PostgreSqlUsername) && !string.IsNullOrEmpty(password) && PostgreSqlPort != 0; 
               
    }

    public override bool OnNext()
    {
        Context.PostgreSqlUserPassword = password;
        return base.OnNext();
    }

    public override void OnLoad()
    {
        PreviousIndex = (int)BIServerInstallationPages.BIDatabaseEngineSelectionPage;
        // Clears any password stored on an earlier forward move. OnNext writes the current one
        // back.
        Context.PostgreSqlUserPassword = string.Empty;
        base.OnLoad();
    }

    public override int? NextIndex => (int)BIServerInstallationPages.InstallationConfirmationPage;

    public BIPostgreSqlSettingsViewModel(BIServerInstallationContext context) : base(context)
    {
    }
}
