/*
 * Builds a dashboard export by fetching booking briefs with profits in batches of booking IDs,
 * rendering them to Excel and composing the export email's subject, HTML and plain bodies. While
 * it runs, it switches the caller's DataContext to forced cache use and a fixed set of backend
 * hints, and it stores the backend variables under a context key. The finally block restores the
 * previous cache setting and hints and clears that key, whether the export succeeds or throws.
 */
using System.Globalization;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Travel.Services.Bookings;
using Serilog;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Travel.Tasks;

namespace EVDEFEN.Travel.Services.Export;

/// <summary>
/// Builds the dashboard export by loading booking briefs with profits in batches.
/// </summary>
public static class DashboardExportBuilder
{
    /// <summary>
    /// Number of IDs per fetch; for example, 250 IDs are fetched as batches of 100, 100 and 50.
    /// </summary>
    private const int ExportBatchSize = 100;
    private static readonly ILogger _logger = Log.Logger.ForContext(typeof(DashboardExportBuilder));

    /// <summary>
    /// Builds an export from booking IDs. Uses GetBookingBriefDtoWithProfitsListAsync for each batch of IDs
    /// and produces the Excel content together with the export email body.
    /// </summary>
    public static async Task<DashboardExportResult> BuildExportAsync(
        DataContext     context,
        IList<string>   bookingIds,
        int             totalCount,
        TableSettings   settings,
        PriceOptimizerMonitorFilters filters,
        string userName,
        string userCulture,
        Watchdog watchdog,
        CancellationToken ct)
    {
        // Converted once and reused for both the subject and the file name, so the two always show
        // the same instant.
        var exportTime = DateTime.UtcNow.ToBackOfficeTime();
        var subject    = "Export of dashboard " + DateTimeHelper.ToCultureShortDateString(exportTime) + " at " + DateTimeHelper.ToCultureShortTimeString(exportTime);

        // A null result becomes an empty list, so ToExcel and the context key always receive a
        // list.
        IList<IVariable> variables = await VariablesService.GetAllVariablesAsync(
                context,
                true, 
                VariableScope.Backend, 
                VariableType.Unknown, 
                ct).ConfigureAwait(false) ?? new List<IVariable>();

        // The context belongs to the caller, so its settings are saved here for the finally block
        // to restore.
        var oldCacheUse     = context.CacheUse;
        var oldBackendHints = context.BackendHints;
        context.CacheUse    = CacheUseHint.UseAnyway;
        // The assignment replaces any hints the caller had set rather than combining with them.
        context.BackendHints = BackendHintEnum.No_GetAgentAAAs
                               | BackendHintEnum.No_GetBookingLfareCommissions
                               | BackendHintEnum.No_GetBookingVfareCommissions
                               | BackendHintEnum.No_DB_GetBookingDuplicationInformation
                               | BackendHintEnum.No_GetAllProfitInformation;
        // The finally block clears the same key string, so both spellings must stay identical.
        context["EXPORT_CUSTOM_VARIANLE_LIST_KEY"] = variables;

        try
        {
            // An unknown culture name makes GetCultureInfo throw before any batch is fetched. The
            // domain is disposed when the try block exits, before the finally block runs.
            using var domain = new CultureDomain(
                                                 CultureDomain.UnitedKingdomCultureInfo,
                                                 CultureInfo.GetCultureInfo(userCulture));

            var offset = 0;
            var bookings = new List<BookingOptimizationExportDto>();
            // With an empty ID list the loop is skipped and an export with no bookings is built.
            while (offset < bookingIds.Count)
            {
                // The watchdog is optional; it is signalled once per batch, so long exports keep
                // reporting progress.
                watchdog?.Alive();
                var idBatch = bookingIds.Skip(offset).Take(ExportBatchSize).ToList();
                var bookingBatch = await BookingListServiceAsync.GetBookingBriefDtoWithProfitsListAsync(context, idBatch, watchdog, ct).ConfigureAwait(false);
                bookings.AddRange(bookingBatch);
                // The offset always advances by the full batch size, even after a short last
                // batch, which ends the loop.
                offset += ExportBatchSize;
            }

            watchdog?.Alive();
            // totalCount is passed separately and is not derived from the number of bookings
            // loaded.
            var content = DashboardExportService.ToExcel(
                                                     bookings,
                                                     totalCount,
                                                     settings,
                                                     variables,
                                                     userName,
                                                     context,
                                                     ct,
                                                     watchdog: watchdog,
                                                     logger: _logger);

            DashboardExportAction.GetExportEmailBody(bookings, filters, subject, context, out var htmlBody, out var plainBody);
            _logger.Debug("DashboardExportBuilder: built export with {Count} records", bookings.Count);

            return new DashboardExportResult
                   {
                       Content = content,
                       Subject = subject,
                       HtmlBody = htmlBody,
                       PlainBody = plainBody,
                       FileName = DashboardExportAction.GetFileName(exportTime)
                   };
        }
        finally
        {
            // The context settings are restored even when fetching or rendering throws.
            context.CacheUse      = oldCacheUse;
            context.BackendHints  = oldBackendHints;
            context["EXPORT_CUSTOM_VARIANLE_LIST_KEY"] = null;
        }
    }
}

/// <summary>
/// Result of a dashboard export: Excel content plus email parts.
/// </summary>
public sealed class DashboardExportResult
{
    public byte[] Content { get; init; } = [];
    public string Subject { get; init; } = string.Empty;
    public string HtmlBody { get; init; } = string.Empty;
    public string PlainBody { get; init; } = string.Empty;
    public string FileName { get; init; } = string.Empty;
}
