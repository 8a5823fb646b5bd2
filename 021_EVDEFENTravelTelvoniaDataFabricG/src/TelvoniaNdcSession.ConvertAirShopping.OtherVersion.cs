/*
 * Converts a supplier NDC air-shopping response into the session's NdcAirShoppingResult offer
 * model, one output offer per response offer. Each offer's flight references are resolved through
 * the response's flight and segment lists. Each flight segment is paired with the fare components,
 * passengers, fare groups and baggage allowances that reference it, yielding per-segment fare
 * bases with price type and baggage limits. Offer items get passenger type, count and a scaled
 * total. Lookups failing on missing or ambiguous references throw, which aborts the whole
 * conversion, and the cancellation token is checked once up front and once per offer.
 */
using System;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using Serilog;
using EVDEFEN.Core.Service;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Threading;
using SoapWebServices.Telvonia.Ndc;
using SimpleSOAPClient;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession : TelvoniaSession, Travel.DataFabric.Gds.IGdsSessionCaching<OrderViewRS>
    {
        /// <summary>
        /// Fills result.Offers on the caller's value through the ref parameter. If the response has
        /// no AirlineOffers, the null-conditional chain short-circuits and Offers becomes null
        /// rather than an empty array. The supplier argument is not read here; Owner and Supplier
        /// come from each offer's OfferID.
        /// </summary>
        protected void ConvertTelvoniaAirShoppingToNdcAirShopping(ADcgServiceReference _result, string supplier, ref NdcAirShoppingResult result, CancellationToken cancellationToken)
        {
            // These shared lists are captured once and searched by key inside the per-offer
            // lambdas. A missing list stays null, and the later lookups on it then throw.
            var iFlightList = _result.FlightList?.Flight;
            var iFlightSegmentList = _result.FlightList?.Segment;
            var iPassengerList = _result.PassengerList?.Passenger;
            var iBaggageAllowanceList = _result.BaggageAllowanceList?.BaggageAllowance;
            var iFareList = _result.FareList?.FareGroup;
            var iCurrencyMetadatas = _result.Metadata?.Currency?.CurrencyMetadatas?.CurrencyMetadata;
            cancellationToken.ThrowIfCancellationRequested();
            // The Select is lazy, so every per-offer step, including the second cancellation
            // check, runs during the final ToArray.
            result.Offers = _result.AirlineOffers?.Offer.Select(rsOffer =>
            {
                // Kept as plain strings only for the Onds filter below, which keeps
                // origin-destinations sharing at least one of these flight keys.
                string[] shoppingFlightRefs = rsOffer.FlightsOverview?.FlightRef?.Select(fr => fr.Value).ToArray();
                // Builds one row per (offer item, fare component, segment reference). A fare
                // component is used for an item when any of the item's services points at it.
                // Index i pairs the segment with the i-th baggage ref among those services. With
                // segments "S1 S2" and bag refs [B1, B2], S1 gets B1 and S2 gets B2. With only
                // [B1], S2 gets null. PaxRef is the item's first passenger. Single() throws unless
                // the item has exactly one FareDetail. The query is deferred and re-runs for each
                // flight segment.
                var segmentFlattenFCs = rsOffer.OfferItem
                    .SelectMany(ofi => rsOffer.FareComponents.FareComponent
                        .Where(fc => ofi.Service.Any(svc => svc.FareComponentRef == fc.ListKey))
                        .Select(fc => new
                        {
                            OfferItem = ofi,
                            FareComponent = fc,
                            SegmentRefs = fc.Segments.SelectMany(fseg => fseg.SegmentReferences.Value.Split(' ', StringSplitOptions.RemoveEmptyEntries)).ToArray(),
                            PassengerRefs = ofi.FareDetail.Single().PassengerRefs.Value.Split(' ', StringSplitOptions.RemoveEmptyEntries),
                            BaggageAllowanceRefs = ofi.Service.Where(svc => svc.FareComponentRef == fc.ListKey).Select(svc => svc.BaggageAllowanceRef).ToArray()
                        }))
                    .SelectMany(fcX => fcX.SegmentRefs.Select((seg, i) => new { fcX, seg, i }))
                    .Select(x => new
                    {
                        SegmentRef = x.seg,
                        x.fcX.OfferItem,
                        x.fcX.FareComponent,
                        PaxRef = x.fcX.PassengerRefs.FirstOrDefault(),
                        BaggageAllowanceRef = x.fcX.BaggageAllowanceRefs.ElementAtOrDefault(x.i)
                    });
                cancellationToken.ThrowIfCancellationRequested();
                // Resolves each overview flight ref to its flight, then splits that flight's
                // segment refs and resolves each to a segment, keeping overview order then flight
                // order. An unknown segment key resolves to null.
                var od2 = rsOffer.FlightsOverview.FlightRef.Select(fr =>
                   new
                   {
                       fr,
                       Flight = iFlightList.FirstOrDefault(f => f.FlightKey == fr.Value)
                   }).Select(fl => new { Flight = fl, splittedSegRefs = fl.Flight.Segments.SegmentReferences.Value.Split(' ', StringSplitOptions.RemoveEmptyEntries) })
                   .Select(sa => new { sa.Flight, iFlightSegmentList = sa.splittedSegRefs.Select(rf => iFlightSegmentList.FirstOrDefault(seg => seg.SegmentKey == rf)).ToArray() }).ToArray();
                // Flattens every flight's segments into one output segment each, so an offer with
                // two flights of two segments yields four entries in Leg.
                var segments = od2.SelectMany(ss => ss.iFlightSegmentList.Select(flightSegment =>
                {
                    // Collects rows for this segment across all of the offer's items, so a segment
                    // shared by adult and child items gets one row per item.
                    var segmentFCs = segmentFlattenFCs.Where(nc => nc.SegmentRef == flightSegment.SegmentKey).ToArray();
                    // For each row, reads the PTCs of all the item's passengers.
                    // Distinct().Single() throws unless they share one type. The free and fee
                    // allowances are picked by the row's baggage ref. SingleOrDefault throws if
                    // two allowances share an ID and category.
                    var ofiDetails =
                        segmentFCs.Select(nc =>
                            new
                            {
                                PassengerRefs = nc.OfferItem.FareDetail.Single().PassengerRefs.Value.Split(' ', StringSplitOptions.RemoveEmptyEntries),
                                nc.BaggageAllowanceRef
                            }).Select(ba => new
                            {
                                ba.PassengerRefs,
                                PTCs = ba.PassengerRefs.Select(pr => iPassengerList.FirstOrDefault(p => p.PassengerID == pr).PTC).ToArray(),
                                ba.BaggageAllowanceRef
                            })
                        .Select(ba => new
                        {
                            ptc = ba.PTCs.Distinct().Single(),
                            bag1 = iBaggageAllowanceList.SingleOrDefault(a => a.BaggageAllowanceID == ba.BaggageAllowanceRef && a.BaggageCategory == BaggageCategoryListType.Free_Baggage_Allowance),
                            bag2 = iBaggageAllowanceList.SingleOrDefault(a => a.BaggageAllowanceID == ba.BaggageAllowanceRef && a.BaggageCategory == BaggageCategoryListType.Fee_Baggage_Allowance),
                        }).ToArray();
                    // One fare basis per row. PaxType comes from the row's first passenger, so it
                    // lines up with the ptc keys in ofiDetails.
                    var fareBases = segmentFCs
                        .Select(nc => new
                        {
                            nc.PaxRef,
                            Code = nc.FareComponent.FareBasis?.FareBasisCode?.Code,
                            nc.FareComponent.refs,
                            TicketDesig = nc.FareComponent.TicketDesig?.Value
                        })
                        .Select(fb => new
                        {
                            PaxType = iPassengerList.FirstOrDefault(p => p.PassengerID == fb.PaxRef)?.PTC,
                            fb.Code,
                            fb.refs,
                            fb.TicketDesig
                        })
                        .Select(fb =>
                        {
                            var fareBasis = new NdcAirShoppingResult.Offer.Segment.FareBasis()
                            {
                                PaxType = fb.PaxType,
                                Code = fb.Code,
                                TicketDesignator = fb.TicketDesig
                            };
                            // The fare component's refs must name exactly one fare group. A null
                            // ref or no match throws a bare Exception, and several matches make
                            // SingleOrDefault throw.
                            if (fb.refs == null) throw new Exception();
                            var fareGrp = iFareList.SingleOrDefault(f => f.ListKey == fb.refs);
                            if (fareGrp == null) throw new Exception();
                            // The fare code is compared case-insensitively with the configured
                            // public code first, then the private code. A code matching neither
                            // leaves AirShoppingPriceType at its default.
                            if (String.Equals(fareGrp.Fare?.FareCode, BrivoLio.Settings.TelvoniaSettings.TelvoniaNdcPublicPriceTypeCode, StringComparison.InvariantCultureIgnoreCase))
                                fareBasis.AirShoppingPriceType = AirShoppingPriceType.Public;
                            else if (String.Equals(fareGrp.Fare?.FareCode, BrivoLio.Settings.TelvoniaSettings.TelvoniaNdcPrivatePriceTypeCode, StringComparison.InvariantCultureIgnoreCase))
                                fareBasis.AirShoppingPriceType = AirShoppingPriceType.Private;
                            return fareBasis;
                        }).ToArray();
                    // Attaches baggage limits after the fare bases are built, matching by
                    // passenger type. The first ofiDetails entry with the same ptc wins, so
                    // several rows of one type all take that entry's allowances.
                    foreach (var fareBasis in fareBases)
                    {
                        var baggage = ofiDetails.FirstOrDefault(od => od.ptc == fareBasis.PaxType);
                        // Piece count comes from the free allowance. Weight and dimensions come
                        // from the fee allowance; any missing level leaves the value null.
                        fareBasis.BaggageItemCount = baggage?.bag1?.BaggageItem?.Count;
                        fareBasis.BaggageMaxWeight = baggage?.bag2?.BaggageWeightAllowance?.MaximumWeightMeasure?.Value;
                        fareBasis.BaggageMaxHeight = baggage?.bag2?.BaggageWeightAllowance?.MaximumLinearMeasurements?.Height?.Value;
                        fareBasis.BaggageMaxLength = baggage?.bag2?.BaggageWeightAllowance?.MaximumLinearMeasurements?.Length?.Value;
                        fareBasis.BaggageMaxWidth = baggage?.bag2?.BaggageWeightAllowance?.MaximumLinearMeasurements?.Width?.Value;
                    }

                    // LegRef and Supplier both take the offer owner. Onds holds every flight of
                    // each origin-destination whose flight references include any of the offer's
                    // flight refs. First() throws if one of those refs names no flight.
                    return new NdcAirShoppingResult.Offer.Segment()
                    {
                        LegRef = rsOffer.OfferID?.Owner,
                        Origin = new SegmentLocation()
                        {
                            AirportCode = flightSegment.Departure.AirportCode.Value
                        },
                        Destination = new SegmentLocation()
                        {
                            AirportCode = flightSegment.Arrival.AirportCode.Value
                        },
                        OfferRef = rsOffer.OfferID.Value,
                        Supplier = rsOffer.OfferID.Owner,
                        Service = new[]
                        {
                            new NdcAirShoppingResult.Offer.OfferItem.Service()
                            {
                                // Every fare basis of the segment, across all passenger types,
                                // goes into this single service.
                                FareComponent = new NdcAirShoppingResult.Offer.OfferItem.Service.FareComponent()
                                {
                                    FareBasis = fareBases
                                },
                            }
                        },
                        Mkt = new SegmentOriginDestination()
                        {
                            Leg = new[]
                            {
                                new OffersFlight
                                {
                                    // A terminal weight is 1 when a terminal name element exists.
                                    // The flight number falls back to the operating carrier, with
                                    // weight 1 only when the marketing number is present. Date and
                                    // time digits are combined as date times 10000 plus time, so
                                    // "07:45" adds 745 to the date value times 10000.
                                    // FareBasisCode takes the first fare basis or null.
                                    DepartureAirport = flightSegment.Departure.AirportCode.Value,
                                    DepartureCountry = flightSegment.Departure.CountryCode,
                                    DepartureCity = flightSegment.Departure.CityCode,
                                    DepartureTerminal = flightSegment.Departure.Terminal?.Name?.Value,
                                    DepartureTerminalWeight = flightSegment.Departure.Terminal?.Name != null ? 1 : 0,
                                    ArrivalAirport = flightSegment.Arrival.AirportCode.Value,
                                    ArrivalCountry = flightSegment.Arrival.CountryCode,
                                    ArrivalCity = flightSegment.Arrival.CityCode,
                                    ArrivalTerminal = flightSegment.Arrival.Terminal?.Name?.Value,
                                    ArrivalTerminalWeight = flightSegment.Arrival.Terminal?.Name != null ? 1 : 0,
                                    DepartureDateTime = flightSegment.Departure.Date.Replace("-", null).AsInt() * 10000L + flightSegment.Departure.Time.Replace(":", null).AsInt(),
                                    ArrivalDateTime = flightSegment.Arrival.Date.Replace("-", null).AsInt() * 10000L + flightSegment.Arrival.Time.Replace(":", null).AsInt(),
                                    OperatingCarrier = flightSegment.OperatingCarrier?.AirlineID.Value,
                                    Marketing = flightSegment.MarketingCarrier.AirlineID.Value,
                                    Cabin = flightSegment.Cabin?.CabinType.Code,
                                    FareBasisCode = fareBases.FirstOrDefault()?.Code,
                                    FareBasisCodeWeight = 1,
                                    FlightNumber = (flightSegment.MarketingCarrier.FlightNumber != null ? flightSegment.MarketingCarrier.FlightNumber.Value : flightSegment.OperatingCarrier.FlightNumber.Value),
                                    FlightNumberWeight = flightSegment.MarketingCarrier.FlightNumber != null ? 1 : 0,
                                }
                            },
                        },
                        Onds = new SegmentOriginDestination()
                        {
                            Leg = _result.OriginDestinations?.OriginDestination?.Select(od => od.FlightReferences.Value.Split(' ', StringSplitOptions.RemoveEmptyEntries)).Where(odRefs => shoppingFlightRefs.Any(fr => odRefs.Contains(fr))).SelectMany(odRefs => odRefs).Select(fr => iFlightList.First(f => f.FlightKey == fr)).Select(f => new BrivoLio.Ond()
                            {
                                DepartureAirport = f.Departure.AirportCode.Value,
                                DepartureCountry = f.Departure.CountryCode,
                                DepartureCity = f.Departure.CityCode,
                                DepartureTerminal = f.Departure.Terminal?.Name?.Value,
                                DepartureTerminalWeight = f.Departure.Terminal?.Name != null ? 1 : 0,
                                ArrivalAirport = f.Arrival.AirportCode.Value,
                                ArrivalCountry = f.Arrival.CountryCode,
                                ArrivalCity = f.Arrival.CityCode,
                                ArrivalTerminal = f.Arrival.Terminal?.Name?.Value,
                                ArrivalTerminalWeight = f.Arrival.Terminal?.Name != null ? 1 : 0,
                                DepartureDateTime = f.Departure.Date.Replace("-", null).AsInt() * 10000L + f.Departure.Time.Replace(":", null).AsInt(),
                                ArrivalDateTime = f.Arrival.Date.Replace("-", null).AsInt() * 10000L + f.Arrival.Time.Replace(":", null).AsInt(),
                                OperatingCarrier = f.OperatingCarrier?.AirlineID.Value,
                                Marketing = f.MarketingCarrier.AirlineID.Value,
                                Cabin = f.Cabin?.CabinType.Code,
                                FlightNumber = (f.MarketingCarrier.FlightNumber != null ? f.MarketingCarrier.FlightNumber.Value : f.OperatingCarrier.FlightNumber.Value),
                                FlightNumberWeight = f.MarketingCarrier.FlightNumber != null ? 1 : 0,
                            }).ToArray(),
                        },
                    };
                }).ToArray()).ToArray();

                // Offer items are converted independently of the segments above. Each item keeps
                // its own passenger references rather than the per-segment rows.
                return new NdcAirShoppingResult.Offer()
                {
                    Id = rsOffer.OfferID.Value,
                    Owner = rsOffer.OfferID.Owner,
                    OfferItems = rsOffer.OfferItem.Select(ofi =>
                    {
                        // This split keeps empty entries, unlike the others, so repeated spaces
                        // give empty refs that PaxCount includes and that match no passenger.
                        var ofiResult = new NdcOfferItem
                        {
                            OfferItemID = ofi.OfferItemID,
                            Mandatory = ofi.MandatoryInd,
                            PaxRefs = ofi.FareDetail.Single().PassengerRefs.Value.Split(' ')
                        };
                        // The total is read only when TotalAmount.Item is an
                        // IDetailCurrencyPriceType. Any other item type leaves ofiTotal null and
                        // Total unset.
                        var ofiTotal = (ofi.TotalPriceDetail?.TotalAmount.Item as IDetailCurrencyPriceType)?.Total;
                        string ofiTotalCode = ofiTotal?.Code;
                        // The currency code serves as the key into the response's currency
                        // metadata to find its decimal count for scaling.
                        string ofiDecimals = iCurrencyMetadatas.FirstOrDefault(cm => cm.MetadataKey == ofiTotalCode)?.Decimals;
                        // Conversion aborts when the item's currency metadata entry has no
                        // decimals.
                        if (ofiTotal != null)
                        {
                            if (ofiDecimals == null) throw new Exception();
                            // ScaleMoney receives the raw amount text, the decimals and the
                            // currency code.
                            ofiResult.Total = ScaleMoney(ofiTotal.Value.ToString(), ofiDecimals, ofiTotalCode);
                        }
                        // Requires all listed passengers to share one PTC. Single throws when none
                        // match or when the types differ.
                        ofiResult.PaxType = iPassengerList.Where(p => ofiResult.PaxRefs.Contains(p.PassengerID))?.Select(p => p.PTC).Distinct().Single();
                        // Counts the split references, so it equals the number of space-separated
                        // entries in PassengerRefs.
                        ofiResult.PaxCount = ofiResult.PaxRefs.Count();
                        return ofiResult;
                    }).ToArray(),
                    Leg = segments,
                };
            })
            .ToArray();
        }
    }
}
