/*
 * Logout request naming the session as a Guid, whereas LoginResponse gives SessionId as a string.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    [Guid("0F5CCF42-9340-41D9-B2EA-F1D75F8CBCF1")]
    public class LogoutRequest
    {
        [DataMember(Order = 1)]
        public Guid SessionId { get; set; }
    }
}
