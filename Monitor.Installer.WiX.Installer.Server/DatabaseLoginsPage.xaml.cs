/*
 * Shows the database logins and database name mappings from the settings chosen on the engine
 * page, so the user can review or edit them. Each row view model wraps a Login or DatabaseMapping
 * from the context's DatabaseEngineSettings, so edits go straight into the shared settings object.
 * Both lists are rebuilt from the context on every OnLoad. Next succeeds only when every login has
 * a username and a non-null stored password and every mapping has a number and a name.
 */
using Monitor.Installer.Framework.Unwanted;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;
using System.Linq;

namespace Monitor.Installer.WiX.Installer.Server
{
    [InstallationPage(540)]
    public partial class DatabaseLoginsPage : ServerInstallationPageBase
    {
        private DatabaseLoginsVm ViewModel { get; set; }

        public DatabaseLoginsPage()
        {
            InitializeComponent();
            ViewModel = new DatabaseLoginsVm(InstallationContext);
            this.DataContext = ViewModel;
        }
    }

    class DatabaseLoginsVm : InstallationPageViewModelBase<ServerInstallationContext>
    {
        public DatabaseLoginsVm(ServerInstallationContext installationContext) : base(installationContext)
        {
        }

        private void Initialize(DatabaseEngineSettings databaseSettings)
        {
            // SQL Anywhere leaves DatabaseSettings null, so both lists become empty; All() on an
            // empty array returns true, so OnNext then succeeds.
            if (databaseSettings == null)
            {
                DatabaseLogins = new DatabaseLoginVm[0];
                DatabaseMappings = new DatabaseMappingVm[0];
                return;
            }

            DatabaseLogins = new[]
            {
                new DatabaseLoginVm("Controller", databaseSettings.Controller),
                new DatabaseLoginVm("Admin", databaseSettings.Admin),
                new DatabaseLoginVm("Application", databaseSettings.Application),
                new DatabaseLoginVm("Extensions", databaseSettings.Extensions),
            };

            DatabaseMappings = databaseSettings.Mappings.Select(m => new DatabaseMappingVm(m)).ToArray();
        }

        public override void OnLoad()
        {
            base.OnLoad();
            // Reading the context here rather than in the constructor makes the rows reflect the
            // settings stored when the page is shown, not when it was constructed.
            Initialize(Context.DatabaseSettings);
            OnPropertyChanged(nameof(DatabaseLogins));
            OnPropertyChanged(nameof(DatabaseMappings));
        }

        public override bool OnNext()
        {
            // base.OnNext is not called, so only the login and mapping checks decide the result.
            bool allLoginsValidated = DatabaseLogins.All(x => x.CredentialsDefined);
            if (allLoginsValidated)
            {
                return DatabaseMappings.All(x => x.Defined);
            }

            return false;
        }

        public DatabaseLoginVm[] DatabaseLogins { get; private set; }
        public DatabaseMappingVm[] DatabaseMappings { get; private set; }
    }

    class DatabaseLoginVm : ViewModelBase
    {
        private readonly Login login;

        public DatabaseLoginVm(string loginType, Login login)
        {
            LoginType = loginType;
            this.login = login;
        }

        public string LoginType { get; }
        public string LoginName
        {
            get => login.Username;
            set
            {
                login.Username = value;
                OnPropertyChanged(nameof(LoginName));
            }
        }
        public string Password
        {
            get => login.GetPasswordValue();
            set
            {
                login.SetPasswordValue(value);
                OnPropertyChanged(nameof(Password));
            }
        }
        /// <summary>
        /// Checks the stored Password field rather than the decoded value, so any non-null stored
        /// password counts as defined.
        /// </summary>
        public bool CredentialsDefined => !string.IsNullOrWhiteSpace(LoginName) && login.Password != null;
    }

    public class DatabaseMappingVm : ViewModelBase
    {
        private readonly DatabaseMapping mapping;

        public DatabaseMappingVm(DatabaseMapping mapping)
        {
            this.mapping = mapping;
        }

        /// <summary>
        /// Number has no setter, so only the database name of a mapping can be edited.
        /// </summary>
        public string Number => mapping.Number;
        public string Name
        {
            get => mapping.Name;
            set
            {
                mapping.Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        public bool Defined => !string.IsNullOrWhiteSpace(Name) && !string.IsNullOrWhiteSpace(Number);
    }
}
