/*
 * Cancels flight segments on a booking through a GDS session in one of two modes: the whole
 * itinerary, or only future, non-missed flight segments whose status is in a configured list. In
 * whole-itinerary mode, Amadeus bookings go to a helper that deletes the future flight and arunk
 * segments directly, and other GDS types use a single cancel-entire command. Each success rereads
 * the booking and records a history item. Failures outside the Amadeus helper share one path that
 * records an error and tries ignore-and-reread, which turns into Error or Fatal. The file also
 * builds the action title from the mode and gives the mode enum a display string.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;


// ReSharper disable InconsistentNaming

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Cancel complete itinerary action.
    /// </summary>
    public class GdsCancelItineraryAction : GdsActionBase
    {
        /// <summary>
        /// Defaults to whole-itinerary mode. SegmentStatuses stays null.
        /// </summary>
        public GdsCancelItineraryAction()
            : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsCancelItineraryAction_DisplayName)
        {
            Mode = GdsCancelItineraryMode.WholeItinerary;
        }

        public GdsCancelItineraryAction(GdsCancelItineraryMode mode, string segmentStatuses)
            : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsCancelItineraryAction_DisplayName)
        {
            Mode = mode;

            SegmentStatuses = segmentStatuses;
        }

        /// <summary>
        /// Which itinerary to cancel.
        /// </summary>
        [DataMember]
        public GdsCancelItineraryMode Mode { get; set; }

        /// <summary>
        /// List of statuses to delete segments by.
        /// </summary>
        [DataMember]
        public string SegmentStatuses { get; set; }

        /// <summary>
        /// segments and cancelResult are declared outside the switch so the shared error path below
        /// can report them. segments is still null when a whole-itinerary cancel fails.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            GdsSegment[] segments = null;
            GdsSession.GdsFunctionResult cancelResult = null;

            switch (Mode)
            {
                case GdsCancelItineraryMode.WholeItinerary:
                    // Skipped when no real flight segment has type Flight. This includes an empty
                    // list, because All is true on an empty sequence.
                    if (book.GetRealFlightSegments(context, false).All(x => x.SegmentType != SegmentTypeEnum.Flight))
                    {
                        await HistoryItemGdsCancelItineraryNoToCancel.RecordAsync(context, session, book, ct).ConfigureAwait(false);
                        return ActionStateEnum.Skipped;
                    }

                    switch (session.GDSType)
                    {
                        case GdsEnum.Amadeus:
                            // The Amadeus result is returned directly, so its failures never reach
                            // the shared ignore-and-reread path.
                            return await DeleteAllAmadeusSegmentsAsync(context, session, book, resultData, ct).ConfigureAwait(false);

                        default:
                            cancelResult = await session.CancelEntireItineraryAsync(book, context, ct).ConfigureAwait(false);
                            if (cancelResult.OK)
                            {
                                await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
                                await HistoryItemGdsCancelItineraryWholeItinerary.RecordAsync(context, session, book, ct).ConfigureAwait(false);
                                return ActionStateEnum.Done;
                            }

                            // A failed cancel-entire breaks out to the shared error path.
                            break;
                    }

                    break;

                case GdsCancelItineraryMode.SegmentsByStatus:
                    //read booking segments
                    if (string.IsNullOrWhiteSpace(SegmentStatuses))
                    {
                        resultData.HistoryEvent = await HistoryItemGdsCancelItineraryNoStatusParameter.RecordAsync(context, session, ct).ConfigureAwait(false);
                        resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                        return ActionStateEnum.Error;
                    }

                    var stats = SegmentStatuses.SplitToArray();

                    var utcNow = DateTime.UtcNow;
                    // Statuses match case-insensitively. Example: with the list holding HX, a
                    // flight with status hx departing tomorrow is chosen, but the same flight
                    // departing yesterday, or marked missed, is not.
                    segments = book.GetSegments(context).OfType<GdsFlightSegment>().Where(seg => !seg.IsMissed && seg.GetDepartureDateTimeUtc(context) > utcNow && stats.Any(s => s.Equals(seg.Status, StringComparison.OrdinalIgnoreCase))).ToArray();

                    //filter segments by status
                    if (segments.Length == 0)
                    {
                        await HistoryItemGdsCancelItineraryNoToCancelFiltered.RecordAsync(context, session, book, SegmentStatuses, ct).ConfigureAwait(false);
                        return ActionStateEnum.Skipped;
                    }

                    // Worldspan and Galileo do not delete arunk if its the only one, try to be logical about this and remove at least trimmed arunks
                    if (session.GDSType == GdsEnum.Worldspan || session.GDSType == GdsEnum.Galileo)
                    {
                        var deleteArunks = new System.Collections.Generic.List <GdsArunkSegment>();
                        // Holds the flight segments that stay, plus every non-missed arunk, in
                        // segment-number order. Flights being deleted are left out, so arunks
                        // separated only by those flights become adjacent.
                        GdsSegment[] allSegments = book.GetSegments(context).Where(x => !x.IsMissed).Where(x => (x is GdsFlightSegment fs && segments.All(z => !fs.Equals(z))) || x is  GdsArunkSegment).OrderBy(x => x.SegmentNumber).ToArray();
                        // Runs only with more than two arunks. Within each run of adjacent arunks,
                        // all but the first are added for deletion. For F1, A2, A3, A4, F5, A6,
                        // arunks A3 and A4 are added, while A2 and A6 stay.
                        if (allSegments.Count(x => x is GdsArunkSegment) > 2)
                        {
                            GdsArunkSegment lastArunk = null;
                            foreach (GdsSegment seg in allSegments)
                            {
                                if (seg is not GdsArunkSegment arunk)
                                {
                                     lastArunk = null;
                                    continue;
                                }

                                if (lastArunk != null)
                                    deleteArunks.Add(arunk);
                                lastArunk = arunk;
                            }
                        }
                        
                        if (deleteArunks.Count > 0)
                        {
                            // Extra arunks are merged in and the list is re-sorted by segment
                            // number before the delete.
                            segments = segments.Concat(deleteArunks).OrderBy(x => x.SegmentNumber).ToArray();
                        }
                    }

                    // Sabre does not complain about deleting an unsegmented arunk, so just get rid of it
                    if (segments.Any() && session.GDSType == GdsEnum.Sabre)
                    {
                        // For Sabre, every non-missed arunk is added, whatever its position.
                        var deleteArunks = book.GetSegments(context).Where(x => !x.IsMissed).Where(x => x is GdsArunkSegment).OrderBy(x => x.SegmentNumber).ToList();
                        if (deleteArunks.Count > 0)
                        {
                            segments = segments.Concat(deleteArunks).OrderBy(x => x.SegmentNumber).ToArray();
                        }
                    }

                    // The to-cancel entry is recorded before the delete, so it exists even when
                    // the delete fails.
                    await HistoryItemGdsCancelItineraryToCancel.RecordAsync(context, session, segments, ct).ConfigureAwait(false);
                    cancelResult = await session.DeleteSegmentsAsync(context, book, segments, ct).ConfigureAwait(false);
                    if (cancelResult.OK)
                    {
                        await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
                        await HistoryItemGdsCancelItineraryCanceled.RecordAsync(context, session, segments, ct).ConfigureAwait(false);
                        return ActionStateEnum.Done;
                    }

                    break;
            }

            // The error text prefers the result's errors and warnings joined with CRLF, and falls
            // back to the session's last command error. The null-conditional access covers the
            // case where no command ran.
            resultData.ErrorInfo = cancelResult?.ErrorsAndWarnings?.Length > 0 ? string.Join("\r\n", cancelResult.ErrorsAndWarnings) : session.LastCommandError;
            resultData.HistoryEvent = await HistoryItemGdsCancelItineraryError.RecordAsync(context, session, segments, resultData.ErrorInfo, ct).ConfigureAwait(false);
            // If the ignore-and-reread succeeds, the result is Error. Otherwise the booking is
            // left for an operator.
            GdsSession.GdsFunctionResult irResult = await session.IgnoreAndRereadAsync(context, book, ct, 0).ConfigureAwait(false);
            return irResult.OK ? ActionStateEnum.Error : ActionStateEnum.Fatal;
        }

        /// <summary>
        /// Ignores SegmentStatuses. It deletes every non-missed arunk and every non-missed flight
        /// segment that departs after now, in segment-number order.
        /// </summary>
        private async Task<ActionStateEnum> DeleteAllAmadeusSegmentsAsync(DataContext context, GdsSession session, GdsBooking book, ActionResultAnswer resultData, CancellationToken ct)
        {
            var utcNow = DateTime.UtcNow;
            var segments = book.GetSegments(context).Where(x => !x.IsMissed && (x is GdsFlightSegment fs && fs.GetDepartureDateTimeUtc(context) > utcNow || x is GdsArunkSegment)).OrderBy(x => x.SegmentNumber).ToArray();

            //filter segments by status
            if (segments.Length == 0)
            {
                // Records the filtered no-op entry with SegmentStatuses, which is null when the
                // parameterless constructor was used.
                await HistoryItemGdsCancelItineraryNoToCancelFiltered.RecordAsync(context, session, book, SegmentStatuses, ct).ConfigureAwait(false);
                return ActionStateEnum.Skipped;
            }

            await HistoryItemGdsCancelItineraryToCancel.RecordAsync(context, session, segments, ct).ConfigureAwait(false);
            GdsSession.GdsFunctionResult cancelResult = await session.DeleteSegmentsAsync(context, book, segments, ct).ConfigureAwait(false);
            if (cancelResult.OK)
            {
                await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
                await HistoryItemGdsCancelItineraryCanceled.RecordAsync(context, session, segments, ct).ConfigureAwait(false);
                return ActionStateEnum.Done;
            }

            // Unlike the shared error path, this one returns Error without ignore-and-reread.
            resultData.ErrorInfo = cancelResult.ErrorsAndWarnings?.Length > 0 ? string.Join("\r\n", cancelResult.ErrorsAndWarnings) : session.LastCommandError;
            resultData.HistoryEvent = await HistoryItemGdsCancelItineraryError.RecordAsync(context, session, segments, resultData.ErrorInfo, ct).ConfigureAwait(false);
            return ActionStateEnum.Error;
        }

        /// <summary>
        /// Mode and SegmentStatuses are configurable, unlike the destroy action.
        /// </summary>
        public override bool HasProperties => true;

        public override void BuildTitle()
        {
            switch (Mode)
            {
                case GdsCancelItineraryMode.WholeItinerary:
                    Title = GlobalStrings.GdsCancelItineraryAction_DisplayNameWhole;
                    break;

                case GdsCancelItineraryMode.SegmentsByStatus:
                    // The raw status list is inserted into the localized title format.
                    Title = string.Format(GlobalStrings.GdsCancelItineraryAction_DisplayNameSegmentsByStatus, SegmentStatuses);
                    break;

                default:
                    Title = GlobalStrings.GdsCancelItineraryAction_DisplayName;
                    break;
            }
        }
    }

    public static class GdsCancelItineraryModeHelper
    {
        public static string ToHumanString(this GdsCancelItineraryMode value)
        {
            // Values without a localized string fall back to the enum name.
            return value switch
            {
                GdsCancelItineraryMode.WholeItinerary => GlobalStrings.GdsCancelItineraryMode_WholeItinerary,
                GdsCancelItineraryMode.SegmentsByStatus => GlobalStrings.GdsCancelItineraryMode_SegmentsByStatus,
                _ => value.ToString()
            };
        }
    }
}
