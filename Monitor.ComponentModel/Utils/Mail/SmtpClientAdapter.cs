using System.Net;
using System.Net.Mail;

namespace Monitor.ComponentModel.Utils.Mail
{
    /// <summary>
    /// Wrapper for <see cref="SmtpClient"/>
    /// </summary>
    /// <seealso cref="ISmtpClient" />
    public class SmtpClientAdapter : ISmtpClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SmtpClientAdapter"/> class.
        /// </summary>
        /// <param name="subject">The subject.</param>
        public SmtpClientAdapter(SmtpClient subject)
        {
            // The given client is wrapped, not copied, so settings changed through this adapter
            // apply to that client.
            this.Subject = subject;
        }

        /// <summary>
        /// Gets the subject.
        /// </summary>
        public SmtpClient Subject { get; }

        /// <summary>
        /// Gets or sets a value indicating whether SSL is enabled.
        /// </summary>
        public bool EnableSsl
        {
            get { return this.Subject.EnableSsl; }
            set { this.Subject.EnableSsl = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use default credentials].
        /// </summary>
        public bool UseDefaultCredentials
        {
            get { return this.Subject.UseDefaultCredentials; }
            set { this.Subject.UseDefaultCredentials = value; }
        }

        /// <summary>
        /// Gets or sets the credentials.
        /// </summary>
        public ICredentialsByHost Credentials
        {
            get { return this.Subject.Credentials; }
            set { this.Subject.Credentials = value; }
        }

        /// <summary>
        /// Sends the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Send(MailMessage message)
        {
            // Blocks until SmtpClient has finished sending.
            this.Subject.Send(message);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or
        /// resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Disposes the wrapped client, so the client passed to the constructor cannot be used
            // afterwards.
            this.Subject.Dispose();
        }
    }

}
