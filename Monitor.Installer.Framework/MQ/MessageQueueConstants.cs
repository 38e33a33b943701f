namespace Monitor.Installer.Framework.MQ
{
    using Monitor.Installer.Framework.General;
    using Monitor.Installer.Framework.PackageManagement;

    /// <summary>
    /// Defines constants that rabbit mq authentication account
    /// </summary>
    public static class MessageQueueConstants
    {
        /// <summary>
        /// The localhost string
        /// </summary>
        public const string DefaultHostName = "localhost";

        /// <summary>
        /// The user name reserved for Monitor's server software
        /// </summary>
        public const string DefaultUserName = "monitor-server";

        /// <summary>
        /// Generates the default password from a certificate
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        public static string GeneratePassword( Certificate certificate )
        {
            // The fixed purpose string sets which password is derived, so the same certificate
            // always gives the same queue password. Changing it changes the password for every
            // installation.
            return CertificateBasedPasswordGenerator.Generate( certificate, "message-queue" );
        }
    }
}
