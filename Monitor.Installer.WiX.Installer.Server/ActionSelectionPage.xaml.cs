/*
 * Lets the user choose between creating a new environment and reusing an existing one, and stores
 * the choice as an environment selection policy on the shared server installation context. Each
 * setter writes its policy and sets NextIndex, so the wizard jumps to index 3 for a new
 * environment or index 4 for an existing one. Each setter then raises change notifications for
 * both flags, so the view drops the old choice when the other is picked.
 */
using System.Linq;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for ActionSelectionPage.xaml
    /// </summary>
    [InstallationPage(200)]
    public partial class ActionSelectionPage : ServerInstallationPageBase
    {
        #region Properties

        /// <summary>
        /// The view model for this page
        /// </summary>
        private ActionSelectionPageViewModel ViewModel { get; set; }

        #endregion

        #region GenericView Implementation

        /// <summary>
        /// Object constructor
        /// </summary>
        public ActionSelectionPage()
        {
            InitializeComponent();
            ViewModel = new ActionSelectionPageViewModel(InstallationContext);
            DataContext = ViewModel;
        }

        #endregion
    }

    /// <summary>
    /// View model for the environment selection view
    /// </summary>
    public class ActionSelectionPageViewModel : InstallationPageViewModelBase<ServerInstallationContext>
    {
        #region GenericView Model Implementation

        /// <summary>
        /// Any() returns false on an empty environment list, so this is true only when the loaded
        /// configuration holds at least one environment.
        /// </summary>
        public bool HasExistingEnvironments => Context.Configuration.Environments.Any();

        public bool IsNewInstallation
        {
            get => Context.EnvironmentSelectionPolicy == EnvironmentSelectionPolicy.CreateAlways;
            set
            {
                Context.EnvironmentSelectionPolicy = EnvironmentSelectionPolicy.CreateAlways;
                // The new-environment route continues at index 3, one step earlier than the
                // existing-environment route set below.
                NextIndex = 3;
                OnPropertyChanged(() => IsExistingInstallation);
                OnPropertyChanged(() => IsNewInstallation);
            }
        }

        public bool IsExistingInstallation
        {
            get => Context.EnvironmentSelectionPolicy == EnvironmentSelectionPolicy.UseExisting;
            set
            {
                Context.EnvironmentSelectionPolicy = EnvironmentSelectionPolicy.UseExisting;
                NextIndex = 4;
                OnPropertyChanged(() => IsExistingInstallation);
                OnPropertyChanged(() => IsNewInstallation);
            }
        }

        /// <summary>
        /// Object constructor
        /// </summary>
        /// <param name="context">Shared context instance</param>
        public ActionSelectionPageViewModel(ServerInstallationContext context)
            : base(context)
        {
            // Defaults the forward jump to the new-environment route, so it is defined before
            // either option has been set.
            NextIndex = 3;
        }

        #endregion
    }
}
