/*
 * Delivers a rendered report by email, sending one message per recipient address. Each message
 * gets a subject built from the report template, an HTML body with a download link that is also
 * converted to plain text, and the report bytes as an attachment when they are under a size limit.
 * Each message is saved through SaveAsync. A failed save does not stop the loop, but it turns the
 * whole result into an error. The recipient list comes from Emails, or from an explicit list
 * passed to the protected overload, and IsSame compares deliveries by that list.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Messaging.Utils;
using EVDEFEN.Processor;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Reports.V2.Delivery
{
    public class EmailDelivery : DeliveryBase
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public EmailDelivery() { }

        public EmailDelivery(string[] emails)
            : this()
        {
            // The array is stored as given, with no filtering or trimming of entries.
            Emails = emails;
        }

        /// <summary>
        /// Separators that repeat or stand at the ends leave no empty strings in the array, so
        /// none becomes a recipient.
        /// </summary>
        public EmailDelivery(string emails)
            : this(emails.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
        { }

        public override Task<bool> IsEmptyForSavedConfig(DataContext context, long reportId, CancellationToken ct)
        {
            // A null or zero-length Emails makes the delivery count as empty; the context and
            // reportId are not consulted.
            return Task.FromResult(Emails == null || !Emails.Any());
        }

        [DataMember]
        public string[] Emails { get; set; }

        /// <summary>
        /// Для внутренней реализации
        /// </summary>
        [DataMember]
        public bool IsSent { get; set; } = false;

        /// <summary>
        /// A single static logger is shared by every instance.
        /// </summary>
        private static ILogger _logger = Log.ForContext<EmailDelivery>();

        protected override async Task<DeliveryResult> OnProcessDeliveryAsync(DataContext context, RenderedReport renderedReport, CancellationToken ct)
        {
            // A null report, a null body and a zero-length body all throw here, so the null-body
            // check further down only matters to callers of the protected overloads.
            if (renderedReport?.Body?.Any() != true)
                throw new ReportDeliveryException("Data can't be null during delivery process");

            var instance = await renderedReport.GetReportInstanceAsync(context, ct).ConfigureAwait(false);

            return await EmailDeliveryAsync(context, instance, renderedReport, ct);
        }

        protected Task<DeliveryResult> EmailDeliveryAsync(DataContext context, ReportInstance instance, RenderedReport renderedReport, CancellationToken ct)
        {
            return EmailDeliveryAsync(context, instance, renderedReport, null, ct);
        }

        protected async Task<DeliveryResult> EmailDeliveryAsync(DataContext context, ReportInstance instance, RenderedReport renderedReport, string[] to, CancellationToken ct)
        {
            // Success with nothing sent is returned only when both lists are null or empty.
            if ((Emails == null || !Emails.Any()) && (to == null || !to.Any())) {
                // Пустой список, просто пропускаем
                return new DeliveryResult();
            }

            // Если это вызывается из событийного процессинга, то Emails будет содержать предварительно вычисленный события список адресов. Если нет - подставим простой.
            var scheduleEmails = to ?? Emails;

            bool isSent = true;
            foreach (var email in scheduleEmails) {
                Email mailMessage = new Email(true);
                // For example, a config named "Sales" with a period type on an unscheduled
                // instance gives "Sales (<period>) <description>". A scheduled instance omits the
                // parenthesised part. When Config is null, the description concatenates as an
                // empty string and leaves a trailing space.
                var subject =
                    (string.IsNullOrWhiteSpace(instance.ReportTemplate.Parameters?.Config?.Name) ?
                    instance.ReportTemplate.Name : instance.ReportTemplate.Parameters.Config.Name) + (instance.ReportTemplate.Parameters?.Config?.GenerationPeriod.PeriodType.HasValue == true && instance.ScheduledReportId == null
                    ? " (" + instance.ReportTemplate.Parameters.Config.GenerationPeriod.PeriodType.Value.ToFileNamePeriodString() + ")"
                    : "") + " " + instance.ReportTemplate.Parameters?.Config?.GenerationPeriod.ReportPeriodDescription;
                mailMessage.To = email;
                mailMessage.Subject = subject;
                mailMessage.Creator = "EVDEFEN.ReportBuilder.V2 daemon";
                mailMessage.EmailType = EmailTypeEnum.Report;
                // Report-specific sender settings fall back to the system-wide sender only when
                // they are null.
                mailMessage.FromEmail = ReportSettings.ReportEmailSenderEmail ?? EmailSettings.SystemEmailSenderEmail;
                mailMessage.FromName = ReportSettings.ReportEmailSenderName ?? EmailSettings.SystemEmailSenderName;
                byte[] tempBody = renderedReport?.Body;
                // The body does not change between iterations, so a null body returns on the first
                // address before any message is saved.
                if (renderedReport?.Body == null) {
                    _logger.Debug("ReportDaemon.ProcessDelivery. Empty body for report \"{ReportName}\"; Render = {ReportType}", subject, renderedReport?.RenderType);
                    return new DeliveryResult("Empty body");
                }

                // The link points at the download of this report instance, with the render type's
                // readable name capitalised as the doctype.
                mailMessage.HtmlBody = SingleEmailDelivery.HtmlDocPrefix +
                   string.Format(
                    ReportStrings.DefaultReportMailTextWithLink,
                    GlobalSettings.AdminWebSiteAddress,
                    $"{GlobalSettings.AdminWebSiteAddress}en-Gb/reports/{renderedReport.ReportInstanceId}/download?doctype={renderedReport.RenderType.ToHumanString()?.Capitalize()}",
                    renderedReport.FileName
                    ) +
                    SingleEmailDelivery.HtmlDocSuffix;

                var convertedPlainBodyTmp = await LynxWrapper.ConvertHtmlStringAsync(context, mailMessage.HtmlBody, ct);
                mailMessage.PlainBody = convertedPlainBodyTmp;

                // The setting is in megabytes. For example, 10 gives 10 × 1024 × 1024 = 10485760
                // bytes, and the body must be strictly smaller than that. A larger body is sent
                // without an attachment, so the recipient has only the link.
                if (tempBody != null && ReportSettings.MaximumReportAttachmentSizeWithoutZipping * 1024L * 1024L > tempBody.LongCount()) {
                    var attachmentName = renderedReport.FileName;
                    // File names over 140 characters are replaced by the first 135 characters of
                    // the subject plus the render extension; a subject shorter than 135
                    // characters is used whole.
                    mailMessage.AttachmentFileName = attachmentName?.Length > 140 ? subject.Substring(0, Math.Min(135, subject.Length)) + "." + renderedReport.RenderType.ToHumanString().ToLower() : attachmentName;
                    mailMessage.Attachment = tempBody;
                }

                    // A false result marks the whole delivery as failed, but the remaining
                    // recipients are still processed.
                    if (await mailMessage.SaveAsync(context, false, ct).ConfigureAwait(false)) {
                    _logger.Information("EmailDelivery. Emails with {Id} sent", mailMessage.Id);
                }
                else {
                    isSent = false;
                    _logger.Warning("EmailDelivery. Emails with {Id} NOT sent", mailMessage.Id);
                }
            }

            // One failed save is enough for an error result, even though the other messages were
            // already saved.
            if (isSent)
                return new DeliveryResult();

            _logger.Error("EmailDelivery.Problem with email delivery");
            return new DeliveryResult("Delivery email save problem");
        }

        public override Task<bool> IsDeliveredAsync(DataContext context, CancellationToken ct)
        {
            // Always reports delivered; IsSent is not read here.
            return Task.FromResult(true);
        }

        public override bool IsSame(DeliveryBase obj)
        {
            if (!(obj is EmailDelivery other))
                return false;

            // Deliveries of other types are never the same. Two email deliveries match when
            // ArrayComparer judges their recipient arrays equal.
            return ArrayComparer<string>.Default.Equals(other.Emails, Emails);
        }
    }
}
