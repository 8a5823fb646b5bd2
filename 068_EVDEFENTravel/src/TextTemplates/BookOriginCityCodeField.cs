/*
 * Returns the IATA code of the city behind the first departure place, found from the ticket's
 * first coupon or from the booking's first non-passive segment. When the place is already of type
 * 'C', or its city lookup gives null or Place.Unknown, the place's own code is returned instead.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    public class BookOriginCityCodeField : SpotVariable
    {
        public BookOriginCityCodeField()
            : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "OriginCityCode", "Origin city code", true, "2.41")
        {
        }

        /// <summary>
        /// Same scope widening as the origin airport code variable: the base flags plus the
        /// service-charge signature flag.
        /// </summary>
        public override VariableScope Scope => base.Scope | VariableScope.UsedInSignaturesServiceChargeCalculation;

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsTicket tkt;

            Place place;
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

            if (place == null)
                return null;
            // Short-circuit order matters here: a place of type 'C' never reaches GetCityAsync,
            // and the null test runs before the Place.Unknown comparison. Example: an airport
            // whose city resolves returns the city's code, not the airport's.
            if (place.PlaceType == 'C' || await place.GetCityAsync(context, ct).ConfigureAwait(false) == null || await place.GetCityAsync(context, ct).ConfigureAwait(false) == Place.Unknown)
                return place.IataCode;
            // Reached only when the earlier GetCityAsync calls returned neither null nor
            // Place.Unknown.
            return (await place.GetCityAsync(context, ct).ConfigureAwait(false)).IataCode;
        }
    }
}
