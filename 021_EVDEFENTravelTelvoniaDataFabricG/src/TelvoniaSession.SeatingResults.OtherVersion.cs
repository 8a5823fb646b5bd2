/*
 * Turns one origin-destination of a fare search response into one evaluation group per price group
 * for each flight. Each response segment is first tied to exactly one known flight segment
 * descriptor. Each price in a price group is then joined to that group's price segments by
 * traveler set, and money is scaled with the fare-group currency fields held on the session. The
 * method is an iterator, so none of this runs, and no exception surfaces, until the result is
 * enumerated. The session's currency fields must therefore be set before that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.API.Internal;

using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaSession : GdsSessionOptimization,  EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<PNRViewRS>
{
    /// <summary>
    /// Yields lazily, one item per entry of fl.PriceGroup, in the same order.
    /// </summary>
    private IEnumerable<GetMany<GdsEvaluation>> XmlGetManySeatingResults(FlightSegmentDescriptor[] flightSegmentDescriptors, OriginDestination5 od, Flight3 fl, Segment2[] segments)
    {

        var rsOriginDestination = new
        {
            RsOriginDestination = od,
            RsFlight = fl,
            Segments = (from s in segments
                        select new
                        {
                            // Single throws if no descriptor matches the segment, or if more than
                            // one does.
                            Segment = s,
                            FlightSegmentDescriptor = flightSegmentDescriptors.Single(fsd =>
                            {
                                TimeSpan departureTime = fsd.DepartureDateTime.TimeOfDay;
                                // Seconds are dropped and both parts are zero-padded, so a 7:05:30
                                // departure becomes "07:05" and must equal the segment's Time text
                                // exactly.
                                string departureTimeText = $"{departureTime.Hours:D2}:{departureTime.Minutes:D2}";
                                // A segment with no Departure or Carrier compares against null and
                                // never matches.
                                bool sameDate = fsd.DepartureDateTime.Date == s.Departure?.Date;
                                bool sameTime = departureTimeText == s.Departure?.Time;
                                bool sameCarrier = fsd.CarrierCode == s.Carrier?.AirlineCode;
                                bool sameFlightNumber = fsd.FlightNumber == s.Carrier?.FlightNumber?.Value;
                                // All four checks must hold for a descriptor to match.
                                return sameDate & sameTime & sameCarrier & sameFlightNumber;
                            })
                        }).ToArray()
        };

        // Each price group keeps its own list of prices, each paired with its segments.
        var valuedFlightSegments = new
        {
            rsOriginDestination.RsOriginDestination,
            rsOriginDestination.RsFlight,
            rsOriginDestination.Segments,
            PriceClasses = rsOriginDestination.RsFlight.PriceGroup.Select(pc => new
            {
                PriceClass = pc,
                PriceClassPriceValuedFlightSegment = pc.Price.GroupJoin(
                      pc.PriceSegment
                    , pcpKey => string.Join('|', pcpKey.TravelerIDRef.Select(id => id.Value).Order())
                    , cpcsKey => string.Join('|', cpcsKey.TravelerIDRef.Select(id => id.Value).Order())
                    , (pcp, pcps) =>
                    {
                        // GroupJoin keeps a price that has no matching segments, leaving this
                        // array empty.
                        var priceClassPriceSegments = pcps.ToArray();

                        // SegmentIDRef is a one-based position in the matched segments, so "2"
                        // reads index 1; non-numeric or out-of-range values throw.
                        var valuedFlightSegmentDescriptors = priceClassPriceSegments
                            .Select(ps => new FlightSegmentValuedDescriptor(
                                  rsOriginDestination.Segments[int.Parse(ps.SegmentIDRef.Value) - 1].FlightSegmentDescriptor
                                , -1
                                , ps.ClassOfService
                                , ps.FareBasisCode.Value
                                , null
                                , CabinClassEnumHelper.TryParse(ps.Cabin.ToString(), this.beo.GDSType)
                                , null
                                , null
                                , BaggageCondition.Parse(ps.BaggageAllowance, 0)
                                , null
                                , null
                                , null
                            )
                            {
                                // Every descriptor built for this price group carries the group's
                                // code as its brand code.
                                BrandCode = pc.Code,
                                FlxFareRefKey = ps.FareRefKey
                            })
                            .ToArray();

                        // FiledIn is optional; when it is absent, the filed-in price stays null.
                        var filedIn = pcp.BaseFare.FiledIn;

                        MoneyValue filedInBaseFarePrice = null;

                        if (filedIn != null)
                        {
                            string currencyCode = filedIn.CurrencyCode?.Value;

                            string scale = filedIn.CurrencyCode?.NumberOfDecimals;

                            // Once FiledIn is present, both a currency code and a decimal count
                            // are required.
                            if (string.IsNullOrEmpty(currencyCode) || string.IsNullOrEmpty(scale))
                                throw new ApplicationException("No CurrencyCode and/or NumberOfDecimals found in FareGroup in FareSearchRS");

                            // Uses FiledIn's own currency and scale rather than the fare-group
                            // fields used below.
                            filedInBaseFarePrice = ScaleMoney(pcp.BaseFare.FiledIn.Amount.Value, scale, currencyCode);
                        }

                        // Total, base fare and taxes are all scaled with the session's fare-group
                        // decimals and currency code.
                        return new
                        {
                            PriceClassPrice = pcp,
                            PriceClassPriceSegments = priceClassPriceSegments,
                            pcp.TypeRequested,
                            pcp.TypePriced,
                            ValuedFlightSegments = valuedFlightSegmentDescriptors,
                            TotalPrice = ScaleMoney(pcp.Total, this.rsFareGroupCurrencyDecimals, this.rsFareGroupCurrencyCode),
                            BaseFarePrice = ScaleMoney(pcp.BaseFare.Amount, this.rsFareGroupCurrencyDecimals, this.rsFareGroupCurrencyCode),
                            TaxesPrice = ScaleMoney(pcp.Taxes.Amount, this.rsFareGroupCurrencyDecimals, this.rsFareGroupCurrencyCode),
                            FiledInBaseFarePrice = filedInBaseFarePrice,
                            PaxMergeKeys = pcp.TravelerIDRef.Select(t => t.Value).ToArray(),
                        };
                    }
                ).ToArray()
            }).ToArray()
        };

        // The group's evaluations come from a Select that is not materialized, so they are built
        // each time the consumer enumerates them.
        foreach (var e in valuedFlightSegments.PriceClasses)
        {

            yield return new GetMany<GdsEvaluation>
            {
                PriceClass = e.PriceClass,
                Evaluations = e.PriceClassPriceValuedFlightSegment.Select(pt => new GdsEvaluation
                {
                    PriceClassPrice = pt.PriceClassPrice,
                    PriceClassPriceValuedFlightSegmentIdForGdsEvaluation = pt.ValuedFlightSegments,
                    BaseFareCurrencyCode = this.rsFareGroupCurrencyCode,
                    BaseFarePrice = pt.BaseFarePrice,
                    BaseFarePriceCreditCardSurcharge = pt.FiledInBaseFarePrice,
                    TaxesPrice = pt.TaxesPrice,
                    TotalPrice = pt.TotalPrice,
                    PaxMergeKeys = pt.PaxMergeKeys,
                })
            };

        }
    }
}
