/*
 * Single sign-on login carrying a token instead of credentials, plus the same four environment
 * fields LoginRequest sends at orders 9 to 12.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    [Guid("BD8518BD-B958-44EF-91C3-518392B7A3F6")]
    public class SingleSignOnLoginMessage
    {
        [DataMember(Order = 1)]
        public string Token { get; set; }
        /// <summary>
        /// Nullable, so a sender that cannot report a value leaves it null.
        /// </summary>
        [DataMember(Order = 2)]
        public int? DotnetVersion { get; set; }
        [DataMember(Order = 3)]
        public string OperatingSystemDescription { get; set; }
        [DataMember(Order = 4)]
        public ulong? TotalPhysicalMemory { get; set; }
        [DataMember(Order = 5)]
        public string TimeZone { get; set; }
    }
}
