using System;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// The certificate chosen from an X509 store: its friendly name, thumbprint, expiration date
    /// (as the store formats it) and DNS subject.
    /// </summary>
    [Serializable]
    public class SSLCertificate
    {
        public string Name { get; set; }

        public string Thumbprint { get; set; }

        public string ExpirationDate { get; set; }

        public string Subject { get; set; }
    }
}
