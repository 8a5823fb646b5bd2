/*
 * Builds template-driven email messages for a workflow work item and queues them for sending.
 * OnDoActionAsync resolves the template and chooses the recipient and culture. It renders one
 * Email per separation object, or a single one, with subject, HTML and plain bodies, an optional
 * PDF and optional calendar files. Each Email is saved first as a placeholder with SendTime set to
 * DateTime.MaxValue, then completed once its To, CC and BCC addresses pass validation. A missing
 * or badly formatted address instead sends an error notice and returns Complete_NoChanges. A
 * finally block deletes every placeholder that was never completed, and the outer finally restores
 * the context's business context and CacheUse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using Serilog;
using WebLog;

namespace EVDEFEN.Processor.Actions
{
    /// <summary>
    /// Its result type is EmailResult; when the cast at run time succeeds, the sent Email is stored
    /// on that result.
    /// </summary>
    public class SendEmailAction : ActionBase
    {
        /// <summary>
        /// Leaves every setting at its default: null template and id, zero delay, default email
        /// type, no parent step and all flags false.
        /// </summary>
        public SendEmailAction()
            : base(typeof(EmailResult))
        {
        }

        /// <summary>
        /// Optional flags default to false. templateId, when given, takes precedence over template
        /// in GetRealTemplate.
        /// </summary>
        public SendEmailAction(
            EmailTemplate template,
            Guid? templateId,
            int sendEmailDelaySeconds,
            EmailTypeEnum emailType,
            Guid? parentStep,
            bool sendOnce = false,
            bool sendDivided = false,
            bool addCalendarFiles = false
        )
            : base(typeof(EmailResult))
        {
            EmailTemplate = template;
            EmailTemplateId = templateId;
            SendEmailDelaySeconds = sendEmailDelaySeconds;
            EmailType = emailType;
            ParentStepId = parentStep;
            SendOnlyOnce = sendOnce;
            SendDivided = sendDivided;
            AddCalendarFiles = addCalendarFiles;
        }

        /// <summary>
        /// Used only in EmailTemplateLocation, so two runs of the same template under different
        /// parent steps are told apart by the send-once check.
        /// </summary>
        private Guid? ParentStepId { get; }

        public EmailTemplate EmailTemplate { get; set; }

        /// <summary>
        /// When set, the template is loaded by this id on each run and EmailTemplate is ignored.
        /// </summary>
        public Guid? EmailTemplateId { get; set; }

        /// <summary>
        /// When true, the action completes without sending if the work item already has an email
        /// whose template location is similar to this one.
        /// </summary>
        public bool SendOnlyOnce { get; set; }

        /// <summary>
        /// When true, one email is built per separation object of the main item instead of a single
        /// email.
        /// </summary>
        public bool SendDivided { get; set; }

        public EmailTypeEnum EmailType { get; set; }

        /// <summary>
        /// Zero or negative sends as soon as possible; a positive value pushes SendTime that many
        /// seconds past UTC now.
        /// </summary>
        public int SendEmailDelaySeconds { get; set; }

        /// <summary>
        /// When true, calendar files from the main item's generator are added as attachments to
        /// each valid email.
        /// </summary>
        public bool AddCalendarFiles { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// Returns null if the id is set but no template is found, or if neither the id nor the
        /// inline template is set; the caller turns null into an ArgumentException.
        /// </summary>
        private EmailTemplate GetRealTemplate(DataContext context)
        {
            EmailTemplate emailTemplate = EmailTemplateId != null
                ? EmailTemplate.Get(context, EmailTemplateId.Value, false)
                : EmailTemplate;
            return emailTemplate;
        }

        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            // Pushed before any work and popped in the outer finally, so the entry is removed on
            // every exit, including exceptions.
            context.PushBusinessContext($"Send email. Instance type=\"{result.WorkItem.GetType().Name}\"; InstanceId=\"{result.WorkItem.Id}\"");
            // Saved here and written back in the outer finally, so the context's cache setting is
            // the same after the action as before it.
            var cacheUse = context.CacheUse;
            {
                try
                {
                    EmailTemplateLocation templateLocation;
                    var item = result.WorkItem;
                    var template = GetRealTemplate(context);
                    if (template == null)
                    {
                        Log.ForContext<SendEmailAction>()
                            .Error("Email Template {EmailTemplateId} not found", EmailTemplateId);
                        throw new ArgumentException(message:
                            $@"Email Template with id: {EmailTemplateId} not found");
                    }

                    // Set before any template text is prepared below; it is not reset when the
                    // action ends.
                    context["VariablesTimeZone"] = template.TimeZoneForDateTimeVariables;

                    // Combines template id, parent step id and work item id; the same value is
                    // stored on every email built here and compared in the send-once check.
                    templateLocation = new EmailTemplateLocation(
                        emailTemplateId: template.GuidId.ToString(),
                        parentStepId: ParentStepId?.ToString(),
                        instance: item.Id);

                    var sendOnce = SendOnlyOnce;
                    // The work item's emails are fetched only when SendOnlyOnce is set, because
                    // the && short-circuits.
                    if (sendOnce && (await item.GetEmailsAsync(context, ct).ConfigureAwait(false))
                        .Any(x => templateLocation.IsSimilar(x.Template)))
                    {
                        HistoryItemSendEmailAlreadySent.Record(context, Title);
                        return ActionStateEnum.Complete;
                    }

                    // These objects are the data for every template rendered below; for each email
                    // they are extended with the separation object and the email itself.
                    var args = await item.GetAllObjectsAsync(context, ct);
                    var myResult = result as EmailResult;

                    // Starts from the back-office culture. The client's culture replaces it only
                    // if the client is the recipient or the To field contains placeholders, and
                    // then only when that culture is not blank.
                    var currentCulture = GlobalSettings.BackofficeCultureId;
                    Log.ForContext<SendEmailAction>()
                        .Verbose(messageTemplate: "SendEmailAction.OnDoAction. Current culture at Action Start={Culture}; ContextCulture={ContextCulture};", currentCulture, CultureDomain.ContextCultureId);

                    // Default recipient is the template's To field; the client and agent branches
                    // replace it.
                    var email = template.To;
                    string clientEmail = null;
                    string agentEmail = null;
                    if (template.SendToClientAddress)
                    {
                        Log.ForContext<SendEmailAction>()
                            .Verbose(messageTemplate: "SendEmailAction. SendToClientActivated. WorItem.DryRun={ItemDryRun}; Action.DryRun={DryRun}; WorkItem type={ItemTypeName}", item.DryRun, DryRun, item.GetType().Name);
                        // Both variables get the real client address, so clientEmail still holds
                        // it for the dry-run subject note after email is redirected.
                        email = clientEmail = await item.GetClientEmailAddressAsync(context, template.UseSsrForClientEmail, ct).ConfigureAwait(false);

                        // In dry run a SchemeInstance goes to its scheme's error address, which
                        // may be null and then leads to the missing-address path. Any other work
                        // item goes to the system address.
                        if (DryRun && item is SchemeInstance schemeInstance)
                        {
                            var scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                            email = scheme?.ErrorsEmailTo;
                            Log.ForContext<SendEmailAction>().Debug(
                                messageTemplate: "SendEmailAction. DryMode! Email will be send to {ToEmail} instead of {ClientEmail}. EmailTemplateId={EmailTemplateId}. WorkItemId={ItemFullId}",
                                propertyValues: new object[] { email, clientEmail, EmailTemplateId, schemeInstance.FullId }
                            );
                        }
                        else
                        {
                            if (DryRun)
                            {
                                email = EmailSettings.SystemEmailAddressTo;
                                Log.ForContext<SendEmailAction>().Debug(
                                    messageTemplate: "SendEmailAction. DryMode! Email will be send to {ToEmail} instead of {ClientEmail}. EmailTemplateId={EmailTemplateId}. WorkItemId={ItemFullId}",
                                    propertyValues: new object[] { email, clientEmail, EmailTemplateId, item.FullId }
                                );
                            }
                        }

                        var clientCultureId = await item.GetClientCultureIdAsync(context, ct).ConfigureAwait(false);
                        if (!string.IsNullOrWhiteSpace(clientCultureId))
                            currentCulture = clientCultureId;
                    }
                    else if (template.SendToAgentAddress)
                    {
                        Log.ForContext<SendEmailAction>()
                            .Verbose(messageTemplate: "SendEmailAction. SendToAgentActivated! WorItem.DryRun={ItemDryRun}; Action.DryRun={DryRun}; WorkItem type={ItemTypeName}", item.DryRun, DryRun, item.GetType().Name);
                        // An empty agent address does not overwrite email, so the template's To
                        // field is kept as a fallback.
                        agentEmail = await item.GetAgentEmailAddressAsync(context, ct).ConfigureAwait(false);
                        if (!string.IsNullOrWhiteSpace(agentEmail))
                            email = agentEmail;

                        // Same dry-run redirection as for the client; the real agent address stays
                        // in agentEmail for the subject note.
                        if (DryRun && item is SchemeInstance schemeInstance)
                        {
                            var scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                            email = scheme?.ErrorsEmailTo;
                            Log.ForContext<SendEmailAction>().Debug(
                                messageTemplate: "SendEmailAction. DryMode! Email will be send to {ToEmail} instead of {AgentEmail}. EmailTemplateId={EmailTemplateId}. WorkItemId={ItemFullId}",
                                propertyValues: new object[] { email, agentEmail, EmailTemplateId, schemeInstance.FullId });
                        }
                        else
                        {
                            if (DryRun)
                            {
                                email = EmailSettings.SystemEmailAddressTo;
                                Log.ForContext<SendEmailAction>().Debug(
                                    messageTemplate: "SendEmailAction. DryMode! Email will be send to {ToEmail} instead of {AgentEmail}. EmailTemplateId={EmailTemplateId}. WorkItemId={ItemFullId}",
                                    propertyValues: new object[] { email, agentEmail, EmailTemplateId, item.FullId });
                            }
                        }
                    }
                    else if (email != null && email.Any(x => x == '{' || x == '['))
                    {
                        var clientCultureId = await item.GetClientCultureIdAsync(context, ct).ConfigureAwait(false);
                        if (!string.IsNullOrWhiteSpace(clientCultureId))
                            currentCulture = clientCultureId;
                    }

                    Log.ForContext<SendEmailAction>()
                        .Verbose(messageTemplate: "SendEmailAction.OnDoAction. Current culture before Selecting Part text is {Culture}; ContextCulture={ContextCulture}; ContextUICulture={ContextUICulture};", currentCulture, CultureDomain.ContextCultureId, CultureDomain.ContextUICultureId);


                    // Passed by reference, so the part selection can change currentCulture; the
                    // copy in culture is what every CultureDomain below uses.
                    var emailPart = template.SelectPart(ref currentCulture);
                    var culture = currentCulture;


                    // Shared with the finally block below, which deletes the emails in this list
                    // that were never completed.
                    List<Email> emails = new List<Email>();

                    try
                    {
                        string bookingId = null;
                        // Null when the context holds no GdsBooking object; the value is stored on
                        // every email and passed to error notices.
                        var gdsBooking = context.GetObjectsByTypeName("GdsBooking").FirstOrDefault();
                        if (gdsBooking != null) bookingId = gdsBooking.Id;
                        {
                            // The if above ends at its assignment, so this scope always runs. Its
                            // CultureDomain covers all subject, body and sender text prepared for
                            // every email.
                            using var _ = new CultureDomain(culture);
                            Log.ForContext<SendEmailAction>()
                                .Verbose(messageTemplate: "SendEmailAction.OnDoAction. Current culture before prepare text is {Culture}; ContextCulture={ContextCulture}; ContextUICulture={ContextUICulture};", currentCulture, CultureDomain.ContextCultureId, CultureDomain.ContextUICultureId);

                            // The separation objects come from the main item; when that item is
                            // null or SendDivided is false, divider is null.
                            var divider = SendDivided
                                ? (await item.GetMainItemAsync(context, ct, false).ConfigureAwait(false))?.GetEmailSeparationObjects(context)
                                : null;

                            // A single null entry makes the loop build exactly one email with only
                            // the base args. With three separation objects, three emails are
                            // built, each with args plus its own object.
                            if (divider == null || divider.Length == 0)
                                divider = new object[1];

                            foreach (var d in divider)
                            {
                                Log.ForContext<SendEmailAction>().Verbose("Watchdog alive {WatchDogInfo}", context.Watchdog?.ToString());
                                // Защита от зациклинивания, пинаем watchdog
                                context.Watchdog?.Alive();

                                var data = d == null ? args : args.Concat(new object[] { d }).ToArray();

                                // SendTime DateTime.MaxValue marks the email as an unfinished
                                // placeholder. Sender name and address are rendered with args
                                // only, so they cannot use the separation object or the email
                                // itself.
                                var newEmail = new Email(true)
                                {
                                    SaveHint = PersistentObjectSaveHint.None,
                                    SendTime = DateTime.MaxValue,
                                    ToClient = template.SendToClientAddress,
                                    Priority = template.Priority,
                                    EmailType = EmailType,
                                    BookingId = bookingId,
                                    Template = templateLocation,
                                    FromName = (template.SendFromName == null ?
                                                                "" : await template.SendFromName.PrepareTextAsync(context, args, ct).ConfigureAwait(false)) ?? "",
                                    FromEmail = (template.SendFromEmail == null ?
                                                                "" : await template.SendFromEmail.PrepareTextAsync(context, args, ct).ConfigureAwait(false)) ?? ""
                                };
                                // Saved before the subject and body are rendered; the saved email
                                // is then added to the data those templates receive.
                                await newEmail.SaveAsync(context, true, ct).ConfigureAwait(false);

                                data = data.Concat(new[] { newEmail }).ToArray();
                                newEmail.Subject = 
                                    emailPart?.Subject == null ?
                                    "" : await emailPart.Subject.PrepareTextAsync(context, data, ct).ConfigureAwait(false);

                                // In dry run the subject names the real client or agent address,
                                // since email was redirected to a test or error address.
                                if (DryRun && template.SendToClientAddress)
                                    newEmail.Subject = newEmail.Subject + " --> Test mode. In normal mode mail will be sent to: " + clientEmail;
                                else
                                if (DryRun && template.SendToAgentAddress)
                                    newEmail.Subject = newEmail.Subject + " --> Test mode. In normal mode mail will be sent to: " + agentEmail;
                                else
                                    newEmail.Subject = newEmail.Subject;

                                // Without a body template HtmlBody stays null, and the plain body
                                // is derived from whatever HtmlBody holds.
                                newEmail.HtmlBody =
                                    emailPart?.Body == null ?
                                    null : await emailPart.Body.PrepareTextAsync(context, data, ct).ConfigureAwait(false);
                                newEmail.PlainBody = await HtmlPartTemplate.GetPlainAsync(context, newEmail.HtmlBody, ct);

                                // A PDF is built only when the part has a non-blank PDF template
                                // string.
                                if (!string.IsNullOrWhiteSpace(emailPart?.PdfBody?.TemplateString))
                                {
                                    // Opens a CultureDomain for the same culture again while the
                                    // PDF text is prepared.
                                    using var cd = new CultureDomain(culture);
                                    var htmlLazy = emailPart.PdfBody.PrepareTextAsync(context, data, ct).ConfigureAwait(false);
                                    // A null rendering becomes an empty string, so the converters
                                    // always get a string.
                                    var html = await htmlLazy ?? "";

                                    var converter = new HtmlToPdfGotenberg();
                                    // Gotenberg is tried first. Any failure except cancellation is
                                    // logged and leaves Attachment null, which triggers the
                                    // wkhtmltopdf fallback; cancellation is rethrown so the action
                                    // stops.
                                    try
                                    {
                                        newEmail.Attachment = await converter.HtmlToPdfAsync(html, ct).ConfigureAwait(false);
                                        Logger.Debug("HTML converted by Gotenberg");
                                    }
                                    catch (OperationCanceledException)
                                    {
                                        throw;
                                    }
                                    catch (Exception ex)
                                    {
                                        var ex2 = ex;
                                        Logger.Error(ex2,
                                            "HtmlToPdfGotenberg could not convert HTML for EmailId={EmailId}", newEmail.Id);
                                    }

                                    if (newEmail.Attachment == null)
                                    {
                                        using var memoryStream = new MemoryStream();
                                        Logger.Debug("WkHtmlToPdf PdfGen Start");
                                        // Size.Empty is passed as the size, and links in the PDF
                                        // are off unless the part enables them.
                                        var r = await WkHtmlToPdfWrapper.HtmlToPdfAsync(html, memoryStream,
                                                System.Drawing.Size.Empty,
                                                emailPart.EnableLinksInPdf.GetValueOrDefault(), ct)
                                            .ConfigureAwait(false);
                                        if (r)
                                        {
                                            Logger.Debug("PdfGen End OK Len={Length}", memoryStream.Length);
                                            newEmail.Attachment = memoryStream.ToArray();
                                        }
                                        else
                                        {
                                            Logger.Error("PdfGen End NOT OK");
                                        }
                                    }

                                    // If both converters fail, the email goes out without a PDF
                                    // and no file name is set.
                                    if (newEmail.Attachment != null)
                                    {
                                        // A blank name template or a null rendering gives
                                        // "Document.pdf". A name is trimmed and cut to 140
                                        // characters, and ".pdf" is added when the untrimmed name
                                        // lacks it, so "Invoice 42" becomes "Invoice 42.pdf".
                                        var fileName =
                                            (string.IsNullOrWhiteSpace(emailPart.PdfName?.TemplateString)
                                                ? "Document.pdf"
                                                : await emailPart.PdfName.PrepareTextAsync(context, data, ct)
                                                    .ConfigureAwait(false)) ?? "Document.pdf";

                                        newEmail.AttachmentFileName = fileName.Trim().Left(140);
                                        if (!fileName.EndsWith(".pdf")) newEmail.AttachmentFileName += ".pdf";
                                    }

                                    // Pinged again after the PDF work, which can take a while for
                                    // each email.
                                    context.Watchdog?.Alive();
                                }

                                emails.Add(newEmail);
                            }
                        } // culture domain


                        // Checked once, before any placeholder in the address is rendered; an
                        // address that renders to nothing is caught by the format check below
                        // instead.
                        if (string.IsNullOrWhiteSpace(email))
                        {
                            HistoryEvent historyItem = null;
                            // The history entry names the most specific cause: no client address,
                            // no agent address, or no To address in general.
                            if (template.SendToClientAddress && string.IsNullOrWhiteSpace(clientEmail))
                            {
                                historyItem = HistoryItemSendEmailNoClientAddress.Record(context, Title,
                                    template, item);
                                Log.ForContext<SendEmailAction>().Error(
                                    messageTemplate: "Cannot determine client e-mail address for WorkItem with FullId={ItemFullId}",
                                    propertyValues: item.FullId);
                            }
                            else if (template.SendToAgentAddress && string.IsNullOrWhiteSpace(agentEmail))
                            {
                                var agentCommonId = await item.GetAgentCommonIdAsync(context, ct).ConfigureAwait(false);
                                historyItem = HistoryItemSendEmailNoAgentAddress.Record(context, Title,
                                    template, item, agentCommonId);
                                Log.ForContext<SendEmailAction>().Error(
                                    messageTemplate: "Cannot determine agent e-mail address for WorkItem with FullId={ItemFullId}",
                                    propertyValues: item.FullId);
                            }
                            else
                            {
                                historyItem = HistoryItemSendEmailNoAddress.Record(context, Title, template);
                                Log.ForContext<SendEmailAction>().Error(
                                    messageTemplate: "Cannot determine 'To' e-mail address for WorkItem with FullId={ItemFullId}",
                                    propertyValues: item.FullId);
                            }

                            string errorTo = null;
                            string errorCc = null;
                            string errorBcc = null;

                            // Error recipients come from the scheme only for a SchemeInstance; for
                            // other work items they stay null.
                            if (item is SchemeInstance instance)
                            {
                                var scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                                errorTo = scheme?.ErrorsEmailTo;
                                errorCc = scheme?.ErrorsEmailCC;
                                errorBcc = scheme?.ErrorsEmailBCC;
                            }

                            // emails always has at least one entry here because divider has at
                            // least one element, so emails[0] exists. Its subject and body are put
                            // into the error notice.
                            WrongToAddressEmail.Send(context, template.CC, template.BCC, errorTo, errorCc, errorBcc, emails[0].Subject,
                                bookingId, emails[0].HtmlBody, historyItem?.ToString(context));

                            // Every email built so far still has SendTime MaxValue, so the finally
                            // block deletes them all.
                            return ActionStateEnum.Complete_NoChanges;
                        }
                        else
                        {
                            foreach (var emailLocal in emails)
                            {
                                // To, CC and BCC are rendered with the base args, not the
                                // per-email data.
                                var templateEngine = new PlainTextTemplate();
                                // Once rendered, email holds the result, so later emails reuse it
                                // unless the result still contains '{' or '['.
                                if (email.Any(x => x == '{' || x == '['))
                                {
                                    templateEngine.TemplateString = email;
                                    email = await templateEngine.PrepareTextAsync(context, args, ct).ConfigureAwait(false);
                                    email = string.Join(";", email.Split(new[] { '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries));
                                }

                                var emailCC = template.CC;
                                if (emailCC != null && emailCC.Any(x => x == '{' || x == '['))
                                {
                                    templateEngine.TemplateString = emailCC;
                                    emailCC = await templateEngine.PrepareTextAsync(context, args, ct).ConfigureAwait(false);
                                    emailCC = string.Join(";", emailCC.Split(new[] { '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries));
                                }

                                var emailBCC = template.BCC;
                                if (emailBCC != null && emailBCC.Any(x => x == '{' || x == '['))
                                {
                                    templateEngine.TemplateString = emailBCC;
                                    emailBCC = await templateEngine.PrepareTextAsync(context, args, ct).ConfigureAwait(false);
                                    emailBCC = string.Join(";", emailBCC.Split(new[] { '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries));
                                }

                                // To must pass the check; CC and BCC are checked only when they
                                // are not blank.
                                if (EmailChecker.CheckEmail(email)
                                    && (string.IsNullOrWhiteSpace(emailCC) || EmailChecker.CheckEmail(emailCC))
                                    && (string.IsNullOrWhiteSpace(emailBCC) || EmailChecker.CheckEmail(emailBCC))
                                )
                                {
                                    // Moving SendTime off DateTime.MaxValue marks the email as
                                    // completed, so the finally block keeps it.
                                    emailLocal.SendTime = null;
                                    emailLocal.To = email;
                                    emailLocal.CC = emailCC;
                                    emailLocal.BCC = emailBCC;

                                    var list = new List<string>((emailLocal.FromEmail?.Split(new[] { ';', ',', ' ' }) ?? Array.Empty<string>()));
                                    if (list.Count > 1) emailLocal.FromEmail = list.First(x => !string.IsNullOrWhiteSpace(x));

                                    if (SendEmailDelaySeconds > 0)
                                    {
                                        // For example, a delay of 60 makes SendTime one minute
                                        // after the current UTC time.
                                        emailLocal.SendTime = DateTime.UtcNow.AddSeconds(SendEmailDelaySeconds);
                                    }

                                    if (AddCalendarFiles)
                                    {
                                        using var cd = new CultureDomain(culture);
                                        // Calendar files need the main item, so a null main item
                                        // throws here and the email stays a placeholder to be
                                        // deleted.
                                        var librecord = (await result.WorkItem.GetMainItemAsync(context, ct, false).ConfigureAwait(false))
                                          ?? throw new InvalidOperationException("Could not load processing object.");

                                        var gen = librecord.GetCalendarFilesGenerator();
                                        var files = gen.CreateCalendarFiles(context, librecord, args);

                                        var attachments = await emailLocal.GetAttachmentsAsync(context, ct).ConfigureAwait(false);

                                        // A null file list adds nothing. Each file body is stored
                                        // as UTF-8 bytes, and its name is cut to 140 characters.
                                        foreach (var file in files ?? new List<(string FileName, string Content)>())
                                            attachments.Add(new EmailAttachment
                                            {
                                                Body = Encoding.UTF8.GetBytes(file.fileBody),
                                                Name = file.fileName?.Length > 140 ? file.fileName.Substring(0, 140) : file.fileName
                                            });
                                    }

                                    await emailLocal.SaveAsync(context, false, ct).ConfigureAwait(false);

                                    // With several divided emails, the result ends up holding the
                                    // last valid one.
                                    if (myResult != null) myResult.Email = emailLocal;

                                    item.AttachEmail(context, emailLocal);
                                    // The history entry type follows ToClient, which was copied
                                    // from the template's SendToClientAddress, not from the
                                    // dry-run redirection.
                                    if (emailLocal.ToClient) HistoryItemSendEmailToClient.Record(context, Title, emailLocal.EmailId);
                                    else HistoryItemSendEmailToAddress.Record(context, Title, emailLocal.EmailId);
                                }
                                else
                                {
                                    string errorTo = null;
                                    string errorCc = null;
                                    string errorBcc = null;
                                    if (item is SchemeInstance instance)
                                    {
                                        var scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                                        errorTo = scheme?.ErrorsEmailTo;
                                        errorCc = scheme?.ErrorsEmailCC;
                                        errorBcc = scheme?.ErrorsEmailBCC;
                                    }

                                    // A format failure stops the loop. Emails completed in earlier
                                    // iterations stay queued, while this one and the ones after it
                                    // remain placeholders and are deleted.
                                    var historyItem = HistoryItemSendEmailAddressContainWrongEmailFormat
                                        .Record(context, Title, template, email, emailCC, emailBCC);

                                    WrongToAddressEmail.Send(context, template.CC, template.BCC, errorTo, errorCc, errorBcc, emailLocal.Subject,
                                        bookingId, emailLocal.HtmlBody, historyItem?.ToString(context));

                                    return ActionStateEnum.Complete_NoChanges;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Runs on success, on the early returns and on exceptions. Any email still
                        // at DateTime.MaxValue was never completed and is removed from the
                        // context.
                        foreach (var emailItem in emails)
                            if (emailItem.SendTime == DateTime.MaxValue)
                                emailItem.Delete(context);
                    }

                    // Reached only after every built email passed the address checks and was
                    // saved.
                    return ActionStateEnum.Complete;
                }
                finally
                {
                    context.PopBusinessContext();
                    context.CacheUse = cacheUse;
                }
            }
        }

        /// <summary>
        /// The display name used as the title when none is set, and it appears in the history
        /// records written above.
        /// </summary>
        protected override string DefaultTitle => GlobalStrings.SendEmailAction_DisplayName;
    }
}
