/*
 * SMTP sender settings exposed through ISmtpSenderConfig under section name Smtp. Enabled and
 * IgnoreCertificateValidity default to false, ConnectOptions to MailKit's Auto and Port to 0.
 */
using MailKit.Security;
using EVDEFEN.Guard.Notifiers.Email;

namespace EVDEFEN.Control.Options
{
    public class SmtpOptions : ISmtpSenderConfig
    {
        public const string SectionName = "Smtp";

        public int Port { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public string Sender { get; set; } = "noreply@localhost";
        public string Host { get; set; } = "127.0.0.1";

        public SecureSocketOptions ConnectOptions { get; set; } = SecureSocketOptions.Auto;

        public bool Enabled { get; set; } = false;

        public bool IgnoreCertificateValidity { get; set; } = false;
    }
}
