/*
 * Turns the fare groups of a PNR view response into fixed pricing quotes, one per traveler group
 * inside each fare group. For every fare group it works out the creation time, the place whose
 * clock applies (the stored fare's city, or the booking's home place) and the currency. It then
 * walks each traveler group's fare infos to build fare components and priced segment descriptors,
 * matched against the booking's flight segments. A hash signature over the fare data lets a quote
 * already stored on the booking keep its earlier creation time and ticketing deadline. Validity is
 * judged against the end of the creation day in the fare owner's local time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

using Serilog;

using SoapWebServices.Telvonia.JallaNex;

using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using Place = EVDEFEN.Travel.DataFabric.Place;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    /// <summary>Representation of a session to Telvonia(FLX) GDS reservation system</summary>
#pragma warning disable CA1416 // Validate platform compatibility
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
    {
        /// <summary>
        /// Returns an empty array when the response has no fare groups; a fare group without
        /// traveler groups is logged and skipped, while a missing fare info, related segment or
        /// currency value, or a non two-letter validating carrier, throws ApplicationException and
        /// aborts the whole fill. The work-around time is used only for fare groups without a
        /// stored fare.
        /// </summary>
        private async Task<GdsFixedPQ[]> FlxFillPQs(DataContext context, GdsBooking book, DateTime? utcPqCreationDateWorkAround, PNRViewRS response, CancellationToken ct)
        {
            List<GdsFixedPQ> pqs = new();
            // Flight segments of this booking, read from the same response; the fare-info loop
            // below resolves each related segment against them and writes cabin classes back onto
            // these objects.
            GdsSegment[] segments = FlxFillBookSegmentsLight(book, response);

            var frArr = response.FareGroup;
            if (frArr != null)
            {
                // Quotes already stored for this booking, looked up by tattoo further down when
                // the response carries no creation time.
                var oldPqs = book.GetLastPQs(context);

                foreach (var fareGroup in frArr)
                {
                    FareGroupStoredFare1 storedFare = fareGroup.StoredFare;
                    // With this setting on, the stored fare is treated as absent, so the creation
                    // time falls back to the work-around value and the fare owner falls back to
                    // the booking's home place.
                    if (TelvoniaSettings.TelvoniaIgnoreStoredFareCreationDateTime)
                        storedFare = null;
                    DateTime? pqCreatedAtUtc = null;
                    DateTime? pqCreated = null;

                    if (storedFare is not null)
                    {
                        // SpecifyKind below only relabels the value as UTC without shifting it, so
                        // the timestamp is taken to be UTC already.
                        pqCreatedAtUtc = storedFare.TimeStamp?.DateTime;

                        if (pqCreatedAtUtc.HasValue)
                            pqCreatedAtUtc =
                                DateTime.SpecifyKind(
                                    pqCreatedAtUtc.Value,
                                    DateTimeKind.Utc
                                );
                    }
                    else
                    {
                        // When no work-around value is passed, pqCreatedAtUtc stays null here and
                        // is filled later from an old quote or from the booking date, if at all.
                        Log.ForContext<TelvoniaSession>().Debug("No StoredFare element found in FareGroup with FareNumber {0}, PQ creation set as DateTime.UtcNow", fareGroup.FareNumber);

                        if (utcPqCreationDateWorkAround.HasValue)
                        {
                            pqCreatedAtUtc = utcPqCreationDateWorkAround;

                            pqCreatedAtUtc =
                                DateTime.SpecifyKind(
                                    pqCreatedAtUtc.Value,
                                    DateTimeKind.Utc
                                );
                        }
                    }

                    // Standard detection of Stored fare's owner
                    // Usually "City", but can also be "Country" or "Region" FareComponents or global ones
                    Place fareOwnerPlace = null;
                    if (storedFare is not null)
                    {
                        // The stored fare's city code is resolved or created as a place of kind
                        // 'C'; its time zone drives every local/UTC conversion for this fare
                        // group.
                        string fareOwner = storedFare.Location.City;
                        if (!string.IsNullOrEmpty(fareOwner))
                            fareOwnerPlace = Place.FindOrCreatePlaceByIataCode(fareOwner, 'C', context);
                    }
                    // set default the home city
                    if (fareOwnerPlace is null)
                        fareOwnerPlace = book.GetHomePlace(context);

                    // A fare group without traveler groups yields no quote; the loop moves to the
                    // next fare group.
                    TravelerGroup2[] trGroup = fareGroup.TravelerGroup;
                    if (trGroup is null)
                    {
                        Log.ForContext<TelvoniaSession>().Debug("No TravelerGroup element found in FareGroup with FareNumber {0}", fareGroup.FareNumber);
                        continue;
                    }

                    // The currency element is cast to CurrencyCodeType50, so any other runtime
                    // type throws InvalidCastException; both code and decimal count must be
                    // non-blank or the method throws.
                    string currencyCode = ((CurrencyCodeType50)fareGroup.CurrencyCode).Value;
                    string numberOfDecimals = ((CurrencyCodeType50)fareGroup.CurrencyCode).NumberOfDecimals;
                    if (string.IsNullOrWhiteSpace(currencyCode) || string.IsNullOrWhiteSpace(numberOfDecimals))
                        throw new ApplicationException("FareGroup CurrencyCode or NumberOfDecimals is empty");

                    // Must be set in UTC timezone
                    DateTime? expireTimeUtc = null;
                    if (fareGroup.PriceGuaranteeTimeLimit is { UTCDateSpecified: true } && !TelvoniaSettings.TelvoniaIgnoreStoredFarePriceGuaranteeTimeLimit)
                    {
                        expireTimeUtc = fareGroup.PriceGuaranteeTimeLimit.UTCDate;
                        if (fareGroup.PriceGuaranteeTimeLimit.UTCTimeSpecified)
                            expireTimeUtc = expireTimeUtc + fareGroup.PriceGuaranteeTimeLimit.UTCTime.TimeOfDay;
                        expireTimeUtc = expireTimeUtc.Value.FloorToMinutes();
                        expireTimeUtc = DateTime.SpecifyKind(expireTimeUtc.Value, DateTimeKind.Utc);
                    }

                    #region TravelerGroup loop
                    foreach (var travGroup in trGroup)
                    {
                        // Built further down from the fare number and passenger types; it names
                        // the quote and keys the match against old quotes.
                        var pqTattoo = "";
                        bool unavailableSegment = false;

                        List<GdsFareComponent> loFareComponents = new List<GdsFareComponent>();
                        List<FlightSegmentValuedDescriptor> loSegments = new List<FlightSegmentValuedDescriptor>();

                        // Every traveler group must carry fare rules with fare infos, otherwise
                        // the method throws instead of skipping.
                        FareInfo4[] fareInfoSet = travGroup?.FareRules?.FareInfo;

                        if (fareInfoSet is null)
                            throw new ApplicationException("No FareRules/FareInfo found in TravelerGroup elements in PNRViewRS");

                        #region FareInfo
                        // Each fare info becomes one fare component; its related segments become
                        // priced segment descriptors when they resolve to a booked flight segment.
                        foreach (FareInfo4 fi4 in fareInfoSet)
                        {
                            // A missing departure date or time gives DateTime.MinValue as the
                            // component date rather than failing.
                            var departureDateMaybe = FromDateAndTime(fi4.DepartureDate, fi4.DepartureTime);
                            var fareComponentDate = departureDateMaybe ?? DateTime.MinValue;

                            FareInfoRelatedSegment2[] relSegment = fi4.RelatedSegment;
                            if (relSegment is null)
                                throw new ApplicationException("No RelatedSegment found in FareInfo elements in PNRViewRS");

                            // A FareComponent is a sequence of flew segments
                            GdsFareComponent loFareComponent = new GdsFareComponent(
                                governingCarrier: fi4.AirlineCode,
                                carriers: (from rs in relSegment select rs.AirlineCode).ToArray(),
                                fareBasis: fi4.FareBasisCode.Value,
                                fromLocation: fi4.DepartureCode,
                                toLocation: fi4.ArrivalCode,
                                direction: GdsFareComponent.DirectionEnum.Undefined,
                                departureDate: fareComponentDate,
                                firstDepartureDate: fareComponentDate);
                            loFareComponents.Add(loFareComponent);

                            foreach (FareInfoRelatedSegment2 rs in relSegment)
                            {
                                // Booked flight segments whose ReservationClassCode equals the
                                // related segment's SegmentIDRef; the query is enumerated once by
                                // Count and again by FirstOrDefault.
                                var lquFlightSegments = from m in segments.OfType<GdsFlightSegment>()
                                                            where m.ReservationClassCode == rs.SegmentIDRef.Value
                                                         select m;

                                // More than one match is ambiguous and throws; no match is not an
                                // error and marks the quote unavailable below.
                                if (lquFlightSegments.Count() > 1)
                                    throw new ApplicationException($"Can not resolve SegmentIDRef {rs.SegmentIDRef.Value} to GdsFlightSegment");

                                GdsFlightSegment loFlightSegment = lquFlightSegments.FirstOrDefault();
                                if (loFlightSegment is not null)
                                {
                                    var cvDescriptor = new FlightSegmentValuedDescriptor(loFlightSegment);
                                    // The cabin is written onto the shared booked segment object,
                                    // so every later reader of the segments array sees the updated
                                    // cabin class.
                                    if (rs.CabinSpecified)
                                        loFlightSegment.CabinClass = CabinClassEnumHelper.TryParse(rs.Cabin.ToString(), GDSType);
                                    cvDescriptor.FareBasis = fi4.FareBasisCode.Value;
                                    if (!string.IsNullOrWhiteSpace(rs.BaggageAllowance))
                                        cvDescriptor.Baggage = BaggageCondition.Parse(rs.BaggageAllowance);

                                    cvDescriptor.BrandCode = fi4.FareBasisCode.Code;
                                    cvDescriptor.FlxFareRefKey = fi4.FareRefKey;
                                    // Only resolved segments are added, so the descriptor list can
                                    // be shorter than the related segments listed in the fare
                                    // infos.
                                    loSegments.Add(cvDescriptor);
                                }
                                else
                                {
                                    // unavailable/sold-out segments:
                                    unavailableSegment = true;
                                }
                            }
                        }
                        #endregion FareInfo

                        // The source is kept when it is "AA" or any two-character value; otherwise
                        // the validating carrier replaces it and must itself be two characters.
                        // For example a three-letter source falls through to the validating
                        // carrier, and a null validating carrier then throws. A null source stays
                        // null.
                        var fareInfwoSource = fareGroup.Source;
                        if (fareInfwoSource is not null)
                        {
                            if (fareInfwoSource != "AA" && fareInfwoSource.Length != 2)
                            {
                                fareInfwoSource = fareGroup.ValidatingCarrier;
                                if (fareInfwoSource?.Length != 2)
                                    throw new ApplicationException($"FareGroup's ValidatingCarrier {fareInfwoSource} is not a 2-letter code");
                            }
                        }


                        HemisphereCodeEnum? lePqHemisphere = null;
                        JourneyCodeEnum? journeyCode = null;
                        if (fareGroup.TravelStats is not null)
                        {
                            // Purpose and destination codes arrive as untyped XML node arrays;
                            // Single requires exactly one node, and its text must parse as an
                            // integer or FormatException is thrown.
                            switch (fareGroup.TravelStats.PurposeCode)
                            {
                                case XmlNode[] purposeNodes:
                                    {
                                        string j = purposeNodes.Single().InnerText;
                                        // The integer is narrowed to a byte before the enum cast,
                                        // so for example the text "2" becomes enum value 2.
                                        journeyCode = (JourneyCodeEnum)(byte)int.Parse(j, CultureInfo.InvariantCulture);
                                        break;
                                    }
                                default:
                                    throw new ApplicationException("Unexpected type of TravelStats.PurposeCode");
                            }

                            switch (fareGroup.TravelStats.DestinationCode)
                            {
                                case XmlNode[] destinationNodes:
                                    {
                                        string h = destinationNodes.Single().InnerText;
                                        lePqHemisphere = (HemisphereCodeEnum)(byte)int.Parse(h, CultureInfo.InvariantCulture);
                                        break;
                                    }
                                default:
                                    throw new ApplicationException("Unexpected type of TravelStats.DestinationCode");
                            }
                        }

                        MoneyValue original = null;
                        MoneyValue gdsPqTotalAmount;
                        // When a filed-in base fare exists, it supplies the quote's total amount
                        // and the base fare amount is kept as the original in the fare group's
                        // currency; without it the base fare amount is used directly as the total.
                        if (travGroup.Price?.BaseFare?.FiledIn is not null)
                        {
                            // base signature is same currencies as total amount
                            var total = travGroup.Price.BaseFare.FiledIn;
                            // Despite their names, totalCurrCode holds the decimal count and
                            // totalNoDec the currency code; the argument order in the two calls
                            // below matches the calls made with the fare group's currency.
                            string totalCurrCode = ((CurrencyCodeType50)total.CurrencyCode)?.NumberOfDecimals;
                            string totalNoDec = ((CurrencyCodeType50)total.CurrencyCode)?.Value;

                            gdsPqTotalAmount =
                                ScaleMoney(total.Amount?.Value, totalCurrCode, totalNoDec);

                            original =
                                ScaleMoney(travGroup.Price.BaseFare.Amount, numberOfDecimals, currencyCode);

                            // Make sure we have an up to date currency in DB
                            await CollectCurrencyDecimalsInfoAsync(context, totalNoDec, totalCurrCode, book.PNR, ct);
                        }
                        else
                        {
                            gdsPqTotalAmount =
                                ScaleMoney(travGroup.Price.BaseFare.Amount, numberOfDecimals, currencyCode);
                        }

                        // Make sure we have an up to date currency in DB
                        await CollectCurrencyDecimalsInfoAsync(context, currencyCode, numberOfDecimals, book.PNR, ct);

                        // typeRequested holds the priced type when present and typePriced holds
                        // the requested type. With fare number 1, priced "B" and requested "A",
                        // the tattoo is "1.A(B)"; with both "A" it is "1.A".
                        var typeRequested = travGroup.TypePriced ?? travGroup.TypeRequested;
                        var typePriced = travGroup.TypeRequested;

                        pqTattoo = typeRequested == typePriced ? $"{fareGroup.FareNumber}.{typeRequested}" : $"{fareGroup.FareNumber}.{typePriced}({typeRequested})";

                        DateTime? ticketByTime = null;
                        // The ticket-by date and time are read as local time at the fare owner's
                        // place, converted to UTC and floored to whole minutes.
                        if (travGroup is not null && travGroup.FareRules.TicketByDate is not null)
                        {
                            ticketByTime = FromDateAndTime(travGroup.FareRules.TicketByDate.Value, travGroup.FareRules.TicketByDate.Time);
                            if (ticketByTime.HasValue)
                            {
                                ticketByTime = fareOwnerPlace.LocalTimeToUtc(context, ticketByTime.Value);
                                ticketByTime = DateTime.SpecifyKind(ticketByTime.Value, DateTimeKind.Utc);
                                ticketByTime = ticketByTime.Value.FloorToMinutes();
                            }
                        }

                        // The note is built from the raw local date and time before the MinValue
                        // check below, so it can be present even when the deadline is cleared.
                        var ticketByTimeNote = ticketByTime.HasValue ? $"Stored Fare (TicketByDate {new Date(travGroup?.FareRules?.TicketByDate?.Value ?? default)} {travGroup?.FareRules?.TicketByDate?.Time})" : null;

                        if (ticketByTime == DateTime.MinValue)
                            ticketByTime = null;

                        // The signature hashes the fare reference keys, the fare calculation, the
                        // price total and the tax amount; any change to these gives a new
                        // signature for the same tattoo. ASCII encoding turns non-ASCII characters
                        // into '?', so they do not affect the hash distinctly.
                        string[] fareInfoFareRefKeys =
                            (from fi in fareInfoSet select fi.FareRefKey).ToArray();
                        string fareKeysText =
                            string.Join("\n", fareInfoFareRefKeys);
                        string plainText =
                            fareKeysText + "\n";
                        plainText +=
                            travGroup.FareRules.FareCalculation;
                        plainText +=
                            "\nTravelerGroup.Price.Total=" + travGroup.Price.Total;
                        plainText +=
                            "\nTravelerGroup.Price.Taxes.Amount=" + travGroup.Price.Taxes.Amount;
                        byte[] data;
                        data =
                            Encoding.ASCII.GetBytes(plainText);
                        byte[] md5Bytes;
                        md5Bytes =
                            MD5.Create().ComputeHash(data);
                        string mySignature;
                        mySignature =
                            "F_" + pqTattoo + "_" + Convert.ToHexString(md5Bytes).ToLowerInvariant();

                        // recognize aldready fetched PQ
                        if (!pqCreatedAtUtc.HasValue)
                        {
                            // In old bookings, PricingQuote creation time isn't present

                            var oldPq = oldPqs.Where(m => m.Tattoo == pqTattoo).SingleOrDefault();
                            // An unchanged signature means the same quote as before, so its
                            // creation times are reused and the earlier of the two ticketing
                            // deadlines is kept together with its note.
                            if (oldPq is not null && oldPq.Signature == mySignature)
                            {
                                pqCreated = oldPq.Created;
                                pqCreatedAtUtc = oldPq.CreatedUtc;

                                if (ticketByTime.HasValue && oldPq.LastTicketingDate.HasValue && ticketByTime > oldPq.LastTicketingDate)
                                {
                                    ticketByTime = oldPq.LastTicketingDate;
                                    ticketByTimeNote = oldPq.LastTicketingNote;
                                }
                            }
                        }
                        else
                        {
                            // A known UTC creation time is shown in the fare owner's local time.
                            pqCreated = fareOwnerPlace.UtcToLocalTime(context, pqCreatedAtUtc.Value);
                        }

                        GdsPQStatusEnum avStatus = default;

                        // In old bookings, PricingQuote creation time isn't present
                        if (!pqCreated.HasValue)
                        {
                            // Last fallback: if the booking date lies within today's local day at
                            // the fare owner's place, from midnight up to 23:59, the booking's UTC
                            // date becomes the creation time. Otherwise the creation time stays
                            // null.
                            var stamp = fareOwnerPlace.UtcToLocalTime(context, UnitTestHelpers.UtcNow);
                            var stampDay = stamp.Date;
                            var whole = stampDay.AddDays(1).AddMinutes(-1);
                            if (stampDay <= book.BookDate && book.BookDate <= whole)
                            {
                                pqCreatedAtUtc = book.BookDateUtc;
                                pqCreated = fareOwnerPlace.UtcToLocalTime(context, pqCreatedAtUtc.Value);
                            }
                        }

                        if (pqCreated.HasValue)
                        {
                            // A quote is valid until 23:59 local time on its creation day; for
                            // example, one created at 09:00 is valid until 23:59 that day and
                            // expired from then on. Without any creation time the status keeps the
                            // enum's default value.
                            var now = fareOwnerPlace.UtcToLocalTime(context, UnitTestHelpers.UtcNow);
                            var eod = pqCreated.Value.Date.AddDays(1).AddMinutes(-1);
                            if (now < eod)
                                avStatus = GdsPQStatusEnum.VALID;
                            else
                                avStatus = GdsPQStatusEnum.EXPIRED;
                        }

                        // An unavailable segment overrides the time-based status. A fare type
                        // other than "PUBL", null included, is marked private, and endorsements
                        // are joined with newlines, or null when there are none.
                        var newPq = new GdsFixedPQ(
                            book.Id,
                            pqTattoo,
                            GDSType,
                            book.CreationPcc,
                            mySignature,
                            fareInfwoSource,
                            true,
                            pqCreated,
                            pqCreatedAtUtc,
                            typeRequested,
                            from tg in travGroup.TravelerElementNumber select DecoratePaxTattoo(tg.Value),
                            loSegments,
                            fareGroup.FareType == "PUBL" ? FareTypeEnum.PUBLIC : FareTypeEnum.PRIVATE,
                            null,
                            null,
                            false,
                            null,
                            false,
                            null,
                            null,
                            gdsPqTotalAmount,
                            original,
                            ScaleMoney(travGroup.Price.Taxes.Amount, numberOfDecimals, currencyCode),
                            ScaleMoney(travGroup.Price.Total, numberOfDecimals, currencyCode),
                            null,
                            null,
                            null,
                            null,
                            ticketByTime,
                            ticketByTimeNote,
                            null,
                            unavailableSegment ? GdsPQStatusEnum.UNAVAILABLE : avStatus,
                            null,
                            loFareComponents,
                            null,
                            false,
                            false,
                            false,
                            false,
                            false,
                            null,
                            false,
                            null,
                            null,
                            null,
                                travGroup.FareRules?.Endorsement?.Count() > 0
                                ?
                                string.Join(
                                    separator: "\n",
                                    from fe in travGroup.FareRules.Endorsement select fe.Value)
                                :
                                null,
                            null,
                            null,
                            null,
                            lePqHemisphere,
                            journeyCode,
                            null,
                            null,
                            null,
                            null,
                            null,
                            null,
                            null,
                            null,
                            false
                        );
                        // One quote is added per traveler group, so a fare group with several
                        // passenger types yields several quotes that share its fare number.
                        pqs.Add(newPq);

                    } // TravelerGroup loop
                    #endregion TravelerGroup loop
                } // FareGroup loop
            } // if response.FareGroup != null

            // The returned quotes follow the response's order of fare groups and, inside each,
            // traveler groups.
            return pqs.ToArray();

        }
    }
}
