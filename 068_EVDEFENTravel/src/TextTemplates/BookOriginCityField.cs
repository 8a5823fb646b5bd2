/*
 * Gives the translated name of the city of the first departure place. That place is taken from a
 * ticket's first coupon when a ticket is the second data item, and otherwise from the booking's
 * first segment not marked passive. If the place is itself of type 'C', or has no usable city
 * (null or Place.Unknown), the place's own translated name is used. A missing booking, coupon,
 * segment or place yields null.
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
    public class BookOriginCityField : SpotVariable
    {
        public BookOriginCityField()
            : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "OriginCity", "Name of the first departure city\nCLUPST formatting may be used for converting the text string output. See example below for formatting variables through Source code.\nC = First Letter Of Each Word In The String Will Be In Capital.\nL = all text will be in lowercase. \nU = ALL TEXT WILL BE IN UPPERCASE.\nP = Only the first letter of the string will be in capital.\nS = Will show URL for the link.\nT = Will show URL for the link as text (non-HTML).\nExamples: \n[GDSLeadPaxFirstName_C] \n[GDSLeadPaxLastName_L]\n[OriginCity_U]\n[RemarkVariable_P(ABC)]\n\n", true, "2.41")
        {
        }

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsTicket tkt;

            Place place;
            // Because of the as cast, a second data item that is not a ticket falls through to the
            // booking lookup instead of throwing.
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
            // Example: an airport place whose city resolves outputs the city's name, while an
            // airport whose city is Place.Unknown falls back to the airport's own name.
            if (place.PlaceType == 'C' || await place.GetCityAsync(context, ct).ConfigureAwait(false) == null || await place.GetCityAsync(context, ct).ConfigureAwait(false) == Place.Unknown)
                return place.GetTranslatedName(context, false);
            // Both name calls pass false to GetTranslatedName, so the city and the fallback place
            // are named the same way.
            return (await place.GetCityAsync(context, ct).ConfigureAwait(false)).GetTranslatedName(context, false);
        }
    }
}
