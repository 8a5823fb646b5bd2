/*
 * Outputs the translated name of the country of the first departure place. The place comes from
 * the first coupon of a ticket in the second data slot, or, if there is none, from the first
 * flight segment of the found booking whose IsPassive is not true. A missing booking, coupon,
 * segment or place returns null before any country lookup.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.TextTemplates
{
    public class BookOriginCountryField : SpotVariable
    {
        public BookOriginCountryField()
            : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "OriginCountry", "Origin country name\nCLUPST formatting may be used for converting the text string output. See example below for formatting variables through Source code.\nC = First Letter Of Each Word In The String Will Be In Capital.\nL = all text will be in lowercase. \nU = ALL TEXT WILL BE IN UPPERCASE.\nP = Only the first letter of the string will be in capital.\nS = Will show URL for the link.\nT = Will show URL for the link as text (non-HTML).\nExamples: \n[OriginCountry_C] \n[OriginCountry_L]\n[OriginCountry_U]\n\n", true, "2.42")
        {
        }

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsTicket tkt;

            Place place;
            // The booking is looked up only when data[1] holds no ticket, so a ticket with no
            // coupons returns null even if a booking is also present.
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
                // FirstOrDefault gives null when every segment is passive, and that leads to a
                // null result.
                var seg = book.GetAllFlightSegments(context, false).FirstOrDefault(x => x.IsPassive != true);
                place = seg == null ? null : await seg.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
            }

            // Unlike the airport and city name variables, the country name goes through
            // Name.Translate with true instead of GetTranslatedName.
            if (place == null)
                return null;
            // A place with no country yields null.
            return (await place.GetCountryAsync(context, ct).ConfigureAwait(false))?.Name.Translate(context, true);
        }
    }
}
