/*
 * One report entry for a company and system in the adaptation list, carrying the report definition
 * bytes and version restriction data.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    using System;
    using Monitor.ComponentModel;

    public class AdaptationListCompanyEntry : IHasIdentity
    {
        public long Index { get; set; }
        public long CompanyId { get; set; }
        public string CompanyName { get; set; }
        public long SystemId { get; set; }
        public string SystemName { get; set; }

        public string ReportName { get; set; }
        public DateTime Timestamp { get; set; }
        public Version MonitorVersion { get; set; }
        public bool NoVersionRestriction { get; set; }
        public byte[] Definition { get; set; }

        /// <summary>
        /// The key is built from Index alone; no other property takes part in identity.
        /// </summary>
        public IBusinessKey GetIdentity()
        {
            return new BusinessKey<AdaptationListCompanyEntry>( this.Index );
        }
    }
}
