using System.Net.Mail;
namespace Monitor.ComponentModel.Utils.Mail
{
    /// <summary>
    /// Factory for wrapped <see cref="SmtpClient"/>
    /// </summary>
    public class SmtpClientFactory : ISmtpClientFactory
    {
        /// <summary>
        /// Creates the instance.
        /// </summary>
        /// <param name="host">The host</param>
        /// <param name="port">The port.</param>
        /// <returns>
        /// The instance
        /// </returns>
        public ISmtpClient CreateInstance(string host, int port)
        {
            // Each call builds a new client. Disposing the returned adapter disposes that client.
            return new SmtpClientAdapter(new SmtpClient(host, port));
        }
    }
}
