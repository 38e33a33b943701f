/*
 * Data contract pairing a number string with a name, as listed in DatabaseEngineSettings.Mappings.
 */
using System;
using System.Runtime.Serialization;

namespace Monitor.Installer.Framework.Unwanted
{
    [Serializable]
    [DataContract]
    public class DatabaseMapping
    {
        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
