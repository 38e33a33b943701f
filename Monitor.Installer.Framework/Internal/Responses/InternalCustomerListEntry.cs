/*
 * One customer system in the internal customer list, with several company and customer ids, the
 * current version, and arrays of licence and environment entries. Company identity appears twice,
 * as CompanyId (a Guid) and as FriendlyCompanyId (a number).
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    using System;
    using Monitor.Installer.Framework.Internal.Responses;

    public class InternalCustomerListEntry
    {
        public long Id { get; set; }
        public long SystemId { get; set; }
        public Guid CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string SystemName { get; set; }
        public long FriendlyCompanyId { get; set; }
        public long CustomerId { get; set; }
        public long CompanyCustomerId { get; set; }
        public long CustomerRootId { get; set; }
        public Version CurrentVersion { get; set; }
        public LicenseListEntry[] LicenseInfo { get; set; }
        public EnvironmentListEntry[] EnvironmentInfo { get; set; }
    }
}
