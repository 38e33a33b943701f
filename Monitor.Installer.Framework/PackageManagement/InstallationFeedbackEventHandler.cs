/*
 * Callback reporting which file of a package is being handled.
 */
using Monitor.Installer.Framework.Packaging.Filesystem;

namespace Monitor.Installer.Framework.PackageManagement;

public delegate void InstallationFeedbackEventHandler(PackageInformation package, FileSpecification file);
