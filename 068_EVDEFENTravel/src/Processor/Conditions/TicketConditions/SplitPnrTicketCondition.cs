/*
 * Tests whether a ticket's booking was split into or out of another PNR. Both entry points fetch
 * the booking, record a not-found history item and return False when it is missing, and otherwise
 * pass it to CheckCondition. A non-empty SplitFacts counts as split to another PNR, and a
 * non-blank SplitFromPnr counts as split from one.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions {
	public class SplitPnrTicketCondition : TicketCondition {

		[Similar]
		public SplitCheckTypeEnum SplitCheckType { get; set; }

		public override string DisplayName {
			get {
				// Values not listed give empty text, so the sentence is left with a doubled space
				// where the direction would be.
				string s = SplitCheckType switch {
					SplitCheckTypeEnum.Any => "from or to",
					SplitCheckTypeEnum.SplitFrom => "from",
					SplitCheckTypeEnum.SplitTo => "to",
					_ => ""
				};
				return $"This PNR was split {s} another PNR.";
			}
		}

		public override string NameOfBlock => "Split PNR";
		public override bool HasProperties => true;

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct) {
			var booking = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
			
			if (booking is null) {
				await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, ticketTiny.DisplayTicketNo, false, null, ct).ConfigureAwait(false);
				return False;
			}
			
			return CheckCondition(booking);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct) {
			GdsBooking booking = await tkt.GetBookingAsync(context, ct, "OnIsAcceptAsync").ConfigureAwait(false);
			
			if (booking is null) {
				await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError, ct).ConfigureAwait(false);
				return False;
			}
			
			return CheckCondition(booking);
		}
		
		/// <summary>
		/// The early exit leaves only bookings with at least one kind of split evidence, so the Any
		/// case yields true from here on. SplitTo and SplitFrom each look at their own evidence,
		/// and an unlisted enum value throws.
		/// </summary>
		private ConditionResultEx CheckCondition(GdsBooking book) {
			if ((book.SplitFacts is null || !book.SplitFacts.Any()) && 
			    string.IsNullOrWhiteSpace(book.SplitFromPnr))
				return False;
			
			return SplitCheckType switch {
				SplitCheckTypeEnum.Any => new ConditionResultEx(this, (book.SplitFacts != null && book.SplitFacts.Any()) || !string.IsNullOrWhiteSpace(book.SplitFromPnr)),
				SplitCheckTypeEnum.SplitTo => new ConditionResultEx(this, book.SplitFacts != null && book.SplitFacts.Any()),
				SplitCheckTypeEnum.SplitFrom => new ConditionResultEx(this, !string.IsNullOrWhiteSpace(book.SplitFromPnr)),
				_ => throw new ArgumentOutOfRangeException()
			};
		}
	}
}
