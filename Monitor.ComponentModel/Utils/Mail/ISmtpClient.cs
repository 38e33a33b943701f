/*
 * A factory creates a disposable SMTP client for a host and port. Callers set SSL and the
 * credential options, then send MailMessage objects and dispose the client.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace Monitor.ComponentModel.Utils.Mail
{
    public interface ISmtpClient : IDisposable
    {
        bool EnableSsl { get; set; }
        bool UseDefaultCredentials { get; set; }
        ICredentialsByHost Credentials { get; set; }
        void Send(MailMessage message);
    }

    public interface ISmtpClientFactory
    {
        ISmtpClient CreateInstance(string host, int port);
    }
}
