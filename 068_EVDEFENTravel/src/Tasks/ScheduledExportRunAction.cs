/*
 * Runs a stored scheduled export as a watchdog action. It loads the export and reads its delivery
 * addresses, then re-runs the saved booking filters as SQL to get booking ids. It builds the
 * dashboard export once and saves one email per address. The business context pushed at the start
 * is popped in the finally block whichever path returns. Cancellation is rethrown, while any other
 * failure is logged and reported as the Error state instead of being thrown.
 */
using System.Globalization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Export;
using EVDEFEN.Travel.Services.Import;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Runs one scheduled export: the bookings that the export's stored filters and search select are
/// exported as the dashboard export (default monitor columns) and mailed, as an attachment, to each
/// of its delivery addresses. A deleted or missing export, or one without delivery addresses, does
/// nothing.
/// </summary>
public class ScheduledExportRunAction : WatchdogActionBase
{
    private static readonly Serilog.ILogger _logger = Serilog.Log.Logger.ForContext(typeof(ScheduledExportRunAction));

    public ScheduledExportRunAction()
        : base(typeof(ActionResultAnswer))
    {
    }

    public long ScheduledExportId { get; set; }

    public override bool HasProperties => true;

    protected override string DefaultTitle => "Scheduled export";

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        context.PushBusinessContext($"Scheduled export {ScheduledExportId}.");
        try
        {
            // A null export or one with Deleted set both end the run as Completed, not Error,
            // after a warning.
            var export = await ScheduledExport.GetAsync(context, ScheduledExportId, false, ct).ConfigureAwait(false);
            if (export == null || export.Deleted != null)
            {
                _logger.Warning("Scheduled export {Id} not found or deleted", ScheduledExportId);
                return ActionStateEnum.Completed;
            }

            // DeliveryEmailsJson is parsed as a JSON array of strings. An empty value, a null
            // array and blank entries all drop out, so a two-entry array whose second entry is
            // blank leaves one address.
            var emails = (export.DeliveryEmailsJson.IsEmpty() ? null : export.DeliveryEmailsJson.JsonToObject<string[]>())?
                .Where(x => !string.IsNullOrWhiteSpace(x)).ToArray() ?? [];
            if (emails.Length == 0)
            {
                _logger.Warning("Scheduled export {Id} ({Name}) has no delivery e-mail", export.ScheduledExportId, export.Name);
                return ActionStateEnum.Completed;
            }

            // The snapshot carries both the filters and the search. Both go into the id query, and
            // the filters are passed again to the export builder.
            var snapshot = ScheduledExportFilterSnapshot.Parse(export.FiltersSnapshotJson);
            var bookingIds = GetBookingIds(context, snapshot);
            var culture = CultureDomain.UnitedKingdomCultureInfo.Name;
            // bookingIds.Count is passed as the total, so the export always covers every matched
            // id. The default monitor table settings fix the columns, the culture is always the UK
            // one, and the export's creator is passed as the user.
            var built = await DashboardExportBuilder.BuildExportAsync(context, bookingIds, bookingIds.Count, DefaultMonitorTableSettings.Create(),
                snapshot.Filters, export.CreatedBy, culture, Watchdog, ct).ConfigureAwait(false);

            // The export is built once, and every address gets its own email with the same
            // subject, bodies and attachment.
            foreach (var to in emails)
            {
                var email = new EVDEFEN.Mail.Email
                {
                    To = to,
                    Subject = $"{export.Name}: {built.Subject}",
                    Priority = MimeKit.MessageImportance.Normal,
                    HtmlBody = built.HtmlBody,
                    PlainBody = built.PlainBody,
                    AttachmentFileName = built.FileName,
                    EmailType = EmailTypeEnum.DashboardExport,
                    Attachment = built.Content
                };
                // Saving the email stores it for sending.
                await email.SaveAsync(context, false, ct).ConfigureAwait(false);
            }

            _logger.Information("Scheduled export {Id} ({Name}) sent to {Count} address(es) with {Bookings} booking(s)",
                export.ScheduledExportId, export.Name, emails.Length, bookingIds.Count);
            return ActionStateEnum.Completed;
        }
        catch (OperationCanceledException)
        {
            // Cancellation is rethrown ahead of the general catch, so a stopped run is not logged
            // and turned into the Error state.
            throw;
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "Unable to run scheduled export {Id}", ScheduledExportId);
            return ActionStateEnum.Error;
        }
        finally
        {
            // Pops exactly the one business context pushed at the start.
            context.PopBusinessContext(1);
        }
    }

    /// <summary>
    /// The ids the dashboard shows for the filters and search, in the order the SQL gives them.
    /// </summary>
    private static IList<string> GetBookingIds(DataContext context, ScheduledExportFilterSnapshot snapshot)
    {
        // The SQL comes from the snapshot's filters and search, and only the first column of each
        // result row is read.
        var sql = BookingSqlCreator.GetTotalIdListSql(snapshot.Filters, snapshot.Search);

        var connection = ObjectFabric.DefaultDbBackend.CreateConnectionForContext(context);
        using var dbCommand = connection.Command(sql);
        // The timeout is in seconds, giving the id query up to five minutes.
        dbCommand.CommandTimeout = 300;

        var results = new List<string>();
        using var dataReader = dbCommand.ExecuteReader();
        while (dataReader.Read())
        {
            // Converting with the invariant culture makes a numeric id read the same whatever the
            // thread culture is.
            results.Add(Convert.ToString(dataReader.GetValue(0), CultureInfo.InvariantCulture));
        }
        return results;
    }
}
