/*
 * Records and renders the history entry for a GDS seats check whose condition came out true, under
 * id 5282. Record and RecordAsync collect the booking's reserved seats per passenger, ordered by
 * segment departure, together with the subset the condition examined, and store both as a Data
 * payload. ShowTitle and ShowDetails rebuild the text from that payload and from the condition
 * found in the event's scheme. CleanupPersonalDataAsync overwrites the stored passenger names and
 * then saves the event again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Condition true.: Which seats were booked?
	/// </summary>
	/// <history id="5282"/>
	public class HistoryItemGdsSeatsCheckConditionTrue : HistoryItemConditionBase
	{
		#region Constants / Statics

		/// <summary>
		/// Shared by the constructor and both Record methods, so recorded entries and this renderer
		/// use the same id.
		/// </summary>
		private const int Id = 5282;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemGdsSeatsCheckConditionTrue() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Seats whose pax tattoo matches no passenger of the booking are not recorded. Rows are
		/// appended passenger by passenger, in GetPassengers order.
		/// </summary>
		public static void Record(DataContext context,
			GdsSeatsCheckCondition condition,
			GdsBooking book,
			GdsReservedSeat[] allSeats,
			GdsReservedSeat[] checkedSeats)
		{
			var seats = new List<SeatInfo>();
			var checkedSeatsInfo = new List<SeatInfo>();
			var passengers = book.GetPassengers(context);

			// Seats are matched to the passenger through PaxTattoosComparer and sorted by the UTC
			// departure of the real flight segment with the same tattoo. A seat with no such
			// segment gets a null key and sorts first.
			foreach (var pax in passengers) {
				// get all seats for passenger, ordered by segment departure date
				var paxSeats = allSeats.Where(s => PaxTattoosComparer.Default.Equals(s.PaxTattoo, pax.PaxIndex)).OrderBy(s => book.GetRealFlightSegments(context).FirstOrDefault(seg => SegmentTattoosComparer.Default.Equals(seg.Tattoo, s.SegmentTattoo))?.GetDepartureDateTimeUtc(context)).ToArray();
				foreach (var seat in paxSeats) {
					// The segment label is null when GetSegment finds nothing, and it then prints
					// as empty text.
					seats.Add(new SeatInfo(pax.FullName, seat.GetSegment(context, book)?.ToHumanString(), seat.SeatNumber, seat.Status));
				}

				// Same matching and ordering for the examined seats, keeping both lists aligned by
				// passenger and departure.
				paxSeats = checkedSeats.Where(s => PaxTattoosComparer.Default.Equals(s.PaxTattoo, pax.PaxIndex)).OrderBy(s => book.GetRealFlightSegments(context).FirstOrDefault(seg => SegmentTattoosComparer.Default.Equals(seg.Tattoo, s.SegmentTattoo))?.GetDepartureDateTimeUtc(context)).ToArray();
				foreach (var seat in paxSeats) {
					checkedSeatsInfo.Add(new SeatInfo(pax.FullName, seat.GetSegment(context, book)?.ToHumanString(), seat.SeatNumber, seat.Status));
				}
			}

			// CheckedSeats becomes null when nothing was examined or when the recorded booking
			// rows equal checkedSeats.Length. Example: 3 and 3 give null, while 3 and 2 keep the
			// two examined rows.
			HistoryItemBase.FastRecord(context, Id, ItemClass, null, new Data {
				ConditionId = condition.Id,
				Seats = seats.ToArray(),
				CheckedSeats = checkedSeatsInfo.Count == 0 || seats.Count == checkedSeats.Length ? null : checkedSeatsInfo.ToArray()
			});
		}

		/// <summary>
		/// Builds the same payload as Record and writes it asynchronously with the cancellation
		/// token.
		/// </summary>
		public static async Task RecordAsync(DataContext context,
			GdsSeatsCheckCondition condition,
			GdsBooking book,
			GdsReservedSeat[] allSeats,
			GdsReservedSeat[] checkedSeats, CancellationToken ct)
		{
			var seats = new List<SeatInfo>();
			var checkedSeatsInfo = new List<SeatInfo>();
			var passengers = book.GetPassengers(context);

			foreach (var pax in passengers) {
				// get all seats for passenger, ordered by segment departure date
				var paxSeats = allSeats.Where(s => PaxTattoosComparer.Default.Equals(s.PaxTattoo, pax.PaxIndex)).OrderBy(s => book.GetRealFlightSegments(context).FirstOrDefault(seg => SegmentTattoosComparer.Default.Equals(seg.Tattoo, s.SegmentTattoo))?.GetDepartureDateTimeUtc(context)).ToArray();
				foreach (var seat in paxSeats) {
					seats.Add(new SeatInfo(pax.FullName, seat.GetSegment(context, book)?.ToHumanString(), seat.SeatNumber, seat.Status));
				}

				paxSeats = checkedSeats.Where(s => PaxTattoosComparer.Default.Equals(s.PaxTattoo, pax.PaxIndex)).OrderBy(s => book.GetRealFlightSegments(context).FirstOrDefault(seg => SegmentTattoosComparer.Default.Equals(seg.Tattoo, s.SegmentTattoo))?.GetDepartureDateTimeUtc(context)).ToArray();
				foreach (var seat in paxSeats) {
					checkedSeatsInfo.Add(new SeatInfo(pax.FullName, seat.GetSegment(context, book)?.ToHumanString(), seat.SeatNumber, seat.Status));
				}
			}

			await HistoryItemBase.FastRecordAsync(context, Id, ItemClass, data: new Data {
				ConditionId = condition.Id,
				Seats = seats.ToArray(),
				CheckedSeats = checkedSeatsInfo.Count == 0 || seats.Count == checkedSeats.Length ? null : checkedSeatsInfo.ToArray()
			}, ct);
		}

		#endregion

		/// <summary>
		/// Constant title, and the seat list from ShowDetails reads as its continuation.
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Found reserved seats:";
		}

		/// <summary>
		/// Returns null when the payload or its ConditionId is missing. The condition is fetched
		/// from the event's scheme at display time, and its rule text is skipped when it cannot be
		/// found or has no statuses.
		/// </summary>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.ConditionId == null) return null;
			var sb = new System.Text.StringBuilder();

			var condition = data.GetCondition<GdsSeatsCheckCondition>(historyEvent.GetScheme(context));
			// condition description
			if (condition?.Statuses.Length > 0) {
				// AllSeatsHaveStatus picks the "all seats" or "at least one seat" wording, and
				// CheckStatuses supplies the statuses.
				if (condition.AllSeatsHaveStatus) sb.Append("The condition requires that all seats have status:").Append(condition.CheckStatuses).AppendLine(".");
				else sb.Append("The condition requires that at least one seat has status:").Append(condition.CheckStatuses).AppendLine(".");
			}

			// When a separate matching list exists, the booking seats get their own heading after
			// a blank line. Without that list, they are printed straight under the title.
			if (data.CheckedSeats is {Length: > 0}) {
				sb.AppendLine("Matching seats:");
				ShowSeats(data.CheckedSeats, ref sb);
				sb.AppendLine();
				sb.AppendLine("Seat information in the booking:");
			}
			// Both Record methods always store an array here. When that array is empty, nothing is
			// printed.
			ShowSeats(data.Seats, ref sb);

			return sb.ToString();
		}

		/// <summary>
		/// Returns false without saving when the event carries no Data payload. Each stored name is
		/// replaced by the PrintName of the first destroyed entry whose old first and last names
		/// both occur in it, compared case-insensitively. When no entry matches, a fixed
		/// placeholder is used instead.
		/// </summary>
		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			if (historyEvent.Data is not Data seats) return Task.FromResult(false);

			// Seats is iterated directly. CheckedSeats may be null and falls back to an empty
			// array.
			foreach (var seat in seats.Seats) {
				var paxName = seat.PaxName;
				var mr = destroyed.FirstOrDefault(x => paxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && !(paxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) < 0));
				seat.PaxName = mr?.PrintName ?? "Passenger data removed";
			}

			foreach (var seat in seats.CheckedSeats ?? Array.Empty<SeatInfo>()) {
				var paxName = seat.PaxName;
				var mr = destroyed.FirstOrDefault(x => paxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && !(paxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) < 0));
				seat.PaxName = mr?.PrintName ?? "Passenger data removed";
			}

			// The save's outcome is returned as the method's result.
			return historyEvent.SaveAsync(context, ct: ct);
		}

		/// <summary>
		/// Prints one heading per distinct passenger name, in first-seen order, followed by that
		/// passenger's seats as tab-indented lines. Same-named passengers are merged under one
		/// heading.
		/// </summary>
		private static void ShowSeats(SeatInfo[] dataSeats, ref System.Text.StringBuilder sb)
		{
			var passengers = dataSeats.Select(x => x.PaxName).Distinct().ToArray();
			foreach (var pax in passengers) {
				sb.Append(pax).AppendLine(":");
				foreach (var item in dataSeats.Where(x => x.PaxName == pax)) {
					sb.Append('\t').Append(item.Segment).Append(": ").Append(item.Seat);
					// The status is appended only when it is present.
					if (item.Status != null) sb.Append(' ').Append(item.Status);
					sb.AppendLine();
				}
			}
		}

		#region Sub-classes

		/// <summary>
		/// One seat row stored as display strings for later rendering.
		/// </summary>
		public class SeatInfo
		{
			/// <summary>
			/// Newtonsoft calls this constructor on deserialization, which fills the get-only
			/// properties.
			/// </summary>
			[JsonConstructor]
			public SeatInfo(string paxName, string segment, string seat, string status)
			{
				PaxName = paxName;
				Segment = segment;
				Seat = seat;
				Status = status;
			}
			/// <summary>
			/// Settable so that the personal-data cleanup can replace the name.
			/// </summary>
			public string PaxName { get; set; }
			public string Segment { get; }
			public string Seat { get; }
			public string Status { get; }
		}

		/// <summary>
		/// Payload stored with the event. CheckedSeats is null when it would be empty or repeat
		/// Seats.
		/// </summary>
		public class Data : DataBase
		{
			public SeatInfo[] Seats { get;set; }
			public SeatInfo[] CheckedSeats { get;set; }
		}
		#endregion
	}
}
