
namespace Monitor.Installer.Framework.API
{
    /// <summary>
    /// Contains constant definitions for well-known HTTP header names used in Monitor API communication.
    /// </summary>
    public class WellKnownHeaders
    {
        /// <summary>
        /// Header name for the maintainer's public key used in API authentication.
        /// </summary>
        public const string PublicKey = "X-MON-MaintainerPublicKey";

        /// <summary>
        /// Header name for the request signature used in API authentication.
        /// </summary>
        public const string Signature = "X-MON-MaintainerSignature";

        /// <summary>
        /// Header name for the timestamp of the request.
        /// </summary>
        public const string TimeStamp = "X-MON-TimeStamp";

        /// <summary>
        /// Header name for the system identifier.
        /// </summary>
        public const string SystemId = "X-MON-SystemId";

        /// <summary>
        /// Header name for the company identifier.
        /// </summary>
        public const string CompanyId = "X-MON-CompanyId";
    }
}
