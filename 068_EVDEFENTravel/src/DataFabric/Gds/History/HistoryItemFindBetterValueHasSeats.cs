/*
 * Records an informational history event when a reservation already holds seats on flight
 * segments, and renders it as a title and plain-text details. Record turns each passenger's
 * reserved seats into flat SeatInfo entries (name, readable segment, seat number, status) ordered
 * by departure time. It stores them with the GDS type and the pricing segments through FastRecord.
 * ShowTitle and ShowDetails read the payload back with GetData, and CleanupPersonalDataAsync
 * rewrites the stored passenger names and then saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// HistoryItem: Historization for the issue: reservation has seats.
	/// </summary>
	public class HistoryItemFindBetterValueHasSeats : HistoryItemBase
	{
		/// <summary>
		/// HistoryItem constants.
		/// </summary>
		const int Id = 4085;

		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor: for detailinterpretation.
		/// </summary>
		public HistoryItemFindBetterValueHasSeats()
			: base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Record the historyitem.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsReservedSeat[] seats, IEnumerable<FlightSegmentDescriptor> segments)
		{
			// The list is filled passenger by passenger, so entries stay grouped in the order
			// GetPassengers returns the passengers.
			var seatInfos = new List<HistoryItemGdsSeatsCheckConditionTrue.SeatInfo>();

			var paxes = book.GetPassengers(context);

			foreach (var pax in paxes)
			{
				// Keeps the seats whose pax tattoo matches this passenger and sorts them by the
				// UTC departure of the segment with the matching tattoo. The segment list is
				// queried again for each seat. A seat whose segment is not found gets a null time,
				// which sorts ahead of every dated seat.
				var sorted = (from seat in seats
							  where PaxTattoosComparer.Default.Equals(seat.PaxTattoo, pax.PaxIndex)
							  let time = (from segment in book.GetRealFlightSegments(context)
										  where SegmentTattoosComparer.Default.Equals(segment.Tattoo, seat.SegmentTattoo)
										  select segment).FirstOrDefault()?.GetDepartureDateTimeUtc(context)
							  orderby time
							  select seat).ToArray();

				// Seats that match no passenger never reach seatInfos. The segment text is null
				// when GetSegment finds no segment.
				foreach (var reservedSeat in sorted)
					seatInfos.Add(new HistoryItemGdsSeatsCheckConditionTrue.SeatInfo(pax.FullName, reservedSeat.GetSegment(context, book)?.ToHumanString(), reservedSeat.SeatNumber, reservedSeat.Status));
			}

			///Record headers.
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Seats = seatInfos.ToArray(),
				Segments = FlightSegmentDescriptorVisualizer.Create(
					segments)
			});
		}

		/// <summary>
		/// Get short text that can be shown in the gridview.
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// A missing payload or missing seats gives a fixed plural title.
			if (data?.Seats == null) return "Reservation has seats associated with flight segments.";

			var stb = "Reservation has seat";

			if (data.Seats.Length != 1) stb += "s";

			stb += " associated with flight segment";

			// A null Segments also reads as plural; e.g. 1 seat on 3 segments gives "Reservation
			// has seat associated with flight segments.".
			if (data.Segments?.Count != 1) stb += "s";

			stb += ".";

			return stb;
		}

		/// <summary>
		/// Get detail text that can be shown in the details view. 
		/// </summary>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Without seats there is nothing to list, so the method returns null even if segments
			// were recorded.
			if (data?.Seats == null) return null;

			var builder = new StringBuilder();

			// Passengers are keyed by name only, so two passengers sharing a name end up under one
			// heading.
			var paxes = data.Seats
				.Select(x => x.PaxName)
				.Distinct()
				.ToArray();

			foreach (var pax in paxes)
			{
				builder.Append(pax).AppendLine(":");

				// Each line is a tab, the segment text, ": " and the seat number.
				foreach (var seat in data.Seats.Where(x => x.PaxName == pax))
					builder
						.Append('\t')
						.Append(seat.Segment)
						.Append(": ")
						.AppendLine(seat.Seat);
			}

			builder.AppendLine();

			builder.Append("Pricing segment");
			if (data.Segments.Count != 1) builder.Append('s');
			builder.AppendLine(":");
			// Unlike the linked-service item, this call passes no indent argument.
			data.Segments.Print(data.Gds, builder);

			return builder.ToString();
		}

		/// <summary>
		/// Cleanup event's personal data.
		/// </summary>
		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Payloads of another type are left as they are and report no change.
			if (historyEvent.Data is not Data data) return Task.FromResult(false);

			foreach (HistoryItemGdsSeatsCheckConditionTrue.SeatInfo seat in data.Seats)
			{
				string paxName = seat.PaxName;
				// A destroyed record matches when both its old first name and old last name appear
				// anywhere in the stored name, ignoring case; the first match wins.
				DestroyedPaxData destroyedPaxData = destroyed.FirstOrDefault((DestroyedPaxData x) =>
						paxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 &&
						paxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);

				// Every seat name is overwritten, either with the matched print name or, when no
				// destroyed record matches, with a generic text.
				seat.PaxName = destroyedPaxData?.PrintName ?? "Passenger data removed";
			}

			// The event is saved without a change check, and the save result becomes the method's
			// result.
			return historyEvent.SaveAsync(context, ct: ct);
		}

		#region Data

		/// <summary>
		/// Data description for historizator.
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public HistoryItemGdsSeatsCheckConditionTrue.SeatInfo[] Seats { get; set; }

			public FlightSegmentDescriptorVisualizer Segments { get; set; }
		}

		#endregion
	}
}
