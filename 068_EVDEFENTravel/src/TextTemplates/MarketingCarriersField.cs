/*
 * Lists the distinct carrier names of an itinerary. When a ticket is at data index 1 they come
 * from its non-arunk coupons; otherwise they come from the marketing carriers of every flight
 * segment of a booking found in the data. Both results are lazy LINQ sequences, evaluated only
 * when the caller enumerates them.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates;

public class MarketingCarriersField : SpotVariable
{
    public MarketingCarriersField() : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "MarketingCarriers",
        "List of all marketing carriers in the itinerary\n" +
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
        "[RemarkVariable_P(ABC)]\n" +
        "\n",
        true, "3.2")
    {
    }

    public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
    {
        if (data is not null && data.Length > 1 && data[1] is GdsTicket tkt)
        {
            // Names come from each coupon's resolved carrier, and no null check follows the ?.
            // here, so a coupon whose carrier cannot be resolved contributes a null entry.
            return Task.FromResult<object>(
                tkt.Coupons
                .Where(x => !x.IsArunk)
                .Select(x => x.GetCarrier(context)?.Name)
                .Distinct()
                );
        }

        if (FindObject(typeof(GdsBooking), data) is GdsBooking booking)
        {
            // Segments without a marketing carrier or name are dropped before de-duplication.
            return Task.FromResult<object>(
                booking.GetAllFlightSegments(context)
                .Select(s => s.GetMarketingCarrier(context)?.Name)
                .Where(x => x != null)
                .Distinct()
                );
        }

        // Null when the data holds neither a ticket nor a booking.
        return Task.FromResult<object>(null);
    }
}
