/*
 * Delivers a report by saving one Email record for each recipient. OnProcessDeliveryAsync rejects
 * an empty body, loads the report instance and calls the EmailDeliveryAsync overloads. Those
 * overloads use the stored Emails unless an explicit recipient array is passed. Each email gets a
 * subject built from the template name and period, an HTML body with a download link, a plain-text
 * copy and, if the body is small enough, the report as an attachment. A failed save marks the
 * whole delivery as failed but does not stop the remaining recipients. IsSame compares address
 * arrays.
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Mail;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;
using Enumerable = System.Linq.Enumerable;
using BrivoLio.TextTemplates;
using Serilog;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Configuration;

namespace EVDEFEN.Reports.V2.Delivery
{
    public class EmailDelivery : DeliveryBase
    {
        private static ILogger _logger = Log.ForContext<EmailDelivery>();

        [JsonConstructor]
        public EmailDelivery()
        {
        }

        /// <summary>
        /// The array is stored as given, with no trimming or removal of duplicates.
        /// </summary>
        public EmailDelivery(string[] emails)
        {
            Emails = emails;
        }

        /// <summary>
        /// Empty entries are dropped. For example, "a@x, b@y" gives "a@x" and "b@y".
        /// </summary>
        public EmailDelivery(string emails)
            : this(emails.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
        {
        }

        /// <summary>
        /// The configuration counts as empty when Emails is null or has no entries.
        /// </summary>
        public override Task<bool> IsEmptyForSavedConfig(DataContext context, long reportId, CancellationToken ct)
        {
            var mailEmpty = Emails?.Any() is not true;
            return Task.FromResult(mailEmpty);
        }

        [DataMember]
        public string[] Emails { get; set; }

        [DataMember]
        public bool IsSent { get; set; }

        protected override async Task<DeliveryResult> OnProcessDeliveryAsync(DataContext context, RenderedReport renderedReport, CancellationToken ct)
        {
            if (renderedReport?.Body == null || !renderedReport.Body.Any())
            {
                throw new ReportDeliveryException("Data can't be null during delivery process");
            }

            var reportInstance = await renderedReport.GetReportInstanceAsync(context, ct).ConfigureAwait(false);
            return await EmailDeliveryAsync(context, reportInstance, renderedReport, ct);
        }

        /// <summary>
        /// Passing null for the recipients makes the main overload fall back to the stored Emails.
        /// </summary>
        protected Task<DeliveryResult> EmailDeliveryAsync(DataContext context, ReportInstance instance, RenderedReport renderedReport, CancellationToken ct)
        {
            return EmailDeliveryAsync(context, instance, renderedReport, null, ct);
        }

        protected async Task<DeliveryResult> EmailDeliveryAsync(DataContext context, ReportInstance instance, RenderedReport renderedReport, string[] to, CancellationToken ct)
        {
            // With no addresses on either side nothing is sent and a success result is returned; a
            // non-null but empty "to" next to stored Emails also sends nothing and succeeds,
            // because "to" wins below.
            if (Emails?.Any() is not true && to?.Any() is not true)
            {
                return new DeliveryResult();
            }
            var result = true;
            foreach (var mailTo in to ?? Emails)
            {
                var email = new Email(true);
                // A non-blank Config.Name is preferred over the template name; ReportTemplate
                // itself is assumed non-null.
                var mailSubj = string.IsNullOrWhiteSpace(instance.ReportTemplate.Parameters?.Config?.Name) ? instance.ReportTemplate.Name : instance.ReportTemplate.Parameters.Config.Name;
                // The period name in brackets is added only when PeriodType is set and
                // ScheduledReportId is null; a space and the period description always follow, so
                // the subject may end with a bare space.
                mailSubj += $"{(instance.ReportTemplate.Parameters?.Config?.GenerationPeriod.PeriodType.HasValue == true && instance.ScheduledReportId is null ? $" ({instance.ReportTemplate.Parameters.Config.GenerationPeriod.PeriodType.Value.ToFileNamePeriodString()})" : "")} {instance.ReportTemplate.Parameters?.Config?.GenerationPeriod.ReportPeriodDescription}";
                 
                email.To = mailTo;
                email.Subject = mailSubj;
                email.Creator = "EVDEFEN.ReportBuilder.V2 daemon";
                email.EmailType = EmailTypeEnum.Reports;
                // The report-specific sender address and name are used when set, otherwise the
                // system sender's.
                email.FromEmail = ReportSettings.ReportEmailSenderEmail ?? EmailSettings.SystemEmailSenderEmail;
                email.FromName = ReportSettings.ReportEmailSenderName ?? EmailSettings.SystemEmailSenderName;

                var dataToSave = renderedReport?.Body;
                // OnProcessDeliveryAsync has already thrown for a null body, so this only guards
                // direct calls from subclasses; it returns at once and skips the remaining
                // recipients.
                if (renderedReport?.Body == null)
                {
                    _logger.Debug("ReportDaemon.ProcessDelivery. Empty body for report \"{ReportName}\"; Render = {ReportType}", mailSubj, renderedReport?.RenderType);
                    return new DeliveryResult("Empty body");
                }

                // The link always uses the en-Gb path and is built from the report instance id and
                // the capitalized render type, with the file name as the third format argument.
                email.HtmlBody = SingleEmailDelivery.HtmlDocPrefix +
                     string.Format(
                            ReportStrings.DefaultReportMailTextWithLink, GlobalSettings.AdminWebSiteAddress,
                            $"{GlobalSettings.AdminWebSiteAddress}en-Gb/reports/{renderedReport.ReportInstanceId}/download?doctype={renderedReport.RenderType.ToHumanString()?.Capitalize()}",
                            renderedReport.FileName
                          ) + SingleEmailDelivery.HtmlDocSuffix;
                email.PlainBody = await LynxWrapper.ConvertHtmlStringAsync(context, email.HtmlBody, ct);
                // The attachment is added only when the body is strictly smaller than the setting
                // in megabytes; with a setting of 10, the limit is 10485760 bytes, and a larger
                // body is reached only through the link. The long literals keep the product from
                // overflowing int.
                if (dataToSave != null && ReportSettings.MaximumReportAttachmentSizeWithoutZipping * 1024L * 1024L > Enumerable.LongCount(dataToSave))
                {
                    var attachName = renderedReport.FileName;
                    // A name over 140 characters is replaced by the first 135 characters of the
                    // subject (a shorter subject whole) plus the render type in lower case.
                    email.AttachmentFileName = attachName?.Length > 140
                        ? $"{mailSubj[..Math.Min(135, mailSubj.Length)]}.{renderedReport.RenderType.ToHumanString().ToLower()}"
                        : attachName;
                    email.Attachment = dataToSave;
                }
                
                // The saved flag alone decides success for this recipient; the log lines call a
                // saved email "sent".
                var saved = await email.SaveAsync(context, false, ct).ConfigureAwait(false);
                
                if (saved)
                {
                    _logger.Information("EmailDelivery. Emails with {Id} sent", email.Id);
                }
                else
                {
                    // A failed save only marks the overall result, and the loop goes on with the
                    // next recipient.
                    result = false;
                    _logger.Warning("EmailDelivery. Emails with {Id} NOT sent", email.Id);
                }
            }

            // Per-recipient failures are not listed; any failure yields the single generic message
            // below.
            if (result == true)
            {
                return new DeliveryResult();
            }
            else
            {
                _logger.Error("EmailDelivery.Problem with email delivery");
                return new DeliveryResult("Delivery email save problem");
            }
        }

        public override Task<bool> IsDeliveredAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Only another EmailDelivery whose address array ArrayComparer judges equal counts as the
        /// same delivery.
        /// </summary>
        public override bool IsSame(DeliveryBase obj)
        {
            if (!(obj is EmailDelivery emailDelivery))
                return false;

            return ArrayComparer<string>.Default.Equals(emailDelivery.Emails, Emails);
        }
    }
}
