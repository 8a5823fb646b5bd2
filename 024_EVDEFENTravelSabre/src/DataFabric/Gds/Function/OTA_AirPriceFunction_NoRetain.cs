/*
 * Exposes the WPNCS, WPNCB and WP pricing calls of OTA_AirPriceFunction, passing false for the
 * base's extra boolean argument where OTA_AirPriceFunction_Retain passes true. The instance starts
 * as a non-booking function that changes no booking parts; only WPNCBAsync changes that before
 * forwarding.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class OTA_AirPriceFunction_NoRetain : OTA_AirPriceFunction
    {
        public OTA_AirPriceFunction_NoRetain(SabreSession session) 
            : base(session, GdsFunctionTypeEnum.None, GdsBookingPartEnum.Nothing)
        {
        }

        #region WPNCB & WPNCS

        public Task<OTA_AirPriceRS> WPNCSAsync(BrivoLio.DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency, 
            GdsBooking book, CancellationToken ct)
        {
            // Forwards unchanged to the base overload with the same signature.
            return base.WPNCSAsync(context, pricing, useNameSelect, useCurrency, book, ct);
        }

        public Task<OTA_AirPriceRS> WPNCBAsync(BrivoLio.DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency, GdsBooking book, CancellationToken ct)
        {
            // These assignments stay on the instance, so later WPNCS or WP calls on the same
            // object still run as a booking call that changes passengers.
            FunctionType = GdsFunctionTypeEnum.Booking;
            BookChangedPart = GdsBookingPartEnum.Passengers;
            return WPNCBAsync(context, pricing, useNameSelect, useCurrency, false, book, ct);
        }

        #endregion // WPNCB & WPNCS

        #region WP
        public Task<OTA_AirPriceRS> WPAsync(BrivoLio.DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency, GdsBooking book, 
            CancellationToken ct)
        {
            // The five-argument WP passes false for the extra flag; the overload with buyDate goes
            // to the base with the date instead of the flag.
            return WPAsync(context, pricing, useNameSelect, useCurrency, false, book, ct);
        }

        public Task<OTA_AirPriceRS> WPAsync(BrivoLio.DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency, 
            DateTime buyDate, GdsBooking book, CancellationToken ct)
        {
            return base.WPAsync(context, pricing, useNameSelect, useCurrency, buyDate, book, ct);
        }
        #endregion
    }
}
