/*
 * Builds the itinerary history for an Amadeus booking from a history display reply and, when the
 * booking was split from another PNR, extends it with that parent PNR's older records. The parent
 * history comes from a supplied parent reply, from the parent booking's stored history, or from a
 * live history request over a session opened in a child data context. A parent history fetched
 * live is recorded as merged and saved on the parent booking. If none can be fetched, an empty
 * history for the parent PNR is put into the context instead.
 */
using Serilog;
using Serilog.Core;
using BrivoLio;
using EVDEFEN.Travel.Amadeus.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

/// <summary>
/// Обработчик результата вызова PNR_Reply и PNR_Retrieve для 1А.
/// </summary>
public partial class ReplyProcessor
{
    /// <summary>
    /// A supplied parentItineraryHistoryReply always takes precedence; disableRealGdsAccess only
    /// matters when that reply is null.
    /// </summary>
    public static async Task<ItineraryHistory> GetCompleteItineraryHistoryAsync(
        DataContext context,
        PNR_DisplayHistoryReply itineraryHistoryReply,
        GdsBooking book,
        PNR_DisplayHistoryReply? parentItineraryHistoryReply,
        bool disableRealGdsAccess,
        CancellationToken ct)
    {
        var log = Log.ForContext(Constants.SourceContextPropertyName, "1A:GetCompleteItineraryHistoryAsync");

        var itineraryHistory = await ItineraryHistoryBuilder.GetItineraryHistoryAsync(context, itineraryHistoryReply, book.VersionNumber)
            .ConfigureAwait(false);

        if (!string.IsNullOrWhiteSpace(book.SplitFromPnr))
        {
            ItineraryHistory? parentIh = null;

            // When real GDS access is disabled and no reply is supplied, parentIh stays null and no parent records are
            // added.
            if (parentItineraryHistoryReply == null && !disableRealGdsAccess)
            {
                // The parent lookup runs in a separate context, so the backend hints and GDS
                // restriction set below do not change the caller's context; await using disposes
                // it at the end of the block.
                var childContext = new DataContext(context);

                await using var _ = childContext.ConfigureAwait(false);

                childContext.BackendHints = BackendHintEnum.AllDbHintsExceptUSeExistingConnection;

                var parentBook = ObjectFabric.GetObject<GdsBooking>(
                    GdsBooking.EncodeId(book.SplitFromPnr, default, GdsEnum.Amadeus), childContext);

                // Restricts the lookup to the PCC mapped to the current booking in the caller's
                // context, or to the booking's open PCC if there is none.
                childContext.SetGdsRestriction(GdsEnum.Amadeus,
                    context.GetGdsPcc(book.Id) ?? book.OpenPcc, true);

                // A history already stored on the parent booking is reused without any GDS
                // request.
                if (parentBook?.ItineraryHistory == null)
                {
                    // Справляемся через сервер.
                    log.Debug("Trying to get history for PNR {ParentPnr} (parent of {Pnr})", book.SplitFromPnr, book.PNR);

                    var sessionCreationResult =
                        await GdsSession.GetOrCreateOpenedSessionAsync(childContext, GdsEnum.Amadeus, default, ct)
                            .ConfigureAwait(false);

                    // If the session is not an AmadeusSession or has no session data, no request
                    // is made and the empty-history branch below runs.
                    var session = sessionCreationResult.Session as AmadeusSession;

                    if (session?.SessionData != null)
                    {
                        try
                        {
                            // The parent's booking date is passed only when the parent booking is
                            // known; otherwise it is null.
                            parentItineraryHistoryReply = await session.GetPnrDisplayHistoryReply(
                                    childContext, book.SplitFromPnr, parentBook?.BookDateUtc, ct)
                                .ConfigureAwait(false);

                            parentIh = await ItineraryHistoryBuilder.GetItineraryHistoryAsync(childContext, parentItineraryHistoryReply)
                                .ConfigureAwait(false);
                        }
                        catch (NoBookingException nbe)
                        {
                            // Only a missing booking is caught; parentIh then stays null and an
                            // empty parent history is used. Other exceptions propagate.
                            log.Error(nbe, "Cannot get history for split parent PNR {ParentPnr}", book.SplitFromPnr);
                        }
                    }

                    if (parentIh != null)
                    {
                        // Recorded in the caller's context rather than the child context.
                        await HistoryItemMergedItineraryHistory.RecordAsync(context, session, book.SplitFromPnr, ct);

                        if (parentBook != null)
                        {
                            await parentBook.SetItineraryHistoryAsync(context, parentIh, ct).ConfigureAwait(false);
                        }
                    }
                    else
                    {
                        parentIh = ItineraryHistory.EmptyHistory(book.SplitFromPnr);
                        ItineraryHistory.SetToContext(context, parentIh);
                    }
                }
                else
                {
                    parentIh = parentBook.ItineraryHistory;
                }
            }
            else if (parentItineraryHistoryReply != null)
            {
                parentIh = await ItineraryHistoryBuilder.GetItineraryHistoryAsync(context, parentItineraryHistoryReply)
                    .ConfigureAwait(false);
            }

            // Without parent records, the child history is returned unchanged.
            if (parentIh?.Records.Length > 0)
            {
                List<ItineraryHistoryRecord> historyRecords = new(itineraryHistory?.Records ?? []);

                // Добавляем записи родительской истории, которые старее записей текущей.
                var minTime = historyRecords.Count == 0 ? DateTime.UtcNow : historyRecords.Min(x => x.RecordTimeUtc);

                // Example: if the earliest child record is at 10:00, parent records at 09:00 and
                // 09:30 are added and one at 10:00 is skipped. With no child records, the cutoff
                // is the current UTC time.
                foreach (var record in parentIh.Records)
                {
                    if (record.RecordTimeUtc < minTime)
                        historyRecords.Add(record);
                }

                // Older parent records follow the child's records without re-sorting, and the PNR
                // falls back to the booking's own.
                itineraryHistory = new ItineraryHistory(itineraryHistory?.Pnr ?? book.PNR, historyRecords, book.VersionNumber);
            }
        }

        return itineraryHistory;
    }
}
