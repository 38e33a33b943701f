/*
 * Lists the network actions: syncing, marking packages installed or deleted, and requesting
 * packages, checksums, environments, option activation and the most recent version.
 */
namespace Monitor.Installer.Framework.Network;

public enum NetworkActionType
{
    Sync,
    MarkAsInstalled,
    MarkAsDeleted,
    RequestPackage,
    RequestChecksum,
    RequestAvailableEnvironments,
    CreateEnvironment,
    ActivateOption,
    ActivateOptions,
    RequestMostRecentVersion
}
