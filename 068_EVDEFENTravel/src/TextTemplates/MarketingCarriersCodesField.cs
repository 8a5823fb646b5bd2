/*
 * Lists the distinct carrier codes of an itinerary. When a ticket is at data index 1 they come
 * from its coupons; otherwise they come from all flight segments of a booking found in the data.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates;

public class MarketingCarriersCodesField : SpotVariable
{
    public MarketingCarriersCodesField() : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "MarketingCarriersCodes",
        "List of codes for all marketing carriers in the itinerary", true, "3.21")
    {
    }

    /// <summary>
    /// Adds Stream to whatever scopes the base class declares.
    /// </summary>
    public override VariableScope Scope => base.Scope | VariableScope.Stream;

    public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
    {
        // Arunk coupons are skipped, and codes are kept exactly as the coupons hold them, so
        // coupons AA, AA, BA give AA, BA.
        if (data is not null && data.Length > 1 && data[1] is GdsTicket tkt)
        {
            return Task.FromResult<object>(
                tkt.Coupons
                .Where(x => !x.IsArunk)
                .Select(x => x.CarrierCode)
                .Distinct()
                );
        }
        else if (FindObject(typeof(GdsBooking), data) is GdsBooking booking)
        {
            // Segments without a marketing carrier or code are dropped before de-duplication.
            return Task.FromResult<object>(
                booking.GetAllFlightSegments(context)
                .Select(s => s.GetMarketingCarrier(context)?.Code)
                .Where(x => x != null)
                .Distinct()
                );
        }

        // Null when neither a ticket nor a booking is present.
        return Task.FromResult<object>(null);
    }
}
