/*
 * One product version with its creation date, and its status held as a plain integer.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    using System;

    public struct ProductVersionResponse
    {
        public Version VersionNumber { get; set; }
        public DateTime CreationDate { get; set; }

        public int Status { get; set; }
    }
}
