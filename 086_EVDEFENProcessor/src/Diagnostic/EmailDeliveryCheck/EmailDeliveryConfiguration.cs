using System.ComponentModel.DataAnnotations;
using MailKit.Security;
using EVDEFEN.Configuration;

namespace EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck;

/// <summary>
/// A mailbox that receives the delivery test e-mails. Test e-mails are sent to every configured
/// EmailAddress; the mailer reads the mailbox (IMAP or POP3) and confirms the tests it finds.
/// Stored in the configuration as "EmailDeliveryCheck_{Name}".
/// </summary>
public class EmailDeliveryConfiguration : MultiConfigurationBase
{
    public const string EmailDeliveryConfigurationGroupName = "EmailDeliveryCheck";

    public EmailDeliveryConfiguration() : base("E-mail delivery check mailbox", EmailDeliveryConfigurationGroupName)
    {
    }

    [Display(Order = 1)]
    public string EmailAddress { get; set; } = "";

    [Display(Order = 2)]
    public string Server { get; set; } = "";

    [Display(Order = 3)]
    public int Port { get; set; } = 993;

    [Display(Order = 4)]
    public string User { get; set; } = "";

    [Display(Order = 5)]
    [DataType(DataType.Password)]
    public string Password { get; set; } = "";

    /// <summary>IMAP when true, POP3 otherwise.</summary>
    [Display(Order = 6)]
    public bool Imap { get; set; } = true;

    [Display(Order = 7)]
    public SecureSocketOptions SecureOptions { get; set; } = SecureSocketOptions.Auto;

    [Display(Order = 8)]
    public int TimeoutSeconds { get; set; } = 60;

    /// <summary>Read messages older than this are deleted (never less than 7 days).</summary>
    [Display(Order = 9)]
    public int DeleteOlderDays { get; set; } = 7;

    /// <summary>Messages that cannot be parsed as a test are flagged instead of left unread.</summary>
    [Display(Order = 10)]
    public bool FlagUnparsed { get; set; }

    /// <summary>Flagged messages are not deleted.</summary>
    [Display(Order = 11)]
    public bool KeepFlagged { get; set; } = true;

    public static EmailDeliveryConfiguration[] GetConfigs() =>
        Manager.Default.GetConfigurations(EmailDeliveryConfigurationGroupName).OfType<EmailDeliveryConfiguration>().ToArray();

    protected override void ApplyXmlImport(string key, string value)
    {
        switch (key)
        {
            case nameof(Name): Name = value; break;
            case nameof(EmailAddress): EmailAddress = value; break;
            case nameof(Server): Server = value; break;
            case nameof(Port): Port = int.Parse(value); break;
            case nameof(User): User = value; break;
            case nameof(Password): Password = value; break;
            case nameof(Imap): Imap = bool.Parse(value); break;
            case nameof(SecureOptions): SecureOptions = Enum.Parse<SecureSocketOptions>(value, true); break;
            case nameof(TimeoutSeconds): TimeoutSeconds = int.Parse(value); break;
            case nameof(DeleteOlderDays): DeleteOlderDays = int.Parse(value); break;
            case nameof(FlagUnparsed): FlagUnparsed = bool.Parse(value); break;
            case nameof(KeepFlagged): KeepFlagged = bool.Parse(value); break;
        }
    }
}
