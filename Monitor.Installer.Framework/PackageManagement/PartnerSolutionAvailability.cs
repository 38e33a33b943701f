/*
 * Plain data holder for a partner solution: its number, name and identity key.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement
{
    public class PartnerSolutionAvailability
    {
        public long Number { get; set; }
        public string Name { get; set; }
        public Guid PartnerIdentityKey { get; set; }
    }
}
