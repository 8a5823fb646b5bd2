/*
 * Holds the SMTP settings of the email channel and converts them to and from the channel's string
 * key-value data. SetExtraData parses each known key into a typed property and records the ones
 * that changed, GetExtraData writes the properties back under the same keys, and
 * OnSetDefaultValues seeds those keys with starting values matching the property initializers.
 * GetDataDescriptions lists the same keys for editing, marking the password as secret.
 */
using MailKit.Security;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using BelbeRix;

namespace EVDEFEN.Guard.Notifiers.Email
{
    /// <summary>
    /// Email channel configuration. Holds SMTP connection settings used to send alerts by email.
    /// </summary>
    public class EmailChannelConfig : NotificationChannelConfigBase, ISmtpSenderConfig
    {
        /// <inheritdoc />
        public override string ChannelType => "Email";

        /// <inheritdoc />
        public override string Description => "Send alerts by email.";

        /// <inheritdoc />
        public string Host { get; set; } = "127.0.0.1";

        /// <inheritdoc />
        public int Port { get; set; }

        /// <inheritdoc />
        public SecureSocketOptions ConnectOptions { get; set; } = SecureSocketOptions.Auto;

        /// <inheritdoc />
        public bool IgnoreCertificateValidity { get; set; }

        /// <inheritdoc />
        public string Sender { get; set; } = "noreply@localhost";

        /// <inheritdoc />
        public string UserName { get; set; } = string.Empty;

        /// <inheritdoc />
        public string UserPassword { get; set; } = string.Empty;

        /// <inheritdoc />
        public long AttachmentSizeLimit { get; set; } = -1;

        /// <inheritdoc />
        protected override void OnSetDefaultValues(NotificationChannelData data)
        {
            // Nothing is seeded when the channel data has no dictionary.
            if (data.Data != null)
            {
                var extraData = data.Data;
                // The "c" format writes ten minutes as 00:10:00.
                extraData.UpdateOrAdd("DontRepeatInterval", TimeSpan.FromMinutes(10).ToString("c"));
                var problemFilter = new ProblemFilter { Importance = ProblemImportanceFilterEnum.AlertAll | ProblemImportanceFilterEnum.WithoutResolved };
                extraData.UpdateOrAdd("ProblemFilter", ProblemFilterToJson(problemFilter));
                extraData.UpdateOrAdd("Host", "127.0.0.1");
                // Port 0 stands for autodetect, as the description below states.
                extraData.UpdateOrAdd("Port", "0");
                extraData.UpdateOrAdd("ConnectOptions", "Auto");
                extraData.UpdateOrAdd("IgnoreCertificate", "false");
                extraData.UpdateOrAdd("Sender", "noreply@localhost");
                extraData.UpdateOrAdd("User", string.Empty);
                extraData.UpdateOrAdd("Password", string.Empty);
                extraData.UpdateOrAdd("AttachmentSizeLimit", "-1");
            }
        }

        /// <inheritdoc />
        public override IEnumerable<ConfigValueDescription> GetDataDescriptions()
        {
            // Extends the base descriptions; each name here is a key read by SetExtraData and
            // written by GetExtraData.
            return base.GetDataDescriptions().Concat([
                new ConfigValueDescription("Host", ConfigDataTypeEnum.String, "SMTP server address"),
                new ConfigValueDescription("Port", ConfigDataTypeEnum.Number, "SMTP port number", "Set to zero for autodetect."),
                new ConfigValueDescription("ConnectOptions", ConfigDataTypeEnum.Enum, "Connect options (TLS)", "", false, [
                    new("None", "No SSL or TLS encryption should be used"),
                    new("Auto", "Allow to automatically decide which SSL or TLS options to use (default). If the server does not support SSL or TLS, then the connection will continue without any encryption."),
                    new("SslOnConnect", "The connection should use SSL or TLS encryption immediately."),
                    new("StartTls", "Elevates the connection to use TLS encryption immediately after reading the greeting and capabilities of the server. If the server does not support the STARTTLS extension, then the connection will fail"),
                    new("StartTlsWhenAvailable", "Elevates the connection to use TLS encryption immediately after reading the greeting and capabilities of the server, but only if the server supports the STARTTLS extension.")
                    ]),
                new ConfigValueDescription("IgnoreCertificate", ConfigDataTypeEnum.Bool, "Ignore TLS certificate validity"),
                new ConfigValueDescription("Sender", ConfigDataTypeEnum.String, "Sender e-mail"),
                new ConfigValueDescription("User", ConfigDataTypeEnum.String, "SMTP user name"),
                new ConfigValueDescription("Password", ConfigDataTypeEnum.String, "SMTP user password", secret: true),
                new ConfigValueDescription("AttachmentSizeLimit", ConfigDataTypeEnum.String, "Attachment size limit",
                    "Use <code>-1</code> for unlimited attachment size and <code>0</code> to disable attachments.",
                    secret: false),
            ]);
        }

        /// <inheritdoc />
        protected override bool SetExtraData(IDictionary<string, string>? extraData, IDictionary<string, string?>? changed)
        {
            // Base settings are applied first; if they fail, or there is no data, none of the SMTP
            // properties change.
            if (!base.SetExtraData(extraData, changed)) return false;
            if (extraData == null) return false;
            // Each key is applied only when present, parsable and different from the current
            // value, and only then recorded in changed. Example: Port "587" over 0 sets 587 and
            // adds Port; Port "abc", or "587" a second time, changes nothing. The same local holds
            // the raw text for every key.
            if (extraData.TryGetValue("Host", out var hostString)
                && Host != hostString)
            {
                Host = hostString;
                changed?.Add("Host", Host);
            }
            if (extraData.TryGetValue("Port", out hostString)
                && int.TryParse(hostString, out var port)
                && Port != port)
            {
                Port = port;
                changed?.Add("Port", Port.ToString());
            }
            if (extraData.TryGetValue("ConnectOptions", out hostString)
                && Enum.TryParse<SecureSocketOptions>(hostString, out var connectOptions)
                && ConnectOptions != connectOptions)
            {
                ConnectOptions = connectOptions;
                changed?.Add("ConnectOptions", hostString);
            }
            // bool.TryParse accepts "true" or "false" in any letter case, which matches the "True"
            // or "False" that GetExtraData writes.
            if (extraData.TryGetValue("IgnoreCertificate", out hostString)
                && bool.TryParse(hostString, out var ignoreCert)
                && IgnoreCertificateValidity != ignoreCert)
            {
                IgnoreCertificateValidity = ignoreCert;
                changed?.Add("IgnoreCertificateValidity", IgnoreCertificateValidity.ToString(CultureInfo.InvariantCulture));
            }
            // Blank values are ignored for Sender, User and Password, so once set these three
            // cannot be emptied through this method.
            if (extraData.TryGetValue("Sender", out hostString)
                && !string.IsNullOrWhiteSpace(hostString)
                && Sender != hostString)
            {
                Sender = hostString;
                changed?.Add("Sender", hostString);
            }
            if (extraData.TryGetValue("User", out hostString)
                && !string.IsNullOrWhiteSpace(hostString)
                && UserName != hostString)
            {
                UserName = hostString;
                changed?.Add("User", hostString);
            }
            if (extraData.TryGetValue("Password", out hostString)
                && !string.IsNullOrWhiteSpace(hostString)
                && UserPassword != hostString)
            {
                UserPassword = hostString;
                changed?.Add("Password", hostString);
            }
            // Any parsable long is accepted; EmailChannel treats a negative value as no limit and
            // 0 as no attachments.
            if (extraData.TryGetValue("AttachmentSizeLimit", out hostString)
                && long.TryParse(hostString, out var attachmentSizeLimit)
                && AttachmentSizeLimit != attachmentSizeLimit)
            {
                AttachmentSizeLimit = attachmentSizeLimit;
                changed?.Add("AttachmentSizeLimit", AttachmentSizeLimit.ToString());
            }
            // true means the data was applied, whether or not any property changed.
            return true;
        }

        /// <inheritdoc />
        protected override Dictionary<string, string> GetExtraData()
        {
            // Starts from the base data and writes every SMTP property under the keys SetExtraData
            // reads, so values written here parse back to the same settings.
            var data = base.GetExtraData();
            data.UpdateOrAdd("Host", Host);
            data.UpdateOrAdd("Port", Port.ToString());
            data.UpdateOrAdd("ConnectOptions", ConnectOptions.ToString());
            // Invariant culture gives "True" or "False" regardless of the host's locale.
            data.UpdateOrAdd("IgnoreCertificate", IgnoreCertificateValidity.ToString(CultureInfo.InvariantCulture));
            data.UpdateOrAdd("Sender", Sender);
            data.UpdateOrAdd("User", UserName);
            data.UpdateOrAdd("Password", UserPassword);
            data.UpdateOrAdd("AttachmentSizeLimit", AttachmentSizeLimit.ToString());
            return data;
        }
    }
}
