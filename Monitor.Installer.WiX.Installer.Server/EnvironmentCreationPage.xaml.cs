/*
 * Lets the user pick the type of a new environment, production, test or education, and stores it
 * on the shared context as SelectedEnvironmentType. Each setter writes its own type and notifies
 * all three flags plus IsValid, so only one flag reads true after a choice. The page is valid only
 * once the type is anything other than Invalid. CanCreateProductionEnvironment reports whether a
 * production environment may be created, which is only when the configuration has none yet.
 */
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;
using System.Linq;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for EnvironmentCreationPage.xaml
    /// </summary>
    [InstallationPage(300)]
    public partial class EnvironmentCreationPage : ServerInstallationPageBase
    {
        #region Properties

        /// <summary>
        /// Our view model
        /// </summary>
        private EnvironmentCreationPageViewModel ViewModel { get; set; }
        #endregion

        #region GenericView Implementation

        /// <summary>
        /// Object constructor
        /// </summary>
        public EnvironmentCreationPage()
        {
            InitializeComponent();
            ViewModel = new EnvironmentCreationPageViewModel(InstallationContext);
            DataContext = ViewModel;
        }

        #endregion
    }

    /// <summary>
    /// View model for the environment creation view
    /// </summary>
    public class EnvironmentCreationPageViewModel : InstallationPageViewModelBase<ServerInstallationContext>
    {
        #region Properties

        /// <summary>
        /// Any type other than Invalid passes, so this check only ensures that some type has been
        /// chosen.
        /// </summary>
        public override bool IsValid => Context.SelectedEnvironmentType != EnvironmentType.Invalid;

        /// <summary>
        /// True when no existing environment has the Production type, which includes an empty
        /// environment list.
        /// </summary>
        public bool CanCreateProductionEnvironment => !Context.Configuration.Environments.Any(e => e.Type == EnvironmentType.Production);

        public bool IsProductionEnvironment
        {
            get => Context.SelectedEnvironmentType == EnvironmentType.Production;
            set
            {
                Context.SelectedEnvironmentType = EnvironmentType.Production;
                // All three flags are notified so that the flag selected before turns off in the
                // view.
                OnPropertyChanged(() => IsProductionEnvironment);
                OnPropertyChanged(() => IsTestEnvironment);
                OnPropertyChanged(() => IsEducationEnvironment);
                OnPropertyChanged(() => IsValid);
            }
        }

        public bool IsTestEnvironment
        {
            get => Context.SelectedEnvironmentType == EnvironmentType.Test;
            set
            {
                Context.SelectedEnvironmentType = EnvironmentType.Test;
                OnPropertyChanged(() => IsProductionEnvironment);
                OnPropertyChanged(() => IsTestEnvironment);
                OnPropertyChanged(() => IsEducationEnvironment);
                OnPropertyChanged(() => IsValid);
            }
        }

        public bool IsEducationEnvironment
        {
            get => Context.SelectedEnvironmentType == EnvironmentType.Education;
            set
            {
                Context.SelectedEnvironmentType = EnvironmentType.Education;
                OnPropertyChanged(() => IsProductionEnvironment);
                OnPropertyChanged(() => IsTestEnvironment);
                OnPropertyChanged(() => IsEducationEnvironment);
                OnPropertyChanged(() => IsValid);
            }
        }
        #endregion

        #region GenericView Model Implementation

        /// <summary>
        /// Object constructor
        /// </summary>
        /// <param name="context">Instalaltion context instance</param>
        public EnvironmentCreationPageViewModel(ServerInstallationContext context)
            : base(context)
        {
            // The forward target is index 5 for every environment type, so the type choice does
            // not change the route.
            NextIndex = 5;
        }

        #endregion
    }
}
