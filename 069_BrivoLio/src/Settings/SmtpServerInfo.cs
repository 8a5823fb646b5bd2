/*
 * Describes one SMTP server entry stored as JSON: the connection details, optional credentials,
 * custom headers and sender address. The live SmtpClient is left out of serialization.
 */
using MailKit.Net.Smtp;

using Newtonsoft.Json;

namespace BrivoLio.Settings
{
    public class SmtpServerInfo : ServerInfoBase
    {
        public string Host { get; set; } = "";
        [JsonIgnore]
        public SmtpClient? SmtpClient { get; set; }
        public int Port { get; set; }
        public string? UserName { get; set; }
        public string? Password { get; set; }
        public bool UseSsl { get; set; }
        public Dictionary<string, string>? CustomHeaders { get; set; }
        public string? SenderEmail { get; set; }

        public override string SendingWith 
        {
            get
            {
                // Example: Index 2, host "mail", port 587, SSL on, user "u" gives "SMTP server. #2
                // - mail:587 SSL (User:u)". Without a user, the text ends with "SSL" or with a
                // trailing space.
                return string.IsNullOrWhiteSpace(UserName)
                    ? $"SMTP server. #{Index} - {Host}:{Port} {(UseSsl ? "SSL" : "")}"
                    : $"SMTP server. #{Index} - {Host}:{Port} {(UseSsl ? "SSL " : "")}(User:{UserName})";
            }
        }
        public override string ToString()
        {
            return SendingWith;
        }
    }
}
