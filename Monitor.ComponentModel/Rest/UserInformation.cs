/*
 * Basic user details: username, display name, email and phone number, all strings, at
 * data-contract orders 1 to 4.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    [Guid("D0ECE8F5-7856-4011-9593-BD649026125E")]
    public class UserInformation
    {
        [DataMember(Order = 1)]
        public string Username { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string Email { get; set; }

        [DataMember(Order = 4)]
        public string PhoneNumber { get; set; }
    }
}
