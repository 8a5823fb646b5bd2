/*
 * Resolves an IATA code for the trip's first departure place, taken from a ticket's first coupon
 * when a ticket is the second data item, and otherwise from the booking's first flight segment
 * whose IsPassive is not true. A place whose type is not 'A' is narrowed to an airport's code only
 * when its city has exactly one airport. A missing booking, coupon, segment or place yields null.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.TextTemplates
{
    public class BookOriginAirportCodeField : SpotVariable
    {
        public BookOriginAirportCodeField()
            : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "OriginAirportCode", "Origin airport code", true, "2.51")
        {
        }

        /// <summary>
        /// Keeps every base scope flag and ORs in the service-charge signature flag.
        /// </summary>
        public override VariableScope Scope => base.Scope | VariableScope.UsedInSignaturesServiceChargeCalculation;

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsTicket tkt;

            Place place;
            // A null data array, or one with a single item, fails the length check and goes to the
            // booking branch; a ticket with no coupons yields null without consulting the booking.
            if (data?.Length > 1 && (tkt = data[1] as GdsTicket) != null)
            {
                var cpn = tkt.Coupons.FirstOrDefault();
                place = cpn == null ? null : await cpn.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);

            }
            else
            {
                var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
                if (book == null)
                    return null;

                var seg = book.GetAllFlightSegments(context, false).FirstOrDefault(x => x.IsPassive != true);
                place = seg == null ? null : await seg.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
            }

            if (place != null)
            {
                // Example: a place of another type with two city airports returns its own code,
                // while one with a single city airport returns that airport's code.
                return place.PlaceType == 'A'
                ? place.IataCode
                : place.GetCityAirports(context).Count == 1
                        ? place.GetCityAirports(context)[0].IataCode
                        : place.IataCode;
            }

            return null;
        }
    }
}
