/*
 * Describes an installation environment by id, name, type and creation time.
 */
using System;

namespace Monitor.Installer.Framework.InstallationEnvironment
{
    /// <summary>
    /// Information about an installation environment.
    /// </summary>
    public interface IEnvironmentInformation
    {
        long Id { get; }

        string Name { get; }

        EnvironmentType Type { get; }

        DateTime CreatedWhen { get; }

        /// <summary>
        /// The only settable member; null is allowed.
        /// </summary>
        DateTime? AccountingDataUploadCreationDate { get; set; }
    }
}
