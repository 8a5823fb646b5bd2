/*
 * Handles a Sabre error saying the number of seats does not equal the party size for a segment. It
 * parses the segment number from the error text and rereads the single booking in the context. It
 * then runs one of several escalating steps: record that the segment is missing, record that it
 * has no seats, remove seats from the first real segment that no seat belongs to, or remove the
 * reported segment's seats and record the outcome. Context tokens let each of the first three
 * steps fire once, so repeated calls move down the list.
 */
using System.Text.RegularExpressions;

using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.History;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
	public class RemoveProblemSeatsCommand : IAdditionalGdsCommand
	{
		public string Name => "RemoveSeats";

		public AnalyzeErrorResult ExecuteCommand( BrivoLio.DataContext context, GdsSession session, string errorText )
		{
			// The pattern is case-sensitive, and the named group captures the digits after
			// SEGMENT, so "...NUMBER IN PARTY FOR SEGMENT 4" yields segmentNo 4.
			const string RgxCommandErrorRegular = @"NUMBER\s+OF\s+SEATS\s+DOES\s+NOT\s+EQUAL\s+NUMBER\s+IN\s+PARTY\s+FOR\s+SEGMENT\s+(?<no>\d+)";

			int segmentNo;
			{
				Match match = Regex.Match( errorText, RgxCommandErrorRegular );
				// Text that does not match, or digits too large for an int, ends the handling with
				// NoRepeat carrying the original error.
				if ( !match.Success || !int.TryParse( match.Groups[ @"no" ].Value, out segmentNo ) )
					return AnalyzeErrorResult.NoRepeat( errorText );
			}

			// A booking is used only when the context holds exactly one GdsBooking; none, several
			// or a null context give null, and the error is answered with Ok without any action.
			GdsBooking booking = context?.GetObjects<GdsBooking>()?.Length == 1 ? context.GetObjects<GdsBooking>()[ 0 ] : null;
			if ( booking == null )
				return AnalyzeErrorResult.Ok();

			// Every booking part except PNR and SSR is requested before the reread; the reread's
			// result is not inspected.
			session.RequestRead( GdsBookingPartEnum.All - GdsBookingPartEnum.PNR - GdsBookingPartEnum.SSR );
			{
				GdsSession.GdsFunctionResult result = session.ReRead( context, booking, GdsBookingPartEnum.None );
			}

			GdsFlightSegment segment = booking.GetAllFlightSegments( context ).FirstOrDefault( x => x.SegmentNumber == segmentNo );
			// On the first pass for a missing segment, the per-segment token is set and the event
			// is recorded, so a later call for the same segment skips this branch.
			if ( segment == null && !context.HasToken( $@"SeatRemoveNoSegment{segmentNo}" ) )
			{
				context.AddToken( $@"SeatRemoveNoSegment{segmentNo}" );
				HistoryEventSeatsRemoveAfterErrorNoSegment.Record( context, session, errorText, segmentNo );
				return AnalyzeErrorResult.Ok();
			}

			GdsReservedSeat[] seats = booking.GetSeats( context );
			// This runs when the segment is still missing on a later pass, or when no seat's
			// tattoo matches the segment's tattoo, once per segment number through its own token.
			if ( ( segment == null || seats.All( x => !SegmentTattoosComparer.Default.Equals( x.SegmentTattoo, segment.Tattoo ) ) ) && !context.HasToken( $@"SeatRemoveNoSeatForSegment{segmentNo}" ) )
			{
				context.AddToken( $@"SeatRemoveNoSeatForSegment{segmentNo}" );
				HistoryEventSeatsRemoveAfterErrorNoSeats.Record( context, session, errorText, segmentNo );
				return AnalyzeErrorResult.Ok();
			}

			{
				// Real-flight segment which current seats do not belong
				GdsFlightSegment realWrongSegment = booking.GetRealFlightSegments( context ).FirstOrDefault( x => seats.All( s => !SegmentTattoosComparer.Default.Equals( s.SegmentTattoo, x.Tattoo ) ) );

				// The SeatPseudoRemove token carries no segment number, so this removal on the
				// found segment, not the reported one, happens at most once per context; the event
				// still records the reported segmentNo.
				if ( realWrongSegment != null && !context.HasToken( @"SeatPseudoRemove" ) )
				{
					session.RemoveSeatsFromSegment( context, realWrongSegment.SegmentNumber, true );

					HistoryEventSeatsFakeRemoveAfterError.Record( context, session, errorText, segmentNo );
					context.AddToken( @"SeatPseudoRemove" );

					return AnalyzeErrorResult.Ok();
				}
			}

			{
				// Seats whose tattoo matches the segment number's text are captured before
				// removal, so either history event can list them.
				GdsReservedSeat[] seatsToDeleted = booking?.GetSeats( context )?.Where( x => SegmentTattoosComparer.Default.Equals( x.SegmentTattoo, segmentNo.ToString() ) )?.ToArray();
				if ( session.RemoveSeatsFromSegment( context, segmentNo ) )
				{
					HistoryEventSeatsRemovedAfterError.Record( context, session, errorText, segmentNo, seatsToDeleted );
					return AnalyzeErrorResult.Ok();
				}
				else
				{
					// On failure the session's last command error is recorded, and its last
					// analyzed error is returned, or None when there is none.
					HistoryEventSeatsRemoveErrorAfterError.Record( context, session, errorText, session.LastCommandError, segmentNo, seatsToDeleted );
					return session.LastAnalyzedError ?? AnalyzeErrorResult.None;
				}
			}
		}

		/// <summary>
		/// Follows the same steps as ExecuteCommand, awaiting the session and history calls with ct
		/// and using the same token names.
		/// </summary>
		public async Task<AnalyzeErrorResult> ExecuteCommandAsync( BrivoLio.DataContext context, GdsSession session, string errorText, CancellationToken ct )
		{
			const string RgxCommandErrorRegular = @"NUMBER\s+OF\s+SEATS\s+DOES\s+NOT\s+EQUAL\s+NUMBER\s+IN\s+PARTY\s+FOR\s+SEGMENT\s+(?<no>\d+)";

			int segmentNo;
			{
				Match match = Regex.Match( errorText, RgxCommandErrorRegular );
				if ( !match.Success || !int.TryParse( match.Groups[ @"no" ].Value, out segmentNo ) )
					return AnalyzeErrorResult.NoRepeat( errorText );
			}

			GdsBooking booking = context?.GetObjects<GdsBooking>()?.Length == 1 ? context.GetObjects<GdsBooking>()[ 0 ] : null;
			if ( booking == null )
				return AnalyzeErrorResult.Ok();

			session.RequestRead( GdsBookingPartEnum.All - GdsBookingPartEnum.PNR - GdsBookingPartEnum.SSR );
			{
				GdsSession.GdsFunctionResult result = await session.ReReadAsync( context, booking, ct, GdsBookingPartEnum.None ).ConfigureAwait( false );
			}

			GdsFlightSegment segment = booking.GetAllFlightSegments( context ).FirstOrDefault( x => x.SegmentNumber == segmentNo );
			if ( segment == null && !context.HasToken( $@"SeatRemoveNoSegment{segmentNo}" ) )
			{
				context.AddToken( $@"SeatRemoveNoSegment{segmentNo}" );
				await HistoryEventSeatsRemoveAfterErrorNoSegment.RecordAsync( context, session, errorText, segmentNo, ct );
				return AnalyzeErrorResult.Ok();
			}

			GdsReservedSeat[] seats = booking.GetSeats( context );
			if ( ( segment == null || seats.All( x => !SegmentTattoosComparer.Default.Equals( x.SegmentTattoo, segment.Tattoo ) ) ) && !context.HasToken( $@"SeatRemoveNoSeatForSegment{segmentNo}" ) )
			{
				context.AddToken( $@"SeatRemoveNoSeatForSegment{segmentNo}" );
				await HistoryEventSeatsRemoveAfterErrorNoSeats.RecordAsync( context, session, errorText, segmentNo, ct );
				return AnalyzeErrorResult.Ok();
			}

			{
				// Real-flight segment which current seats do not belong
				GdsFlightSegment realWrongSegment = booking.GetRealFlightSegments( context ).FirstOrDefault( x => seats.All( s => !SegmentTattoosComparer.Default.Equals( s.SegmentTattoo, x.Tattoo ) ) );

				if ( realWrongSegment != null && !context.HasToken( @"SeatPseudoRemove" ) )
				{
					await session.RemoveSeatsFromSegmentAsync( context, realWrongSegment.SegmentNumber, ct, true ).ConfigureAwait( false );

					await HistoryEventSeatsFakeRemoveAfterError.RecordAsync( context, session, errorText, segmentNo, ct );
					context.AddToken( @"SeatPseudoRemove" );

					return AnalyzeErrorResult.Ok();
				}
			}

			{
				GdsReservedSeat[] seatsToDeleted = booking?.GetSeats( context )?.Where( x => SegmentTattoosComparer.Default.Equals( x.SegmentTattoo, segmentNo.ToString() ) )?.ToArray();
				if ( await session.RemoveSeatsFromSegmentAsync( context, segmentNo, ct ).ConfigureAwait( false ) )
				{
					await HistoryEventSeatsRemovedAfterError.RecordAsync( context, session, errorText, segmentNo, seatsToDeleted, ct );
					return AnalyzeErrorResult.Ok();
				}
				else
				{
					await HistoryEventSeatsRemoveErrorAfterError.RecordAsync( context, session, errorText, session.LastCommandError, segmentNo, seatsToDeleted, ct );
					return session.LastAnalyzedError ?? AnalyzeErrorResult.None;
				}
			}
		}
	}
}
