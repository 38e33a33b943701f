/*
 * Package operations reported by PackageLogicFeedbackEventHandler, including both rollback kinds.
 */
namespace Monitor.Installer.Framework.PackageManagement;

public enum OperationType
{
    Installation,
    Uninstallation,
    Download,
    Upgrade,
    InstallationRollback,
    UpgradeRollback,
    PreUpgrade
}
