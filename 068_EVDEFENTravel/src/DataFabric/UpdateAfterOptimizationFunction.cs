/*
 * Refreshes GDS bookings that were optimized recently but have not been synced since, by loading
 * and saving each one. The job first reads the widest quarantine check period across carriers to
 * set how far back to look. It then pulls the matching bookings in batches of up to 50. For each
 * one it builds a GdsBooking id, opens a child context limited to that booking's GDS and home PCC,
 * fetches the booking and saves it. Counts of updated, failed and missing bookings go into the
 * result message. Database errors are reported as a repeatable warning, cancellation is rethrown,
 * and any other error becomes an Error result.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    public class UpdateAfterOptimizationFunction : SingletonFunctionBase
    {
        /// <summary>
        /// Registered under the name "UpdateAfterOptimization" with global scope; no period is
        /// passed here, unlike the before-flight function.
        /// </summary>
        public UpdateAfterOptimizationFunction() : base("UpdateAfterOptimization", SingletonFunctionScopeEnum.Global)
        {

        }


        protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext parentContext, bool forcedStart, string? dataCustomData, CancellationToken ct)
        {
            // The tallies below are shared by every batch and appear only in the final result
            // message.
            var logger = Log.Logger.ForContext("SourceContext", "Update information after optimization");
            int totalUpdated = 0;
            int totalFailed = 0;
            int totalMissed = 0;

            // prepare context

            await using DataContext context = new DataContext(parentContext);


            // Pushed before the try so the finally can pop it on every exit path, including the
            // error returns and rethrown cancellation.
            context.PushBusinessContext("Update reservation data after optimization.");
            try
            {
                try
                {
                    // Starts from the configured default and is only raised, never lowered. For
                    // example, with a default of 30 and a carrier maximum of 45, the window is 45
                    // minutes.
                    var maxCheckPeriod = GDSCommonSettings.DefaultOptimizationQuarantineCheckPeriod;

                    var conn = await ObjectFabric.DefaultDbBackend!.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
                    {
                        await using var cmd = conn.Command("SELECT MAX(QuarantineCheckPeriod) FROM CarrierDetails");
                        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                        // An empty table or a NULL maximum leaves the default in place.
                        if (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            if (!await reader.IsDBNullAsync(0, ct).ConfigureAwait(false))
                            {
                                var period = reader.GetInt32(0);
                                if (period > maxCheckPeriod) maxCheckPeriod = period;
                            }
                        }

                    }

                    var idList = new List<string>();
                    do
                    {
                        // The list is reused across batches, so it is cleared first; an empty list
                        // after the query is the only normal way out of the loop.
                        idList.Clear();


                        // Both edges are recomputed for each batch. With a window of 45 and now at
                        // 12:00, the query selects bookings optimized after 11:15 and last synced
                        // before 11:58.
                        var nowUtc = DateTime.UtcNow;
                        var optimizationEdge = nowUtc.AddMinutes(-maxCheckPeriod);
                        var syncEdge = nowUtc.AddMinutes(-2);

                        conn = await ObjectFabric.DefaultDbBackend!.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);

                        // PostgreSQL and SQL Server cap each batch at 50 rows. Any other dialect
                        // gets no row limit.
                        string sql = conn.SqlDialect() switch
                        {

                            SqlDialectEnum.PostgreSql => @"SELECT Gds, Pnr, BookDate, LastSynced, HomePCC from GdsBooking 
WHERE LastOptimizationTime>@LastOptimizationTime
AND LastSynced<@LastSynced
LIMIT 50",

                            SqlDialectEnum.MSSql => @"SELECT TOP 50 Gds, Pnr, BookDate, LastSynced, HomePCC from GdsBooking 
WHERE LastOptimizationTime>@LastOptimizationTime
AND LastSynced<@LastSynced",
                            _ => @"SELECT Gds, Pnr, BookDate, LastSynced, HomePCC from GdsBooking 
WHERE LastOptimizationTime>@LastOptimizationTime
AND LastSynced<@LastSynced",
                        };

                        await using var cmd = conn.Command(sql)
                                                .Parameter("@LastOptimizationTime", optimizationEdge)
                                                .Parameter("@LastSynced", syncEdge);
                        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // Rows whose Gds text does not parse (case-insensitive) are skipped.
                            // If every row is skipped, the list stays empty and the loop ends even
                            // though rows matched.
                            if (Enum.TryParse<GdsEnum>(reader.GetSafeString(0), true, out var gds))
                            {
                                // Rebuilds the composite booking id from PNR, booking date, GDS
                                // and home PCC, which are the same four parts that DecodeId
                                // returns below.
                                var bookId = GdsBooking.EncodeId(reader.GetString(1), reader.GetSafeUtcDateTime(2), gds, reader.GetSafeString(4));
                                idList.Add(bookId);
                            }
                        }

                        if (idList.Count == 0)
                        {
                            break;
                        }

                        logger.Debug("Selected {Count} reservations to update information", idList.Count);

                        foreach (var bookingId in idList)
                        {
                            // Each booking gets its own disposable child context with mutable,
                            // optimistic-transaction hints, so its GDS restriction and business
                            // context do not leak into the next booking.
                            await using DataContext bookContext = new DataContext(context)
                            {
                                CacheUse = CacheUseHint.CommonlyUsed,
                                BackendHints = BackendHintEnum.MutableP | BackendHintEnum.OptimisticTransactions | BackendHintEnum.TransactionSensitiveP
                            };
                            bookContext.PushBusinessContext("Update reservation data after optimization for " + bookingId + ".");
                            try
                            {
                                GdsBooking.DecodeId(bookingId, out var pnr, out var bookDate, out var gds, out var homePcc);
                                // A failure to decode the id or set the restriction is logged but
                                // does not stop processing; the fetch below still runs without the
                                // restriction.
                                bookContext.SetGdsRestriction(bookingId, gds, homePcc, true, true);
                            }
                            catch (Exception ex)
                            {
                                logger.Fatal(ex, "Getting OpenPcc");
                            }

                            // A null result counts as missed rather than failed.
                            var book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, bookContext, true, ct).ConfigureAwait(false);
                            if (book is not null)
                            {
                                // Success is judged from SyncState after the save, not from the
                                // save call itself; a non-synchronized state counts as failed, and
                                // LastSyncError is logged.
                                await book.SaveAsync(bookContext, false, ct).ConfigureAwait(false);
                                if (book.SyncState == SyncStateEnum.Synchronized)
                                {
                                    logger.Information("Reservation {Pnr} updated after optimization", book.PNR);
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
                        // Checked once per batch, so cancellation takes effect only after the
                        // current batch has been fully processed.
                        ct.ThrowIfCancellationRequested();

                    } while (idList.Count > 0);

                    // Reached only after a query returns no usable rows.
                    return new SingletonFunctionBase.SingletonFunctionResult(SingleFunctionResultEnum.Success, $"Updated: {totalUpdated}, Failed:{totalFailed}, Missed:{totalMissed}");

                }
                catch (DbException ex)
                {
                    logger.Error(ex, "Exception when update reservation data after optimization");
                    // Database errors return WarningRepeat, unlike the generic Error below.
                    return new SingletonFunctionBase.SingletonFunctionResult(SingleFunctionResultEnum.WarningRepeat, "Exception when update reservation data after optimization: " + ex.Message);
                }
                catch (OperationCanceledException)
                {
                    // Rethrown so cancellation is not caught by the general handler and reported
                    // as an error.
                    throw;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Exception when update reservation data after optimization");
                    return new SingletonFunctionBase.SingletonFunctionResult(SingleFunctionResultEnum.Error, "Exception when update reservation data after optimization: " + ex.Message);
                }
            }
            finally
            {
                context.PopBusinessContext();

            }
        }
    }

}
