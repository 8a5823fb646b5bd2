/*
 * Editable copy of an EmailDeliveryConfiguration holding server, protocol flag, port, timeout,
 * MailKit socket security, credentials and cleanup flags. It can start from placeholder values,
 * from a stored configuration or from another instance. GetConfiguration turns it back into an
 * EmailDeliveryConfiguration, with the stored Description field appearing here as Note.
 */
using MailKit.Security;

using EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck;

namespace EVDEFEN.Control.Data
{
    public class EmailDeliveryConfigurationData
    {

        /// <summary>
        /// Only the name, server and address get placeholder text. Imap is false, Port,
        /// TimeoutSeconds and DeleteOlderDays are 0, and SecureOptions holds the enum's zero value
        /// until edited.
        /// </summary>
        public EmailDeliveryConfigurationData()
        {
            Name = "New server config";

            Server = "pop3.example.com";
            EmailAddress = "test@pop3.example.com";
        }

        public EmailDeliveryConfigurationData(EmailDeliveryConfiguration config)
        {
            Name = config.Name;

            Server = config.Server;
            Imap = config.Imap;
            Port = config.Port;
            TimeoutSeconds = config.TimeoutSeconds;
            SecureOptions = config.SecureOptions;
            User = config.User;
            Password = config.Password;
            EmailAddress = config.EmailAddress;
            DeleteOlderDays = config.DeleteOlderDays;
            KeepFlagged = config.KeepFlagged;
            FlagUnparsed = config.FlagUnparsed;
            Note = config.Description;
        }

        /// <summary>
        /// Copies every property, and strings are immutable, so editing the copy leaves the source
        /// unchanged.
        /// </summary>
        public EmailDeliveryConfigurationData(EmailDeliveryConfigurationData config)
        {
            Name = config.Name;

            Server = config.Server;
            Imap = config.Imap;
            Port = config.Port;
            TimeoutSeconds = config.TimeoutSeconds;
            SecureOptions = config.SecureOptions;
            User = config.User;
            Password = config.Password;
            EmailAddress = config.EmailAddress;
            DeleteOlderDays = config.DeleteOlderDays;
            KeepFlagged = config.KeepFlagged;
            FlagUnparsed = config.FlagUnparsed;
            Note = config.Note;
        }

        public string Name { get; set; }

        public string Server { get; set; }
        public bool Imap { get; set; }
        public int Port { get; set; }
        public int TimeoutSeconds { get; set; }
        /// <summary>
        /// MailKit's enum selecting how the connection is secured, such as Auto, SslOnConnect or
        /// StartTls.
        /// </summary>
        public SecureSocketOptions SecureOptions { get; set; }
        public string? User { get; set; }
        public string? Password { get; set; }
        public string EmailAddress { get; set; }
        public int DeleteOlderDays { get; set; }
        public bool KeepFlagged { get; set; }
        public bool FlagUnparsed { get; set; }
        public string? Note { get; set; }
        
        /// <summary>
        /// Creates a new configuration on each call with no validation, writing Note back as
        /// Description.
        /// </summary>
        public EmailDeliveryConfiguration GetConfiguration()
        {
            return new EmailDeliveryConfiguration
            {
                Name = Name,
                
                Server = Server,
                Imap = Imap,
                Port = Port,
                TimeoutSeconds = TimeoutSeconds,
                SecureOptions = SecureOptions,
                User = User,
                Password = Password,
                EmailAddress = EmailAddress,
                DeleteOlderDays = DeleteOlderDays,
                KeepFlagged = KeepFlagged,
                FlagUnparsed = FlagUnparsed,
                Description = Note
            };
        }
    }
}
