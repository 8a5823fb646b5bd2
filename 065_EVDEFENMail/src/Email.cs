using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MimeKit;
using Serilog;
using BrivoLio;
using BrivoLio.Services.EmailTemplates;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;

namespace EVDEFEN.Mail;

/// <summary>
/// An e-mail in the sending queue. Send builds the message from the e-mail template named after
/// the sending class (or the given template name), fills the "[Key]" placeholders from the
/// dictionary and stores the message; the mailer program picks up stored messages and delivers
/// them.
/// </summary>
[DbBackendTable("Email")]
[DataContract]
public class Email : PersistentObject
{
    /// <summary>
    /// Logger of the sending class.
    /// </summary>
    protected readonly ILogger _logger;

    public Email() : this(true)
    {
    }

    public Email(bool editMode) : base(editMode)
    {
        _logger = Log.ForContext(GetType());
    }

    protected Email(ILogger logger) : base(true, logger)
    {
        _logger = logger;
    }

    protected Email(DataContext context, ILogger logger) : this(logger)
    {
    }

    public override string Id
    {
        get => EmailId.ToString(CultureInfo.InvariantCulture);
        // An empty id stands for a record the database has not numbered yet.
        protected set => EmailId = string.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value, CultureInfo.InvariantCulture);
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter> { new BackendParameter("Id", EmailId) };
    }

    [DataMember]
    [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
    public long EmailId { get; set; }

    [DataMember]
    [DbBackendColumn("Created", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 1)]
    public DateTime Created { get; set; }

    [DataMember]
    [DbBackendColumn("Creator", MaxLength = 100, Order = 2)]
    public string Creator { get; set; }

    [DataMember]
    [DbBackendColumn("EmailType", ConvertTo = typeof(int), Order = 3)]
    public EmailTypeEnum EmailType { get; set; }

    [DataMember]
    [DbBackendColumn("Template", MaxLength = 250, Order = 4)]
    public string Template { get; set; }

    /// <summary>
    /// Key that the safe interval counts repeats by; the subject unless the sender gives one.
    /// </summary>
    [DataMember]
    [DbBackendColumn("SafeGroup", MaxLength = 250, Order = 5)]
    public string SafeGroup { get; set; }

    [DataMember]
    [DbBackendColumn("FromName", MaxLength = 250, Order = 6)]
    public string FromName { get; set; }

    [DataMember]
    [DbBackendColumn("FromEmail", MaxLength = 250, Order = 7)]
    public string FromEmail { get; set; }

    [DataMember]
    [DbBackendColumn("AddressTo", Order = 8)]
    public string To { get; set; }

    [DataMember]
    [DbBackendColumn("AddressCC", Order = 9)]
    public string CC { get; set; }

    [DataMember]
    [DbBackendColumn("AddressBCC", Order = 10)]
    public string BCC { get; set; }

    [DataMember]
    [DbBackendColumn("Subject", Order = 11)]
    public string Subject { get; set; }

    [DataMember]
    [DbBackendColumn("HtmlBody", Order = 12)]
    public string HtmlBody { get; set; }

    [DataMember]
    [DbBackendColumn("Priority", ConvertTo = typeof(string), MaxLength = 10, Order = 13)]
    public MessageImportance Priority { get; set; }

    [DataMember]
    [DbBackendColumn("BookingId", MaxLength = 100, Order = 14)]
    public string BookingId { get; set; }

    /// <summary>
    /// Earliest time the mailer may send the message.
    /// </summary>
    [DataMember]
    [DbBackendColumn("SendTime", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 15)]
    public DateTime? SendTime { get; set; }

    /// <summary>
    /// After this time the mailer rejects the message instead of sending it.
    /// </summary>
    [DataMember]
    [DbBackendColumn("TermTime", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 16)]
    public DateTime? TermTime { get; set; }

    [DataMember]
    [DbBackendColumn("IsSent", Order = 17)]
    public bool IsSent { get; set; }

    [DataMember]
    [DbBackendColumn("SendCount", Order = 18)]
    public int SendCount { get; set; }

    /// <summary>
    /// Plain-text body, sent beside the HTML body.
    /// </summary>
    [DataMember]
    [DbBackendColumn("PlainBody", Order = 19)]
    public string PlainBody { get; set; }

    /// <summary>
    /// The message goes to the client (not to an agent or a system address).
    /// </summary>
    [DataMember]
    [DbBackendColumn("ToClient", Order = 20)]
    public bool ToClient { get; set; }

    /// <summary>
    /// The document attached to the message itself (a rendered PDF, for one); further files are
    /// EmailAttachment rows.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Attachment", Order = 21)]
    public byte[] Attachment { get; set; }

    [DataMember]
    [DbBackendColumn("AttachmentFileName", MaxLength = 150, Order = 22)]
    public string AttachmentFileName { get; set; }

    /// <summary>
    /// When the mailer handed the message over; null while it is not sent.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Sent", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 23)]
    public DateTime? Sent { get; set; }

    /// <summary>
    /// The mailer gave up on the message.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Failed", Order = 24)]
    public bool Failed { get; set; }

    /// <summary>
    /// Error of the last sending attempt; null after a successful one.
    /// </summary>
    [DataMember]
    [DbBackendColumn("SendingErrorMsg", Order = 25)]
    public string SendingErrorMsg { get; set; }

    /// <summary>
    /// What the mail server answered to the last successful attempt.
    /// </summary>
    [DataMember]
    [DbBackendColumn("ServerResponse", Order = 26)]
    public string ServerResponse { get; set; }

    /// <summary>
    /// The mail server chosen for the message (its ServerInfoBase.SendingWith label).
    /// </summary>
    [DataMember]
    [DbBackendColumn("SendingWith", MaxLength = 500, Order = 27)]
    public string SendingWith { get; set; }

    /// <summary>
    /// The message goes to each address of the recipient list (EmailToList rows of ToListId) in a
    /// message of its own.
    /// </summary>
    [DataMember]
    [DbBackendColumn("SendSeparateEmails", Order = 28)]
    public bool SendSeparateEmails { get; set; }

    /// <summary>
    /// Key of the message's EmailToList rows.
    /// </summary>
    [DataMember]
    [DbBackendColumn("ToListId", Order = 29)]
    public Guid ToListId { get; set; }

    /// <summary>
    /// A test message (sent by the e-mail settings check, for one).
    /// </summary>
    [DataMember]
    [DbBackendColumn("IsTest", Order = 30)]
    public bool IsTest { get; set; }

    /// <summary>
    /// Attachments loaded by GetAttachmentsAsync; ones added to the list are stored with the next
    /// save of the e-mail.
    /// </summary>
    private List<EmailAttachment> _attachments;

    public static Task<Email> GetEmailAsync(DataContext context, long emailId, CancellationToken ct)
    {
        return ObjectFabric.GetObjectAsync<Email>(emailId.ToString(CultureInfo.InvariantCulture), context, false, ct);
    }

    /// <summary>
    /// The e-mail's attachment rows (an unsaved e-mail has none yet). The list is kept: attachments
    /// added to it are saved with the e-mail's next save.
    /// </summary>
    public async Task<List<EmailAttachment>> GetAttachmentsAsync(DataContext context, CancellationToken ct)
    {
        if (_attachments != null) return _attachments;
        _attachments = EmailId == 0
            ? new List<EmailAttachment>()
            : await ObjectFabric.SearchObjectsAsync<EmailAttachment>(
                new List<BackendParameter> { new BackendParameter("EmailId", EmailId) }, context, false, ct).ConfigureAwait(false);
        return _attachments;
    }

    /// <summary>
    /// The e-mail's attachment rows, loaded and kept as GetAttachmentsAsync does.
    /// </summary>
    public List<EmailAttachment> GetAttachments(DataContext context)
    {
        if (_attachments != null) return _attachments;
        _attachments = EmailId == 0
            ? new List<EmailAttachment>()
            : ObjectFabric.SearchObjects<EmailAttachment>(
                new List<BackendParameter> { new BackendParameter("EmailId", EmailId) }, context, false);
        return _attachments;
    }

    /// <summary>
    /// The document stored in the e-mail row itself (Attachment, AttachmentFileName) as an
    /// attachment; none when there is no document.
    /// </summary>
    public EmailAttachment[] GetMainAttachments()
    {
        if (Attachment == null) return [];
        return [new EmailAttachment { EmailId = EmailId, Name = AttachmentFileName, Body = Attachment }];
    }

    /// <summary>
    /// The recipients of a message sent separately to each address (rows of ToListId).
    /// </summary>
    public List<EmailToListItem> GetToList(DataContext context)
    {
        return ToListId == Guid.Empty ? new List<EmailToListItem>() : GetAggregated<EmailToListItem>(context);
    }

    public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
    {
        var result = await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
        if (saveWithoutChildren) return result;
        foreach (var attachment in _attachments ?? [])
        {
            if (attachment.EmailAttachId != 0) continue;
            attachment.EmailId = EmailId;
            result &= await attachment.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
        return result;
    }

    /// <summary>
    /// True when the text is one well-formed e-mail address, such as "anna@example.com".
    /// </summary>
    public static bool IsValidEmailAddress(string address)
    {
        if (string.IsNullOrWhiteSpace(address))
            return false;
        var trimmed = address.Trim();
        return global::System.Net.Mail.MailAddress.TryCreate(trimmed, out var parsed) && parsed.Address == trimmed;
    }

    /// <summary>
    /// Checks the sender address against the domains allowed for the e-mail type: the domains of
    /// SMTP server 1 or 2 when the type is listed for that server, else the general FromDomains.
    /// An empty list allows any sender. On a mismatch allowedDomains lists the accepted domains,
    /// e.g. "a.com", "b.org".
    /// </summary>
    public static bool CheckEmailFromForDomains(string address, EmailTypeEnum? emailType, out string allowedDomains)
    {
        allowedDomains = null;
        string typeName = emailType?.ToString();
        string[] domains =
            typeName != null && EmailSettings.SmtpEmailTypesServer1.Contains(typeName, StringComparer.OrdinalIgnoreCase) ? EmailSettings.FromDomainsServer1
            : typeName != null && EmailSettings.SmtpEmailTypesServer2.Contains(typeName, StringComparer.OrdinalIgnoreCase) ? EmailSettings.FromDomainsServer2
            : EmailSettings.FromDomains;
        domains = (domains ?? []).Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).ToArray();
        if (domains.Length == 0) return true;

        string host = null;
        try
        {
            host = new global::System.Net.Mail.MailAddress(address?.Trim() ?? string.Empty).Host;
        }
        catch (FormatException)
        {
        }

        if (host != null && domains.Any(x => string.Equals(x, host, StringComparison.OrdinalIgnoreCase)))
            return true;

        allowedDomains = string.Join(", ", domains.Select(x => $"\"{x}\""));
        return false;
    }

    public virtual Email Send(DataContext context
        , string subject
        , Dictionary<string, string> context_pre
        , int safe_interval = 30
        , string safe_group = null
        , MessageImportance priority = MessageImportance.High
        , string externalSendCc = null
        , string externalSendBcc = null
        , EmailAttachment[] attachments = null
        , EmailTypeEnum emailType = EmailTypeEnum.Regular)
    {
        return Send(context, subject, context_pre, null, null, null, null, safe_interval, null, priority,
            externalSendCc, externalSendBcc, attachments, safe_group, emailType);
    }

    /// <summary>
    /// Sends to the given address instead of the template's or the system address.
    /// </summary>
    public Email Send(DataContext context, string subject, Dictionary<string, string> context_pre, string to, int safe_interval)
    {
        return Send(context, subject, context_pre, null, to, null, null, safe_interval, null);
    }

    public Email Send(DataContext context
        , string subject
        , Dictionary<string, string> context_pre
        , string creator
        , string to
        , string cc
        , string bcc
        , int safe_interval
        , string templateName
        , EmailAttachment[] attachments
        , EmailTypeEnum emailType = EmailTypeEnum.Regular)
    {
        return Send(context, subject, context_pre, creator, to, cc, bcc, safe_interval, templateName,
            MessageImportance.High, null, null, attachments, null, emailType);
    }

    /// <summary>
    /// Blank to, cc and bcc are taken from the template, and a blank to from the system address.
    /// Returns null when the same template and group were already queued within safe_interval
    /// minutes, or when the recipients are in the stop list; throws ArgumentException when no
    /// recipient is left.
    /// </summary>
    public Email Send(DataContext context
        , string subject
        , Dictionary<string, string> context_pre
        , string creator
        , string to
        , string cc
        , string bcc
        , int safe_interval
        , string templateName
        , MessageImportance priority = MessageImportance.High
        , string externalSendCc = null
        , string externalSendBcc = null
        , EmailAttachment[] attachments = null
        , string safe_group = null
        , EmailTypeEnum emailType = EmailTypeEnum.Regular
        , string sendFromName = null
        , string sendFromAddress = null)
    {
        templateName = string.IsNullOrWhiteSpace(templateName) ? GetType().Name : templateName;
        EmailTemplate template = EmailTemplateService.Find(templateName, context);
        string culture = CultureInfo.CurrentUICulture.Name;
        EmailTemplatePart part = template?.SelectPart(ref culture);

        to = to.IfEmpty(template?.To).IfEmpty(EmailSettings.SystemEmailAddressTo);
        cc = JoinAddresses(cc.IfEmpty(template?.CC), externalSendCc);
        bcc = JoinAddresses(bcc.IfEmpty(template?.BCC), externalSendBcc);
        if (string.IsNullOrWhiteSpace(to))
            throw new ArgumentException($"No recipient for e-mail \"{subject}\" ({templateName})", nameof(to));

        if (EmailStopListRecord.IsInStopList(context, emailType, to))
        {
            _logger.Information("E-mail {Template} to {AddressTo} is not sent: the address is in the stop list", templateName, to);
            return null;
        }

        var values = context_pre ?? new Dictionary<string, string>();
        string group = safe_group ?? subject ?? string.Empty;
        if (safe_interval > 0 && WasQueuedRecently(context, templateName, group, safe_interval))
        {
            _logger.Debug("E-mail {Template} {Group} is not sent: already queued within {Minutes} minutes", templateName, group, safe_interval);
            return null;
        }

        Creator = creator.IfEmpty(DiagnosticHelper.AppName);
        EmailType = emailType;
        Template = templateName;
        SafeGroup = group;
        Priority = priority;
        To = to;
        CC = cc;
        BCC = bcc;
        Subject = subject.IfEmpty(Fill(part?.Subject?.TemplateString, values, false));
        HtmlBody = string.IsNullOrWhiteSpace(part?.Body?.TemplateString)
            ? DefaultBody(values)
            : Fill(part.Body.TemplateString, values, true);
        FromName = sendFromName.IfEmpty(template?.SendFromName?.TemplateString).IfEmpty(EmailSettings.SendEmailNameFrom);
        FromEmail = sendFromAddress.IfEmpty(template?.SendFromEmail?.TemplateString).IfEmpty(EmailSettings.SendEmailFrom);
        Created = DateTime.UtcNow;
        SendTime = Created;
        IsSent = false;
        SendCount = 0;

        if (!Save(context, false))
        {
            _logger.Error("E-mail {Template} to {AddressTo} could not be queued", templateName, to);
            return null;
        }

        foreach (var attachment in attachments ?? [])
        {
            attachment.EmailId = EmailId;
            attachment.Save(context, false);
        }

        return this;
    }

    /// <summary>
    /// Queues the e-mail on the thread pool; failures are only logged.
    /// </summary>
    public virtual void SendAsyncFire(DataContext context
        , string subject
        , Dictionary<string, string> context_pre
        , int safe_interval = 30
        , string safe_group = null
        , MessageImportance priority = MessageImportance.Normal
        , string externalSendCc = null
        , string externalSendBcc = null)
    {
        _ = Task.Run(() =>
        {
            try
            {
                Send(context, subject, context_pre, safe_interval, safe_group, priority, externalSendCc, externalSendBcc);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "SendAsyncFire {Subject}", subject);
            }
        });
    }

    public virtual Task<Email> SendAsync(DataContext context
        , string subject
        , Dictionary<string, string> context_pre
        , int safe_interval = 30
        , string safe_group = null
        , MessageImportance priority = MessageImportance.Normal
        , string externalSendCc = null
        , string externalSendBcc = null
        , EmailAttachment[] attachments = null
        , EmailTypeEnum emailType = EmailTypeEnum.Regular
        , CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return Task.Run(() => Send(context, subject, context_pre, safe_interval, safe_group, priority,
            externalSendCc, externalSendBcc, attachments, emailType), cancellationToken);
    }

    private static bool WasQueuedRecently(DataContext context, string templateName, string group, int safeIntervalMinutes)
    {
        var from = safeIntervalMinutes == int.MaxValue ? DateTime.MinValue : DateTime.UtcNow.AddMinutes(-safeIntervalMinutes);
        return ObjectFabric.IsExist(typeof(Email), new List<BackendParameter>
        {
            new BackendParameter("Template", templateName),
            new BackendParameter("SafeGroup", group),
            new BackendParameter("Created", from, BackendParameterCompareEnum.GE)
        }, context);
    }

    private static string JoinAddresses(string first, string second)
    {
        var parts = new[] { first, second }.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
        return parts.Length == 0 ? null : string.Join(";", parts);
    }

    /// <summary>
    /// Replaces each "[Key]" of the dictionary in the text. In HTML, values of keys ending with
    /// "_Pre]" are encoded and kept preformatted, other values are inserted as they are.
    /// </summary>
    public static string Fill(string text, Dictionary<string, string> values, bool html)
    {
        if (string.IsNullOrEmpty(text))
            return text;
        var result = new StringBuilder(text);
        foreach (var pair in values)
            result.Replace(pair.Key, html ? HtmlValue(pair.Key, pair.Value) : pair.Value ?? string.Empty);
        return result.ToString();
    }

    /// <summary>
    /// Body for a missing template: one line with each placeholder name and value.
    /// </summary>
    private static string DefaultBody(Dictionary<string, string> values)
    {
        var body = new StringBuilder("<html><body>");
        foreach (var pair in values)
            body.Append("<p><b>").Append(WebUtility.HtmlEncode(pair.Key.Trim('[', ']'))).Append(":</b> ")
                .Append(HtmlValue(pair.Key, pair.Value)).Append("</p>");
        return body.Append("</body></html>").ToString();
    }

    private static string HtmlValue(string key, string value)
    {
        return key.EndsWith("_Pre]", StringComparison.Ordinal)
            ? "<pre>" + WebUtility.HtmlEncode(value ?? string.Empty) + "</pre>"
            : value ?? string.Empty;
    }
}
