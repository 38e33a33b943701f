/*
 * Login credentials sent with client environment details and optional restrictions, under a fixed
 * data-contract member order.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    [Guid("DF1A2D71-A0CD-4A2A-B4AA-AE52E973DEAE")]
    public class LoginRequest
    {
        [DataMember(Order = 1)]
        public string Username { get; set; }
        [DataMember(Order = 2)]
        public string Password { get; set; }
        [DataMember(Order = 3)]
        public Guid CompanyId { get; set; }

        [DataMember(Order = 4)]
        public bool ForceRelogin { get; set; }

        /// <summary>
        /// Obsolete as an error, so any code that reads or writes this property fails to compile,
        /// yet it stays a data member at order 5.
        /// </summary>
        [DataMember(Order = 5)]
        [Obsolete("Use RestrictLoginToClientType if you want denied logins based on intent", true)]
        public bool IsWebLoginRequst { get; set; }

        [DataMember(Order = 6)]
        public int? RestrictLoginToDatabaseType { get; set; }

        /// <summary>
        /// Blocked at compile time like order 5, while keeping order 7 in the contract.
        /// </summary>
        [DataMember(Order = 7)]
        [Obsolete("Use RestrictLoginToClientType if you want denied logins based on intent", true)]
        public bool IsClientRequest { get; set; }

        [DataMember(Order = 8)]
        public string RestrictLoginToVersion { get; set; }

        /// <summary>
        /// These four environment fields match orders 2 to 5 of SingleSignOnLoginMessage and stay
        /// null when unset.
        /// </summary>
        [DataMember(Order = 9)]
        public int? DotnetVersion { get; set; }

        [DataMember(Order = 10)]
        public string OperatingSystemDescription { get; set; }

        [DataMember(Order = 11)]
        public ulong? TotalPhysicalMemory { get; set; }

        [DataMember(Order = 12)]
        public string TimeZone { get; set; }

        [DataMember(Order = 13)]
        public LoginRestrictionType RestrictLoginToUsageType { get; set; }
    }
}
