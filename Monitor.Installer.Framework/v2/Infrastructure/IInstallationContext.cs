/*
 * Mutable state passed to pipeline steps: result, installation folder, license path and region.
 */
using System;

namespace Monitor.Installer.Framework.v2.Infrastructure;

public interface IInstallationContext
{
    InstallationResult Result { get; set; }
    String InstallationFolder { get; set; }
    String LicensePath { get; set; }
    Int32 Region { get; set; }
}
