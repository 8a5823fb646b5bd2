/*
 * Refreshes GDS bookings that have flight segments departing soon, so that reservation data is
 * re-synced shortly before travel. The job runs on a ten-minute period and only when the
 * before-trip update setting is on. In each pass it selects up to 50 distinct booking ids whose
 * segments fall inside a window of the configured gap minutes around now. It then loads each
 * booking in a child context limited to its GDS and home PCC and saves it. Passes repeat until a
 * query returns nothing. Results are tallied as updated, failed or missed, cancellation is
 * rethrown, and any other error becomes an Error result.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    public class UpdateBeforeFlightFunction : SingletonFunctionBase
    {
        public UpdateBeforeFlightFunction() : base("UpdateBeforeFlight", SingletonFunctionScopeEnum.Global, period: TimeSpan.FromMinutes(10))
        {

        }

        protected override bool IsEnabled(DataContext context)
        {
            // When the setting is off, this reports the function as disabled.
            return GDSCommonSettings.UseGdsBeforeTripUpdate;
        }

        protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string? dataCustomData, CancellationToken ct)
        {
            // Fails fast before any business context is pushed if no default backend is
            // configured.
            var backend = ObjectFabric.DefaultDbBackend ?? throw new InvalidOperationException("DefaultDbBackend is not set");
            var logger = Log.Logger.ForContext("SourceContext", "Update information before departure");
            int totalUpdated = 0;
            int totalFailed = 0;
            int totalMissed = 0;


            // Pushed before the try so that the finally pops it on every exit path.
            context.PushBusinessContext("Update reservation data before departure.");
            try
            {
                try
                {
                    var idList = new List<string>();
                    do
                    {
                        idList.Clear();
                        // The gap is re-read on each pass, so a changed setting applies to the
                        // next batch.
                        var gap = GDSCommonSettings.GdsBeforeTripUpdateGap;
                        var nowUtc = DateTime.UtcNow;
                        // With a gap of 30 and now at 10:00, the upper departure edge is 10:30 and
                        // minusEdge is 9:30.
                        var departureEdgeUtc = nowUtc.AddMinutes(gap);
                        var minusEdge = nowUtc.AddMinutes(-gap);

                        var conn = await backend.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false)
                                    ?? throw new Exception("Unable to get DbConnection.");

                        // PostgreSQL and SQL Server select segments that depart before the edge,
                        // are still in the air or not yet arrived (arrival after now), and were
                        // last synced more than gap minutes before departure; the gap is written
                        // into the SQL text as a number. The fallback dialect instead requires
                        // departure after now and LastSynced before minusEdge, and has no row
                        // limit.
                        string sql = conn.SqlDialect() switch
                        {
                            SqlDialectEnum.PostgreSql => $@"SELECT DISTINCT GdsBookingId FROM GdsFlightSegment
WHERE DepartureDateTimeUtc<@departureEdgeUtc
  AND Missed=false
  AND ArrivalDateTimeUtc>@now
  AND DepartureDateTimeUtc - LastSynced > interval '{gap} minutes'
LIMIT 50",

                            SqlDialectEnum.MSSql => $@"SELECT DISTINCT TOP 50 GdsBookingId FROM GdsFlightSegment
WHERE DepartureDateTimeUtc<@departureEdgeUtc
AND Missed=0
AND ArrivalDateTimeUtc>@now
AND DATEDIFF(minute, LastSynced, DepartureDateTimeUtc) > {gap}",

                            _ => @"SELECT DISTINCT GdsBookingId FROM GdsFlightSegment
WHERE DepartureDateTimeUtc<@departureEdgeUtc 
  AND DepartureDateTimeUtc>@now
  AND LastSynced<@minusEdge
  AND Missed=false",
                        };
                        // All three parameters are always bound, although only the fallback query
                        // references @minusEdge.
                        await using var cmd = BelbeRix.DbConnectionExtension.Command(conn, sql)
                                                  .Parameter("@departureEdgeUtc", departureEdgeUtc)
                                                  .Parameter("@now", nowUtc)
                                                  .Parameter("@minusEdge", minusEdge);

                        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // The query returns the stored GdsBookingId directly, so no id is
                            // rebuilt here, unlike the after-optimization job.
                            idList.Add(reader.GetString(0));
                        }

                        if (idList.Count == 0)
                        {
                            break;
                        }

                        logger.Debug("Selected {Count} reservations to update information", idList.Count);

                        foreach (var bookingId in idList)
                        {
                            await using DataContext bookContext = new DataContext(context)
                            {
                                CacheUse = CacheUseHint.CommonlyUsed,
                                BackendHints = BackendHintEnum.MutableP | BackendHintEnum.OptimisticTransactions | BackendHintEnum.TransactionSensitiveP
                            };
                            bookContext.PushBusinessContext("Update reservation data before departure for " + bookingId + ".");
                            try
                            {
                                // A decode or restriction failure is only logged; the booking is
                                // still fetched afterwards.
                                GdsBooking.DecodeId(bookingId, out var pnr, out var bookDate, out var gds, out var homePcc);
                                bookContext.SetGdsRestriction(bookingId, gds, homePcc, true, true);
                            }
                            catch (Exception ex)
                            {
                                logger.Fatal(ex, "Getting OpenPcc");
                            }

                            var book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, bookContext, true, ct).ConfigureAwait(false);
                            if (book is not null)
                            {
                                // The save is given the outer context, while the fetch used
                                // bookContext.
                                await book.SaveAsync(context, false, ct).ConfigureAwait(false);
                                // Success is decided by SyncState after the save, not by the save
                                // call returning.
                                if (book.SyncState == SyncStateEnum.Synchronized)
                                {
                                    logger.Information("Reservation {Pnr} updated before trip", book.PNR);
                                    totalUpdated++;
                                }
                                else
                                {
                                    logger.Warning("Cannot update reservation info for {Pnr}. {Error}", book.PNR, book.LastSyncError);
                                    totalFailed++;
                                }

                            }
                            else
                            {
                                logger.Warning("Cannot get reservation for {BookId}",bookingId);
                                totalMissed++;
                            }
                        }
                        // Cancellation is checked between batches, not between bookings.
                        ct.ThrowIfCancellationRequested();

                    } while (idList.Count > 0);

                    // Reached only when a pass finds no booking ids.
                    return new SingletonFunctionBase.SingletonFunctionResult(SingleFunctionResultEnum.Success, $"Updated: {totalUpdated}, Failed:{totalFailed}, Missed:{totalMissed}");

                }
                catch (OperationCanceledException)
                {
                    // Rethrown so that the general handler below does not turn cancellation into
                    // an Error result.
                    throw;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Exception when update reservation data before departure");
                    // Every other exception, database errors included, ends the run with Error and
                    // the exception message.
                    return new SingletonFunctionBase.SingletonFunctionResult(SingleFunctionResultEnum.Error, "Exception when update reservation data before departure: " + ex.Message);
                }
            }
            finally
            {
                context.PopBusinessContext();

            }
        }
    }

}
