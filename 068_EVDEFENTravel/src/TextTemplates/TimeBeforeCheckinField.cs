/*
 * Computes the time remaining until online check-in opens, as human-readable text, or null when
 * that moment is not in the future. A ticket in the second data slot gives a first estimate: the
 * UTC departure of its first coupon if that is still ahead, otherwise that of the return coupon
 * found through the route descriptor, minus the carrier's OnlineCheckinStart minutes. A booking in
 * the data then takes precedence whenever the marketing carrier of its first real flight segment
 * has a positive OnlineCheckinStart.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Threading.Tasks;
using BelbeRix;
using System;
using System.Linq;
using EVDEFEN.Security;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates
{
    public class TimeBeforeCheckinField: SpotVariable
    {
        public TimeBeforeCheckinField(): base(new []{ "PNR", "PNR from ticket", "PNR (ticket processing)" }, "TimeBeforeCheckin", "Time remaining before online check-in starts", false, "3.6")
        {

        }

        public override async Task<object?> OnGetValueAsync(DataContext context, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsTicket tkt = null;
            // MinValue marks that no start was found and makes the final comparison return null.
            DateTime start = DateTime.MinValue;
            // A ticket is looked for only at index 1, while the booking is searched for anywhere
            // in the data.
            if (data?.Length > 1 && data[1] is GdsTicket)
            {
                tkt = (GdsTicket)data[1];

                var carrierDetails = await (await tkt.GetCarrierAsync(context, ct).ConfigureAwait(false)).GetDetailsAsync(context, ct).ConfigureAwait(false);
                if (carrierDetails != null)
                {
                    var cpn = tkt.Coupons.FirstOrDefault();
                    if (cpn != null && cpn.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                        start = cpn.GetDepartureDateTimeUtc(context).AddMinutes(-1 * carrierDetails.OnlineCheckinStart);
                    else
                    {
                        var routeDescriptor = await RouteDescriptor.CalculateAsync(context, tkt.Coupons, ct, true).ConfigureAwait(false);
                        if (!string.IsNullOrWhiteSpace(routeDescriptor?.ReturnFromCode))
                        {
                            // The return coupon departs from ReturnFromCode on the same local date
                            // as ReturnLocalTime.
                            cpn = tkt.Coupons.FirstOrDefault(x =>
                            {
                                if (x.DepartureCode == routeDescriptor.ReturnFromCode && x.DepartureDateTime?.Date == routeDescriptor.ReturnLocalTime?.Date)
                                {
                                    return true;
                                }
                                return false;
                            });
                            if (cpn != null && cpn.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                                start = cpn.GetDepartureDateTimeUtc(context).AddMinutes(-1 * carrierDetails.OnlineCheckinStart);
                        }
                    }
                }
            }


            var book = FindObject(typeof(GdsBooking), data) as GdsBooking;

            if (book != null)
            {
                var seg = book.GetRealFlightSegments(context, false).FirstOrDefault();
                if (seg != null)
                {
                    var depTimeUtc = seg.GetDepartureDateTimeUtc(context);
                    var carrier = seg.GetMarketingCarrier(context);
                    if (carrier != null)
                    {
                        var cd = carrier.GetDetails(context);
                        // This overwrites the ticket-based start even if the departure has passed;
                        // the final comparison then yields null.
                        if (cd != null && cd.OnlineCheckinStart > 0)
                            start = depTimeUtc.AddMinutes(-1 * cd.OnlineCheckinStart);
                    }
                }
            }

            // With a departure at 12:00 UTC tomorrow and an OnlineCheckinStart of 1440, the start
            // is 12:00 UTC today, so at 09:30 UTC a span of 2.5 hours goes through RoundUp(60) and
            // ToHumanString.
            return start > DateTime.UtcNow ? (object?)start.Subtract(DateTime.UtcNow).RoundUp(60).ToHumanString() : null;
        }
    }
}
