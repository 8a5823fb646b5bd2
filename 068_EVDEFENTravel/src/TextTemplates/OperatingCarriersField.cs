/*
 * Lists the distinct operating-carrier names for a booking found in the data, using the same
 * segment selection as the code variant. A booking is required even when a ticket is present.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates;

public class OperatingCarriersField : SpotVariable
{
    public OperatingCarriersField() : base(new[] { "PNR", "PNR (ticket processing)" }, "OperatingCarriers",
        "List of all operating carriers in the itinerary \n" +
        "CLUPST formating may be used for converting the text string output. See example below for formatting variables through Source code.\n" +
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
        true, "3.3")
    {
    }

    public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
    {
        if (FindObject(typeof(GdsBooking), data) is GdsBooking booking)
        {
            // With a ticket at index 1, a segment is kept only if some coupon reports SameSegment
            // for it, so segments not on that ticket are left out; without a ticket, all flight
            // segments are used.
            var segs = data.Length > 1 && data[1] is GdsTicket tkt
                ? booking.GetAllFlightSegments(context).Where(x => tkt.Coupons.Any(c => c.SameSegment(context, x))).ToArray()
                : booking.GetAllFlightSegments(context);

            // Carriers are flattened across segments, nulls are removed, and names are
            // de-duplicated.
            return segs.SelectMany(s => s.GetOperatedByCarriers(context)).Where(c => c != null).Select(c => c.Name).Distinct();
        }

        // Null when no booking is found, even if a ticket is present.
        return null;
    }
}
