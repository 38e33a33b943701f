using System.Collections.Generic;
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for EnvironmentSelectionPage.xaml
    /// </summary>
    [InstallationPage(400)]
    public partial class EnvironmentSelectionPage : ServerInstallationPageBase
    {
        #region Properties

        /// <summary>
        /// View model for this page
        /// </summary>
        private EnvironmentSelectionPageViewModel ViewModel { get; set; }
        #endregion

        #region GenericView Implementation

        /// <summary>
        /// Constructor
        /// </summary>
        public EnvironmentSelectionPage()
        {
            InitializeComponent();
            ViewModel = new EnvironmentSelectionPageViewModel(InstallationContext);
            DataContext = ViewModel;
        }

        #endregion
    }

    /// <summary>
    /// View model for the environment selection view
    /// </summary>
    public class EnvironmentSelectionPageViewModel : InstallationPageViewModelBase<ServerInstallationContext>
    {
        #region Properties

        /// <summary>
        /// The environments available for selection
        /// </summary>
        public List<EnvironmentInformation> Environments => Context.Configuration.Environments;

        /// <summary>
        /// The currently selected environment
        /// </summary>
        public EnvironmentInformation SelectedEnvironment
        {
            get => Context.SelectedEnvironment;
            set
            {
                // The choice lives in the shared context, so it survives leaving and returning.
                // Writing null makes the page invalid again.
                Context.SelectedEnvironment = value;
                OnPropertyChanged(() => IsValid);
            }
        }

        /// <summary>
        /// Is the current page state valid
        /// </summary>
        public override bool IsValid => Context.SelectedEnvironment != null;

        #endregion

        #region GenericView Model Implementation

        /// <summary>
        /// Object constructor
        /// </summary>
        /// <param name="context">Shared context instance</param>
        public EnvironmentSelectionPageViewModel(ServerInstallationContext context)
            : base(context)
        {
            // Back goes to index 2 and skips 3, which only the new-environment path visits. This
            // mirrors the action page's jump to 4.
            PreviousIndex = 2;
        }

        #endregion
    }
}
