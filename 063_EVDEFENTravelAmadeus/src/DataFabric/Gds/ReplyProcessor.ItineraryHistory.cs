/*
 * Builds a booking's itinerary history from its history reply and, when the booking was split from
 * another PNR, adds the parent PNR's records from before the split. The parent history comes from
 * a reply passed in, from the history stored on the parent booking, or from a live session query
 * that runs only when real GDS access is allowed. Parent records dated at or after the child's
 * earliest record are dropped.
 */
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.Amadeus.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    public static async Task<ItineraryHistory?> GetCompleteItineraryHistoryAsync(DataContext context, bool disableRealGdsAccess, GdsBooking book, PNR_DisplayHistoryReply? itineraryHistoryReply, PNR_DisplayHistoryReply? parentItineraryHistoryReply = null, CancellationToken ct = default)
    {
        var lSerilogLogger = Log.ForContext("SourceContext", "1A:GetCompleteItineraryHistoryAsync");

        // The child history is built with the booking's version number; the parent histories built
        // below are not given one.
        var lResult = await ItineraryHistoryBuilder.GetItineraryHistoryAsync(context, itineraryHistoryReply, book.VersionNumber)
            .ConfigureAwait(false);

        if (!string.IsNullOrWhiteSpace(book.SplitFromPnr))
        {
            ItineraryHistory? lParentHistory = null;

            // The parent is looked up only when no parent reply was passed in and live access is
            // allowed; a reply that is passed in is turned into the parent history below.
            if ((parentItineraryHistoryReply == null && disableRealGdsAccess == false))
            {
                #pragma warning disable U2U1051
                // The backend hints and GDS restriction set below apply to this new context, lDc,
                // and not to the caller's context; lDc is disposed when this block ends.
                await using var lDc = new DataContext(context);
                #pragma warning restore U2U1051
                lDc.BackendHints = BackendHintEnum.DatabaseContainer_Id0 | BackendHintEnum.TableAmadeusHistory | BackendHintEnum.TableAmadeusFlightStatus | BackendHintEnum.TableAmadeusHotelStatus;

                var lExistingParentBook = ObjectFabric.GetObject<GdsBooking>(GdsBooking.EncodeId(book.SplitFromPnr, null, GdsEnum.Amadeus, null), lDc);
                // The restriction uses the booking's PCC from the context, falling back to
                // book.OpenPcc when that is null.
                lDc.SetGdsRestriction(GdsEnum.Amadeus, context.GetGdsPcc(book.Id) ?? book.OpenPcc);
                if (lExistingParentBook?.ItineraryHistory is null)
                {
                    lSerilogLogger.Debug("Trying to get history for PNR {ParentPnr} (parent of {Pnr})", book.SplitFromPnr, book.PNR);

                    var lCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(lDc, GdsEnum.Amadeus, pcc: null, ct, 60*1000).ConfigureAwait(false);
                    var parentSession = lCreationResult.Session as AmadeusSession;
                    if (parentSession?.SessionData != null)
                    {
                        try
                        {
                            // The stored parent's booking date is passed when a parent booking
                            // exists. If NoBookingException is thrown, it is logged and
                            // lParentHistory stays null, so the empty-history branch below runs.
                            parentItineraryHistoryReply = await parentSession.GetPnrDisplayHistoryReply(lDc, book.SplitFromPnr, lExistingParentBook?.BookDateUtc, ct).ConfigureAwait(false);
                            lParentHistory = await ItineraryHistoryBuilder.GetItineraryHistoryAsync(lDc, parentItineraryHistoryReply).ConfigureAwait(false);
                        }
                        catch (NoBookingException e)
                        {
                            lSerilogLogger.Error(e, "Cannot get history for split parent PNR {ParentPnr}", book.SplitFromPnr);
                        }
                    }
                    if (lParentHistory != null)
                    {
                        // Recording the merge and storing the fetched history on the parent
                        // booking both use the caller's context, not lDc.
                        HistoryItemMergedItineraryHistory.Record(context, parentSession, book.SplitFromPnr);
                        if (lExistingParentBook != null)
                        {
                            await lExistingParentBook.SetItineraryHistoryAsync(context, lParentHistory, ct).ConfigureAwait(false);
                        }
                    }
                    else
                    {
                        // This branch runs when no session was available or the parent booking was
                        // not found; the empty history is set on the caller's context.
                        lParentHistory = ItineraryHistory.EmptyHistory(book.SplitFromPnr);
                        ItineraryHistory.SetToContext(context, lParentHistory);
                    }
                }
                else
                {
                    lParentHistory = lExistingParentBook.ItineraryHistory;
                }
            }
            else if (parentItineraryHistoryReply != null)
            {
                lParentHistory = await ItineraryHistoryBuilder.GetItineraryHistoryAsync(context, parentItineraryHistoryReply).ConfigureAwait(false);
            }

            // A null parent history, or one with no records, skips the merge, and the child
            // history is returned as built.
            if (lParentHistory?.Records.Length > 0)
            {

                //Removing records of history that took place after the split.
                //We would have all these records duplicated
                var lRecords = new List<ItineraryHistoryRecord>(lResult?.Records ?? []);
                // Example: child records at 10:00 and 12:00 give a cutoff of 10:00, so a parent
                // record at 09:00 is added and one at 11:00 is not. With no child records, the
                // current time is the cutoff.
                var lMinDate = lRecords.Count == 0 ? DateTime.UtcNow : lRecords.Min(x => x.RecordTimeUtc);
                foreach (var lRecord in lParentHistory.Records)
                {
                    if (lRecord.RecordTimeUtc < lMinDate)
                        lRecords.Add(lRecord);
                }

                // Parent records are appended after the child records without sorting, and the PNR
                // falls back to book.PNR when no child history was built.
                lResult = new ItineraryHistory(lResult?.Pnr??book.PNR, lRecords, book.VersionNumber);
            }
        }
        return lResult;
    }
}
