/*
 * Callback reporting download progress for a package as an Int64 value.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement;

public delegate void DownloadFeedbackEventHandler(PackageInformation package, Int64 progress);
