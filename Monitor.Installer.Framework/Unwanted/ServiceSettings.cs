/*
 * Data contract for the service's autostart flag and account. Unlike Login, it keeps the password
 * as a plain string.
 */
using System;
using System.Runtime.Serialization;

namespace Monitor.Installer.Framework.Unwanted
{
    [Serializable]
    [DataContract]
    public class ServiceSettings
    {
        [DataMember]
        public bool Autostart { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
