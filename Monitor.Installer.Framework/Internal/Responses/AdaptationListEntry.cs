/*
 * One uploaded report in a company's adaptation list, with its definition bytes, uploader, version
 * and restriction flag.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    using System;
    using Monitor.ComponentModel;

    public class AdaptationListEntry : IHasIdentity
    {
        public long Index { get; set; }
        public long GeneratedReportNumber { get; set; }
        public string Title { get; set; }
        public Version MonitorVersion { get; set; }
        public string UploadedBy { get; set; }
        public DateTimeOffset Timestamp { get; set; }
        public string Description { get; set; }
        public bool NoVersionRestriction { get; set; }
        public byte[] Definition { get; set; }

        /// <summary>
        /// The key uses only Index; GeneratedReportNumber and the other fields play no part in
        /// identity.
        /// </summary>
        public IBusinessKey GetIdentity()
        {
            return new BusinessKey<AdaptationListEntry>( this.Index );
        }
    }
}
