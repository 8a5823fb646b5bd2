/*
 * Produces the translated name of the first departure airport. The place is chosen from the first
 * coupon of a ticket in the second data slot, or else from the first segment of the found booking
 * whose IsPassive is not true. Names come from GetTranslatedName(context, false). A place whose
 * type is not 'A' is replaced by its city airport when exactly one exists.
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
    public class BookOriginAirportField : SpotVariable
    {
        public BookOriginAirportField()
            : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "OriginAirport", "Name of the first departure airport\nCLUPST formatting may be used for converting the text string output. See example below for formatting variables through Source code.\nC = First Letter Of Each Word In The String Will Be In Capital.\nL = all text will be in lowercase. \nU = ALL TEXT WILL BE IN UPPERCASE.\nP = Only the first letter of the string will be in capital.\nS = Will show URL for the link.\nT = Will show URL for the link as text (non-HTML).\nExamples: \n[GDSLeadPaxFirstName_C] \n[GDSLeadPaxLastName_L]\n[OriginCity_U]\n[RemarkVariable_P(ABC)]\n\n", true, "2.5")
        {
        }

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsTicket tkt;

            Place place;
            // Only data[1] is checked for a ticket, so a ticket at any other position is ignored
            // and the booking path runs.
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

                // IsPassive != true treats both false and null as active, so a segment with an
                // unset flag is not skipped.
                var seg = book.GetAllFlightSegments(context, false).FirstOrDefault(x => x.IsPassive != true);
                place = seg == null ? null : await seg.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
            }

            if (place != null)
            {
                // With zero or several city airports, the place's own translated name is kept; for
                // example, a city with two airports outputs the city name rather than the name of
                // either airport.
                if (place.PlaceType != 'A')
                {
                    var airports = place.GetCityAirports(context);
                    if (airports.Count == 1)
                        return airports[0].GetTranslatedName(context, false);
                }
                return place.GetTranslatedName(context, false);
            }

            return null;
        }
    }
}
