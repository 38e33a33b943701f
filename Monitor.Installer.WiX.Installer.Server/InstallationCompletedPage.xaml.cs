/*
 * Shows the final page of the server wizard. The code-behind builds a view model over the shared
 * ServerInstallationContext and makes it the DataContext. The XAML then binds to the context's
 * installation result through that view model.
 */
using System.Windows.Controls;

using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Server
{
    using Monitor.Installer.WiX.Common.ViewModels;

    /// <summary>
    /// Interaction logic for InstallationCompletedPage.xaml
    /// </summary>
    [InstallationPage(800)]
    public partial class InstallationCompletedPage : ServerInstallationPageBase
    {
        private InstallationCompletedViewModel ViewModel { get; set; }

        public InstallationCompletedPage()
        {
            this.InitializeComponent();
            this.ViewModel = new InstallationCompletedViewModel(this.InstallationContext);
            this.DataContext = this.ViewModel;
        }
    }

    public class InstallationCompletedViewModel : InstallationPageViewModelBase<ServerInstallationContext>
    {
        public Monitor.Installer.Framework.v2.Infrastructure.InstallationResult InstallationResult
        {
            get { return this.Context.Result; }
        }

        public InstallationCompletedViewModel(ServerInstallationContext context)
            : base(context)
        {
        }

        public override void OnLoad()
        {
            base.OnLoad();
            // InstallationResult reads Context.Result live on every get, so raising the change
            // notice when the page loads makes bindings pick up the result stored by the earlier
            // steps.
            this.OnPropertyChanged("InstallationResult");
        }

        public override bool OnClose()
        {
            // Always returns true, with no check made before the page closes.
            return true;
        }
    }
}
