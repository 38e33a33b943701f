/*
 * Callback signalling which operation package logic is running for a package.
 */
namespace Monitor.Installer.Framework.PackageManagement;

public delegate void PackageLogicFeedbackEventHandler(PackageInformation package, OperationType operationType);
