/*
 * Creates new MailMessage instances.
 */
using System.Net.Mail;

namespace Monitor.ComponentModel.Utils.Mail
{
    public interface IMailMessageFactory
    {
        MailMessage CreateInstance();
    }
}
