/*
 * Exposes WPNCB and WPRQ pricing through OTA_AirPriceFunction with the base's extra boolean
 * argument set to true. The instance is declared as a booking function that changes passengers and
 * segments.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class OTA_AirPriceFunction_Retain : OTA_AirPriceFunction
    {
        public OTA_AirPriceFunction_Retain(SabreSession session) 
            : base(session, GdsFunctionTypeEnum.Booking, GdsBookingPartEnum.Passengers | GdsBookingPartEnum.Segments)
        {
        }

        public Task<OTA_AirPriceRS> WPNCBAsync(BrivoLio.DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency, 
            GdsBooking book, CancellationToken ct)
        {
            return WPNCBAsync(context, pricing, useNameSelect, useCurrency, true, book, ct);
        }

        public Task<OTA_AirPriceRS> WPRQAsync(BrivoLio.DataContext context, IGdsPricing pricing, bool useNameSelect, GdsBooking book, 
            CancellationToken ct)
        {
            // WPRQAsync always sends useCurrency false, followed by true for the extra flag,
            // through the base WPAsync overload.
            return WPAsync(context, pricing, useNameSelect, false, true, book, ct);
        }
    }
}
