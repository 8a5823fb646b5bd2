/*
 * Builds a deep-link URL for a booking: the configured base URL, then the destination country's
 * ISO3 code, then query parameters for affiliate, UI language, vaccination flag, nationality,
 * origin and destination countries and airports, dates, trip type and transit stops. Nationality
 * comes from passenger data first, else from the strategy picked by NationalitySource, with the
 * departure airport's country as the last fallback. Outbound and return segments are split either
 * by ReturnLocalTime or by route endpoints, and a segment that does not end at its leg's final
 * stop counts as a transit. Every parameter is written with a trailing '&', and the last one is
 * trimmed before returning.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Sherpa.Configuration;

namespace EVDEFEN.Travel.Sherpa.Variables;

public class SherpaDeepLinkingVariableSource : LinkVariableSourceBase<GdsBooking>
{
    public SherpaDeepLinkingVariableSource() : base("Sherpa deep linking", true) { }

    /// <summary>
    /// Written as lowercase "true" or "false" in the fullyVaccinated parameter.
    /// </summary>
    public bool ForVaccinated { get; set; }
    public NationalitySourceEnum NationalitySource { get; set; }
    /// <summary>
    /// Used only when NationalitySource is RemarkRegex, and passed through to
    /// SherpaHelper.GetNationalityFromRemark.
    /// </summary>
    public string NationalityRegexString { get; set; }

    public override VariableScope AllowedVariableScope => VariableScope.StatementEnd;

    public override bool IsEmpty => false;

    public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.OnceClosedAndUpdated;

    public override bool HasCloseTag => true;

    /// <summary>
    /// Returns null when there is no booking or when the "Sherpa" configuration is missing or is
    /// not a SherpaConfiguration.
    /// </summary>
    protected override async Task<string> OnGetValueAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        if (book == null)
            return null;
        var config = Manager.Default.GetConfiguration("Sherpa") as SherpaConfiguration;
        if (config == null)
            return null;
        var ret = new StringBuilder(config.DeepLinkingBaseUrl);
        var destPlace = book.GetDestination(context);
        var destCountry = await destPlace.GetCountryAsync(context, ct).ConfigureAwait(false);
        // The ISO3 code sits directly before the '?'; if the country is not found, nothing is
        // appended there and the URL goes straight from the base to '?'.
        ret.Append(destCountry?.ISO3Code).Append("?");
        ret.Append("affiliateId=").Append(config.AffiliateId).Append("&");
        ret.Append("language=").Append(CultureDomainBase.ContextUICultureId).Append("&");
        ret.Append("fullyVaccinated=").Append(ForVaccinated.ToString().ToLower()).Append("&");
        // If a passenger is found in Data, only that passenger's nationality is checked; otherwise
        // the booking's passengers are scanned and the first non-blank nationality code wins.
        var pax = FindObject<GdsPassenger>(Data);
        var paxes = pax != null ? new[] { pax } : await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
        var nation = paxes.Select(x => x.PersonInfo?.NationalityCountryCode)
                          .FirstOrDefault(x => !string.IsNullOrWhiteSpace(x));
        if (!string.IsNullOrWhiteSpace(nation))
        {
            // The code is converted to ISO3 through the country lookup; if no country matches, the
            // raw code is kept.
            nation = (await Country.GetByCodeAsync(context, nation, ct).ConfigureAwait(false))?.ISO3Code ?? nation;
            ret.Append("nationality=").Append(nation).Append("&");
        }
        else
        {
            // An unhandled enum value throws ArgumentOutOfRangeException; the CountryOfOrigin case
            // takes the country of the first place found for DepartureCode.
            var nationality = NationalitySource switch
            {
                NationalitySourceEnum.CountryOfOrigin => (await Place.SearchInDbAsync(book.DepartureCode, context, 'A', ct)
                                                                    .ConfigureAwait(false))?.FirstOrDefault() is { } place
                                                                ? place.CountryCode
                                                                : null,
                NationalitySourceEnum.CountryOfCreatingOffice => (await GdsOfficeInfo
                                                                        .GetOfficeInfoAsync(context,
                                                                            book.GdsType,
                                                                            book.CreationPcc, false, ct)
                                                                        .ConfigureAwait(false))
                                                                   ?.GetCountryCode(context),
                NationalitySourceEnum.RemarkRegex => await SherpaHelper
                                                          .GetNationalityFromRemark(context,
                                                              book, pax,
                                                              NationalityRegexString, ct)
                                                          .ConfigureAwait(false),
                _ => throw new ArgumentOutOfRangeException()
            };
            // Any strategy that yields a blank value falls back to the departure airport's
            // country, the same lookup CountryOfOrigin uses.
            if (string.IsNullOrWhiteSpace(nationality))
            {
                nationality = (await Place.SearchInDbAsync(book.DepartureCode, context, 'A', ct)
                                          .ConfigureAwait(false))?.FirstOrDefault()?.CountryCode;
            }
            // Same ISO3 normalization as the passenger branch, keeping the raw value when no
            // country matches.
            nationality = (await Country.GetByCodeAsync(context, nationality, ct).ConfigureAwait(false))?.ISO3Code ?? nationality;
            ret.Append("nationality=").Append(nationality).Append("&");
        }

        var depPlace = book.GetDeparture(context);
        var depCountry = await depPlace.GetCountryAsync(context, ct).ConfigureAwait(false);
        ret.Append("originCountry=").Append(depCountry?.ISO3Code).Append("&");
        ret.Append("originAirport=").Append(depPlace.IataCode).Append("&");
        ret.Append("destinationCountry=").Append(destCountry?.ISO3Code).Append("&");
        ret.Append("destinationAirport=").Append(destPlace.IataCode).Append("&");
        ret.Append("departureDate=").Append(book.DepartureLocalTime?.ToString("yyyy-MM-dd")).Append("&");
        // The return date is only written for round trips, which are trips whose destination
        // differs from the end of the route.
        if (book.DestinationCode != book.EndRouteCode)
        {
            ret.Append("returnDate=").Append(book.ReturnLocalTime?.ToString("yyyy-MM-dd")).Append("&");
        }

        // Example: for a route A to B and back to A, DestinationCode is B and EndRouteCode is A,
        // so the trip is a roundTrip; a route ending at B is oneWay.
        ret.Append("tripType=").Append(book.DestinationCode == book.EndRouteCode ? "oneWay" : "roundTrip")
           .Append("&");
        GdsFlightSegment[] outSegs;
        if (book.ReturnLocalTime != null)
        {
            // When a return time is known, the outbound leg is every non-missed real segment
            // departing before it, sorted by UTC departure.
            outSegs = book.GetRealFlightSegments(context, false)
                          .Where(x => !x.IsMissed && x.DepartureDateTime < book.ReturnLocalTime.Value)
                          .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                          .ToArray();
        }
        else
        {
            // Without a return time, the outbound leg is taken from the route between
            // DepartureCode and DestinationCode.
            outSegs = book.GetRouteSegments(context, book.DepartureCode, book.DestinationCode,
                               book.ReturnLocalTime, null)
                          .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                          .ToArray();
        }
        // Example: outbound segments A to X and X to B with destination B leave only the A to X
        // segment, so X is the transit stop.
        var outTransSegs = outSegs.Where(x => x.ArrivalCode != book.DestinationCode).ToArray();

        // Stays null for one-way trips, so the null-conditional Any checks below skip the return
        // transit parameters.
        GdsFlightSegment[] retTransSegs = null;
        if (book.DestinationCode != book.EndRouteCode)
        {
            GdsFlightSegment[] retSegs;
            if (book.ReturnLocalTime != null)
            {
                // Return segments are the non-missed ones departing at or after the return time;
                // this is the complement of the outbound filter.
                retSegs = book.GetRealFlightSegments(context, false)
                          .Where(x => !x.IsMissed && x.DepartureDateTime >= book.ReturnLocalTime.Value)
                          .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                          .ToArray();
            }
            else
            {
                retSegs = book.GetRouteSegments(context, book.ReturnPlaceCode, book.EndRouteCode,
                                   null, book.ReturnLocalTime)
                              .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                              .ToArray();
            }
            retTransSegs = retSegs.Where(x => x.ArrivalCode != book.EndRouteCode).ToArray();
        }
        // transitType is "departure" when either leg has a stop and "noTransit" when neither does.
        if ((outTransSegs?.Any() == true) || (retTransSegs?.Any() == true))
        {
            ret.Append("transitType=").Append("departure").Append("&");
            if (outTransSegs?.Any() == true)
            {
                ret.Append("departureTransitCountries=")
                   .Append(await GetTransitCountriesAsync(context, outTransSegs, ct).ConfigureAwait(false)).Append("&");
                // Airports are listed in the same sorted order as the countries, so the two comma
                // lists line up position by position.
                ret.Append("departureTransitAirports=").Append(string.Join(",", outTransSegs.Select(x => x.ArrivalCode))).Append("&");
            }
            if (retTransSegs?.Any() == true)
            {
                ret.Append("returnTransitCountries=")
                   .Append(await GetTransitCountriesAsync(context, retTransSegs, ct).ConfigureAwait(false)).Append("&");
                ret.Append("returnTransitAirports=").Append(string.Join(",", retTransSegs.Select(x => x.ArrivalCode))).Append("&");
            }
        }
        else
        {
            ret.Append("transitType=").Append("noTransit").Append("&");
        }

        // Removes the '&' left by the last parameter.
        return ret.ToString().TrimEnd('&');
    }

    /// <summary>
    /// Each segment's arrival place is mapped to its country's ISO3 code, falling back to the
    /// place's own CountryCode, and the codes are joined with commas in segment order.
    /// </summary>
    private static async Task<string> GetTransitCountriesAsync(DataContext context, GdsFlightSegment[] segs, CancellationToken ct)
    {
        var codes = new string[segs.Length];
        for (var i = 0; i < segs.Length; i++)
        {
            var place = segs[i].GetArrivalPlace(context);
            var country = await place.GetCountryAsync(context, ct).ConfigureAwait(false);
            codes[i] = country?.ISO3Code ?? place.CountryCode;
        }
        return string.Join(",", codes);
    }
}
