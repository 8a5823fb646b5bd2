/*
 * Exposes mail configuration as static properties, each reading and writing one system setting
 * through the SettingsBaseT<SysSetting> helpers. The key equals the property name, so renaming a
 * property changes which stored value it sees. String getters always return non-null text, falling
 * back to a built-in default, and string setters write null for blank input. String lists are
 * stored as one newline-joined text, numbers as text or as values, flags as bools, and the server
 * list as JSON. EditableSetting marks each editable property with the Email category and, for the
 * POP3 ones, a group.
 */
using BrivoLio.Attributes;

namespace BrivoLio.Settings
{
    /// <summary>
    /// E-mail settings: system addresses, sender identity, default message styling, the SMTP
    /// servers with the domains and e-mail types each may send, and delivery checks. Every value is
    /// stored as a system setting under the property name.
    /// </summary>
    public class EmailSettings : SettingsBaseT<SysSetting>
    {
        /// <summary>
        /// All plain string properties below share this read pattern: the getter passes its default
        /// to GetStringSetting and again after ??, so a null from the store still yields the
        /// default.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string SystemEmailAddressTo
        {
            get => GetStringSetting(nameof(SystemEmailAddressTo), "") ?? "";
            // Blank input is normalized: "" or "   " is written as null rather than as whitespace.
            // Any other text is stored as given, neither trimmed nor validated.
            set => SetSetting(nameof(SystemEmailAddressTo), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// Each recipient field is a single string, and nothing in this class splits it into
        /// separate recipients.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string SystemEmailAddressCc
        {
            get => GetStringSetting(nameof(SystemEmailAddressCc), "") ?? "";
            set => SetSetting(nameof(SystemEmailAddressCc), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// The default is empty, so reading Bcc with no stored value gives "" and never null.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string SystemEmailAddressBcc
        {
            get => GetStringSetting(nameof(SystemEmailAddressBcc), "") ?? "";
            set => SetSetting(nameof(SystemEmailAddressBcc), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// SendEmailFrom and SystemEmailSenderEmail are separate keys, and neither getter falls
        /// back to the other when empty.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string SendEmailFrom
        {
            get => GetStringSetting(nameof(SendEmailFrom), "") ?? "";
            set => SetSetting(nameof(SendEmailFrom), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// Display name stored under its own key; an unset name reads as "".
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string SendEmailNameFrom
        {
            get => GetStringSetting(nameof(SendEmailNameFrom), "") ?? "";
            set => SetSetting(nameof(SendEmailNameFrom), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string SystemEmailSenderEmail
        {
            get => GetStringSetting(nameof(SystemEmailSenderEmail), "") ?? "";
            set => SetSetting(nameof(SystemEmailSenderEmail), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// Name stored separately from SystemEmailSenderEmail under its own key.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string SystemEmailSenderName
        {
            get => GetStringSetting(nameof(SystemEmailSenderName), "") ?? "";
            set => SetSetting(nameof(SystemEmailSenderName), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// IsWfTerminationEmailAddressFilled below tests only this To value, not the Cc or Bcc
        /// fields.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string WFTerminationEmailAddressTo
        {
            get => GetStringSetting(nameof(WFTerminationEmailAddressTo), "") ?? "";
            set => SetSetting(nameof(WFTerminationEmailAddressTo), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string WFTerminationEmailAddressCc
        {
            get => GetStringSetting(nameof(WFTerminationEmailAddressCc), "") ?? "";
            set => SetSetting(nameof(WFTerminationEmailAddressCc), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string WFTerminationEmailAddressBcc
        {
            get => GetStringSetting(nameof(WFTerminationEmailAddressBcc), "") ?? "";
            set => SetSetting(nameof(WFTerminationEmailAddressBcc), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// The three CommitWarnings keys follow the same blank-to-null rule and all default to
        /// empty.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string CommitWarningsEmailAddressTo
        {
            get => GetStringSetting(nameof(CommitWarningsEmailAddressTo), "") ?? "";
            set => SetSetting(nameof(CommitWarningsEmailAddressTo), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string CommitWarningsEmailAddressCc
        {
            get => GetStringSetting(nameof(CommitWarningsEmailAddressCc), "") ?? "";
            set => SetSetting(nameof(CommitWarningsEmailAddressCc), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string CommitWarningsEmailAddressBcc
        {
            get => GetStringSetting(nameof(CommitWarningsEmailAddressBcc), "") ?? "";
            set => SetSetting(nameof(CommitWarningsEmailAddressBcc), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// This is the first setting with a non-empty default. The same text appears both in the
        /// GetStringSetting call and in the ?? fallback, so changing the default means changing
        /// both.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string EmailDefaultFontFamily
        {
            get => GetStringSetting(nameof(EmailDefaultFontFamily), "Arial, Helvetica, sans-serif") ?? "Arial, Helvetica, sans-serif";
            set => SetSetting(nameof(EmailDefaultFontFamily), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// The size is kept as CSS text including its unit and is not parsed here.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string EmailDefaultFontSize
        {
            get => GetStringSetting(nameof(EmailDefaultFontSize), "14px") ?? "14px";
            set => SetSetting(nameof(EmailDefaultFontSize), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// Colours are free text, in CSS hex form by default. Nothing here checks the format, so
        /// any text written is returned unchanged.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string EmailDefaultFontColor
        {
            get => GetStringSetting(nameof(EmailDefaultFontColor), "#000000") ?? "#000000";
            set => SetSetting(nameof(EmailDefaultFontColor), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string EmailDefaultLinkColor
        {
            // Each colour property reads and writes only its own key with its own default.
            get => GetStringSetting(nameof(EmailDefaultLinkColor), "#0563C1") ?? "#0563C1";
            set => SetSetting(nameof(EmailDefaultLinkColor), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string EmailDefaultBackColor
        {
            get => GetStringSetting(nameof(EmailDefaultBackColor), "#FFFFFF") ?? "#FFFFFF";
            set => SetSetting(nameof(EmailDefaultBackColor), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string EmailDefaultTableHeaderColor
        {
            get => GetStringSetting(nameof(EmailDefaultTableHeaderColor), "#000000") ?? "#000000";
            set => SetSetting(nameof(EmailDefaultTableHeaderColor), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string EmailDefaultTableHeaderBackColor
        {
            get => GetStringSetting(nameof(EmailDefaultTableHeaderBackColor), "#D9D9D9") ?? "#D9D9D9";
            set => SetSetting(nameof(EmailDefaultTableHeaderBackColor), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        /// <summary>
        /// The word order differs from the EmailDefault... names, and the stored key is exactly
        /// this property name.
        /// </summary>
        [EditableSetting(Category = "Email")]
        public static string EmailTableDefaultBackColor
        {
            get => GetStringSetting(nameof(EmailTableDefaultBackColor), "#FFFFFF") ?? "#FFFFFF";
            set => SetSetting(nameof(EmailTableDefaultBackColor), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string SendGridCheckCron
        {
            // Stored and returned as text without any parsing; empty unless set.
            get => GetStringSetting(nameof(SendGridCheckCron), "") ?? "";
            set => SetSetting(nameof(SendGridCheckCron), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string SendGridApiKey
        {
            // Kept as an ordinary string setting under the same blank-to-null rule as the others;
            // reads as "" when unset.
            get => GetStringSetting(nameof(SendGridApiKey), "") ?? "";
            set => SetSetting(nameof(SendGridApiKey), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string SendGridBaseUrl
        {
            // Unlike the other SendGrid values, this one has a non-empty default, returned
            // whenever the lookup yields null.
            get => GetStringSetting(nameof(SendGridBaseUrl), "https://api.sendgrid.com/") ?? "https://api.sendgrid.com/";
            set => SetSetting(nameof(SendGridBaseUrl), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string DebugModeAddresses
        {
            // Kept as one string rather than a list setting like FromDomains, so any separation
            // into entries is left to callers.
            get => GetStringSetting(nameof(DebugModeAddresses), "") ?? "";
            set => SetSetting(nameof(DebugModeAddresses), string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Email")]
        public static string[] FromDomains
        {
            // List settings are read through GetStringsSetting with an empty array as default.
            get => GetStringsSetting(nameof(FromDomains), []);
            // Lists are joined with "\n", so {"d1", "d2"} is written as "d1\nd2". A null or
            // zero-length array is written as null.
            set => SetSetting(nameof(FromDomains), value == null || value.Length == 0 ? null : string.Join("\n", value), null);
        }

        [EditableSetting(Category = "Email")]
        public static string[] FromDomainsServer1
        {
            // The per-server domain lists use the suffixes 1 and 2 and are stored independently of
            // FromDomains.
            get => GetStringsSetting(nameof(FromDomainsServer1), []);
            set => SetSetting(nameof(FromDomainsServer1), value == null || value.Length == 0 ? null : string.Join("\n", value), null);
        }

        [EditableSetting(Category = "Email")]
        public static string[] FromDomainsServer2
        {
            get => GetStringsSetting(nameof(FromDomainsServer2), []);
            set => SetSetting(nameof(FromDomainsServer2), value == null || value.Length == 0 ? null : string.Join("\n", value), null);
        }

        [EditableSetting(Category = "Email")]
        public static string[] SmtpEmailTypesServer1
        {
            // The per-server email-type lists use the same newline-joined format as the domain
            // lists.
            get => GetStringsSetting(nameof(SmtpEmailTypesServer1), []);
            set => SetSetting(nameof(SmtpEmailTypesServer1), value == null || value.Length == 0 ? null : string.Join("\n", value), null);
        }

        [EditableSetting(Category = "Email")]
        public static string[] SmtpEmailTypesServer2
        {
            get => GetStringsSetting(nameof(SmtpEmailTypesServer2), []);
            set => SetSetting(nameof(SmtpEmailTypesServer2), value == null || value.Length == 0 ? null : string.Join("\n", value), null);
        }

        [EditableSetting(Category = "Email")]
        public static int TestEmailEveryHours
        {
            // Numeric settings are read through GetIntSetting with a default, here 24.
            get => GetIntSetting(nameof(TestEmailEveryHours), 24);
            // The int is written as its ToString text, so 24 is stored as "24".
            set => SetSetting(nameof(TestEmailEveryHours), value.ToString(), null);
        }

        [EditableSetting(Category = "Email")]
        public static int WaitingTestEmailHours
        {
            // Defaults to 2 when nothing is stored.
            get => GetIntSetting(nameof(WaitingTestEmailHours), 2);
            set => SetSetting(nameof(WaitingTestEmailHours), value.ToString(), null);
        }

        [EditableSetting(Category = "Email")]
        public static int EmailDeliveryTestKeepDays
        {
            // Defaults to 30 when nothing is stored.
            get => GetIntSetting(nameof(EmailDeliveryTestKeepDays), 30);
            set => SetSetting(nameof(EmailDeliveryTestKeepDays), value.ToString(), null);
        }

        [EditableSetting(Category = "Email")]
        public static int MaxEmailSendCount
        {
            // Defaults to 3. GetMaxEmailSendCount reads the same key with the same default, but
            // through a DataContext.
            get => GetIntSetting(nameof(MaxEmailSendCount), 3);
            set => SetSetting(nameof(MaxEmailSendCount), value.ToString(), null);
        }

        [EditableSetting(Category = "Email")]
        public static bool CheckFromDomains
        {
            // Flags use the generic GetSetting with false as default, and the setter passes the
            // bool itself rather than text.
            get => GetSetting(nameof(CheckFromDomains), false);
            set => SetSetting(nameof(CheckFromDomains), value, null);
        }

        [EditableSetting(Category = "Email")]
        public static bool IsDebugMode
        {
            // Off by default.
            get => GetSetting(nameof(IsDebugMode), false);
            set => SetSetting(nameof(IsDebugMode), value, null);
        }

        /// <summary>
        /// The configured mail servers (SMTP or HTTP, told apart by the stored $type); none when nothing is stored.
        /// </summary>
        public static ServerInfoBase[] SmtpServers
        {
            // This property and SendGridLastUpdate have no EditableSetting attribute, unlike the
            // rest of the class.
            get => GetSetting<ServerInfoBase[]>(nameof(SmtpServers)) ?? [];
            // The array is serialized with JsonHelper.DbSaveSettings before being stored.
            set => SetSetting(nameof(SmtpServers), value.ObjectToJson(JsonHelper.DbSaveSettings), null);
        }

        /// <summary>
        /// When SendGrid bounces were last collected; MinValue when never.
        /// </summary>
        public static DateTime SendGridLastUpdate
        {
            // DateTime.MinValue is the fallback passed to GetDateTimeSetting, and the setter
            // passes the DateTime through unchanged.
            get => GetDateTimeSetting(nameof(SendGridLastUpdate), DateTime.MinValue);
            set => SetSetting(nameof(SendGridLastUpdate), value, null);
        }

        // The POP3 mailboxes that the mailer's Pop3MailReceiverWorker reads for delivery reports, by server id ("Server", "Server1", "Server2").
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer1")] public static string Pop3CronServer { get => GetStringSetting(nameof(Pop3CronServer), "") ?? ""; set => SetSetting(nameof(Pop3CronServer), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        /// <summary>
        /// Group numbers run one ahead of the property suffixes: the unsuffixed Pop3...Server
        /// properties form group EmailPop3SettingsServer1, suffix 1 forms ...Server2, and suffix 2
        /// forms ...Server3.
        /// </summary>
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer1")] public static string Pop3HostServer { get => GetStringSetting(nameof(Pop3HostServer), "") ?? ""; set => SetSetting(nameof(Pop3HostServer), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        /// <summary>
        /// The port defaults to 0 when unset. This int setter passes the value itself, unlike the
        /// ToString calls used for the delivery-test numbers.
        /// </summary>
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer1")] public static int Pop3PortServer { get => GetIntSetting(nameof(Pop3PortServer), 0); set => SetSetting(nameof(Pop3PortServer), value, null); }
        /// <summary>
        /// The SSL and delete-message flags in every group default to false.
        /// </summary>
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer1")] public static bool Pop3UseSslServer { get => GetSetting(nameof(Pop3UseSslServer), false); set => SetSetting(nameof(Pop3UseSslServer), value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer1")] public static string Pop3UserServer { get => GetStringSetting(nameof(Pop3UserServer), "") ?? ""; set => SetSetting(nameof(Pop3UserServer), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        /// <summary>
        /// The password is kept as an ordinary string setting under the same blank-to-null rule.
        /// </summary>
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer1")] public static string Pop3PasswordServer { get => GetStringSetting(nameof(Pop3PasswordServer), "") ?? ""; set => SetSetting(nameof(Pop3PasswordServer), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer1")] public static bool Pop3TryDeleteMessageServer { get => GetSetting(nameof(Pop3TryDeleteMessageServer), false); set => SetSetting(nameof(Pop3TryDeleteMessageServer), value, null); }
        /// <summary>
        /// The second group starts here; its keys end in 1.
        /// </summary>
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer2")] public static string Pop3CronServer1 { get => GetStringSetting(nameof(Pop3CronServer1), "") ?? ""; set => SetSetting(nameof(Pop3CronServer1), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer2")] public static string Pop3HostServer1 { get => GetStringSetting(nameof(Pop3HostServer1), "") ?? ""; set => SetSetting(nameof(Pop3HostServer1), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer2")] public static int Pop3PortServer1 { get => GetIntSetting(nameof(Pop3PortServer1), 0); set => SetSetting(nameof(Pop3PortServer1), value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer2")] public static bool Pop3UseSslServer1 { get => GetSetting(nameof(Pop3UseSslServer1), false); set => SetSetting(nameof(Pop3UseSslServer1), value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer2")] public static string Pop3UserServer1 { get => GetStringSetting(nameof(Pop3UserServer1), "") ?? ""; set => SetSetting(nameof(Pop3UserServer1), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer2")] public static string Pop3PasswordServer1 { get => GetStringSetting(nameof(Pop3PasswordServer1), "") ?? ""; set => SetSetting(nameof(Pop3PasswordServer1), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer2")] public static bool Pop3TryDeleteMessageServer1 { get => GetSetting(nameof(Pop3TryDeleteMessageServer1), false); set => SetSetting(nameof(Pop3TryDeleteMessageServer1), value, null); }
        /// <summary>
        /// The third group starts here; its keys end in 2.
        /// </summary>
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer3")] public static string Pop3CronServer2 { get => GetStringSetting(nameof(Pop3CronServer2), "") ?? ""; set => SetSetting(nameof(Pop3CronServer2), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer3")] public static string Pop3HostServer2 { get => GetStringSetting(nameof(Pop3HostServer2), "") ?? ""; set => SetSetting(nameof(Pop3HostServer2), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer3")] public static int Pop3PortServer2 { get => GetIntSetting(nameof(Pop3PortServer2), 0); set => SetSetting(nameof(Pop3PortServer2), value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer3")] public static bool Pop3UseSslServer2 { get => GetSetting(nameof(Pop3UseSslServer2), false); set => SetSetting(nameof(Pop3UseSslServer2), value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer3")] public static string Pop3UserServer2 { get => GetStringSetting(nameof(Pop3UserServer2), "") ?? ""; set => SetSetting(nameof(Pop3UserServer2), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer3")] public static string Pop3PasswordServer2 { get => GetStringSetting(nameof(Pop3PasswordServer2), "") ?? ""; set => SetSetting(nameof(Pop3PasswordServer2), string.IsNullOrWhiteSpace(value) ? null : value, null); }
        [EditableSetting(Category = "Email", Group = "EmailPop3SettingsServer3")] public static bool Pop3TryDeleteMessageServer2 { get => GetSetting(nameof(Pop3TryDeleteMessageServer2), false); set => SetSetting(nameof(Pop3TryDeleteMessageServer2), value, null); }

        /// <summary>
        /// True only when the To address contains non-whitespace text. Because the getter never
        /// returns null, both an unset key and "  " give false.
        /// </summary>
        public static bool IsWfTerminationEmailAddressFilled => !string.IsNullOrWhiteSpace(WFTerminationEmailAddressTo);

        /// <summary>
        /// How many times one e-mail may be tried before it is given up.
        /// </summary>
        public static int GetMaxEmailSendCount(DataContext context) => GetIntSetting(context, nameof(MaxEmailSendCount), 3);
    }
}
