using System.Net.Mail;
namespace Monitor.ComponentModel.Utils.Mail
{
    /// <summary>
    /// Factory for <see cref="MailMessage"/>
    /// </summary>
    public class MailMessageFactory : IMailMessageFactory
    {
        /// <summary>
        /// Creates an instance of <see cref="MailMessage"/>
        /// </summary>
        /// <returns>The instance</returns>
        public MailMessage CreateInstance()
        {
            // A new, empty message on every call; the caller owns and disposes it.
            return new MailMessage();
        }
    }

}
