/*
 * Turns Sabre TravelItineraryRead responses into GdsFixedPQ price-quote objects.
 * GetPqsFromTravelItineraryReadAsync walks each priced itinerary of every price quote. It takes
 * office, author and creation time from the signature-line helpers, which all share the lazily
 * built SigRegex. It takes the last ticketing date from ticketing-restriction text, fare
 * components, segments and totals from the fare breakdowns, and penalties from endorsement texts.
 * SetMyRebookData stores per-tattoo creation records under the context key "CreatedPQ"; the reader
 * takes exact UTC times and alternate totals from them, and ClearMyRebookData resets the key after
 * a read that has real flight segments. The regex helpers in the command-parsing region pull
 * brand, account, corporate, commission, fare basis, fare type and pax-type qualifiers out of
 * pricing texts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
    public static class TravelItineraryReadHelper
    {
        /// <summary>
        /// Guards only the first construction of SigRegex; once it is built, reads go through the
        /// volatile field without taking the lock.
        /// </summary>
        private static readonly object RegexLock = new object();

        /// <summary>
        /// Volatile, so a thread that sees a non-null value also sees a fully constructed Regex; it
        /// stays null until SigRegex is first read.
        /// </summary>
        private static volatile Regex? _sigRegex = null;
        private static Regex SigRegex
        {
            get
            {
                // Double-checked lazy initialisation: the fast path returns without locking, and
                // the check is repeated inside the lock so two racing threads build the Regex only
                // once.
                if( !(_sigRegex is null) ) return _sigRegex;
                lock( RegexLock )
                {
                    if( !(_sigRegex is null) ) return _sigRegex;
                    // Matches three codes followed by HHmm/ddMMM with an optional two-digit year.
                    // code1 and code2 are 3–4 word characters, code3 is exactly four characters
                    // that may include '*' or spaces, and the space before code3 is optional.
                    // GetSignatureDate reads the datetime groups; GetSignaturePcc and
                    // GetSignatureAuthor read the code groups.
                    _sigRegex = new( pattern: @"(?:(?<code1>\w{3,4}) (?<code2>\w{3,4}) ?(?<code3>[\w\* ]{4})) (?<datetime>(?<time>\d{4})/(?<date>\d{2}(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?:\d{2})?))",
                                        options: RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant );
                }
                return _sigRegex;
            }
        }
        private static readonly Regex WpCommandGetCarrierRegex = new Regex( @"(?:WP|\u0087)A(?<carrier>\w\w)(?:[$\u0087\r\n])", RegexOptions.Compiled );
        /// <summary>
        /// Returns null for null or blank input or for text without a signature. Otherwise the
        /// office code is the first of code1, code2 and code3 that is exactly four characters and
        /// has no '*'. When none qualifies it falls back to code1, so a three-character code1 can
        /// be returned.
        /// </summary>
        public static string? GetSignaturePcc( string? sig )
        {
            if( string.IsNullOrWhiteSpace( sig ) ) return null;
            var sigMatch = SigRegex.Match( sig );
            if( sigMatch.Success )
            {
                // - normal calls by operator (code1)
                // - pearls passed from Sabre (code2)
                // - pcc ot agent (code3)
                var c1 = sigMatch.Groups[ "code1" ].Value;
                // code1 is \w{3,4} and cannot hold '*', so only its length can fail this test.
                if( c1.Length == 4 && !c1.Contains( '*' ) )
                    return c1;
                if( sigMatch.Groups[ "code2" ].Value.Length == 4 && !sigMatch.Groups[ "code2" ].Value.Contains( '*' ) )
                    return sigMatch.Groups[ "code2" ].Value;
                if( sigMatch.Groups[ "code3" ].Value.Length == 4 && !sigMatch.Groups[ "code3" ].Value.Contains( '*' ) )
                    return sigMatch.Groups[ "code3" ].Value;
                return c1;
            }
            return null;
        }
        /// <summary>
        /// Unlike GetSignaturePcc, only null returns early; blank text fails the match and also
        /// yields null. When code3 starts with '*', the author is code2 joined directly to code3,
        /// so code2 "ABCD" and code3 "*XY1" give "ABCD*XY1". Otherwise it is code3 alone, which may
        /// contain spaces.
        /// </summary>
        public static string? GetSignatureAuthor( string? sig )
        {
            if( sig is null ) return null;
            var sigMatch = SigRegex.Match( sig );
            if( sigMatch.Success )
            {
                if( sigMatch.Groups[ "code3" ].Value.StartsWith( '*' ) )
                    return sigMatch.Groups[ "code2" ].Value + sigMatch.Groups[ "code3" ].Value;
                return sigMatch.Groups[ "code3" ].Value;
            }
            return null;
        }
        /// <summary>
        /// Returns the signature's local date and time without UTC conversion. It returns
        /// DateTime.MinValue when sig is null, does not match, or parses in neither format; parse
        /// failures are logged, a null sig is not. GetPqsFromTravelItineraryReadAsync converts the
        /// result to UTC afterwards.
        /// </summary>
        public static DateTime GetSignatureDate( DataContext context, GdsOfficeInfo? currentOffice, string? sig )
        {
            var sigDate = DateTime.MinValue;
            if( sig is null ) return sigDate;
            var sigMatch = SigRegex.Match( sig );
            if( sigMatch.Success )
            {
                var s = sigMatch.Groups[ "datetime" ].Value;
                bool nextDay = false;
                // The HH format does not accept 2400, so the time is rewritten as 0000 on the same
                // date and a day is added after parsing: 2400/15MAR becomes 16 Mar 00:00.
                if( sigMatch.Groups[ "time" ].Value == "2400" )
                {
                    s = "0000/" + sigMatch.Groups[ "date" ].Value;
                    nextDay = true;
                }
                // The yearless format takes the current year. Text that carries a two-digit year
                // fails here and falls to the ddMMMyy attempt below, which keeps its own year and
                // skips both the 2400 handling and the year rollback.
                if( DateTime.TryParseExact( s, "HHmm/ddMMM", CultureDomain.USACultureInfo, DateTimeStyles.None, out sigDate ) )
                {
                    if( nextDay )
                        sigDate = sigDate.AddDays(1);
                    // Reference "now" for the year check: the current office's local time when an
                    // office is given, otherwise the context's processing local time.
                    var yearCurrentTime = currentOffice?.GetLocalTime( context ) ?? context.ProcessingLocalNow;
                    // For a signature containing '*', the clock of the signing PCC's home city is
                    // used instead, when that office and city can be resolved.
                    if( sig.Contains( '*') )
                    {
                        var sigPcc = GetSignaturePcc(sig);
                        if( sigPcc is not null )
                        {
                            var signAuthorOffice = GdsOfficeInfo.GetOfficeInfo( context, GdsEnum.Sabre, sigPcc );
                            var signAuthorHomePlace = signAuthorOffice?.HomeCity( context );
                            if( signAuthorHomePlace is not null )
                                yearCurrentTime = signAuthorHomePlace.Now( context );
                        }
                    }
                    // A yearless date later than now is taken as last year's: a signature dated
                    // 05JAN read on 3 Jan becomes 5 Jan of the previous year.
                    if( sigDate > yearCurrentTime )
                        sigDate = sigDate.AddYears(-1);
                }
                else if( !DateTime.TryParseExact( s, "HHmm/ddMMMyy", CultureDomain.USACultureInfo, DateTimeStyles.None, out sigDate ) )
                {
                    // A failed TryParseExact leaves sigDate at MinValue, so the caller sees
                    // MinValue.
                    Serilog.Log.ForContext( typeof(TravelItineraryReadHelper) ).Error( "Cannot parse signature date from {Sig}, s={Text}", sig, s );
                }
            }
            else
                Serilog.Log.ForContext( typeof(TravelItineraryReadHelper) ).Error( "Cannot parse signature date from {Sig}", sig );
            return sigDate;
        }

        /// <summary>
        /// Removes the records written by SetMyRebookData, so a later read does not match them to
        /// price quotes by RPH.
        /// </summary>
        public static void ClearMyRebookData( DataContext context )
        {
            context[ "CreatedPQ" ] = null!;
        }
        /// <summary>
        /// Stores one record per PQ tattoo for the next GetPqsFromTravelItineraryReadAsync. The
        /// fields are '|'-separated: tattoo, pqCreatedUtc in the seven-fraction-digit format the
        /// reader parses back, the alternate total at the same index, and pricingId. Example:
        /// tattoos 1 and 2 with a single alt total give a record for 1 holding that total and a
        /// record for 2 with an empty third field.
        /// </summary>
        public static void SetMyRebookData( DataContext context, IEnumerable<string> pqTattoos, MoneyValue[] altTotals, DateTime pqCreatedUtc, long pricingId )
        {
            var value = pqTattoos.Select((t, i) => $"{t}|{pqCreatedUtc:yyyy-MM-ddTHH:mm:ss.fffffff}|{(altTotals is null || altTotals.Length <= i ? (MoneyValue?)null : altTotals[i])?.ToString()}|{pricingId}").ToList();
            context[ "CreatedPQ" ] = value;
        }
        /// <summary>
        /// Builds one GdsFixedPQ per priced itinerary of every price quote, in response order. It
        /// returns an empty array when the response has no price quotes. When realFlightSegments is
        /// given, it then deactivates older active PQs that cover a passenger's segments already
        /// covered by a newer one. Own creation records from SetMyRebookData are matched to quotes
        /// by RPH.
        /// </summary>
        public static async Task<GdsFixedPQ[]> GetPqsFromTravelItineraryReadAsync( this SabreSession session, DataContext context, TravelItineraryReadRS answer, string? gdsBookingId, GdsFlightSegment[]? realFlightSegments, CancellationToken ct )
        {
            // Called before the empty check, so it also runs for responses without price quotes.
            session.ProcessedBookingParts( GdsBookingPartEnum.Fares );
            if( answer?.TravelItinerary?.ItineraryInfo?.ItineraryPricing?.PriceQuote is null )
                return Array.Empty<GdsFixedPQ>();

            var pqs = new List<GdsFixedPQ>();
            // Records from SetMyRebookData; a missing or differently typed value counts as no
            // records.
            var ourPqCreation = context[ "CreatedPQ" ] as List<string> ?? new List<string>();

            var bookDateUtc = SabreDataHelper.GetBookingDateUtc( answer.TravelItinerary );
            // The reference departure for ticketing-time parsing is the first descriptor, in
            // descriptor order, whose departure is still in the future; when there is none, the
            // booking date is used.
            var actualDepartureDates = SabreSession.GetFlightSegmentDescriptors( bookDateUtc, answer ).Select( x => x.GetDepartureDateTimeUtc( context, realFlightSegments ) ).Where( x => x > DateTime.UtcNow ).ToArray();
            var actualDepartureDate = actualDepartureDates.Length > 0 ? actualDepartureDates[ 0 ] : bookDateUtc;

            for( int quoteIndex = 0; quoteIndex < answer.TravelItinerary.ItineraryInfo.ItineraryPricing.PriceQuote.Length; quoteIndex++ )
            {
                var pq = answer.TravelItinerary.ItineraryInfo.ItineraryPricing.PriceQuote[ quoteIndex ];

                // Normalised tattoos of the passengers named in this quote; null when the quote
                // has no passenger data.
                var paxTattoos = pq.PriceQuotePlus?.PassengerInfo?.PassengerData?.Where( pd => pd.NameNumber != null ).Select( pd => SabreDataHelper.NormalizePaxTattoo( pd.NameNumber ) ).ToArray();

                foreach( var pItinerary in pq.PricedItinerary )
                {
                    var pi = pItinerary.AirItineraryPricingInfo;
                    // A priced itinerary without passenger type quantities produces no PQ.
                    if( pi.PassengerTypeQuantity == null )
                        continue;
                    // Mixed passenger types or quantities are only logged; the PQ is still built
                    // from the first entry.
                    if( pi.PassengerTypeQuantity.Length != 1 && pi.PassengerTypeQuantity.Any( x => x != pi.PassengerTypeQuantity[ 0 ] && pi.PassengerTypeQuantity[ 0 ].Code != x.Code || pi.PassengerTypeQuantity[ 0 ].Quantity != x.Quantity ) )
                        Serilog.Log.ForContext( typeof(TravelItineraryReadHelper) ).Fatal( "pi.PassengerTypeQuantity.Length = {PassengerTypeQuantityLength}\r\n{PassengerTypeQuantity}",
                            pi.PassengerTypeQuantity.Length, string.Join( "\r\n", pi.PassengerTypeQuantity.Select( x => x.Code + "*" + x.Quantity ) ) );
                    string paxCode = pi.PassengerTypeQuantity[ 0 ].Code;
                    // int.Parse throws on a non-numeric quantity, which aborts the whole read.
                    int paxCount = int.Parse( pi.PassengerTypeQuantity[ 0 ].Quantity );

                    // PQ status
                    GdsPQStatusEnum pqStatus = GdsPQStatusEnum.Unknown;
                    // No signature lines means Inactive. Otherwise ACTIVE wins over INACTIVE and
                    // HISTORY, which both mean Inactive, and any other status text leaves Unknown.
                    // The following checks then override in order: a changed itinerary sets
                    // ReissueNeeded, and missing tattoos or a mismatched passenger count force
                    // Inactive.
                    if( pq.MiscInformation?.SignatureLine is null )
                        pqStatus = GdsPQStatusEnum.Inactive;
                    else if( pq.MiscInformation.SignatureLine.Any( sl => sl.Status == "ACTIVE" ) )
                        pqStatus = GdsPQStatusEnum.Active;
                    else if( pq.MiscInformation.SignatureLine.Any( sl => sl.Status == "INACTIVE" ) )
                        pqStatus = GdsPQStatusEnum.Inactive;
                    else if( pq.MiscInformation.SignatureLine.Any( sl => sl.Status == "HISTORY" ) )
                        pqStatus = GdsPQStatusEnum.Inactive;
                    if( pq.PriceQuotePlus?.ItineraryChangedSpecified == true && pq.PriceQuotePlus.ItineraryChanged )
                        pqStatus = GdsPQStatusEnum.ReissueNeeded;
                    if( paxTattoos == null || paxTattoos.Length == 0 )
                        pqStatus = GdsPQStatusEnum.Inactive;
                    // Example: a quantity of 2 with only one tattoo makes the PQ Inactive, and if
                    // it had been Active the mismatch is logged as fatal.
                    if( paxCount != paxTattoos?.Length && pqStatus != GdsPQStatusEnum.Inactive )
                    {
                        if( pqStatus == GdsPQStatusEnum.Active ) Serilog.Log.ForContext( typeof(TravelItineraryReadHelper) ).Fatal( "pqStatus==GdsPQStatusEnum.Active && paxCount({PaxCount}) != paxTattoos.Length({PaxTattoos})", paxCount, paxTattoos?.Length );
                        pqStatus = GdsPQStatusEnum.Inactive;
                    }

                    var feeTotal = MoneyValue.Empty;
                    // Only the first signature line supplies date, office and author. With no
                    // lines the signature is null, which gives MinValue and null below.
                    var signature = pq.MiscInformation?.SignatureLine?[ 0 ].Text;
                    var created = GetSignatureDate( context, session.GetCurrentOffice( context ), signature );
                    var pqPcc = GetSignaturePcc( signature );
                    var pqAuthor = GetSignatureAuthor( signature );

                    // own PQ creation
                    DateTime? createdUtc = null;
                    bool? createdByDaemon = null;
                    // Matching on "RPH|" as a prefix keeps RPH 1 from picking up the record for
                    // RPH 12.
                    var ownCreation = ourPqCreation.FirstOrDefault( s => s.StartsWith( pq.RPH + "|" ) );
                    MoneyValue? altTotal = null;
                    long gdsPricingId = 0;
                    if( ownCreation != null )
                    {
                        // Index 1 is read without a length check; SetMyRebookData writes four
                        // fields per record.
                        var creationParts = ownCreation.Split( '|' );
                        var s = creationParts[ 1 ];
                        // An exact UTC time from the record takes priority over the signature
                        // time, and sets CreatedByDaemon to true.
                        if( DateTime.TryParseExact( s, "yyyy-MM-ddTHH:mm:ss.fffffff", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt ) )
                        {
                            createdUtc = dt;
                            createdByDaemon = true;
                        }
                        // An empty third field means no alternate total was stored at that index.
                        if( creationParts.Length > 2 && !string.IsNullOrWhiteSpace( creationParts[ 2 ] ) )
                            altTotal = MoneyValue.Parse( creationParts[ 2 ] );
                        if( creationParts.Length > 3 && !string.IsNullOrWhiteSpace( creationParts[ 3 ] ) )
                            long.TryParse( creationParts[ 3 ], out gdsPricingId );
                    }

                    // Prefers the local cache for this lookup only; the finally block restores the
                    // caller's setting even if the lookup throws.
                    var cacheUse = context.CacheUse;
                    GdsOfficeInfo? pccInfo;
                    try
                    {
                        context.CacheUse = CacheUseHint.LocalFirst;
                        pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync( context, GdsEnum.Sabre, pqPcc, false, ct );
                    }
                    finally
                    {
                        context.CacheUse = cacheUse;
                    }
                    // Used only when no record gave an exact time and the signature date parsed.
                    // The time is first converted with the processing time zone, then replaced by
                    // the PCC home city's conversion when that city is known.
                    if( !createdUtc.HasValue && created != DateTime.MinValue )
                    {
                        createdUtc = created.TzToUtc( context.ProcessingTimeZoneId );
                        try
                        {
                            // Each PushBusinessContext is paired with a PopBusinessContext in a
                            // finally block, so the stack stays balanced when a lookup throws.
                            context.PushBusinessContext( "Determine the time zone for the PQ creation PCC " + pqPcc + "." );
                            // When the office is unknown locally and the signature has '*', Sabre
                            // is asked for the PCC. signature is non-null here, since otherwise
                            // created would be MinValue.
                            if( pccInfo is null && signature.IndexOf( '*' ) >= 0 )
                            {
                                try
                                {
                                    context.PushBusinessContext( "Trying to get PCC info from Sabre for " + pqPcc + "." );
                                    pccInfo = await session.GetPccInfoAsync( context, pqPcc, ct );
                                }
                                finally
                                {
                                    context.PopBusinessContext();
                                }
                            }
                            var home = pccInfo is null ? null : await pccInfo.HomeCityAsync( context, ct );
                            if( home is not null )
                                createdUtc = home.LocalTimeToUtc( context, created );
                        }
                        finally
                        {
                            context.PopBusinessContext();
                        }
                    }

                    // The first priced itinerary of the quote, not the current loop item, supplies
                    // the validating carrier and the private-fare values used below.
                    var pricedItinerary = pq.PricedItinerary.First();
                    // find PQ office
                    var pqOffice = await GdsOfficeInfo.GetOfficeInfoAsync( context, GdsEnum.Sabre, pqPcc, false, ct );
                    // Home city code of the signing office, passed as the location for
                    // ticketing-time parsing; null when the office is unknown.
                    var pqHomeCode = pqOffice?.HomeCityCode;
                    // find ticketing data for PQ
                    var pqPhrases = pi.PTC_FareBreakdown?.Where(pfb => pfb.ResTicketingRestrictions!=null && pfb.ResTicketingRestrictions.Length>0)
                                        .Select( f => GdsSession.PqName( session.GDSType ) + pq.RPH + ": " + string.Join( "\r\n", f.ResTicketingRestrictions.TrimLines() ) ).ToArray() ?? Array.Empty<string>();
                    //  try with detection keywords first 
                    var withKeywords = await TtlCalculations.ParseTtlTextsAsync( context, pqPhrases, TtlContextEnum.Pq, createdUtc ?? bookDateUtc, pqHomeCode, actualDepartureDate, true, ct );
                    // and then without keywords required
                    var withoutKeywords = await TtlCalculations.ParseTtlTextsAsync( context, pqPhrases, TtlContextEnum.Pq, createdUtc ?? bookDateUtc, pqHomeCode, actualDepartureDate, false, ct );
                    DateTime? lastTicketingDate;
                    string? lastTicketingNote;
                    // The restriction texts are parsed twice from the PQ creation time, or the
                    // booking time: once requiring detection keywords and once without. A keyword
                    // result wins; otherwise the keyword-free result is used; with neither, date
                    // and note are both null.
                    if( withKeywords.FoundTtl.HasValue )
                    {
                        lastTicketingDate = withKeywords.FoundTtl;
                        lastTicketingNote = withKeywords.RestrictionText;
                    }
                    else if( withoutKeywords.FoundTtl.HasValue && (!withKeywords.FoundTtl.HasValue || withoutKeywords.FoundTtl.Value < withKeywords.FoundTtl.Value) )
                    {
                        lastTicketingDate = withoutKeywords.FoundTtl;
                        lastTicketingNote = withoutKeywords.RestrictionText;
                    }
                    else
                    {
                        lastTicketingDate = withKeywords.FoundTtl;
                        lastTicketingNote = withKeywords.RestrictionText;
                    }

                    // parse all g input command from Sabre
                    var parsedCommand = CommandParser.Parse( pItinerary );

                    // First non-blank tour code text across all fare breakdowns of this priced
                    // itinerary.
                    var tourCode = pi.PTC_FareBreakdown?.Select( z => z.TourCode?.Text ).Where( x => x != null ).FirstOrDefault( x => !string.IsNullOrWhiteSpace( x ) );

                    // Fare components are collected before segments within each breakdown, so
                    // segment parsing can move their departure dates.
                    var fareComponents = new List<GdsFareComponent>();
                    var flightSegmentDescriptors = new List<FlightSegmentValuedDescriptor>();
                    var fareCalculation = new List<string>();
                    if( pi.PTC_FareBreakdown != null )
                    {
                        foreach( var fareBreakdown in pi.PTC_FareBreakdown )
                        {
                            // <FareCalculation> elements
                            if( fareBreakdown.FareCalculation?.Length > 0 )
                            {
                                fareCalculation.AddRange( fareBreakdown.FareCalculation );
                            }
                            if( fareBreakdown.FareComponent != null )
                            {
                                // <FareComponent> - from itinerary
                                fareComponents.AddRange( fareBreakdown.FareComponent.Where( component => component != null ).Select( component =>
                                {
                                    string carrier = component.GoverningCarrier;
                                    string fareBasis = component.FareBasisCode;
                                    string departure = component.Location?.Origin ?? "--";
                                    string destination = component.Location?.Destination ?? "--";
                                    // TO and FROM map directly; any other or missing value becomes
                                    // Both.
                                    var direction = component.FareDirectionality == "TO" ? GdsFareComponent.DirectionEnum.To : component.FareDirectionality == "FROM" ? GdsFareComponent.DirectionEnum.From : GdsFareComponent.DirectionEnum.Both;
                                    // NOTE: depart date is assigned FIRST SEGMENT AIRPORT date
                                    var departureDate = SabreDatesHelper.ToDateTimeAfterReference( component.Dates?.DepartureDateTime, createdUtc ?? bookDateUtc );
                                    // Both dates start as the component's departure placed after
                                    // the reference time. DepartureDate may be moved by segment
                                    // parsing, and FirstDepartureDate is overwritten when there
                                    // are several components.
                                    var firstDepartureDate = SabreDatesHelper.ToDateTimeAfterReference( component.Dates?.DepartureDateTime, createdUtc ?? bookDateUtc );
                                    var travelCreationDate = (DateTime?)created;
                                    var travelCreationTime = (DateTime?)null;
                                    string? baseFareText = component.Amount;
                                    string? currency = pi.ItinTotalFare?.FirstOrDefault()?.BaseFare?.CurrencyCode ?? pi.ItinTotalFare?.FirstOrDefault()?.EquivFare?.CurrencyCode ?? pi.ItinTotalFare?.FirstOrDefault()?.TotalFare?.CurrencyCode;
                                    // Component amounts are in hundredths: "12345" with currency
                                    // EUR becomes 123.45 EUR. The currency comes from the first
                                    // total fare: the base currency, then the equivalent one, then
                                    // the total one.
                                    var baseFare = new MoneyValue( baseFareText, currency ) / 100;
                                    // A missing number becomes 0; a non-numeric one throws.
                                    var fareComponentNumber = int.Parse( component.FareComponentNumber ?? "0" );
                                    return new GdsFareComponent( carrier, null, fareBasis, departure, destination, direction, departureDate, firstDepartureDate, travelCreationDate, null, null, travelCreationTime, baseFare, null, null, null ) { FareComponentNumber = fareComponentNumber };
                                } ) );
                            }
                            if( fareBreakdown.FlightSegment != null )
                            {
                                var index = 0;
                                // Stops one element short, because each segment's arrival is the
                                // next element's origin; the last element only supplies an
                                // arrival. Elements A, B, C yield A→B and B→C.
                                while( index < fareBreakdown.FlightSegment.Length - 1 )
                                {
                                    var flightSegment = fareBreakdown.FlightSegment[index];
                                    // An element without a marketing airline is skipped as a
                                    // segment, but it still gives the arrival for the element
                                    // before it.
                                    if( flightSegment.MarketingAirline == null )
                                    {
                                        index++;
                                        continue;
                                    }
                                    var departureCode = flightSegment.OriginLocation?.LocationCode;
                                    var arrivalCode = fareBreakdown.FlightSegment[index+1].OriginLocation?.LocationCode;
                                    var flightNumber = flightSegment.FlightNumber;
                                    // find in TravelItinerary
                                    var fSegs = answer.TravelItinerary.ItineraryInfo.ReservationItems.FirstOrDefault( i => i.FlightSegment != null &&
                                            PlaceCodeComparer.Default.Equals( context, i.FlightSegment.First().OriginLocation?.LocationCode, departureCode ) &&
                                            PlaceCodeComparer.Default.Equals( context, i.FlightSegment.Last().DestinationLocation?.LocationCode, arrivalCode ) &&
                                            i.FlightSegment.Any(fs=>FlightNumberComparer.Default.Equals(fs.FlightNumber,flightNumber)) )?.FlightSegment;
                                    // The matching reservation item is one whose first segment
                                    // departs from departureCode, whose last arrives at
                                    // arrivalCode, and which holds this flight number. The segment
                                    // number comes from its first segment; it is 0 when nothing
                                    // matches or the number is not numeric.
                                    int.TryParse( fSegs?[ 0 ].SegmentNumber ?? "0", out int segmentNumber );
                                    // Falls back to the reservation item's carrier only when the
                                    // marketing airline has a null code.
                                    var carrierCode = flightSegment.MarketingAirline?.Code ?? fSegs?[0].MarketingAirline?.Code;
                                    var departureDate = SabreDatesHelper.ToDateTimeAfterReference( flightSegment.DepartureDateTime, createdUtc ?? bookDateUtc );
                                    // The fare component covering this segment is found by segment
                                    // number. None, or a non-numeric number, gives 0, which
                                    // matches no component below.
                                    var fareComponent = fareBreakdown.FareComponent?.FirstOrDefault( ri => ri.FlightSegmentNumbers?.Any( n => n == flightSegment.SegmentNumber ) == true );
                                    if( !int.TryParse( fareComponent?.FareComponentNumber ?? "0", out int fareComponentNumber ) )
                                        fareComponentNumber = 0;
                                    var fc = fareComponents.FirstOrDefault( x => fareComponentNumber > 0 && fareComponentNumber == x.FareComponentNumber );
                                    // Pulls the component's departure to the earliest of its
                                    // segments. It is replaced when this segment departs earlier,
                                    // or when the component date lies before the booking date.
                                    if( fc is not null && (fc.DepartureDate > departureDate || fc.DepartureDate < bookDateUtc) )
                                        fc.DepartureDate = departureDate;
                                    int marriageGroup = -1;
                                    var reservationClassCode = flightSegment.ResBookDesigCode;
                                    var fareBasis = flightSegment.FareBasis?.Code;
                                    string[] mealCodes = fSegs?.Where( fs => fs.Meal != null ).SelectMany( fs => fs.Meal ).Select( m => m.Code ).ToArray();
                                    var baggageInfo = flightSegment.BaggageAllowance?.Number;
                                    var baggageText = SabreDataHelper.CreateBaggageText( baggageInfo );
                                    var carrier = await Carrier.GetCarrierAsync( carrierCode, context, ct );
                                    // Piece weight comes from the carrier's details, or from the
                                    // global setting when the carrier or its value is missing.
                                    var baggageCondition = BaggageCondition.Parse( baggageText, (carrier is null ? null : await carrier.GetDetailsAsync( context, ct ))?.OnePlaceWeightKg ?? GDSCommonSettings.OneBaggagePlaceWeightKg );
                                    BagDescription[]? bagDescriptions = null;
                                    // A parsed count of 999 produces no bag description, nor does
                                    // empty baggage text.
                                    if( !string.IsNullOrEmpty( baggageText ) && baggageCondition.Number != 999 )
                                    {
                                        // A weight allowance becomes one bag with that weight;
                                        // otherwise the parsed piece count is used with the parsed
                                        // kilograms.
                                        if( baggageCondition.Measure == BaggageMeasureType.Kilograms && baggageCondition.Kilograms > 0 )
                                            bagDescriptions = new BagDescription[] { new BagDescription( 1, null, baggageCondition.Kilograms, 0, 0, 0, baggageInfo, false, 0, 0, null ) };
                                        else
                                            bagDescriptions = new BagDescription[] { new BagDescription( baggageCondition.Number, null, baggageCondition.Kilograms, 0, 0, 0, baggageInfo, false, 0, 0, null ) };
                                    }
                                    // Segments read here get marriage group -1 and cabin class
                                    // Unknown.
                                    flightSegmentDescriptors.Add( new FlightSegmentValuedDescriptor( segmentNumber, departureCode, arrivalCode, carrierCode, flightNumber, departureDate, fareComponentNumber, marriageGroup, reservationClassCode, fareBasis, mealCodes, CabinClassEnum.Unknown,
                                                    null,
                                                    null, baggageCondition, bagDescriptions, null, flightSegment?.Status, null, false, null, null ) );
                                    index++;
                                }
                            }
                        }
                    }
                    // With several components, all get the same first departure: the earliest one
                    // on or after the reference time, or the earliest overall when none is.
                    // Reference 1 Mar with components on 10 Mar and 20 Mar gives 10 Mar to both.
                    if( fareComponents.Count > 1 )
                    {
                        // get depart dates for components
                        var depDates = fareComponents.Select( x => x.DepartureDate ).Where( x => x >= (createdUtc ?? bookDateUtc) ).ToArray();
                        if( depDates.Length == 0 )
                            depDates = fareComponents.Select( x => x.DepartureDate ).ToArray();
                        var firstDepDate = depDates.Min();
                        foreach( var fareComponent in fareComponents )
                        {
                            fareComponent.FirstDepartureDate = firstDepDate;
                        }
                    }
                    if( flightSegmentDescriptors.Count > 0 )
                    {
                        // optionally find booking class for fare component by same carrier
                        foreach( var component in fareComponents )
                        {
                            // The primary class prefers a segment with both the governing carrier
                            // and the fare basis. The alternates list every segment class with the
                            // same fare basis, whatever its carrier, and the primary falls back to
                            // the first of them.
                            var bookingClass = flightSegmentDescriptors.FirstOrDefault( x => x.CarrierCode==component.GoverningCarrier && x.FareBasis==component.FareBasisCode )?.ReservationClassCode;
                            var otherBookingClasses = flightSegmentDescriptors.Where( x => x.FareBasis==component.FareBasisCode ).Select( x => x.ReservationClassCode ).OfType<string>().ToArray();
                            if(bookingClass is not null || otherBookingClasses.Length >0)
                                component.SetBookingClasses( bookingClass ?? otherBookingClasses[ 0 ], otherBookingClasses );
                        }
                    }

                    MoneyValue? baseFare = null, equivFare = null, taxesTotal = null, total = null;
                    List<GdsTax>? taxes = null;
                    if( pi.ItinTotalFare != null )
                    {
                        // More than one total fare is only logged; the first one is used.
                        if( pi.ItinTotalFare.Length > 1 )
                            Serilog.Log.ForContext( typeof(TravelItineraryReadHelper) ).Fatal( "pi.ItinTotalFare.Length = {Count}", pi.ItinTotalFare.Length );
                        var itinTotalFare = pi.ItinTotalFare.FirstOrDefault();
                        if( itinTotalFare is not null )
                        {
                            // decimal.Parse with US culture throws on malformed text; these
                            // amounts are used as given, without the /100 applied to component
                            // amounts.
                            decimal amount = decimal.Parse( itinTotalFare.BaseFare.Amount, CultureDomain.USACultureInfo );
                            var currency = itinTotalFare.BaseFare.CurrencyCode;
                            baseFare = new MoneyValue( amount, currency );
                            if( itinTotalFare.EquivFare != null )
                            {
                                amount = decimal.Parse( itinTotalFare.EquivFare.Amount, CultureDomain.USACultureInfo );
                                currency = itinTotalFare.EquivFare.CurrencyCode;
                                equivFare = new MoneyValue( amount, currency );
                            }

                            // The tax total defaults to Empty. It is built in currency, which here
                            // is the equivalent-fare currency when there is one, otherwise the
                            // base currency.
                            taxesTotal = MoneyValue.Empty;
                            if( itinTotalFare?.Taxes?.Tax?.Amount is not null && decimal.TryParse( itinTotalFare.Taxes.Tax.Amount, System.Globalization.NumberStyles.Number, CultureDomain.USACultureInfo, out amount ) )
                            {
                                taxesTotal = new MoneyValue( amount, currency );
                            }
                            if( itinTotalFare?.Taxes?.TaxBreakdownCode?.Any() ?? false )
                            {
                                // get from                         q.PricedItinerary.AirItineraryPricingInfo.ItinTotalFare.Taxes.TaxBreakdownCode
                                //  parse: <TaxBreakdownCode>XF149.75HK</TaxBreakdownCode>
                                taxes = new List<GdsTax>();
                                foreach( var taxInfo in itinTotalFare?.Taxes?.TaxBreakdownCode )
                                {
                                    // The match starts at the first digit: "XF149.75HK" gives
                                    // amount 149.75 and tax code HK. Entries that do not match are
                                    // dropped.
                                    var taxMatch = PqTaxBreakdownCodeRegex.Match( taxInfo.Value );
                                    if( taxMatch.Success )
                                    {
                                        taxes.Add( new GdsTax( taxMatch.Groups[ "taxCode" ].Value, taxMatch.Groups[ "amount" ].Value, currency, null ) );
                                    }
                                }
                            }

                            // The total overwrites amount and currency, so fees below are summed
                            // in the total's currency.
                            amount = decimal.Parse( itinTotalFare.TotalFare.Amount, CultureDomain.USACultureInfo );
                            currency = itinTotalFare.TotalFare.CurrencyCode;
                            total = new MoneyValue( amount, currency );
                            if( pq.MiscInformation?.TicketingFees != null )
                            {
                                var feeInfos = pq.MiscInformation.TicketingFees.Where( tf => tf.FeeInformation is not null ).ToArray();
                                // Amounts from every fee entry are summed; without fee information
                                // feeTotal stays Empty.
                                if( feeInfos.Any() )
                                    feeTotal = feeInfos.SelectMany( fi => fi.FeeInformation ).Sum( tf => new MoneyValue( tf.Amount, currency ) );
                            }
                        }
                    }
                    var fareQualifierCode = pq.PriceQuotePlus?.IT_BT_Fare;
                    FareQualifierEnum fareQualifier = SabreDataHelper.ParseFareQualifier(fareQualifierCode);
                    if( pq.PriceQuotePlus is not null )
                    {
                        // Repeats the changed-itinerary rule after the passenger checks, so a
                        // changed itinerary ends as ReissueNeeded even when those checks set
                        // Inactive. Only the creation-day check below can still override it.
                        if( pq.PriceQuotePlus.ItineraryChangedSpecified && pq.PriceQuotePlus.ItineraryChanged )
                            pqStatus = GdsPQStatusEnum.ReissueNeeded;
                    }

                    // When the PCC's local time is known, a PQ not created on the PCC's current
                    // local date becomes Inactive. Created 5 Mar 14:20 with local now 6 Mar 09:00
                    // gives Inactive, and so does an unparsed signature (MinValue). Without PCC
                    // info the status is left as it is.
                    var localNow = pccInfo is null ? null : await pccInfo.GetLocalTimeAsync( context, ct );
                    if( localNow != null )
                    {
                        var localNowDate = localNow.Value.Date;
                        if( created.TimeOfDay == TimeSpan.Zero && created.Date != localNowDate ||
                            created.TimeOfDay != TimeSpan.Zero && created.AddMinutes(-1).Date != localNowDate)
                        {
                            pqStatus = GdsPQStatusEnum.Inactive; // if create date is not today, it is not valid
                        }
                    }
                    // Any private fare type adds the Private flag on top of the parsed qualifier.
                    if( pricedItinerary.AirItineraryPricingInfo.PrivateFareInformation?.PrivateFareType != null )
                    {
                        fareQualifier |= FareQualifierEnum.Private;
                    }
                    // An alternate total in the same currency as the total is dropped.
                    if( altTotal?.Currency == total?.Currency )
                        altTotal = null;
                    // Card payment is marked disabled when any WARNING text contains one of the
                    // configured phrases, compared ordinally; once true it is not checked again.
                    bool cardDisabled = false;
                    List<string> fareEndorsements = new();
                    var penalties = new List<GdsPenalty>();
                    if( pi.PTC_FareBreakdown != null )
                    {
                        foreach( var breakdown in pi.PTC_FareBreakdown )
                        {
                            if( breakdown.Endorsements != null )
                            {
                                foreach( var endorsement in breakdown.Endorsements )
                                {
                                    // WARNING and SYSTEM_ENDORSEMENT texts feed the same penalty
                                    // list, so whichever entry comes first for a category and
                                    // condition decides whether a later one is added or replaces
                                    // it. Only system endorsements are kept as fare endorsement
                                    // text.
                                    if( endorsement.type == "WARNING" )
                                    {
                                        ParsePenaltiesFromWarnings( penalties, endorsement.Text );
                                        if( !cardDisabled && endorsement.Text is not null && (BrivoLio.Settings.SabreSettings.DisableCardPayPhrases?.Length ?? 0) != 0 )
                                        {
                                            cardDisabled = BrivoLio.Settings.SabreSettings.DisableCardPayPhrases.Any( x => endorsement.Text.IndexOf( x, StringComparison.Ordinal ) >= 0 );
                                        }
                                    }
                                    else if( endorsement.type == "SYSTEM_ENDORSEMENT" )
                                    {
                                        ParsePenaltiesFromSystemEndorsement( penalties, endorsement.Text );
                                        fareEndorsements.Add( endorsement.Text );
                                    }
                                }
                            }
                        }
                    }

                    // The carrier flag is true only when the parsed command's carrier equals a
                    // non-blank validating carrier. Fare calculation lines are joined with \n
                    // without blank ones, or null when all are blank. Penalties and endorsements
                    // are null when empty, and endorsements are de-duplicated.
                    var gdsPq = new GdsFixedPQ( gdsBookingId, pq.RPH, GdsEnum.Sabre, pqPcc, pqAuthor, pricedItinerary.ValidatingCarrier, (parsedCommand.InflictedCarrier == pricedItinerary.ValidatingCarrier && !string.IsNullOrWhiteSpace( pricedItinerary.ValidatingCarrier )),
                                             created, createdUtc, paxCode, paxTattoos, flightSegmentDescriptors.ToArray(),
                                             parsedCommand.FareType, parsedCommand.Commission, parsedCommand.AccountCodes, parsedCommand.ForceAccountCodesUse, parsedCommand.CorporateCodes, parsedCommand.ForceCorporateCodesUse,
                                             null, null, baseFare, equivFare, taxesTotal, total, altTotal, feeTotal, null, null, lastTicketingDate, lastTicketingNote, penalties.Count>0? penalties.ToArray() : null,
                                             pqStatus, parsedCommand.ParsedCommand, fareComponents.ToArray(), fareCalculation.All(string.IsNullOrWhiteSpace) ? null : string.Join("\n", fareCalculation.Where(x => !string.IsNullOrWhiteSpace(x))),
                                             parsedCommand.ProhibitUnbundledFareTypes, parsedCommand.ProhibitNoBaggageFareTypes, parsedCommand.ProhibitNonRefundableFareTypes, parsedCommand.ProhibitNonChangeableFareTypes, parsedCommand.ProhibitRestrictedFares, parsedCommand.ProhibitFarePenalty,
                                             parsedCommand.ForcePaxType == true, null, parsedCommand.PointOfSale, parsedCommand.DiscountCodes,
                                             fareEndorsements.Count==0 ? null : string.Join( "\n", fareEndorsements.Distinct() ), //NOTE: also can be found in TravelItinerary/ItineraryInfo/Fares
                                             null, null, cardDisabled, null, null,
                                             parsedCommand.Markup, parsedCommand.MarkupTicketDesignator, parsedCommand.EndorsementAddition, parsedCommand.EndorsementOverride,
                                             tourCode, parsedCommand.TourCodeType, parsedCommand.ForcedTourCode, parsedCommand.TaxExempts, parsedCommand.ItModifier )
                    {
                        // IsPrivate is true when the private-fare indicator is specified and set,
                        // or when any private fare type is present.
                        CreatedByDaemon = createdByDaemon,
                        FareQualifier = fareQualifier,
                        FareQualifierCode = fareQualifierCode,
                        GdsPricingId = gdsPricingId,
                        Taxes = taxes?.ToArray(),
                        IsPrivate = pricedItinerary?.AirItineraryPricingInfo?.PrivateFareInformation?.PrivateFareIndSpecified == true && pricedItinerary?.AirItineraryPricingInfo?.PrivateFareInformation?.PrivateFareInd == true || pricedItinerary?.AirItineraryPricingInfo?.PrivateFareInformation?.PrivateFareType != null,
                    };
                    // Runs after the object initializer, so it sees the values set there.
                    gdsPq.ApplyParsedCommand( parsedCommand, realFlightSegments );
                    pqs.Add( gdsPq );

                    // zeroing
                    altTotal = null;
                    baseFare = null;
                    equivFare = null;
                    taxesTotal = null;
                    total = null;
                    taxes = null;
                }
            }

            // Without real segments the overlap pass is skipped and the stored creation records
            // stay in the context.
            if( realFlightSegments is null )
                return pqs.ToArray();

            // Active PQs are visited from newest CreatedUtc, then highest tattoo, to oldest; per
            // passenger the dictionary holds segment tattoos already covered. Example: a newer PQ
            // for pax 1 on segments 1 and 2, and an older one on segment 2, makes the older one
            // Inactive. An older one on segment 3 only stays Active, and pax 1 then covers 1, 2
            // and 3.
            var known = new Dictionary<string, string[]>();
            foreach( var pq in pqs.Where( pq => pq.Status == GdsPQStatusEnum.Active ).OrderByDescending( pq => pq.CreatedUtc ).ThenByDescending( pq => pq.GetTattooNumber() ) )
            {
                foreach( var pax in pq.PaxIndexes )
                {
                    if( known.ContainsKey( pax ) )
                    {
                        // pax already in dictionary: was processed already some segment group
                        var knownSegs = known[ pax ];
                        // A PQ made Inactive here still goes through its remaining passengers, and
                        // their segments are still recorded.
                        if( knownSegs.Intersect( pq.SegmentTattoos( realFlightSegments ) ).Any() )
                            pq.Status = GdsPQStatusEnum.Inactive; // disable because created before
                        else
                            known[ pax ] = knownSegs.Union( pq.SegmentTattoos( realFlightSegments ) ).ToArray();
                    }
                    else
                        known.Add( pax, pq.SegmentTattoos( realFlightSegments ) );
                }
            }

            ClearMyRebookData( context );
            return pqs.ToArray();
        }

        /// <summary>
        /// Splits the warning on '/' and maps fixed phrases into the shared list. Exact NON-REF and
        /// NON-CHG phrases add NotAllowed only when no entry exists for that category and
        /// condition. UP TO phrases add an amount entry: WaiverOfValue for a zero amount, otherwise
        /// ChangeAllowedValue, for refunds too. Such an entry replaces an earlier amount entry but
        /// never a NotAllowed one. Unknown parts are ignored and matching is case-sensitive.
        /// </summary>
        private static void ParsePenaltiesFromWarnings( List<GdsPenalty> penalties, string? text )
        {
            if( string.IsNullOrWhiteSpace( text ) ) return;
            var parts = text.Split( '/' );
            foreach( var part in parts )
            {
                if( string.IsNullOrWhiteSpace( part ) )
                    continue;
                // Phrases are compared after trimming, so " NON-REF BEF DEP " still matches.
                var str = part.Trim();
                if( string.IsNullOrWhiteSpace( str ) )
                    continue;
                if( str.Equals( "NON-REF BEF DEP" ) )
                {
                    if( !penalties.Any( x => x.PenaltyCategory==PenaltyCategoryEnum.Refundable && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture ) )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Refundable, penaltyCondition: PenaltyConditionEnum.BeforeDeparture, penaltyType: PenaltyTypeEnum.NotAllowed, null ) );
                }
                else if( str.Equals( "NON-REF AFT DEP" ) )
                {
                    if( !penalties.Any( x => x.PenaltyCategory==PenaltyCategoryEnum.Refundable && x.PenaltyCondition == PenaltyConditionEnum.AfterDeparture ) )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Refundable, penaltyCondition: PenaltyConditionEnum.AfterDeparture, penaltyType: PenaltyTypeEnum.NotAllowed, null ) );
                }
                else if( str.Equals( "NON-CHG BEF DEP" ) )
                {
                    if( !penalties.Any( x => x.PenaltyCategory==PenaltyCategoryEnum.Change && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture ) )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Change, penaltyCondition: PenaltyConditionEnum.BeforeDeparture, penaltyType: PenaltyTypeEnum.NotAllowed, null ) );
                }
                else if( str.Equals( "NON-CHG AFT DEP" ) )
                {
                    if( !penalties.Any( x => x.PenaltyCategory==PenaltyCategoryEnum.Change && x.PenaltyCondition == PenaltyConditionEnum.AfterDeparture ) )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Change, penaltyCondition: PenaltyConditionEnum.AfterDeparture, penaltyType: PenaltyTypeEnum.NotAllowed, null ) );
                }
                else if( str.StartsWith( "CHG BEF DEP UP TO " ) )
                {
                    // The text after the 18-character prefix is passed to the MoneyValue
                    // constructor.
                    var value = new MoneyValue( str.Substring( "CHG BEF DEP UP TO ".Length ) );
                    var existingPenalty = penalties.FirstOrDefault( x => x.PenaltyCategory==PenaltyCategoryEnum.Change && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture );
                    if( existingPenalty==null )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Change, penaltyCondition: PenaltyConditionEnum.BeforeDeparture, penaltyType: value.IsZero?PenaltyTypeEnum.WaiverOfValue:PenaltyTypeEnum.ChangeAllowedValue, value ) );
                    else if( existingPenalty.PenaltyType != PenaltyTypeEnum.NotAllowed )
                    {
                        // overwrite, replace old
                        penalties.Remove( existingPenalty );
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Change, penaltyCondition: PenaltyConditionEnum.BeforeDeparture, penaltyType: value.IsZero?PenaltyTypeEnum.WaiverOfValue:PenaltyTypeEnum.ChangeAllowedValue, value ) );
                    }
                }
                else if( str.StartsWith( "CHG AFT DEP UP TO " ) )
                {
                    // The cut is 18 characters, the same length as this branch's prefix.
                    var value = new MoneyValue( str.Substring( "CHG BEF AFT UP TO ".Length ) );
                    var existingPenalty = penalties.FirstOrDefault( x => x.PenaltyCategory==PenaltyCategoryEnum.Change && x.PenaltyCondition == PenaltyConditionEnum.AfterDeparture );
                    if( existingPenalty==null )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Change, penaltyCondition: PenaltyConditionEnum.AfterDeparture, penaltyType: value.IsZero?PenaltyTypeEnum.WaiverOfValue:PenaltyTypeEnum.ChangeAllowedValue, value ) );
                    else if( existingPenalty.PenaltyType != PenaltyTypeEnum.NotAllowed )
                    {
                        // overwrite, replace old
                        penalties.Remove( existingPenalty );
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Change, penaltyCondition: PenaltyConditionEnum.AfterDeparture, penaltyType: value.IsZero?PenaltyTypeEnum.WaiverOfValue:PenaltyTypeEnum.ChangeAllowedValue, value ) );
                    }
                }
                else if( str.StartsWith( "REF BEF DEP UP TO " ) )
                {
                    // Same add-or-replace rule for refunds before departure; an existing
                    // NotAllowed refund entry is kept.
                    var value = new MoneyValue( str.Substring( "REF BEF DEP UP TO ".Length ) );
                    var existingPenalty = penalties.FirstOrDefault( x => x.PenaltyCategory==PenaltyCategoryEnum.Refundable && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture );
                    if( existingPenalty==null )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Refundable, penaltyCondition: PenaltyConditionEnum.BeforeDeparture, penaltyType: value.IsZero?PenaltyTypeEnum.WaiverOfValue:PenaltyTypeEnum.ChangeAllowedValue, value ) );
                    else if( existingPenalty.PenaltyType != PenaltyTypeEnum.NotAllowed )
                    {
                        // overwrite, replace old
                        penalties.Remove( existingPenalty );
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Refundable, penaltyCondition: PenaltyConditionEnum.BeforeDeparture, penaltyType: value.IsZero?PenaltyTypeEnum.WaiverOfValue:PenaltyTypeEnum.ChangeAllowedValue, value ) );
                    }
                }
                else if( str.StartsWith( "REF AFT DEP UP TO " ) )
                {
                    // The cut is 18 characters, the same length as this branch's prefix; an
                    // existing NotAllowed entry is kept.
                    var value = new MoneyValue( str.Substring( "REF BEF AFT UP TO ".Length ) );
                    var existingPenalty = penalties.FirstOrDefault( x => x.PenaltyCategory==PenaltyCategoryEnum.Refundable && x.PenaltyCondition == PenaltyConditionEnum.AfterDeparture );
                    if( existingPenalty==null )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Refundable, penaltyCondition: PenaltyConditionEnum.AfterDeparture, penaltyType: value.IsZero?PenaltyTypeEnum.WaiverOfValue:PenaltyTypeEnum.ChangeAllowedValue, value ) );
                    else if( existingPenalty.PenaltyType != PenaltyTypeEnum.NotAllowed )
                    {
                        // overwrite, replace old
                        penalties.Remove( existingPenalty );
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Refundable, penaltyCondition: PenaltyConditionEnum.AfterDeparture, penaltyType: value.IsZero?PenaltyTypeEnum.WaiverOfValue:PenaltyTypeEnum.ChangeAllowedValue, value ) );
                    }
                }
            }
        }
        /// <summary>
        /// Handles blanket tokens in a system endorsement. A refund token adds NotAllowed refunds
        /// both before and after departure, and NOCHGS adds NotAllowed changes for both, each only
        /// where no entry exists for that condition. Other parts are ignored.
        /// </summary>
        private static void ParsePenaltiesFromSystemEndorsement( List<GdsPenalty> penalties, string? text )
        {
            if( string.IsNullOrWhiteSpace( text ) ) return;
            var parts = text.Split( '/' );
            foreach( var part in parts )
            {
                if( string.IsNullOrWhiteSpace( part ) )
                    continue;
                var str = part.Trim();
                if( string.IsNullOrWhiteSpace( str ) )
                    continue;
                if( str == "NONREF" || str == "NEVOZVRATNIY" || str == "NON-REFUNDABLE" )
                {
                    if( !penalties.Any( x => x.PenaltyCategory==PenaltyCategoryEnum.Refundable && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture ) )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Refundable, penaltyCondition: PenaltyConditionEnum.BeforeDeparture, penaltyType: PenaltyTypeEnum.NotAllowed, null ) );
                    if( !penalties.Any( x => x.PenaltyCategory==PenaltyCategoryEnum.Refundable && x.PenaltyCondition == PenaltyConditionEnum.AfterDeparture ) )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Refundable, penaltyCondition: PenaltyConditionEnum.AfterDeparture, penaltyType: PenaltyTypeEnum.NotAllowed, null ) );
                }
                else if( str == "NOCHGS" )
                {
                    if( !penalties.Any( x => x.PenaltyCategory==PenaltyCategoryEnum.Change && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture ) )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Change, penaltyCondition: PenaltyConditionEnum.BeforeDeparture, penaltyType: PenaltyTypeEnum.NotAllowed, null ) );
                    if( !penalties.Any( x => x.PenaltyCategory==PenaltyCategoryEnum.Change && x.PenaltyCondition == PenaltyConditionEnum.AfterDeparture ) )
                        penalties.Add( new( penaltyCategory: PenaltyCategoryEnum.Change, penaltyCondition: PenaltyConditionEnum.AfterDeparture, penaltyType: PenaltyTypeEnum.NotAllowed, null ) );
                }
            }
        }

        #region pq command parsing
        private static readonly Regex PqInputMsgBrandRegex = new Regex( @"(?:\u0087|^WP|¥)(?:(?<segments>S\d(?:[/-]\d)*)\*)?BR(?<Code>\w+)", RegexOptions.Compiled );
        /// <summary>
        /// Same brand pattern for pricing-parameter text, where '$' separates the qualifiers.
        /// </summary>
        private static readonly Regex PqPricingParameterBrandRegex = new Regex( @"(?:\$|^WP)(?:(?<segments>S\d(?:[/-]\d)*)\*)?BR(?<Code>\w+)", RegexOptions.Compiled );
        /// <summary>Returns string in format 'SX*Code' with SX*' part as optional</summary>
        public static string[]? GetBrandFromInputMessage( string? inputMessage )
        {
            // Returns one entry per match: "segments|code" when a selector precedes it, otherwise
            // the code, so "WPS1/2*BRFLEX" gives "S1/2|FLEX". Returns null for blank input or no
            // match; text that contains BR without a match is logged as a warning.
            if( string.IsNullOrWhiteSpace( inputMessage ) ) return null;
            var mm = PqInputMsgBrandRegex.Matches( inputMessage );
            List<string> codes = new();
            foreach( Match m in mm )
            {
                if( m.Success )
                    codes.Add( m.Groups[ "segments" ].Success? $"{m.Groups["segments"].Value}|{m.Groups["Code"].Value}" : m.Groups[ "Code" ].Value ?? "" );
            }
            if( codes.Count > 0 ) return codes.ToArray();
            if( inputMessage.IndexOf( "BR", StringComparison.Ordinal ) >= 0 )
                Serilog.Log.ForContext( typeof( TravelItineraryReadHelper ) ).Warning( "Cannot parse PQ input command for Brand code: {Text}", inputMessage );
            return null;
        }
        /// <summary>Returns string in format 'SX*Code' with SX*' part as optional</summary>
        private static string[]? GetBrandFromPricingParameter( TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown[]? ptcFareBreakdown )
        {
            // Only the first PRICING_PARAMETER endorsement across all fare breakdowns is read; the
            // result format is the same as for GetBrandFromInputMessage.
            var ptcFareBreakdownEndorsement = ptcFareBreakdown?.Where( fb => fb.Endorsements != null ).SelectMany( fb => fb.Endorsements ).FirstOrDefault( e => e.type=="PRICING_PARAMETER" );
            if( ptcFareBreakdownEndorsement is not null )
            {
                List<string> codes = new();
                var mm = PqPricingParameterBrandRegex.Matches( ptcFareBreakdownEndorsement.Text );
                foreach( Match m in mm )
                {
                    if( m.Success )
                        codes.Add( m.Groups[ "segments" ].Success? $"{m.Groups["segments"].Value}|{m.Groups["Code"].Value}" : m.Groups[ "Code" ].Value ?? "" );
                }
                if( codes.Count > 0 ) return codes.ToArray();
                if( ptcFareBreakdownEndorsement.Text.IndexOf( "BR", StringComparison.Ordinal ) >= 0 )
                    Serilog.Log.ForContext( typeof( TravelItineraryReadHelper ) ).Warning( "Cannot parse PQ input command for Brand code from PRICING_PARAMETER: {Text}", ptcFareBreakdownEndorsement.Text );
            }
            return null;
        }
        /// <summary>
        /// Account code after AC*, preceded by WP at the start, a separator or '*'.
        /// </summary>
        private static readonly Regex PqInputMsgAccountRegex = new Regex( @"(?:\u0087|^WP|¥|\*)AC\*(?<Code>\w+)", RegexOptions.Compiled );
        private static readonly Regex PqPricingParameterAccountRegex = new Regex( @"(?:\$|^WP|\*)AC\*(?<Code>\w+)", RegexOptions.Compiled );
        /// <summary>
        /// XC as a standalone qualifier: a non-word character before it and end of text, a
        /// separator or a non-word character after it. It sets the forced flag for both account and
        /// corporate codes.
        /// </summary>
        private static readonly Regex PqInputMsgCodesForcedRegex = new Regex( @"\WXC(?:$|\u0087|¥|\W)", RegexOptions.Compiled );
        /// <summary>
        /// The forced flag is computed before the code match, so it can be true even when no
        /// account code is found. Only the first match is used, so the array holds a single code.
        /// Text containing AC* without a match is logged.
        /// </summary>
        private static string[]? GetAccountCodesFromInputMessage( string? inputMessage, out bool accountCodesForced )
        {
            accountCodesForced = false;
            if( string.IsNullOrWhiteSpace( inputMessage ) ) return null;
            accountCodesForced = PqInputMsgCodesForcedRegex.IsMatch( inputMessage );
            var m = PqInputMsgAccountRegex.Match( inputMessage );
            if( m.Success )
            {
                return m.Groups[ "Code" ].Captures.OfType<Capture>().Select( c => c.Value ).ToArray();
            }
            if( inputMessage.IndexOf( "AC*", StringComparison.Ordinal ) >= 0 )
                Serilog.Log.ForContext( typeof( TravelItineraryReadHelper ) ).Warning( "Cannot parse PQ input command for Account codes: {Text}", inputMessage );
            return null;
        }
        private static string[]? GetAccountCodesFromPricingParameter( TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown[]? ptcFareBreakdown, out bool accountCodesForced )
        {
            accountCodesForced = false;
            var ptcFareBreakdownEndorsement = ptcFareBreakdown?.Where( fb => fb.Endorsements != null ).SelectMany( fb => fb.Endorsements ).FirstOrDefault( e => e.type=="PRICING_PARAMETER" );
            if( ptcFareBreakdownEndorsement is not null )
            {
                // The forced flag uses the same XC pattern as input messages.
                accountCodesForced |= PqInputMsgCodesForcedRegex.IsMatch( ptcFareBreakdownEndorsement.Text );
                var m = PqPricingParameterAccountRegex.Match( ptcFareBreakdownEndorsement.Text );
                if( m.Success )
                {
                    return m.Groups[ "Code" ].Captures.OfType<Capture>().Select( c => c.Value ).ToArray();
                }
                if( ptcFareBreakdownEndorsement.Text.IndexOf( "AC*", StringComparison.Ordinal ) >= 0 )
                    Serilog.Log.ForContext( typeof( TravelItineraryReadHelper ) ).Warning( "Cannot parse PQ input command for Account codes from PRICING_PARAMETER: {Text}", ptcFareBreakdownEndorsement.Text );
            }
            return null;
        }
        private static readonly Regex PqInputMsgCorporateRegex = new Regex( @"(?:\u0087|^WP|¥|\*)I(?<Code>[A-Z]{3}\d{2})", RegexOptions.Compiled );
        /// <summary>
        /// In pricing parameters the code must also be followed by end of text or '$'.
        /// </summary>
        private static readonly Regex PqPricingParameterCorporateRegex = new Regex( @"(?:\$|^WP|\*)I(?<Code>[A-Z]{3}\d{2})(?:$|\$)", RegexOptions.Compiled );
        /// <summary>
        /// Same pattern as PqInputMsgCodesForcedRegex.
        /// </summary>
        private static readonly Regex PqPricingParameterCorporateForcedRegex = new Regex( @"\WXC(?:$|\u0087|¥|\W)", RegexOptions.Compiled );
        /// <summary>
        /// Works like the account-code reader, returning the first match only, but logs nothing
        /// when no code is found.
        /// </summary>
        private static string[]? GetCorporateCodesFromInputMessage( string? inputMessage, out bool corporateCodesForced )
        {
            corporateCodesForced = false;
            if( string.IsNullOrWhiteSpace( inputMessage ) ) return null;
            corporateCodesForced = PqInputMsgCodesForcedRegex.IsMatch( inputMessage );
            var m = PqInputMsgCorporateRegex.Match( inputMessage );
            if( m.Success )
            {
                return m.Groups[ "Code" ].Captures.OfType<Capture>().Select( c => c.Value ).ToArray();
            }
            return null;
        }
        private static string[]? GetCorporateCodesFromPricingParameter( TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown[]? ptcFareBreakdown, out bool corporateCodesForced )
        {
            corporateCodesForced = false;
            var ptcFareBreakdownEndorsement = ptcFareBreakdown?.Where( fb => fb.Endorsements != null ).SelectMany( fb => fb.Endorsements ).FirstOrDefault( e => e.type=="PRICING_PARAMETER" );
            // Unlike the other pricing-parameter readers, this one also returns null when the
            // endorsement has no text.
            if( ptcFareBreakdownEndorsement?.Text is not null )
            {
                corporateCodesForced |= PqInputMsgCodesForcedRegex.IsMatch( ptcFareBreakdownEndorsement.Text );
                var m = PqPricingParameterCorporateRegex.Match( ptcFareBreakdownEndorsement.Text );
                if( m.Success )
                {
                    return m.Groups[ "Code" ].Captures.OfType<Capture>().Select( c => c.Value ).ToArray();
                }
            }
            return null;
        }
        /// <summary>
        /// K, an optional P for percent, then up to four digits with an optional point and up to
        /// two decimals, ending at end of text or a separator.
        /// </summary>
        private static readonly Regex PqInputCommissionRegex = new Regex( @"(?:\u0087|^WP|¥|\*)K(?<Percent>P)?(?<Amount>\d{1,4}\.?\d{0,2})(?:$|\u0087|¥)", RegexOptions.Compiled );
        /// <summary>
        /// Pricing-parameter form: it also allows a segment selector and ends at end of text or
        /// '$'.
        /// </summary>
        private static readonly Regex PqPricingParameterCommissionRegex = new Regex( @"(?:\$|^WP)(?:(?<segments>S\d(?:[/-]\d)*)\*)?K(?<Percent>P)?(?<Amount>\d{1,4}\.?\d{0,2})(?:$|\$)", RegexOptions.Compiled );
        /// <summary>
        /// Returns the amount text, with '%' appended for the P form: "WPKP10" gives "10%" and
        /// "WPK25.50" gives "25.50". Returns null for empty or unmatched input.
        /// </summary>
        private static string? GetCommissionFromInputMessage( string? inputMessage )
        {
            if( !string.IsNullOrEmpty( inputMessage ) )
            {
                var m = PqInputCommissionRegex.Match( inputMessage );
                if( m.Success )
                {
                    if( m.Groups[ "Percent" ].Success )
                        return m.Groups[ "Amount" ].Value + "%";
                    else
                        return m.Groups[ "Amount" ].Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Enforced fare basis after Q or ZZ (the kind group), with an optional segment selector
        /// and an optional '/'-separated second part.
        /// </summary>
        private static readonly Regex PqInputMsgFarebasisRegex = new Regex( @"(?:\u0087|^WP|¥)(?:(?<segments>S\d(?:[/-]\d)*)\*)?(?<kind>Q|ZZ)(?<Code>[\w\d]+(/[\w\d]+)?)", RegexOptions.Compiled );
        private static readonly Regex PqPricingParameterFarebasisRegex = new Regex( @"(?:\$|^WP)(?:(?<segments>S\d(?:[/-]\d)*)\*)?(?<kind>Q|ZZ)(?<Code>[\w\d]+(/[\w\d]+)?)", RegexOptions.Compiled );
        /// <summary>
        /// Entries are "segments|code|kind" or "code|kind": "WPQYLOW" gives "YLOW|Q", and
        /// "WPS1*QYLOW" gives "S1|YLOW|Q". Returns null for blank input or no match.
        /// </summary>
        private static string[]? GetEnforcedFarebasisesFromInputMessage( string? inputMessage )
        {
            if( string.IsNullOrWhiteSpace( inputMessage ) ) return null;
            var mm = PqInputMsgFarebasisRegex.Matches( inputMessage );
            if( mm.Count != 0 )
            {
                List<string> result = new();
                foreach( Match m in mm )
                {
                    if( m.Success )
                    {
                        result.Add( m.Groups[ "segments" ].Success? $"{m.Groups["segments"].Value}|{m.Groups["Code"].Value}|{m.Groups["kind"].Value}" : m.Groups[ "Code" ].Value + "|" + m.Groups[ "kind" ].Value );
                    }
                }
                if( result.Count > 0 ) return result.ToArray();
            }
            return null;
        }
        /// <summary>
        /// Reads the first PRICING_PARAMETER endorsement with '$' as separator and returns entries
        /// in the same format as the input-message reader.
        /// </summary>
        private static string[]? GetEnforcedFarebasisesFromPricingParameter( TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown[]? ptcFareBreakdown )
        {
            var ptcFareBreakdownEndorsement = ptcFareBreakdown?.Where( fb => fb.Endorsements != null ).SelectMany( fb => fb.Endorsements ).FirstOrDefault( e => e.type=="PRICING_PARAMETER" );
            if( ptcFareBreakdownEndorsement is not null )
            {
                var mm = PqPricingParameterFarebasisRegex.Matches( ptcFareBreakdownEndorsement.Text );
                if( mm.Count != 0 )
                {
                    List<string> result = new();
                    foreach( Match m in mm )
                    {
                        if( m.Success )
                        {
                            result.Add( m.Groups[ "segments" ].Success? $"{m.Groups["segments"].Value}|{m.Groups["Code"].Value}|{m.Groups["kind"].Value}" : m.Groups[ "Code" ].Value + "|" + m.Groups[ "kind" ].Value );
                        }
                    }
                    if( result.Count > 0 ) return result.ToArray();
                }
            }
            return null;
        }
        /// <summary>
        /// Every part is optional, so empty matches occur at each separator and at the end; only
        /// matches that captured PV or PL count. The private group appears twice so PV is accepted
        /// before or after PL. Matching times out after 15 seconds.
        /// </summary>
        private static readonly Regex PqInputMsgFareTypeRegex = new Regex( @"(?<private>(?:\u0087|^WP|¥|\*)PV)?(?<published>(?:\u0087|^WP|¥|\*)PL)?(?<private>(?:\u0087|^WP|¥|\*)PV)?(?:$|\u0087|¥)", RegexOptions.Compiled, TimeSpan.FromSeconds( 15 ) );
        private static readonly Regex PqPricingParameterFareTypeRegex = new Regex( @"(?<private>(?:\u0087|^WP|\$|\*)PV)?(?<published>(?:\u0087|^WP|\$|\*)PL)?(?<private>(?:\u0087|^WP|\$|\*)PV)?(?:$|\u0087|\$)", RegexOptions.Compiled, TimeSpan.FromSeconds( 15 ) );
        /// <summary>
        /// The first match with a captured group decides: PV and PL together give All, PV alone
        /// Private, and PL alone Published. "WP*PV" gives Private and "WP*PL*PV" gives All. Returns
        /// null when blank or when neither appears.
        /// </summary>
        public static FareTypeEnum? GetFareTypeFromInputMessage( string? inputMessage )
        {
            if( string.IsNullOrWhiteSpace( inputMessage ) ) return null;
            var mm = PqInputMsgFareTypeRegex.Matches( inputMessage );
            if( mm.Count != 0 )
            {
                foreach( Match m in mm )
                {
                    if( m.Success )
                    {
                        if( m.Groups[ "private" ].Success && m.Groups[ "published" ].Success )
                            return FareTypeEnum.All; // both published and private
                        if( m.Groups[ "private" ].Success )
                            return FareTypeEnum.Private;
                        if( m.Groups[ "published" ].Success )
                            return FareTypeEnum.Published;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Applies the same decision as GetFareTypeFromInputMessage to the first PRICING_PARAMETER
        /// endorsement, with '$' as separator.
        /// </summary>
        private static FareTypeEnum? GetFareTypeFromPricingParameter( TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown[]? ptcFareBreakdown )
        {
            var ptcFareBreakdownEndorsement = ptcFareBreakdown?.Where( fb => fb.Endorsements != null ).SelectMany( fb => fb.Endorsements ).FirstOrDefault( e => e.type=="PRICING_PARAMETER" );
            if( ptcFareBreakdownEndorsement is not null )
            {
                var mm = PqPricingParameterFareTypeRegex.Matches( ptcFareBreakdownEndorsement.Text );
                if( mm.Count != 0 )
                {
                    foreach( Match m in mm )
                    {
                        if( m.Success )
                        {
                            if( m.Groups[ "private" ].Success && m.Groups[ "published" ].Success )
                                return FareTypeEnum.All; // both published and private
                            if( m.Groups[ "private" ].Success )
                                return FareTypeEnum.Private;
                            if( m.Groups[ "published" ].Success )
                                return FareTypeEnum.Published;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// XO as a standalone qualifier, opened by WP, a separator, '*' or '/', and closed by end
        /// of text, a separator or '/'.
        /// </summary>
        private static readonly Regex PqInputMsgForcePaxTypeRegex = new Regex( @"(?:\u0087|^WP|¥|\*|/)XO(?:$|\u0087|¥|/)", RegexOptions.Compiled, TimeSpan.FromSeconds( 15 ) );
        private static readonly Regex PqPricingParameterForcePaxTypeRegex = new Regex( @"(?:\u0087|^WP|\$|\*|/)XO(?:$|\u0087|\$|/)", RegexOptions.Compiled, TimeSpan.FromSeconds( 15 ) );
        /// <summary>
        /// Three-way result: false for blank input, null when XO is absent, true when it is
        /// present.
        /// </summary>
        private static bool? GetForcePaxTypeFromInputMessage( string? inputMessage )
        {
            if( string.IsNullOrWhiteSpace( inputMessage ) ) return false;
            if( !PqInputMsgForcePaxTypeRegex.IsMatch( inputMessage ) ) return null;
            return true;
        }
        /// <summary>
        /// Returns null when there is no PRICING_PARAMETER endorsement or it lacks XO; unlike the
        /// input-message reader it never returns false.
        /// </summary>
        private static bool? GetForcePaxTypeFromPricingParameter( TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown[]? ptcFareBreakdown )
        {
            var ptcFareBreakdownEndorsement = ptcFareBreakdown?.Where( fb => fb.Endorsements != null ).SelectMany( fb => fb.Endorsements ).FirstOrDefault( e => e.type=="PRICING_PARAMETER" );
            if( ptcFareBreakdownEndorsement is not null )
            {
                if( !PqPricingParameterForcePaxTypeRegex.IsMatch( ptcFareBreakdownEndorsement.Text ) ) return null;
                return true;
            }
            return null;
        }
        #endregion pq command parsing

        /// <summary>
        /// Digits and points followed by a two-letter code; applied to each TaxBreakdownCode entry
        /// when building taxes.
        /// </summary>
        private static readonly Regex PqTaxBreakdownCodeRegex = new Regex( @"(?<amount>[\d\.]+)(?<taxCode>[A-Z]{2})", RegexOptions.Compiled, TimeSpan.FromSeconds(15) );
    }
}
