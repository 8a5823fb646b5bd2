/*
 * Runs a passenger export in the background. It fetches passenger tracks for the requested booking
 * ids in batches, builds one Excel workbook from all the results, and saves an email with that
 * workbook attached for the requesting user. The inputs arrive through properties that
 * PassengerExportTask maps by name. While it runs, the business context is pushed and SkipPublish
 * is added to the cache flags. Both are restored in finally on success and on failure, and any
 * exception is logged and reported as Error.
 */
using Newtonsoft.Json;
using System.Globalization;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Services.PassengerTracker;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using Serilog;

namespace EVDEFEN.Travel.Processor;

public class PassengerExportAction : WatchdogActionBase
{
    /// <summary>
    /// This is the number of ids sent per GetTracksAsync call: 250 ids give batches at offsets 0,
    /// 100 and 200, and the last batch holds 50 ids.
    /// </summary>
    private const int ExportBatchSize = 100;

    public PassengerExportAction() : base(typeof(ActionResultAnswer))
    {
    }

    public String UserEmail { get; set; }

    public String UserCulture { get; set; }

    public PassengerTrackerFilters Filters { get; set; }

    public IList<String> BookingIdList  { get; set; }

    public override Boolean HasProperties => true;

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        var logger = Log.ForContext<PassengerExportAction>();

        context.PushBusinessContext($"Passenger export. Instance type=\"{result.WorkItem?.GetType().Name ?? "Unknown"}\"; InstranceId=\"{result.WorkItem?.Id ?? "Unknown"}\"");
        var oldCacheUse = context.CacheUse;
        // SkipPublish is OR-ed into the existing flags rather than replacing them, and the old
        // value is kept so finally can restore it exactly.
        context.CacheUse |= CacheUseHint.SkipPublish;
        try
        {
            // An unknown or null UserCulture makes GetCultureInfo throw, which lands in the catch
            // and returns Error before any tracks are fetched.
            using var _ = new CultureDomain(CultureDomain.UnitedKingdomCultureInfo, CultureInfo.GetCultureInfo(UserCulture));

            var offset = 0;
            var trackResults = new List<BookingTrackResult>();
            // An empty BookingIdList skips the loop, so ToExcel receives an empty list. A null
            // list throws and ends in Error.
            while (offset < BookingIdList.Count)
            {
                // The watchdog is pinged before every batch, so a long export keeps signalling
                // progress between service calls.
                Watchdog?.Alive();
                var idListBatch = BookingIdList.Skip(offset).Take(ExportBatchSize).ToArray();
                
                var trackResult = await PassengerTrackerService.GetTracksAsync(
                    idListBatch,
                    Filters,
                    ct).ConfigureAwait(false);
                trackResults.Add(trackResult);
                offset += ExportBatchSize;
            }

            // All batch results stay in memory until this point, and a single workbook is built
            // from the whole list.
            var content = PassengerTrackerExportService.ToExcel(trackResults);
            Watchdog?.Alive();

            // The same back-office time feeds both the subject and the file name, so the two
            // always agree.
            var exportTime = DateTime.UtcNow.ToBackOfficeTime();
            var fileName = GetFileName(exportTime);

            var subject = "Export of passengers {0} at {1}".FormatWith(exportTime.ToCultureShortDateString(), exportTime.ToCultureShortTimeString());
            GetExportEmailBody(subject, Filters, out string htmlBody, out string plainBody);

            var email = new Email
            {
                To = UserEmail,
                Subject = subject,
                HtmlBody = htmlBody,
                PlainBody = plainBody,
                AttachmentFileName = fileName,
                EmailType = EmailTypeEnum.PassengerExportReport,
                Attachment = content
            };

            // Saving the email record is the last step. If it throws, the action still returns
            // Error even though the workbook was built.
            await email.SaveAsync(context, false, ct).ConfigureAwait(false);

            return ActionStateEnum.Completed;
        }
        catch (Exception err)
        {
            logger.Error(err, "OnDoActionAsync");
            return ActionStateEnum.Error;
        }
        finally
        {
            context.CacheUse = oldCacheUse;
            context.PopBusinessContext();
        }
    }

    protected override String DefaultTitle => "Passenger export";

    public static string GetFileName(DateTime exportTime)
    {
        // Both placeholders format the same time: a year-month-day date, then hours and minutes
        // separated by a dot rather than a colon.
        return "Export of passengers {0:yyyy-MM-dd} at {0:HH.mm}.xlsx".FormatWith(exportTime);
    }

    /// <summary>
    /// Both the HTML and the plain body contain only the subject line.
    /// </summary>
    private static void GetExportEmailBody(String subject, PassengerTrackerFilters filters, out String htmlBody, out String plainBody)
    {
        var plainSb = new System.Text.StringBuilder();
        var sb = new System.Text.StringBuilder();
        sb.Append("<!DOCTYPE HTML PUBLIC \" -//W3C//DTD HTML 4.0 Transitional//EN\">" + Environment.NewLine);
        sb.Append("<html>" + Environment.NewLine);
        sb.Append("<body leftmargin=\"0\" marginwidth=\"0\" topmargin=\"0\" marginheight=\"0\" offset=\"0\">" + Environment.NewLine);
        sb.AppendFormat("<p>{0}</p>", subject);
        plainSb.AppendLine(subject);
        plainSb.AppendLine();
        sb.Append("</body>" + Environment.NewLine);
        sb.Append("</html>");
        htmlBody = sb.ToString();
        plainBody = plainSb.ToString();
    }
}
