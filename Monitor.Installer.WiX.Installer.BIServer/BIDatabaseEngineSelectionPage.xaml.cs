/*
 * Code-behind for choosing the BI database engine. Each radio button's checked handler writes its
 * engine to the view model, whose setter stores it in the shared context and shows the engine
 * description, which also makes the page valid.
 */
using System.Windows;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer;

[InstallationPage((int)BIServerInstallationPages.BIDatabaseEngineSelectionPage)]
public partial class BIDatabaseEngineSelectionPage : BIInstallationPageBase
{
    private BIDatabaseEngineSelectionPageViewModel ViewModel
    {
        get { return DataContext as BIDatabaseEngineSelectionPageViewModel; }
        set { DataContext = value; }
    }

    public BIDatabaseEngineSelectionPage()
    {
        InitializeComponent();
        ViewModel = new BIDatabaseEngineSelectionPageViewModel(InstallationContext);
    }


    private void SqlLiteChecked(object sender, RoutedEventArgs e)
    {
        ViewModel.DatabaseEngine = BIDatabaseEngine.SqlLite;
    }

    private void PostgreSqlChecked(object sender, RoutedEventArgs e)
    {
        ViewModel.DatabaseEngine = BIDatabaseEngine.PostgreSql;
    }

    private void MssqlChecked(object sender, RoutedEventArgs e)
    {
        ViewModel.DatabaseEngine = BIDatabaseEngine.MsSql;
    }
}
