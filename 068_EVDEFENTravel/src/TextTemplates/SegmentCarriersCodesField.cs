/*
 * Lists distinct carrier codes for the itinerary. With a ticket at index 1 and a booking, it keeps
 * the booking segments that match a ticket coupon. It falls back to the coupons' own carrier
 * codes, skipping coupons flagged IsArunk. With only a booking, it uses all of that booking's
 * segments. Each result is a lazy sequence in an already completed task; without ticket or booking
 * it is null.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
	/// <summary>
	/// Contains all the carriers in the booking.
	/// </summary>
	public class SegmentCarriersCodesField : SpotVariable
	{
		public SegmentCarriersCodesField() :
			base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" },
				"ItineraryCarriersCodes", "List of codes for all carriers in the itinerary", true, "3.11")
		{ }

		public override VariableScope Scope => base.Scope | VariableScope.Ticket;

		public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			GdsTicket tkt = null;
			var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
			if (data?.Length > 1 && (tkt = data[1] as GdsTicket) != null)
			{
				if (book != null)
				{
					// Materialized so Length can be tested and coupon matching done only once.
					var segs = book.GetAllFlightSegments(context, departed: false).Where(x =>
						tkt.Coupons.Any(c => c.SameSegment(context, x)))
						.ToArray();
					if (segs.Length > 0)
						return Task.FromResult((object)segs.SelectMany(s => s.SegmentCarriers(context)).Select(s => s.Code).Distinct());
					else return Task.FromResult((object)tkt.Coupons.Where(x => !x.IsArunk).Select(x => x.CarrierCode).Distinct());
				}
				else
					return Task.FromResult((object)tkt.Coupons.Where(x => !x.IsArunk).Select(x => x.CarrierCode).Distinct());
			}
			else if (book != null)
			{
				// Without a ticket, every segment returned for the booking contributes its
				// carriers' codes.
				return Task.FromResult((object)book.GetAllFlightSegments(context, departed: false).Select(s => s.SegmentCarriers(context)).SelectMany(c => c.Select(s => s.Code)).Distinct());
			}
			return Task.FromResult((object)null);
		}

	}
}
