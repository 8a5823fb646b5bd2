/*
 * Records and renders the history entry for a GDS seats check whose condition came out false.
 * Record and RecordAsync turn the booking's reserved seats into SeatInfo rows per passenger,
 * ordered by segment departure, and store them in a Data payload under id 5283 together with the
 * subset the condition examined. ShowTitle and ShowDetails later read that payload back to print
 * the condition's status rule and the seat lists. CleanupPersonalDataAsync rewrites the stored
 * passenger names and saves the event. The two Record methods build identical payloads and differ
 * only in a sync or async write.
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

// ReSharper disable ArrangeThisQualifier

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Condition false.: Which seats were booked?
	/// </summary>
	/// <history id="5283"/>
	public class HistoryItemGdsSeatsCheckConditionFalse : HistoryItemConditionBase
	{
		#region Constants / Statics

		/// <summary>
		/// The constructor and both Record methods pass this id and class, so entries written here
		/// are rendered by this same class.
		/// </summary>
		private const int Id = 5283;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemGdsSeatsCheckConditionFalse() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Builds one SeatInfo for each seat that belongs to a passenger of the booking, so a seat
		/// whose pax tattoo matches no passenger is left out of both lists. Rows are appended
		/// passenger by passenger, in the order GetPassengers returns them.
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

			// For each passenger, seats are matched through PaxTattoosComparer and sorted by the
			// UTC departure of the real flight segment with the same tattoo. A seat whose segment
			// is not found gets a null key and sorts ahead of the dated ones.
			foreach (var pax in passengers) {
				// get all seats for passenger, ordered by segment departure date
				var paxSeats = allSeats.Where(s => PaxTattoosComparer.Default.Equals(s.PaxTattoo, pax.PaxIndex)).OrderBy(s => book.GetRealFlightSegments(context).FirstOrDefault(seg => SegmentTattoosComparer.Default.Equals(seg.Tattoo, s.SegmentTattoo))?.GetDepartureDateTimeUtc(context)).ToArray();
				foreach (var seat in paxSeats) {
					// The segment text is null when GetSegment finds no segment, and ShowSeats
					// then prints an empty label before the seat number.
					seats.Add(new SeatInfo(pax.FullName, seat.GetSegment(context, book)?.ToHumanString(), seat.SeatNumber, seat.Status));
				}

				// Same filter and ordering for the examined seats, so both lists read in the same
				// passenger and departure order.
				paxSeats = checkedSeats.Where(s => PaxTattoosComparer.Default.Equals(s.PaxTattoo, pax.PaxIndex)).OrderBy(s => book.GetRealFlightSegments(context).FirstOrDefault(seg => SegmentTattoosComparer.Default.Equals(seg.Tattoo, s.SegmentTattoo))?.GetDepartureDateTimeUtc(context)).ToArray();
				foreach (var seat in paxSeats) {
					checkedSeatsInfo.Add(new SeatInfo(pax.FullName, seat.GetSegment(context, book)?.ToHumanString(), seat.SeatNumber, seat.Status));
				}
			}

			// CheckedSeats is stored as null when nothing was examined, or when the recorded
			// booking rows equal checkedSeats.Length, so a full copy of Seats is not kept.
			// Example: 4 booking rows and 4 examined seats give null, while 4 and 1 keep the
			// single examined row.
			HistoryItemBase.FastRecord(context, Id, ItemClass, null, new Data {
				ConditionId = condition.Id,
				Seats = seats.ToArray(),
				CheckedSeats = checkedSeatsInfo.Count == 0 || seats.Count == checkedSeats.Length ? null : checkedSeatsInfo.ToArray()
			});
		}

		/// <summary>
		/// Builds the same payload as Record and writes it through FastRecordAsync with the
		/// cancellation token.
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
		/// The title is constant and does not depend on the stored data.
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "No reserved seats found.";
		}

		/// <summary>
		/// Returns null when the payload or its ConditionId is missing. The condition is looked up
		/// in the event's scheme at display time. The rule text is skipped if that lookup fails or
		/// the condition has no statuses.
		/// </summary>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.ConditionId == null) return null;
			var sb = new System.Text.StringBuilder();

			var condition = data.GetCondition<GdsSeatsCheckCondition>(historyEvent.GetScheme(context));
			// condition description
			if (condition?.Statuses.Length > 0) {
				// AllSeatsHaveStatus chooses between the "all seats" and "at least one seat"
				// wording, and CheckStatuses supplies the status text.
				if (condition.AllSeatsHaveStatus) sb.Append("The condition requires that all seats have status:").Append(condition.CheckStatuses).AppendLine(".");
				else sb.Append("The condition requires that at least one seat has status:").Append(condition.CheckStatuses).AppendLine(".");
			}

			// This list exists only when a strict subset was examined, as decided in Record, and
			// is printed first with a blank line after it.
			if (data.CheckedSeats is {Length: > 0}) {
				sb.AppendLine("Matching seats:");
				ShowSeats(data.CheckedSeats, ref sb);
				sb.AppendLine();
			}

			// Skipped when the payload holds no booking seats.
			if (data.Seats is {Length: > 0}) {
				sb.AppendLine("Seat information in the booking:");
				ShowSeats(data.Seats, ref sb);
			}

			return sb.ToString();
		}

		/// <summary>
		/// Returns false without saving when the event carries no Data payload. Otherwise every
		/// stored name in both lists is replaced. The new name is the PrintName of the first
		/// destroyed entry whose old first and old last names both occur in the stored name,
		/// compared case-insensitively, or a fixed placeholder when none matches. Example: with
		/// OldFirstName "ab" and OldLastName "cd", the name "CD/AB" matches, while "CD/XY" gets the
		/// placeholder.
		/// </summary>
		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			if (historyEvent.Data is not Data seats) return Task.FromResult(false);

			foreach (var seat in seats.Seats ?? Array.Empty<SeatInfo>()) {
				var paxName = seat.PaxName;
				var mr = destroyed.FirstOrDefault(x => paxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && !(paxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) < 0));
				seat.PaxName = mr?.PrintName ?? "Passenger data removed";
			}

			foreach (var seat in seats.CheckedSeats ?? Array.Empty<SeatInfo>()) {
				var paxName = seat.PaxName;
				var mr = destroyed.FirstOrDefault(x => paxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && !(paxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) < 0));
				seat.PaxName = mr?.PrintName ?? "Passenger data removed";
			}

			// The outcome of saving the event becomes the method's result.
			return historyEvent.SaveAsync(context, ct: ct);
		}

		/// <summary>
		/// Prints one heading per distinct passenger name, in first-appearance order. Each seat
		/// follows as a tab-indented "segment: seat status" line in stored order. Passengers with
		/// identical names share one heading.
		/// </summary>
		private static void ShowSeats(SeatInfo[] dataSeats, ref System.Text.StringBuilder sb)
		{
			var passengers = dataSeats.Select(x => x.PaxName).Distinct().ToArray();
			foreach (var pax in passengers) {
				sb.Append(pax).AppendLine(":");
				foreach (var item in dataSeats.Where(x => x.PaxName == pax)) {
					sb.Append('\t').Append(item.Segment).Append(": ").Append(item.Seat);
					// Status is optional, and when it is null the line ends after the seat.
					if (item.Status != null) sb.Append(' ').Append(item.Status);
					sb.AppendLine();
				}
			}
		}

		#region Sub-classes

		/// <summary>
		/// One seat row held as display strings, so ShowDetails can print it without loading the
		/// booking.
		/// </summary>
		public class SeatInfo
		{
			/// <summary>
			/// Newtonsoft uses this constructor when reading the payload back, which is how the
			/// get-only Segment, Seat and Status get their values.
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
			/// Settable so that CleanupPersonalDataAsync can overwrite the name in place.
			/// </summary>
			public string PaxName { get; set; }
			public string Segment { get; }
			public string Seat { get; }
			public string Status { get; }
		}

		/// <summary>
		/// Payload stored with the event. CheckedSeats is null whenever it would repeat Seats or be
		/// empty.
		/// </summary>
		public class Data : DataBase
		{
			public SeatInfo[] Seats { get;set; }
			public SeatInfo[] CheckedSeats { get;set; }
		}
		#endregion
	}
}
