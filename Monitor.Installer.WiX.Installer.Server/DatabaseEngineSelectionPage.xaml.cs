/*
 * Lets the user pick the database engine and, for Microsoft SQL Server, the data source and the
 * install login used to set it up. The view model edits a settings object taken from the context
 * or built from the factory defaults. Only on Next does it write that object back to the context,
 * or null when SQL Anywhere is chosen. The chosen engine also decides whether the wizard skips a
 * page and whether the install login is checked against the server.
 */
using System.Collections.Generic;
using System.Windows;
using Monitor.Installer.Framework.Unwanted;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Server
{
    [InstallationPage(530)]
    public partial class DatabaseEngineSelectionPage : ServerInstallationPageBase
    {
        private DatabaseEngineSelectionVm ViewModel { get; set; }

        public DatabaseEngineSelectionPage()
        {
            InitializeComponent();
            ViewModel = new DatabaseEngineSelectionVm(InstallationContext);
            DataContext = ViewModel;
        }
    }

    public class DatabaseEngineSelectionVm : InstallationPageViewModelBase<ServerInstallationContext>
    {
        private const string SqlAnywhereEngineName = "SQL Anywhere";
        private const string MssqlEngineName = "Microsoft SQL Server";

        private readonly DatabaseEngineSettingsFactory factory;
        private readonly DatabaseEngineSettings settings;

        public DatabaseEngineSelectionVm(ServerInstallationContext context) : base(context)
        {
            factory = new DatabaseEngineSettingsFactory();
            DatabaseEngines = new[]
            {
                SqlAnywhereEngineName,
                MssqlEngineName
            };
            // OnNext stores null for SQL Anywhere, so a null DatabaseSettings maps back to SQL
            // Anywhere and any stored settings map to SQL Server.
            Engine = Context.DatabaseSettings == null ? SqlAnywhereEngineName : MssqlEngineName;
            // The settings object is kept even while SQL Anywhere is selected, so switching
            // engines back and forth keeps the values already typed.
            settings = Context.DatabaseSettings ?? factory.CreateDefault();
        }

        public IEnumerable<string> DatabaseEngines { get; private set; }

        private string engine;
        public string Engine
        {
            get => engine;
            set
            {
                engine = value;
                OnPropertyChanged(nameof(Engine));
                OnPropertyChanged(nameof(LoginEnabled));
                OnPropertyChanged(nameof(CredentialsEnabled));
            }
        }

        public bool LoginEnabled => IsMssql();

        /// <summary>
        /// The username and password fields are editable only for SQL Server without integrated
        /// login.
        /// </summary>
        public bool CredentialsEnabled => LoginEnabled && !IntegratedLogin;

        private string loginValidationMessage;
        public string LoginValidationMessage
        {
            get => loginValidationMessage;
            set
            {
                loginValidationMessage = value;
                OnPropertyChanged(nameof(LoginValidationMessage));
            }
        }

        public bool IntegratedLogin
        {
            get => settings.InstallWithIntegratedLogin;
            set
            {
                settings.InstallWithIntegratedLogin = value;
                OnPropertyChanged(nameof(IntegratedLogin));
                OnPropertyChanged(nameof(IsValid));
                OnPropertyChanged(nameof(CredentialsEnabled));
            }
        }

        public string Datasource
        {
            get => settings.Datasource;
            set
            {
                settings.Datasource = value;
                OnPropertyChanged(nameof(Datasource));
                OnPropertyChanged(nameof(IsValid));
            }
        }

        public string LoginName
        {
            get => settings.InstallLogin.Username;
            set
            {
                settings.InstallLogin.Username = value;
                OnPropertyChanged(nameof(LoginName));
                OnPropertyChanged(nameof(IsValid));
            }
        }

        public string LoginPassword
        {
            get => settings.InstallLogin?.GetPasswordValue();
            set
            {
                settings.InstallLogin.SetPasswordValue(value);
                OnPropertyChanged(nameof(LoginPassword));
                OnPropertyChanged(nameof(IsValid));
            }
        }

        public override void OnLoad()
        {
            base.OnLoad();
        }

        public override bool OnNext()
        {
            // Settings are stored before validation runs, so the context reflects the current
            // engine choice even when validation returns false.
            Context.DatabaseSettings = GetSettings();
            // SQL Server continues to the next page, while SQL Anywhere skips one; for example,
            // from index 5 it moves to 7 instead of 6.
            NextIndex = IsMssql() ? Index + 1 : Index + 2;
            // base.OnNext() is evaluated first and && short-circuits, so the install login is
            // verified against the server only when the base check passes.
            return base.OnNext() && Validate();
        }

        private bool Validate()
        {
            if (LoginEnabled)
            {
                // The message from the check is shown whether the check passes or fails, and it
                // replaces any earlier message.
                var validationPassed = MssqlUtilities.VerifyInstallLogin(settings, out var message);
                LoginValidationMessage = message;
                return validationPassed;
            }

            return true;
        }

        private DatabaseEngineSettings GetSettings()
        {
            if (IsMssql())
            {
                return settings;
            }

            return null;
        }

        private bool IsMssql()
        {
            return MssqlEngineName.Equals(Engine);
        }
    }
}
