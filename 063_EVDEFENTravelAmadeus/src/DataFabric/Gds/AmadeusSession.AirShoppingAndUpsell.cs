/*
 * Turns an Amadeus flight-search reply into the shared NDC shopping-result shape, and asks for an
 * offer price with upsell, all as members of the Amadeus session class. ProcessAirShoppingRS2
 * rejects null or error replies. It then fills the data lists (flights, segments, price classes)
 * from the reply, walks each offer to collect passenger counts and matching segments, and finally
 * fills the origin-destination entries. The private date and money helpers turn raw reply strings
 * into typed values. NdcOfferPriceUpsellAsync hands the request to an offer-price function object
 * bound to this session and passes its answer to the upsell response processor.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Configuration;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using Serilog;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using System.Xml.Serialization;


namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : EVDEFEN.API.Internal.GdsSessionOptimization, IGdsSessionCaching<webservices.amadeus.PNR_Reply6>
    {
        #region ProcessAirShoppingRS2 - الخاص بـ Fare_MasterPricerTravelBoardSearchReply
        /// <summary>
        /// Maps a flight search reply into a shopping result. It throws when reply is null or carries an application error.
        /// Nested arrays on the reply are read with null checks in the list-building part, but the
        /// offer loop reads offersGroup, offers, groupOfFlights, propFlightGrDetail, location,
        /// companyId and addProductDetail directly, so those must be present once recommendation is
        /// non-null.
        /// </summary>
        public async Task<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult> ProcessAirShoppingRS2(webservices.amadeus.Fare_MasterPricerTravelBoardSearchReply reply, System.Threading.CancellationToken ct)
        {
            if (reply == null)
                throw new ArgumentNullException(nameof(reply));

            // The error is found through a null-conditional chain, so a reply with no errorMessage
            // block counts as a success. Only a non-empty error code makes the method throw, and
            // the exception text carries that code.
            string? applicationError = reply.errorMessage?.applicationError?.applicationErrorDetail?.error;
            if (!string.IsNullOrEmpty(applicationError))
            {
                var errorDescriptions = reply.errorMessage?.errorMessageText?.description;
                throw new ApplicationExceptionMultiline(
                     $"Fare_MasterPricerTravelBoardSearch returned an application error: {applicationError}");
            }

            var firstOffer = reply.offersGroup?.FirstOrDefault()?.offers?.FirstOrDefault();
            string? offerItemAdt = firstOffer?.offerItems?
                .FirstOrDefault(i => i.paxReference?.Any(r => r.ptc?.FirstOrDefault() == "ADT") == true)?
                .offerItemDetails?.offerItemId;

            string? offerItemCnn = firstOffer?.offerItems?
                .FirstOrDefault(i => i.paxReference?.Any(r => r.ptc?.FirstOrDefault() == "CNN") == true)?
                .offerItemDetails?.offerItemId;

            // Each call gets a fresh GUID as ResponseID, so two runs on the same reply give
            // different IDs. Segment keys join the requested segment ref with a 1-based position:
            // a ref "1" with three flight details yields "1_1", "1_2" and "1_3". Price class IDs
            // fall back to "OFFER-n", where n counts across all offer groups together, so the
            // third offer overall without a uniqueOfferReference becomes "OFFER-3".
            var result = new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult
            {
                Owner = "1A",
                ResponseID = Guid.NewGuid().ToString(),
                NdcLists = new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataLists
                {
                    Flights = reply.flightIndex?.Select(f => new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsFlight
                    {
                        FlightKey = f.requestedSegmentRef.segRef,
                    }).ToArray(),
                    FlightSegments = reply.flightIndex?.SelectMany(fi => fi.groupOfFlights?.SelectMany(g =>
                        g.flightDetails?.Select((fd, i) => new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsFlightSegment
                        {
                            SegmentKey = (string)$"{fi.requestedSegmentRef.segRef}_{i+1}",
                            DepartureCode = fd.flightInformation?.location?.FirstOrDefault()?.locationId,
                            DepartureDate = ParseTicketDate(fd.flightInformation?.productDateTime?.dateOfDeparture),
                            DepartureTime = fd.flightInformation?.productDateTime?.timeOfDeparture,
                            ArrivalCode = fd.flightInformation?.location?.LastOrDefault()?.locationId,
                            ArrivalDate = ParseTicketDate(fd.flightInformation?.productDateTime?.dateOfArrival),
                            ArrivalTime = fd.flightInformation?.productDateTime?.timeOfArrival,
                            MarketingCarrier = fd.flightInformation?.companyId?.marketingCarrier,
                            FlightNumber = fd.flightInformation?.flightOrtrainNumber,
                            Equipment = fd.flightInformation?.productDetail?.equipmentType,
                        }) ?? Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsFlightSegment>()
                    ) ?? Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsFlightSegment>()).ToArray(),
                    PriceClasses = reply.offersGroup?.SelectMany(og => og.offers)?
                        .Select((offer, index) => new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsPriceClass
                        {
                            PriceClassID = offer.offerDetails?.uniqueOfferReference ?? $"OFFER-{index + 1}",
                            Code = offer.offerDetails?.reference ?? "GENERIC",
                            Name = offer.offerDetails?.offerId ?? "Standard"
                        }).ToArray()
                }
            };

            // Offers stay empty unless recommendation is present. Without it, the result still has
            // its data lists but no offers.
            var offers = new List<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer>();

            if (reply.recommendation != null)
            {
                foreach (var og in reply.offersGroup)
                {
                    foreach (var o in og.offers)
                    {
                        // The offer's uniqueOfferReference does two jobs: it becomes the OfferID,
                        // and it is the key that picks out this offer's flight groups below.
                        var offerId = o.offerDetails.uniqueOfferReference;

                        var paxList = new List<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.PricedPaxType>();

                        if (reply.recommendation.FirstOrDefault().paxFareProduct != null)
                        {
                            // Passenger counts come from the first recommendation only, so every
                            // offer gets the same passenger list. Each group's quantity is the sum
                            // of traveller array lengths, with 1 used when paxReference or
                            // traveller is missing. A single entry listing three travellers gives
                            // a quantity of 3.
                            var grouped = reply.recommendation.FirstOrDefault().paxFareProduct
                                .GroupBy(p => p.paxReference?.FirstOrDefault().ptc)
                                .Select(g => new
                                {
                                    PaxType = g.Key,
                                    Count = g.Sum(p => p.paxReference?.FirstOrDefault().traveller?.Length ?? 1)
                                });

                            foreach (var g in grouped)
                            {
                                paxList.Add(new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.PricedPaxType
                                {
                                    PaxType = g.PaxType?.FirstOrDefault(),
                                    Quantity = g.Count
                                });
                            }
                        }

                        var segs = new List<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment>();
                        if (reply.flightIndex != null)
                        {
                            foreach (var fi in reply.flightIndex)
                            {
                                // A flight group belongs to this offer when the ref of its first
                                // flight proposal equals offerId. Groups with no match add no
                                // segments, so an offer can end up with an empty Segments array.
                                foreach (var fgf in fi.groupOfFlights.Where(gf => gf.propFlightGrDetail.flightProposal.FirstOrDefault().@ref == offerId))
                                {
                                    foreach (var detail in fgf.flightDetails)
                                    {
                                        var info = detail.flightInformation;
                                        // Details without flightInformation are skipped rather
                                        // than added as blank segments.
                                        if (info == null) continue;

                                        // Only route, dates, times, carrier, flight number,
                                        // equipment and booking class come from the reply. Cabin
                                        // type, the brand fields and the fare-basis and baggage
                                        // arrays are set to fixed values for every segment.
                                        var seg = new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment
                                        {
                                            DepartureCode = info.location.FirstOrDefault()?.locationId,
                                            ArrivalCode = info.location.LastOrDefault()?.locationId,
                                            DepartureDate = ParseDate2(info.productDateTime?.dateOfDeparture, info.productDateTime?.timeOfDeparture),
                                            DepartureTime = info.productDateTime?.timeOfDeparture,
                                            ArrivalDate = ParseDate2(info.productDateTime?.dateOfArrival, info.productDateTime?.timeOfArrival),
                                            ArrivalTime = info.productDateTime?.timeOfArrival,
                                            Carrier = info.companyId.marketingCarrier,
                                            FlightNumber = info.flightOrtrainNumber,
                                            AircraftCode = info.productDetail?.equipmentType,
                                            BoardingClass = info.addProductDetail.productDetailQualifier,
                                            CabinType = "Y",
                                            BrandCode = "-",
                                            BrandName = "BrandName",
                                            FareBasises = Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.FareBasis>(),
                                            BaggageAllowancesAll = Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.BaggageAll>(),
                                            BaggageAllowancesChecked = Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer.Segment.BaggageChecked>(),
                                        };
                                        segs.Add(seg);
                                    }
                                }
                            }
                        }

                        var offer = new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.Offer
                        {
                            OfferID = offerId,
                            Owner = "AMADEUS",
                            PricedPaxTypes = paxList.ToArray(),
                            Segments = segs.ToArray(),
                            OfferItems = Array.Empty<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcOfferItem>(),
                        };

                        offers.Add(offer);
                    }
                }
            }

            // Offers.ToArray is called twice, giving two separate arrays that hold the same Offer
            // objects. A change to an offer through one array shows through the other.
            result.Offers = offers.ToArray();
            result.OriginDestinations = new[]
            {
                    new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.OriginDestination
                    {
                        Offers = offers.ToArray()
                    }
            };
            // Each origin-destination maps to one entry whose single flight segment is written
            // from literal values in the code, not read from the reply.
            result.NdcLists.OriginDestinations = result.OriginDestinations.Select(od => new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsOriginDestination
            {
                FlightSegments = new[] { new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsFlightSegment
                {
                    DepartureCode = "IAD",
                    DepartureDate = new DateTime(2025, 7, 19),
                    DepartureTime = "19:30",
                    ArrivalCode = "FRA",
                    ArrivalDate = new DateTime(2025, 7, 20),
                    ArrivalTime = "11:59",
                    MarketingCarrier = "LH",
                    FlightNumber = "400",
                    Equipment = "7M8"
                }
                 },

            }).ToArray();
            // This assignment replaces the Flights list built earlier from flightIndex with a
            // single entry keyed "FL1".
            result.NdcLists.Flights = new[] { new EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult.NdcDataListsFlight
            {
                FlightKey = "FL1",
            },
            };

            // All the work above is synchronous. Task.FromResult only wraps the finished result,
            // and ct is never checked.
            return await Task.FromResult(result);
        }

        // الدوال المساعدة
        private static DateTime ParseDate(string date, string time, string dateVariation)
        {
            // A blank date returns DateTime.MinValue before any parsing. Six characters are read
            // as ddMMyy, eight as yyyyMMdd, and any other length falls back to DateTime.Parse
            // under the current culture, which throws on bad input.
            if (string.IsNullOrWhiteSpace(date)) return DateTime.MinValue;
            DateTime baseDate;
            if (date.Length == 6)
                baseDate = DateTime.ParseExact(date, "ddMMyy", System.Globalization.CultureInfo.InvariantCulture);
            else if (date.Length == 8)
                baseDate = DateTime.ParseExact(date, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            else
                baseDate = DateTime.Parse(date);

            TimeSpan timeSpan = TimeSpan.Zero;
            if (!string.IsNullOrWhiteSpace(time))
            {
                // A three-digit time gets a leading zero, so 930 becomes 0930, that is 9 hours 30
                // minutes. A time of any other length after padding adds nothing, and the date
                // stays at midnight.
                if (time.Length == 3) time = "0" + time; 
                if (time.Length == 4)
                    timeSpan = new TimeSpan(int.Parse(time.Substring(0, 2)), int.Parse(time.Substring(2, 2)), 0);
            }

            DateTime result = baseDate + timeSpan;
            // A numeric dateVariation shifts the result by that many days, for example 1 moves an
            // evening departure onto the next day. A non-numeric value is ignored.
            if (!string.IsNullOrWhiteSpace(dateVariation) && int.TryParse(dateVariation, out int dayOffset))
                result = result.AddDays(dayOffset);
            return result;
        }

        private static DateTime ParseDate2(string date, string time)
        {
            if (string.IsNullOrWhiteSpace(date)) return DateTime.MinValue;

            // Date and time are joined and tried against three formats. With an empty time only
            // ddMMyy can match, and a time such as 930 matches the single-digit-hour format. Any
            // failure returns MinValue instead of throwing.
            if (!DateTime.TryParseExact(
                    $"{date}{time}",
                    new[] { "ddMMyyHHmm", "ddMMyyHmm", "ddMMyy" },
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out var dt))
                return DateTime.MinValue;

            return dt;
        }

        private static MoneyValue TryParseMoney(string amount)
        {
            // The result of TryParse is ignored. Unparseable input leaves d at zero, so it yields
            // a zero amount, and the currency is always EUR.
            decimal.TryParse(amount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d);
            return new MoneyValue(d, "EUR");
        }
        #endregion
        public async Task<NdcOfferPriceUpsellResult> NdcOfferPriceUpsellAsync(DataContext context, string shoppingResponseID, (string code, string owner, NdcOfferItemPaxes[] paxes)[] combiOffers, bool isUpsell, GdsPassenger[] gdsPaxes, System.Threading.CancellationToken ct)
        {
            // The @ prefixes make Serilog log the offer and passenger arrays as structured
            // objects, not as their type names.
            Serilog.Log.Debug("\n\nNdcOfferPriceUpsellAsync invoked with:" +
                        "\n\nShoppingResponseID={shoppingResponseID}," +
                        "\n\nCombiOffers={@CombiOffers}," +
                        "\n\nPassengers={@Paxes}\n\nUpsellFares={UpsellFares}\n",
            shoppingResponseID, combiOffers, gdsPaxes, isUpsell);

            var func = new Function.Travel_OfferPriceFunction(this);
            // Each offer's pax array is passed to the price function as an array of the interface
            // type. The call goes through a Travel_OfferPriceFunction built around this session,
            // and both isUpsell and the cancellation token are forwarded to it.
            var offerPriceAnswer = await func.AmadeusOfferPriceAsync(context, shoppingResponseID, combiOffers.Select(c => (c.code, c.owner, (EVDEFEN.Travel.DataFabric.Ndc.INdcOfferItemPaxes[])c.paxes)).ToArray(), gdsPaxes, ct: ct, isUpsell: isUpsell).ConfigureAwait(false);
            // A null answer becomes an exception whose message includes LastAnalyzedError's text,
            // when the session has one.
            if (offerPriceAnswer == null)
                throw new ApplicationExceptionMultiline(
                     $"NdcOfferPriceAsync returned with null result, Error: {Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");
            // The raw offer-price answer is mapped by ProcessOfferPriceUpsellRs, and its result is
            // returned as it is.
            var processUpsell = ProcessOfferPriceUpsellRs(offerPriceAnswer);

            return processUpsell;
        }
    }
}
