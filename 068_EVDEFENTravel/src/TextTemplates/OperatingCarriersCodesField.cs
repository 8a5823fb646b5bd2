/*
 * Lists the distinct codes of operating carriers for a booking found in the data. A ticket at
 * index 1 narrows the segments to those matched by one of its coupons.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates;

public class OperatingCarriersCodesField : SpotVariable
{
    public OperatingCarriersCodesField() : base(new[] { "PNR", "PNR (ticket processing)" }, "OperatingCarriersCodes",
        "List of codes for all operating carriers in the itinerary ", true, "3.31")
    {
    }

    public override VariableScope Scope => base.Scope | VariableScope.Stream;

    public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
    {
        if (FindObject(typeof(GdsBooking), data) is GdsBooking booking)
        {
            var segs = data.Length > 1 && data[1] is GdsTicket tkt
                ? booking.GetAllFlightSegments(context).Where(x => tkt.Coupons.Any(c => c.SameSegment(context, x))).ToArray()
                : booking.GetAllFlightSegments(context);

            // A segment can have several operating carriers and null carriers are dropped, so two
            // segments operated by the same carrier give its code only once.
            return segs.SelectMany(s => s.GetOperatedByCarriers(context)).Where(c => c != null).Select(c => c.Code).Distinct();
        }

        return null;
    }
}
