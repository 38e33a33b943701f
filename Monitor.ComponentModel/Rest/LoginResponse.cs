/*
 * Login result with session id, active sessions, language, user, feature flags and further login
 * actions, extending the completion flag and token of SsoResponse.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    [Guid("E14A8A16-0947-4CC8-A900-B238D31F9987")]
    public class LoginResponse : SsoResponse
    {
        /// <summary>
        /// Orders 1 and 2 belong to SsoResponse, so this type's members start at 3.
        /// </summary>
        [DataMember(Order = 3)]
        public string SessionId { get; set; }

        [DataMember(Order = 4)]
        public SessionInformation[] ActiveSessions { get; set; }

        [DataMember(Order = 5)]
        public bool SessionSuspended { get; set; }

        [DataMember(Order = 6)]
        public LanguageSelection Language { get; set; }

        [DataMember(Order = 7)]
        public UserInformation User { get; set; }

        [DataMember(Order = 8)]
        public bool IsBuiltInUser { get; set; }

        [DataMember(Order = 9)]
        public bool SupportsWebSockets { get; set; }

        /// <summary>
        /// MfaRequest carries a field of the same name alongside a Code.
        /// </summary>
        [DataMember(Order = 10)]
        public string MfaToken { get; set; }

        [DataMember(Order = 11)]
        public AdditionalLoginActions RequiredLoginActions { get; set; }

        [DataMember(Order = 12)]
        public AdditionalLoginActions OptionalLoginActions { get; set; }
    }
}
