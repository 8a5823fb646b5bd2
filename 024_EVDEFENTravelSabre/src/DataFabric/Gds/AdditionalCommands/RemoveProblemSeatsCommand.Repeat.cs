/*
 * Recovers from a GDS error saying the number of seats does not equal the number in party for a
 * segment. It parses the segment number, rereads the PNR, flight segments and seats of the
 * context's single booking, and then takes one recovery step per call. Tokens added to the
 * DataContext make each diagnostic or pseudo-removal branch fire only once, so a later call on the
 * same context falls through to the next step. Each step records a history event and returns Ok,
 * except a failed real seat removal, which returns the session's last analyzed error. The sync and
 * async methods follow the same steps.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.History;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands;

public class RemoveProblemSeatsCommand : IAdditionalGdsCommand
{
    public string Name => "RemoveSeats";

    public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
    {
        Match match = Regex.Match(errorText,
            @"NUMBER\s+OF\s+SEATS\s+DOES\s+NOT\s+EQUAL\s+NUMBER\s+IN\s+PARTY\s+FOR\s+SEGMENT\s+(?<no>\d+)");

        // If the text does not match, or the digits overflow an int so TryParse fails, the result
        // is NoRepeat carrying the original error text.
        if (!match.Success || !int.TryParse(match.Groups["no"].Value, out int segmentNo))
            return AnalyzeErrorResult.NoRepeat(errorText, null, null);

        var bookings = context?.GetObjects<GdsBooking>();
        // Only a context holding exactly one booking is handled; a null context, no booking or
        // several bookings give a null booking and Ok with no change.
        var booking = bookings?.Length == 1 ? bookings[0] : null;

        if (booking == null)
            return AnalyzeErrorResult.Ok();

        // The requested parts are marked before ReRead so the segment and seat lookups below work
        // on freshly read data.
        session.RequestRead(GdsBookingPartEnum.PNR | GdsBookingPartEnum.FlightSegments | GdsBookingPartEnum.Seats);
        var functionResult = session.ReRead(context, booking, GdsBookingPartEnum.None);

        // "FOR SEGMENT 3" yields segmentNo 3, which is matched against SegmentNumber across all
        // flight segments.
        var segment = booking.GetAllFlightSegments(context).FirstOrDefault(x => x.SegmentNumber == segmentNo);

        // The token is keyed by segment number: the first call with a missing segment records and
        // returns, and a later call skips this branch with segment still null.
        if (segment == null && !context.HasToken($"SeatRemoveNoSegment{segmentNo}"))
        {
            context.AddToken($"SeatRemoveNoSegment{segmentNo}");

            HistoryEventSeatsRemoveAfterErrorNoSegment.Record(context, session, errorText, segmentNo);

            return AnalyzeErrorResult.Ok();
        }

        var seats = booking.GetSeats(context);

        // With segment null this holds whenever its token is unset, so the second call for a
        // missing segment lands here; otherwise it holds when no seat's tattoo equals the
        // segment's tattoo.
        if ((segment == null || seats.All(x => !SegmentTattoosComparer.Default.Equals(x.SegmentTattoo, segment.Tattoo))) &&
            !context.HasToken($"SeatRemoveNoSeatForSegment{segmentNo}"))
        {
            context.AddToken($"SeatRemoveNoSeatForSegment{segmentNo}");

            HistoryEventSeatsRemoveAfterErrorNoSeats.Record(context, session, errorText, segmentNo);

            return AnalyzeErrorResult.Ok();
        }

        // This finds the first real flight segment that has no seat at all, comparing seat tattoos
        // to segment tattoos.
        var segmentWithoutSeats = booking.GetRealFlightSegments(context).FirstOrDefault(x => seats.All(s => !SegmentTattoosComparer.Default.Equals(s.SegmentTattoo,
            x.Tattoo)));

        // This token is not keyed by segment, so the removal with flag true runs at most once per
        // context, whatever segment the error names.
        if (segmentWithoutSeats != null && !context.HasToken("SeatPseudoRemove"))
        {
            session.RemoveSeatsFromSegment(context, segmentWithoutSeats.SegmentNumber, true);

            HistoryEventSeatsFakeRemoveAfterError.Record(context, session, errorText, segmentNo);
            context.AddToken("SeatPseudoRemove");

            return AnalyzeErrorResult.Ok();
        }

        // Seats are read again and kept when their tattoo equals the segment number as text, e.g.
        // segmentNo 3 is compared with "3". The result is logged below.
        seats = booking?.GetSeats(context)?.Where(x => SegmentTattoosComparer.Default.Equals(x.SegmentTattoo, segmentNo.ToString())).ToArray();

        if (session.RemoveSeatsFromSegment(context, segmentNo))
        {
            HistoryEventSeatsRemovedAfterError.Record(context, session, errorText, segmentNo, seats);

            return AnalyzeErrorResult.Ok();
        }

        // On failure the session's last command error and the filtered seats go into the history
        // event.
        HistoryEventSeatsRemoveErrorAfterError.Record(
            context: context,
            session: session,
            errorInput: errorText,
            errorOutput: session.LastCommandError,
            segmentNo: segmentNo,
            validSeats: seats,
            extraData: null);

        // When the session has no analyzed error, Unknown is returned.
        return session.LastAnalyzedError ?? AnalyzeErrorResult.Unknown;
    }

    /// <summary>
    /// This mirrors ExecuteCommand step for step, passing the token to the reread and both
    /// removals.
    /// </summary>
    public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
    {
        Match match = Regex.Match(errorText,
            @"NUMBER\s+OF\s+SEATS\s+DOES\s+NOT\s+EQUAL\s+NUMBER\s+IN\s+PARTY\s+FOR\s+SEGMENT\s+(?<no>\d+)");

        if (!match.Success || !int.TryParse(match.Groups["no"].Value, out int segmentNo))
            return AnalyzeErrorResult.NoRepeat(errorText, null, null);

        var bookings = context?.GetObjects<GdsBooking>();
        var booking = bookings?.Length == 1 ? bookings[0] : null;

        if (booking == null)
            return AnalyzeErrorResult.Ok();

        session.RequestRead(GdsBookingPartEnum.PNR | GdsBookingPartEnum.FlightSegments | GdsBookingPartEnum.Seats);
        var functionResult = await session.ReReadAsync(context, booking, ct, GdsBookingPartEnum.None).ConfigureAwait(false);

        var segment = booking.GetAllFlightSegments(context).FirstOrDefault(x => x.SegmentNumber == segmentNo);

        if (segment == null && !context.HasToken($"SeatRemoveNoSegment{segmentNo}"))
        {
            context.AddToken($"SeatRemoveNoSegment{segmentNo}");

            HistoryEventSeatsRemoveAfterErrorNoSegment.Record(context, session, errorText, segmentNo);

            return AnalyzeErrorResult.Ok();
        }

        var seats = booking.GetSeats(context);

        if ((segment == null || seats.All(x => !SegmentTattoosComparer.Default.Equals(x.SegmentTattoo, segment.Tattoo))) &&
            !context.HasToken($"SeatRemoveNoSeatForSegment{segmentNo}"))
        {
            context.AddToken($"SeatRemoveNoSeatForSegment{segmentNo}");

            HistoryEventSeatsRemoveAfterErrorNoSeats.Record(context, session, errorText, segmentNo);

            return AnalyzeErrorResult.Ok();
        }

        var segmentWithoutSeats = booking.GetRealFlightSegments(context).FirstOrDefault(x => seats.All(s => !SegmentTattoosComparer.Default.Equals(s.SegmentTattoo,
            x.Tattoo)));

        if (segmentWithoutSeats != null && !context.HasToken("SeatPseudoRemove"))
        {
            await session.RemoveSeatsFromSegmentAsync(context, segmentWithoutSeats.SegmentNumber, ct, true).ConfigureAwait(false);

            HistoryEventSeatsFakeRemoveAfterError.Record(context, session, errorText, segmentNo);
            context.AddToken("SeatPseudoRemove");

            return AnalyzeErrorResult.Ok();
        }

        seats = booking?.GetSeats(context)?.Where(x => SegmentTattoosComparer.Default.Equals(x.SegmentTattoo, segmentNo.ToString())).ToArray();

        if (await session.RemoveSeatsFromSegmentAsync(context, segmentNo, ct).ConfigureAwait(false))
        {
            HistoryEventSeatsRemovedAfterError.Record(context, session, errorText, segmentNo, seats);

            return AnalyzeErrorResult.Ok();
        }

        HistoryEventSeatsRemoveErrorAfterError.Record(
            context: context,
            session: session,
            errorInput: errorText,
            errorOutput: session.LastCommandError,
            segmentNo: segmentNo,
            validSeats: seats,
            extraData: null);

        return session.LastAnalyzedError ?? AnalyzeErrorResult.Unknown;
    }
}
