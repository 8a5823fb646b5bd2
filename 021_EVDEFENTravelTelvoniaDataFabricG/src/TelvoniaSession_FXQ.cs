/*
 * Builds price objects from fare-search response parts. A matcher compares a
 * FlightSegmentDescriptor with a segment by date, minute-precision time, carrier and flight
 * number. FarePriceBuilder turns a PriceClass or a TravelerGroup into MyPriceClass or MyPrice,
 * resolving each numeric segment reference against od.Segments and scaling amounts with the fare
 * group's currency from fareGroupScope, so both fields must be set first. PriceClassCombiner puts
 * a fixed array in front of each stored array to form combinations.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;
using System.Linq;

using Serilog;

using BrivoLio;
using BrivoLio.Exceptions;
using BelbeRix;
using BelbeRix.Cache;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.BookingSummary;
using EVDEFEN.Travel.DataFabric.Customer;
using EVDEFEN.Travel.DataFabric.Fares;
using EVDEFEN.Travel.DataFabric.Fares.Rules;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.DataAccess;
using EVDEFEN.Travel.DataFabric.GdsHelpers;
using EVDEFEN.Travel.DataFabric.Warnings;

using SoapWebServices.Telvonia.JallaNex;

using EVDEFEN.Tasks;
using EVDEFEN.Travel.Fares;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession
	{
        partial class SegmentDescriptorMatcher
        {
            /// <summary>
            /// Returns true only when all four fields agree. A missing Departure or Carrier makes
            /// its fields null, which fails the date, time and flight number checks.
            /// </summary>
            internal bool Matches(FlightSegmentDescriptor fsd)
            {
                var departureTime = fsd.DepartureDateTime.TimeOfDay;
                // The time is rebuilt as zero-padded hours and minutes so it can be compared as
                // text, and seconds are dropped; for example, 7:05:30 becomes "07:05".
                var timeString = String.Format("{0:D2}:{1:D2}", departureTime.Hours, departureTime.Minutes);

                bool isMatch =
                    fsd.DepartureDateTime.Date == s.Departure?.Date &&
                    timeString == s.Departure?.Time &&
                    fsd.CarrierCode == s.Carrier?.AirlineCode &&
                    fsd.FlightNumber == s.Carrier?.FlightNumber?.Value;

                return isMatch;
            }
        }

        /// <summary>
        /// Its methods read od and fareGroupScope without null checks, so both must be assigned
        /// before any build call.
        /// </summary>
        class FarePriceBuilder
        {
            public global::ck<global::de<string, string, global::dg<SoapWebServices.Telvonia.JallaNex.FareGroup, SoapWebServices.Telvonia.JallaNex.Flight3>[]>, global::dg<SoapWebServices.Telvonia.JallaNex.FareGroup, SoapWebServices.Telvonia.JallaNex.Flight3>, global::cl<SoapWebServices.Telvonia.JallaNex.Segment2, EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor>[]> od;
            public TelvoniaSession.eu fareGroupScope;
            /// <summary>
            /// Null until BuildPrice first runs, when it is set to GetSegmentDescriptors and kept;
            /// a selector assigned earlier is used instead.
            /// </summary>
            public Func<FareInfo, IEnumerable<FlightSegmentValuedDescriptor>> segmentDescriptorsSelector;

            /// <summary>
            /// Produces one MyPrice per entry of pc.Price, in the same order, each with the
            /// PriceSegments that cover the same set of travelers.
            /// </summary>
            internal MyPriceClass BuildPriceClass(PriceClass pc)
            {
                // The join key is the sorted traveler IDs joined by '|', so IDs "2","1" and
                // "1","2" both give "1|2". A Price with no matching PriceSegment gets an empty
                // descriptor array.
                var prices = pc.Price.GroupJoin(
                        pc.PriceSegment,
                        pcpKey => string.Join('|', pcpKey.TravelerIDRef.Select(id => id.Value).Order()),
                        cpcsKey => string.Join('|', cpcsKey.TravelerIDRef.Select(id => id.Value).Order()),
                        (pcp, pcps) =>
                        {
                            var arrPcps = pcps.ToArray();

                            var fsds = arrPcps.Select(ps =>
                            {
                                // Segment IDs are 1-based: "3" selects od.Segments[2]. Text that
                                // is not a number makes int.Parse throw, and an ID beyond the list
                                // throws an index error.
                                var segIdx = int.Parse(ps.SegmentIDRef.Value);
                                var baggage = BaggageCondition.Parse(ps.BaggageAllowance);
                                var fsvd = new FlightSegmentValuedDescriptor(
                                    od.Segments[segIdx - 1].FlightSegmentDescriptor,
                                    -1,
                                    ps.ClassOfService,
                                    ps.FareBasisCode.Value,
                                    null,
                                    CabinClassEnumHelper.TryParse(ps.Cabin.ToString(), fareGroupScope.bfw.GDSType),
                                    null, null,
                                    baggage)
                                {
                                    // The brand code comes from the price class, while the fare
                                    // basis and fare reference key come from each price segment.
                                    BrandCode = pc.Code,
                                    FlxFareRefKey = ps.FareRefKey
                                };

                                return fsvd;
                            }).ToArray();

                            FiledIn31 filedIn = pcp.BaseFare.FiledIn;

                            MoneyValue? equivFare = null;
                            // An equivalent fare is only built when a filed-in amount exists, and
                            // it then needs both a currency code and a decimal count or the whole
                            // build throws.
                            if (filedIn != null)
                            {
                                string? currencyCode = filedIn.CurrencyCode?.Value;
                                string? numDecsForCurrency = filedIn.CurrencyCode?.NumberOfDecimals;
                                if (String.IsNullOrEmpty(currencyCode) || String.IsNullOrEmpty(numDecsForCurrency))
                                    throw new ApplicationException("No CurrencyCode and/or NumberOfDecimals found in FareGroup in FareSearchRS");
                                // Uses the filed currency and its decimal count, not the fare
                                // group's, unlike the totals below.
                                equivFare = ScaleMoney(pcp.BaseFare.FiledIn.Amount.Value, numDecsForCurrency, currencyCode);
                            }

                            return new MyPrice
                            {
                                RsPrice = pcp,
                                TypeRequested = pcp.TypeRequested,
                                TypePriced = pcp.TypePriced,
                                OriginDestFlightSegmentValuedDescriptors = fsds,
                                OriginDestTotal = ScaleMoney(pcp.Total, fareGroupScope.rsFareGroupCurrencyDecimals, fareGroupScope.rsFareGroupCurrencyCode),
                                OriginDestBaseFare = ScaleMoney(pcp.BaseFare.Amount, fareGroupScope.rsFareGroupCurrencyDecimals, fareGroupScope.rsFareGroupCurrencyCode),
                                OriginDestTaxTotal = ScaleMoney(pcp.Taxes.Amount, fareGroupScope.rsFareGroupCurrencyDecimals, fareGroupScope.rsFareGroupCurrencyCode),
                                OriginDestEquivFare = equivFare,
                                OriginDestPaxIndexes = pcp.TravelerIDRef.Select(t => t.Value).ToArray()
                            };
                        }
                    ).ToArray();

                return new MyPriceClass() { Price = prices };
            }

            /// <summary>
            /// Builds a single MyPrice from a traveler group, taking segment descriptors from every
            /// FareInfo in its fare rules and amounts from tg.Item.
            /// </summary>
            internal MyPrice BuildPrice(TravelerGroup tg)
            {
                string tgKey = string.Join('|', tg.TravelerIDRef.Select(id => id.Value).Order());
                FareInfo[] allFareInfos = tg.FareRules.FareInfo;
                FareInfoRelatedSegment[] relatedSegments = allFareInfos.SelectMany(cgt => cgt.RelatedSegment).ToArray();

                // Reuses the cached selector, or assigns GetSegmentDescriptors to the field on the
                // first call.
                var fsds = allFareInfos.SelectMany(segmentDescriptorsSelector ?? (segmentDescriptorsSelector = new Func<FareInfo, IEnumerable<FlightSegmentValuedDescriptor>>(GetSegmentDescriptors))).ToArray();

                // If tg.Item is not a Price, price is null, no equivalent fare is built, and null
                // amounts are passed on to ScaleMoney.
                var price = tg.Item as SoapWebServices.Telvonia.JallaNex.Price;
                FiledIn31 filedIn = price?.BaseFare.FiledIn;

                MoneyValue? equivFare = null;
                if (filedIn != null)
                {
                    string? currencyCode = filedIn.CurrencyCode?.Value;
                    string? numDecsForCurrency = filedIn.CurrencyCode?.NumberOfDecimals;
                    if (String.IsNullOrEmpty(currencyCode) || String.IsNullOrEmpty(numDecsForCurrency))
                        throw new ApplicationException("No CurrencyCode and/or NumberOfDecimals found in FareGroup in FareSearchRS");
                    equivFare = ScaleMoney(price.BaseFare.FiledIn.Amount.Value, numDecsForCurrency, currencyCode);
                }

                return new MyPrice
                {
                    RsPrice = tg,
                    TypeRequested = tg.TypeRequested,
                    TypePriced = tg.TypePriced,
                    OriginDestFlightSegmentValuedDescriptors = fsds,
                    OriginDestTotal = ScaleMoney(price?.Total, fareGroupScope.rsFareGroupCurrencyDecimals, fareGroupScope.rsFareGroupCurrencyCode),
                    OriginDestBaseFare = ScaleMoney(price?.BaseFare.Amount, fareGroupScope.rsFareGroupCurrencyDecimals, fareGroupScope.rsFareGroupCurrencyCode),
                    OriginDestTaxTotal = ScaleMoney(price?.Taxes.Amount, fareGroupScope.rsFareGroupCurrencyDecimals, fareGroupScope.rsFareGroupCurrencyCode),
                    OriginDestEquivFare = equivFare,
                    OriginDestPaxIndexes = tg.TravelerIDRef.Select(t => t.Value).ToArray()
                };
            }

            /// <summary>
            /// Evaluated lazily, one descriptor per related segment. The fare basis code and brand
            /// code come from the FareInfo, not from the segment.
            /// </summary>
            internal IEnumerable<FlightSegmentValuedDescriptor> GetSegmentDescriptors(FareInfo fi) => fi.RelatedSegment.Select(s =>
            {
                var segIdx = int.Parse(s.SegmentIDRef.Value);
                var baggage = BaggageCondition.Parse(s.BaggageAllowance);
                var fsvd = new FlightSegmentValuedDescriptor(
                        od.Segments[segIdx - 1].FlightSegmentDescriptor,
                        -1,
                        s.ClassOfService,
                        fi.FareBasisCode.Value,
                        null, CabinClassEnumHelper.TryParse(s.Cabin.ToString(), fareGroupScope.bfw.GDSType)
                        , null, null, baggage)
                {
                    BrandCode = fi.FareBasisCode.Code,
                    FlxFareRefKey = fi.FareRefKey
                };

                return fsvd;
            });
        }

        class PriceClassCombiner
        {
            public global::cv<MyPriceClass>[][] xi;
            /// <summary>
            /// Returns a new array for each entry of xi, with o first; for example, o = [A] and xi
            /// = [[B], [C, D]] give [A, B] and [A, C, D]. An empty xi yields nothing.
            /// </summary>
            internal IEnumerable<global::cv<MyPriceClass>[]> CombineWith(global::cv<MyPriceClass>[] o) => Enumerable.Select(xi, i => Enumerable.ToArray(Enumerable.Concat(o, i)));
        }
	}
}
