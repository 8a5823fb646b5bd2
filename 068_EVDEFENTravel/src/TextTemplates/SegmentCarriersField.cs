/*
 * Produces the distinct carrier texts for the itinerary, following the same selection as the
 * carrier-code variable but returning names instead of codes. With a ticket at index 1 and a
 * booking, each booking segment matching a ticket coupon contributes its GetSegmentCarriersString
 * text. If nothing matches, or there is no booking, the names come from the carriers of the
 * ticket's coupons, excluding those flagged IsArunk. With only a booking, all its segments are
 * used. The result is null when neither is present.
 */
using System.Linq;
using System.Threading;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{

	public class SegmentCarriersField: SpotVariable
	{
		public SegmentCarriersField() :
			base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" },
				"ItineraryCarriers", "List of all carriers in the itinerary\n" +
			     "CLUPST formatting may be used for converting the text string output. See example below for formatting variables through Source code.\n" +
                 "C = First Letter Of Each Word In The String Will Be In Capital.\n" +
                 "L = all text will be in lowercase. \n" +
                 "U = ALL TEXT WILL BE IN UPPERCASE.\n" +
                 "P = Only the first letter of the string will be in capital.\n" +
                 "S = Will show URL for the link.\n" +
                 "T = Will show URL for the link as text (non-HTML).\n" +
                 "Examples: \n" +
                 "[GDSLeadPaxFirstName_C] \n" +
                 "[GDSLeadPaxLastName_L]\n" +
                 "[OriginCity_U]\n" +
                 "[RemarkVariable_P(ABC)]\n\n"
                 , true, "3.1")
		{ }

		public override System.Threading.Tasks.Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			GdsTicket tkt = null;
			var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
			// The explicit null and length checks make a null or single-item data array skip the
			// ticket branch.
			if (data != null && data.Length > 1 && (tkt = data[1] as GdsTicket) != null)
			{
				if (book != null)
				{
					var segs = book.GetAllFlightSegments(context, departed: false).Where(x=> 
						tkt.Coupons.Any(c => c.SameSegment(context, x)))
						.ToArray();
					if(segs.Length>0)
						return System.Threading.Tasks.Task.FromResult((object)segs.Select(s => s.GetSegmentCarriersString(context)).Distinct());
					else return System.Threading.Tasks.Task.FromResult((object)tkt.Coupons.Where(x=>!x.IsArunk).Select(x=>x.GetCarrier(context)?.Name).Distinct());
				}
				else
					return System.Threading.Tasks.Task.FromResult((object)tkt.Coupons.Where(x => !x.IsArunk).Select(x => x.GetCarrier(context)?.Name).Distinct());
			}
			else if (book != null)
			{
				// Without a ticket, no coupon filtering is applied, so every segment the booking
				// returns is included.
				return System.Threading.Tasks.Task.FromResult((object)book.GetAllFlightSegments(context, departed: false).Select(s => s.GetSegmentCarriersString(context)).Distinct());
			}
			// A null result is returned when data holds neither a ticket at index 1 nor a booking.
			return System.Threading.Tasks.Task.FromResult((object)null);
		}
	}
}
