namespace Monitor.Installer.Framework.MQ
{
    using System;
    using System.Linq;
    using ComponentLoaders;

    /// <summary>
    /// Decorates IMessageQueueCredentials allowing fallback values
    /// </summary>
    public class MessageQueueCredentialsWithGeneratedFallback : IMessageQueueCredentials
    {
        /// <summary>
        /// The certificate loader
        /// </summary>
        private readonly ICertificateLoader certificateLoader;

        /// <summary>
        /// The credentials
        /// </summary>
        private readonly IMessageQueueCredentials credentials;

        /// <summary>
        /// The password
        /// </summary>
        private readonly Lazy<string> password;


        /// <summary>
        /// A null host falls back to localhost, while an empty string is passed through unchanged.
        /// </summary>
        public string HostName => this.credentials.HostName ?? MessageQueueConstants.DefaultHostName;
        /// <summary>
        /// Only a null user name falls back to the reserved server account.
        /// </summary>
        public string UserName => this.credentials.UserName ?? MessageQueueConstants.DefaultUserName;
        /// <summary>
        /// The certificate is read only when no explicit password is set, and at most once because
        /// the lazy value is cached.
        /// </summary>
        public string Password => this.credentials.Password ?? this.password.Value;


        /// <summary>
        /// Initializes a new instance of the <see cref="MessageQueueCredentialsWithGeneratedFallback" /> class.
        /// </summary>
        /// <param name="certificateLoader">The certificate loader.</param>
        /// <param name="credentials">The credentials.</param>
        public MessageQueueCredentialsWithGeneratedFallback( ICertificateLoader certificateLoader, IMessageQueueCredentials credentials )
        {
            this.certificateLoader = certificateLoader;
            this.credentials = credentials;
            // Lazy defaults to thread-safe execution mode, so concurrent first reads generate the
            // password only once; a thrown exception is cached and rethrown on later reads.
            this.password = new Lazy<string>( this.GeneratePassword );
        }

        /// <summary>
        /// Attempts to generate a password from the certificate
        /// </summary>
        private string GeneratePassword()
        {
            // A failed certificate load is rethrown as its own exception and surfaces when
            // Password is read, not at construction.
            var result = this.certificateLoader.Load();
            if (!result.IsSuccess)
            {
                throw result.Exception;
            }

            return MessageQueueConstants.GeneratePassword( result.Component );
        }
    }
}
