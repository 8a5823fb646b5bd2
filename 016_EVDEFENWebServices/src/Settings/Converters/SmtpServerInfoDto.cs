/*
 * Carries an SMTP email server's settings between the settings screen and the domain
 * SmtpServerInfo, on top of the shared fields in ServerInfoBaseDto. The constructor maps from the
 * domain object to the DTO and ToSmtpServerInfo maps back. The port is held as text, and a null
 * CustomHeaders is replaced with an empty dictionary in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Web.Services.Settings.Converters
{
    public class SmtpServerInfoDto : ServerInfoBaseDto
    {
        public string Host { get; set; }
        public string Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool UseSsl { get; set; }
        public string SenderEmail { get; set; }
        public Dictionary<string, string> CustomHeaders { get; set; }


        public SmtpServerInfoDto() { }

        public SmtpServerInfoDto(SmtpServerInfo info) : base(info)
        {
            Host = info.Host;
            // A port of 0 is shown as an empty string, so 587 becomes "587" and 0 becomes "".
            Port = info.Port == 0 ? string.Empty : info.Port.ToString();
            UserName = info.UserName;
            Password = info.Password;
            UseSsl = info.UseSsl;
            SenderEmail = info.SenderEmail;
            CustomHeaders = info.CustomHeaders ?? new Dictionary<string, string>();
        }

        public SmtpServerInfo ToSmtpServerInfo()
        {
            // Shared fields are rebuilt in the same way as in the HTTP DTO; the port text goes
            // back through Parse<int>, and an empty port gives 0, so "" and 0 map to each other.
            return new SmtpServerInfo
            {
                Index = Index,
                EmailTypesIds = EmailTypesIds ?? Array.Empty<string>(),
                AllowedDomains = (AllowedDomains ?? string.Empty).Split('\n')
                                                                 .Select(m => m.SafeTrim())
                                                                 .Where(m => m.IsNotEmpty())
                                                                 .ToArray(),
                IsDefault = IsDefault,
                IsDisabled = !Enabled,


                Host = Host,
                Port = Port.IsEmpty() ? 0 : Port.Parse<int>(),
                UserName = UserName,
                Password = Password,
                UseSsl = UseSsl,
                SenderEmail = SenderEmail,

                CustomHeaders = CustomHeaders ?? new Dictionary<string, string>()
            };
        }
    }
}
