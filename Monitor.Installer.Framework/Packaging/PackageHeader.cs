/*
 * Carries package metadata: creator, creation time, version, product and dependencies.
 * Dependencies starts as an empty list, so callers can add to it without a null check.
 */
using System;
using System.Collections.Generic;

namespace Monitor.Installer.Framework.Packaging
{
    [Serializable]
    public class PackageHeader
    {
        public string CreatedBy { get; set; }
        public DateTime CreatedWhen { get; set; }
        public Version Version { get; set; }
        public List<PackageDependency> Dependencies { get; set; }
        public long ProductId { get; set; }

        public PackageHeader()
        {
            this.Dependencies = new List<PackageDependency>();
        }
    }
}
