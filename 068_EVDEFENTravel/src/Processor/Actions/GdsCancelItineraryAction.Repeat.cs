/*
 * Cancels flights in a GDS booking, either the whole itinerary or only the future flight segments
 * whose status is in a configured list. On a successful GDS command, each path writes history
 * items before and after it, then re-reads the booking. In whole mode, Amadeus sessions delete
 * future flight and arunk segments one by one instead of calling the cancel-entire command. In
 * status mode, arunk segments are added to the deletion for Sabre, Eltatra and Travelport. A
 * non-Amadeus failure records the error text, then the result of IgnoreAndRereadAsync decides
 * between SystemFailed and Overtime.
 */
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsCancelItineraryAction : GdsActionBase
    {
        /// <summary>
        /// SegmentStatuses stays null here, which matters only in SegmentsByStatus mode and in the
        /// Amadeus empty-result history item.
        /// </summary>
        public GdsCancelItineraryAction()
            : base(typeof(ActionResultAnswer), false, I18n.GlobalStrings.GdsCancelItineraryAction_DisplayName) =>
            Mode = GdsCancelItineraryMode.WholeItinerary;

        public GdsCancelItineraryAction(GdsCancelItineraryMode mode, string segmentStatuses)
            : base(typeof(ActionResultAnswer), false, I18n.GlobalStrings.GdsCancelItineraryAction_DisplayName)
        {
            Mode = mode;
            SegmentStatuses = segmentStatuses;
        }

        [DataMember] public GdsCancelItineraryMode Mode { get; set; }

        [DataMember] public string SegmentStatuses { get; set; }

        protected override async Task<ActionStateEnum> OnDoAsync(
            ActionResultAnswer resultData,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            CancellationToken ct)
        {
            // Both stay null on the whole-itinerary path until a cancel is attempted, so the
            // shared error block below reads them with null-safe access.
            GdsSegment[]? segments = null;
            GdsSession.GdsFunctionResult? cancelResult = null;
            if (Mode == GdsCancelItineraryMode.WholeItinerary)
            {
                // All is true for an empty sequence, so a booking with no real flight segments is
                // skipped as well.
                if (book.GetRealFlightSegments(context, false).All(x => x.SegmentType != SegmentTypeEnum.Regular))
                {
                    // Only irregular segments
                    HistoryItemGdsCancelItineraryNoToCancel.Record(context, session, book);
                    return ActionStateEnum.Skipped;
                }

                // This path returns directly, so its failures never reach IgnoreAndRereadAsync
                // below.
                if (session.GDSType == GdsEnum.Amadeus)
                    return await DeleteAllAmadeusSegmentsAsync(context, session, book, resultData, ct)
                        .ConfigureAwait(false);

                cancelResult = await session.CancelEntireItineraryAsync(book, context, ct).ConfigureAwait(false);
                // When the cancel fails, the status-mode block is passed over and control falls
                // through to the shared error block with cancelResult set.
                if (cancelResult.OK)
                {
                    await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
                    HistoryItemGdsCancelItineraryWholeItinerary.Record(context, session, book);
                    return ActionStateEnum.Completed;
                }
            }

            if (Mode == GdsCancelItineraryMode.SegmentsByStatus)
            {
                // Without statuses the action fails as SystemFailed before any GDS command is
                // sent.
                if (string.IsNullOrWhiteSpace(SegmentStatuses))
                {
                    resultData.HistoryEvent = HistoryItemGdsCancelItineraryNoStatusParameter.Record(context, session);
                    resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                    return ActionStateEnum.SystemFailed;
                }

                var stats = SegmentStatuses.SplitToArray();
                var utcNow = DateTime.UtcNow;
                
                // Example: for the list ["HK"], a segment with status "hk" departing tomorrow is
                // selected because the comparison ignores case. A missed segment or one that
                // departed yesterday is not selected.
                segments = book.GetSegments(context)
                    .OfType<GdsFlightSegment>()
                    .Where(seg => !seg.IsMissed
                                  && seg.GetDepartureDateTimeUtc(context) > utcNow
                                  && stats.Any(s => s.Equals(
                                      seg.Status,
                                      StringComparison.OrdinalIgnoreCase))
                    ).OfType<GdsSegment>()
                    .ToArray();

                if (segments.Length == 0)
                {
                    HistoryItemGdsCancelItineraryNoToCancelFiltered.Record(
                        context,
                        session,
                        book,
                        SegmentStatuses);
                    return ActionStateEnum.Skipped;
                }

                // For Sabre and Eltatra, segment surfaces left behind are examined. Of
                // consecutive arunks, all but the first are added to the deletion. This only
                // happens when more than two arunks remain.
                if (session.GDSType == GdsEnum.Sabre || session.GDSType == GdsEnum.Eltatra)
                {
                    var deleteArunks = new List<GdsArunkSegment>();
                    // Describes what would remain after the deletion: non-missed flights that are
                    // not being deleted, plus all non-missed arunks, sorted by segment number.
                    var allSegments = book.GetSegments(context)
                        .Where(x => !x.IsMissed)
                        .Where(x => x is GdsFlightSegment fs && segments.All(z => !fs.Equals(z)) || x is GdsArunkSegment)
                        .OrderBy(x => x.SegmentNumber).ToArray();
                    // Example: remaining [A1, A2, F, A3, A4] has four arunks. A2 follows A1 and is
                    // added, F clears lastArunk, and A4 follows A3 and is added. With two or fewer
                    // arunks nothing is added.
                    if (allSegments.Count(x => x is GdsArunkSegment) > 2)
                    {
                        // remove all arunks in the middle (from ARUNK to ARUNK)
                        GdsArunkSegment? lastArunk = null;
                        foreach (var seg in allSegments)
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
                        // Sorting again keeps the deletion list in segment-number order.
                        segments = segments.Concat(deleteArunks).OrderBy(x => x.SegmentNumber).ToArray();
                    }
                    
                }

                // For Travelport, every non-missed arunk is deleted along with the selected
                // segments, whether or not it sits next to them.
                if (segments.Any() && session.GDSType == GdsEnum.Travelport)
                {
                    var deleteArunks = book.GetSegments(context)
                        .Where(x => !x.IsMissed)
                        .Where(x => x is GdsArunkSegment)
                        .OrderBy(x => x.SegmentNumber).ToList();
                    if (deleteArunks.Count > 0)
                    {
                        segments = segments.Concat(deleteArunks).OrderBy(x => x.SegmentNumber).ToArray();
                    }
                }


                // Recorded before the delete command, so the attempt appears in history even if
                // the command fails.
                HistoryItemGdsCancelItineraryToCancel.Record(
                    context,
                    session,
                    segments);

                cancelResult = await session.DeleteSegmentsAsync(context, book, segments, ct).ConfigureAwait(false);
                if (cancelResult.OK)
                {
                    await session.ReReadAsync(context, book, ct).ConfigureAwait(false);

                    HistoryItemGdsCancelItineraryCanceled.Record(
                        context,
                        session,
                        segments);
                    return ActionStateEnum.Completed;
                }
            }

            // Messages are joined with CRLF. When cancelResult is null or has no messages, the
            // session's last command error is used instead.
            resultData.ErrorInfo = cancelResult?.ErrorsAndWarnings?.Length > 0
                ? string.Join("\r\n", cancelResult.ErrorsAndWarnings)
                : session.LastCommandError;

            resultData.HistoryEvent = HistoryItemGdsCancelItineraryError.Record(
                context,
                session,
                segments,
                resultData.ErrorInfo);

            // If the ignore-and-reread succeeds, the action ends as SystemFailed. If that step
            // fails too, it ends as Overtime.
            var irResult = await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
            return irResult.OK
                ? ActionStateEnum.SystemFailed
                : ActionStateEnum.Overtime;
        }

        /// <summary>
        /// Selects every non-missed future flight and every non-missed arunk, whatever their
        /// status, ordered by segment number. A failure ends as SystemFailed without an
        /// ignore-and-reread.
        /// </summary>
        private async Task<ActionStateEnum> DeleteAllAmadeusSegmentsAsync(
            DataContext context, GdsSession session, GdsBooking book, ActionResultAnswer resultData,
            CancellationToken ct)
        {
            var utcNow = DateTime.UtcNow;
            var segments = book.GetSegments(context)
                .Where(x => !x.IsMissed && (x is GdsFlightSegment fs && fs.GetDepartureDateTimeUtc(context) > utcNow
                            || x is GdsArunkSegment))
                .OrderBy(x => x.SegmentNumber).ToArray();
            if (segments.Length == 0)
            {
                HistoryItemGdsCancelItineraryNoToCancelFiltered.Record(
                    context,
                    session,
                    book,
                    SegmentStatuses);
                return ActionStateEnum.Skipped;
            }

            HistoryItemGdsCancelItineraryToCancel.Record(
                context,
                session,
                segments);

            var cancelResult = await session.DeleteSegmentsAsync(context, book, segments, ct).ConfigureAwait(false);
            if (cancelResult.OK)
            {
                await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
                HistoryItemGdsCancelItineraryCanceled.Record(
                    context,
                    session,
                    segments);
                return ActionStateEnum.Completed;
            }

            resultData.ErrorInfo = cancelResult.ErrorsAndWarnings?.Length > 0
                ? string.Join("\r\n", cancelResult.ErrorsAndWarnings)
                : session.LastCommandError;

            resultData.HistoryEvent = HistoryItemGdsCancelItineraryError.Record(
                context,
                session,
                segments,
                resultData.ErrorInfo);

            return ActionStateEnum.SystemFailed;
        }

        public override bool HasProperties => true;

        /// <summary>
        /// Status mode formats the configured statuses into the title. Any other Mode value gets
        /// the generic display name.
        /// </summary>
        public override void BuildTitle()
        {
            switch (Mode)
            {
                case GdsCancelItineraryMode.WholeItinerary:
                    Title = I18n.GlobalStrings.GdsCancelItineraryAction_DisplayNameWhole;
                    break;
                case GdsCancelItineraryMode.SegmentsByStatus:
                    Title = string.Format(I18n.GlobalStrings.GdsCancelItineraryAction_DisplayNameSegmentsByStatus,
                        SegmentStatuses);
                    break;
                default:
                    Title = I18n.GlobalStrings.GdsCancelItineraryAction_DisplayName;
                    break;
            }
        }
    }

    public static class GdsCancelItineraryModeHelper
    {
        /// <summary>
        /// Returns the localized name for the two known modes. Any other value falls back to the
        /// enum's own name.
        /// </summary>
        public static string ToHumanString(this GdsCancelItineraryMode value)
        {
            switch (value)
            {
                case GdsCancelItineraryMode.WholeItinerary:
                    return I18n.GlobalStrings.GdsCancelItineraryMode_WholeItinerary;
                case GdsCancelItineraryMode.SegmentsByStatus:
                    return I18n.GlobalStrings.GdsCancelItineraryMode_SegmentsByStatus;
            }

            return value.ToString();
        }
    }
}
