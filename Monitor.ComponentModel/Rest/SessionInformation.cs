/*
 * Describes one session: its identifier, last activity and creation times with offsets, and the
 * client address, in data-contract order.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    [Guid("F28D113A-0FE7-4407-990C-F39A113905BC")]
    public class SessionInformation
    {
        [DataMember(Order = 1)]
        public string SessionIdentifier { get; set; }

        /// <summary>
        /// Offsets are kept, so times recorded in different zones still compare by instant.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTimeOffset LastActivity { get; set; }

        [DataMember(Order = 3)]
        public DateTimeOffset Created { get; set; }

        [DataMember(Order = 4)]
        public string ClientAddress { get; set; }
    }
}
