/*
 * Decides whether a ticket's booking has schedule changes that match the configured time kind,
 * segment, shift direction and size. Both entry points resolve a GdsBooking and a GdsTicket,
 * record a history item and return False when either is missing, then share
 * CheckScheduleChangeForBookingAsync. The full-ticket path also loads itinerary history from a GDS
 * session when the booking lacks it. The shared check converts OnlyBeforeDate to UTC, lets
 * ScheduleChangeConditionEx prepare and evaluate the changes, settles undetermined outcomes
 * through AmbiguousBehaviour, and records input, candidates and result as history items.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class ScheduleChangeTicketCondition : TicketCondition
	{
		#region Constructors

		/// <summary>
		/// Defaults match any time kind, segment and direction with a zero difference compared as
		/// "more than", and undetermined outcomes fail; the other flags start false and
		/// OnlyBeforeDate starts null.
		/// </summary>
		public ScheduleChangeTicketCondition()
		{
			SegmentTimeType = SegmentTimeTypeEnum.Any;
			SegmentOrderType = SegmentOrderTypeEnum.Any;
			TimeShift = TimeShiftEnum.Any;
			Difference = TimeSpan.Zero;
			CheckLessThan = false;
			AmbiguousBehaviour = AmbiguousBehaviourEnum.Fail;
		}

		#endregion

		#region Properties

		[Similar]
		public SegmentTimeTypeEnum SegmentTimeType {get; set;}
		[Similar]
		public SegmentOrderTypeEnum SegmentOrderType { get; set; }
		[Similar]
		public TimeShiftEnum TimeShift { get; set; }
		[Similar]
		public TimeSpan Difference {get; set; }
		/// <summary>
		/// Passed to CalculateChanges with Difference and switches the display text between "by
		/// less than" and "by more than".
		/// </summary>
		[Similar]
		public bool CheckLessThan {get; set; }
		[Similar]
		public bool DateDifferenceIsSignificant {get; set;}
		[Similar]
		public bool TakeAllScheduleChanges {get; set;}
		/// <summary>
		/// Read as a local time of the booking's home office city and converted to UTC before use
		/// as a cut-off; it is used unconverted when the office or city is not found.
		/// </summary>
		[Similar]
		public DateTime? OnlyBeforeDate { get; set; }
		/// <summary>
		/// Consulted only when CalculateChanges reports the outcome as not determined: Ok forces
		/// true, Fail forces false and Fatal records the result and throws.
		/// </summary>
		[Similar]
		public AmbiguousBehaviourEnum AmbiguousBehaviour { get; set; }

		public override bool HasProperties
		{
			get
			{
				return true;
			}
		}

		public override string NameOfBlock
		{
			get
			{
				return "Schedule time has changed by";
			}
		}

		/// <summary>
		/// Built from three switches, and any enum value not listed throws. Example: Departure,
		/// FirstInOutBound, ToLater and CheckLessThan false give "Departure time of first
		/// in/outbound segment is shifted later by more than " followed by Difference rendered in
		/// UK culture.
		/// </summary>
		public override string DisplayName
		{
			get
			{
				var sbMsg = new StringBuilder();

				switch (SegmentTimeType)
				{
					case SegmentTimeTypeEnum.Any:
						sbMsg.Append("Schedule time");
						break;
					case SegmentTimeTypeEnum.Departure:
						sbMsg.Append("Departure time");
						break;
					case SegmentTimeTypeEnum.Arrival:
						sbMsg.Append("Arrival time");
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

				switch (SegmentOrderType)
				{
					case SegmentOrderTypeEnum.Any:
						sbMsg.Append(" of any segment");
						break;
					case SegmentOrderTypeEnum.FirstInOutBound:
						sbMsg.Append(" of first in/outbound segment");
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

				switch (TimeShift)
				{
					case TimeShiftEnum.Any:
						sbMsg.Append(" is changed ");
						break;
					case TimeShiftEnum.ToEarlier:
						sbMsg.Append(" is shifted earlier ");
						break;
					case TimeShiftEnum.ToLater:
						sbMsg.Append(" is shifted later ");
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

				sbMsg.Append(CheckLessThan ? "by less than " : "by more than ");
				sbMsg.Append(Difference.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));

				return sbMsg.ToString();
			}
		}

		#endregion

		#region Protected

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct) {
			// Without a PNR no booking can be looked up, so the not-found history item is recorded
			// with the flag true and no error text.
			if (string.IsNullOrWhiteSpace(tkt.PNR)) {
				await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, true, null, ct).ConfigureAwait(false);
				return False;
			}

			GdsBooking booking = await tkt.GetBookingAsync(context, ct, "OnIsAcceptAsync").ConfigureAwait(false);
			if (booking is null) {
				await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError, ct).ConfigureAwait(false);
				return False;
			}

			// History is fetched only when the booking lacks it. The context's session for this
			// gds is reused if present; otherwise a session is opened for the booking's GDS and
			// its OpenPcc, falling back to HomePCC.
			if (booking.ItineraryHistory is null) {
				var session = GdsSession.GetSessionFromContext(context, gds, false);
				if (session is null) {
					session = await GetOrOpenGdsSessionAsync(context, booking.GdsType, booking.OpenPcc ?? booking.HomePCC, null, ct).ConfigureAwait(false);
				}

				var hist = await session.GetItineraryHistoryAsync(context, booking, ct).ConfigureAwait(false);

				// A null history leaves the booking unchanged, and the check still runs on
				// whatever changes can be prepared.
				if (hist is not null)
					await booking.SetItineraryHistoryAsync(context, hist, ct).ConfigureAwait(false);

				if (!context.GetObjects<GdsBooking>(false).Any()) { 
					// to reread information from gds when another similar ticket will be processed
					context[booking.LockId] = booking;
				}
			}

			return await CheckScheduleChangeForBookingAsync(context, booking, tkt, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Loads the booking first and the full ticket second and, unlike the full-ticket path,
		/// never fetches missing itinerary history. When the ticket is missing, the sync state and
		/// sync error passed to history are null.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct) {
			GdsBooking booking = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);

			if (booking is null) {
				await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, ticketTiny.DisplayTicketNo, false, null, ct).ConfigureAwait(false);
				return False;
			}

			var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			if (tkt is null) {
				await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.DisplayTicketNo, tkt?.SyncState, tkt?.LastSyncError, ct).ConfigureAwait(false);
				return False;
			}


			return await CheckScheduleChangeForBookingAsync(context, booking, tkt, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Example: with OnlyBeforeDate set, the value is treated as local time at the home office
		/// city and turned into UTC; without it, beforeTimeUtc stays null and no cut-off is passed
		/// on.
		/// </summary>
		private async Task<ConditionResultEx> CheckScheduleChangeForBookingAsync(DataContext context, GdsBooking booking, GdsTicket tkt, CancellationToken ct) {

			DateTime? beforeTimeUtc = null;
			if (OnlyBeforeDate.HasValue) {
				var gds = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, booking.HomePCC, false, ct).ConfigureAwait(false);
				var city = gds is null ? null : await gds.HomeCityAsync(context, ct).ConfigureAwait(false);

				beforeTimeUtc = city?.LocalTimeToUtc(context, OnlyBeforeDate.Value) ?? OnlyBeforeDate.Value;
			}
			// Returns the candidate changes together with the isSnapshotData flag, and both are
			// written to history before filtering.
			var changes = ScheduleChangeConditionEx.PrepareScheduleChangesForTicket(tkt, booking, context, beforeTimeUtc, TakeAllScheduleChanges, out var isSnapshotData);

			return await CheckScheduleChangesAsync(context, booking, changes, isSnapshotData, beforeTimeUtc, ct).ConfigureAwait(false);
		}

		private async Task<ConditionResultEx> CheckScheduleChangesAsync(DataContext context, GdsBooking book, GdsScheduleChangeEx[] changes, bool isSnapshotData, DateTime? beforeTimeUtc, CancellationToken ct = default) {
			// Recorded before any filtering, so the history shows every prepared change even if
			// all are later dropped.
			await HistoryItemScheduleChangeConditionInputEx.RecordAsync(context, this, changes, isSnapshotData, beforeTimeUtc, ct).ConfigureAwait(false);

			// Unless advanced processing mode is on, changes whose new segments are all flagged
			// AllNewSegmentsAreHx are discarded.
			if (!GDSCommonSettings.AdvancedScheduleChangeProcessingMode) {
				changes = changes.Where(x => !x.AllNewSegmentsAreHx).ToArray();
			}

			if (changes.Length > 0) {
				// Keeps only changes departing from the booking's DepartureCode or
				// ReturnPlaceCode; for a trip out of LHR that returns from JFK, only changes
				// departing LHR or JFK stay.
				if (SegmentOrderType == SegmentOrderTypeEnum.FirstInOutBound) {
					string start = book.DepartureCode;
					string returnPoint = book.ReturnPlaceCode;

					changes = changes.Where((chg) => chg.DepartureCode == start || chg.DepartureCode == returnPoint).ToArray();
				}
			}

			// When no change survives filtering these stay false and matched stays null, so the
			// result is false and the empty change list is recorded.
			bool timeShifted = false;
			bool dateChange = false;
			bool notDetermined = false;
			GdsScheduleChangeEx[] matched = null;

			if (changes.Length > 0) {

				await HistoryItemScheduleChangeConditionToCheckEx.RecordAsync(context, this, changes, ct).ConfigureAwait(false);

				matched = ScheduleChangeConditionEx.CalculateChanges(SegmentTimeType, TimeShift, DateDifferenceIsSignificant, CheckLessThan, Difference, changes, out dateChange, out timeShifted, out notDetermined);
			}

			// A matching time shift or a significant date change is each enough on its own to make
			// the condition true.
			bool result = timeShifted || dateChange;

			if (notDetermined) {
				switch (AmbiguousBehaviour) {
					case AmbiguousBehaviourEnum.Ok:
						result = true;
						break;
					case AmbiguousBehaviourEnum.Fail:
						result = false;
						break;
					// The false result is recorded first so the thrown FatalFunctionCallException
					// can carry that history event while it interrupts processing.
					case AmbiguousBehaviourEnum.Fatal:
						var hevent = await HistoryItemScheduleChangeConditionResultEx.RecordAsync(context, this, changes, false, false, AmbiguousBehaviour, ct).ConfigureAwait(false);
						throw new FatalFunctionCallException(DisplayName, "Request to interrupt processing according to condition setting.", hevent);
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
			// Records the matched changes on success and all candidates otherwise; the ambiguity
			// setting is stored only when the outcome was not determined.
			await HistoryItemScheduleChangeConditionResultEx.RecordAsync(context, this, result ? matched : changes, result, dateChange, notDetermined ? AmbiguousBehaviour : null, ct).ConfigureAwait(false);

			return TrueFalse(result);
		}


		#endregion
	}
}
