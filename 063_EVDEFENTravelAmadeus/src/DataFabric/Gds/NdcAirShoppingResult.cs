/*
 * Holds the result of an NDC air shopping call as plain settable objects that implement the
 * INdcAirShoppingResult family of interfaces. The root carries owner, response ID, offers grouped
 * per OriginDestination and NdcLists. The data lists hold origin-destinations, flights, segments
 * and price classes, whose entries carry string key and reference fields such as FlightKey,
 * FlightReferences, SegmentKey and SegmentReferences. Each Offer lists its segments, priced
 * passenger types and offer items. Each Segment builds its per-passenger-type fare and baggage
 * detail on demand in ByPaxTypeDetails.
 */
using System;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Ndc;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public class NdcAirShoppingResult : INdcAirShoppingResult
{
    public String? Owner { get; set; }
    public string? ResponseID { get; set; }

    public INdcAirShoppingResult.IOriginDestination[]? OriginDestinations {get; set;} = null;

    public INdcDataLists? NdcLists { get; set; }

    /// <summary>
    /// Marked obsolete so that uses are flagged; OriginDestinations holds offers grouped under each
    /// OriginDestination instead.
    /// </summary>
    [Obsolete("Property is deprecated, please use OriginDestinations instead.")]
    public INdcAirShoppingResult.IOffer[]? Offers { get; set; }

    /// <summary>
    /// One group of offers, labelled by a single ComposedHeader string.
    /// </summary>
    public  class OriginDestination : INdcAirShoppingResult.IOriginDestination
    {
        public string? ComposedHeader { get; set; }
        public INdcAirShoppingResult.IOffer[]? Offers { get; set; }
    }

    public class NdcDataLists : INdcDataLists
    {
        public INdcDataListsOriginDestination[]? OriginDestinations { get; set; }
        public INdcDataListsFlight[]? Flights { get; set; }
        public INdcDataListsFlightSegment[]? FlightSegments { get; set; }
        public INdcDataListsPriceClass[]? PriceClasses { get; set; }
    }

    public class NdcDataListsFlightSegment : INdcDataListsFlightSegment
    {
        public string? SegmentKey { get; set; }
        public string? DepartureCode { get; set; }
        /// <summary>
        /// Date and time are kept apart: the date is a non-nullable DateTime, which is
        /// DateTime.MinValue if never set, and the time is a free string.
        /// </summary>
        public DateTime DepartureDate { get; set;}
        public string? DepartureTime { get; set;}
        public string? ArrivalCode { get; set; }
        public DateTime ArrivalDate { get; set; }
        public string? ArrivalTime { get; set; }
        public string? MarketingCarrier { get; set; }
        public string? FlightNumber { get; set;}
        public string? Equipment { get; set; }
    }
    
    public class NdcDataListsPriceClass : INdcDataListsPriceClass
     {
        public string? PriceClassID { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
    }

    public class NdcDataListsFlight : INdcDataListsFlight
    {
        public string? FlightKey { get; set; }
        public string? SegmentReferences { get; set; }
    }

    public class NdcDataListsOriginDestination : INdcDataListsOriginDestination
    {
        public string? DepartureCode { get; set; }
        public string? ArrivalCode { get; set; }
        public string? FlightReferences { get; set; }
    
    }

    public class Offer : INdcAirShoppingResult.IOffer
    {
        public string? OfferID { get; set; }
        public string? Owner { get; set; }
        public string? MatchResult { get; set; }
        public string? Application { get; set; }
        public IPricedPaxType[]? PricedPaxTypes { get; set; }
        public MoneyValue? TotalPrice { get; set; }
        public ISegment[]? Segments { get; set; }
        public INdcOfferItem[]? OfferItems { get; set; }
        public string? FlightGroup { get; set; }
        public string? _OnOff { get; set; }

        public string[]? ShoppingFlightRefs { get; set; }

        public class PricedPaxType : IPricedPaxType
        {
            public string? PaxType { get; set; }
            /// <summary>
            /// An int, so it reads 0 when never assigned.
            /// </summary>
            public int Quantity { get; set; }
        }

        public class Segment : ISegment
        {
            public string? DepartureCode { get; set;}
            public DateTime DepartureDate { get; set;}
            public string? DepartureTime { get; set;}
            public string? ArrivalCode { get; set; }
            public DateTime ArrivalDate { get; set; }
            public string? ArrivalTime { get; set; }
            public string? Carrier { get; set; }
            public string? FlightNumber { get; set;}
            public string? AircraftCode { get; set;}
            public string? BoardingClass { get; set; }
            public string? CabinType { get; set; }
            public IFareBasis[]? FareBasises { get; set; }
            /// <summary>
            /// Recomputed on every get as a new array: a left outer join of FareBasises to
            /// BaggageAllowancesAll on PaxType, where a null array counts as empty. Example: fare
            /// bases for ADT and CHD plus one ADT baggage entry with Checked 1 give two details,
            /// and CHD gets null Checked and CarryOn. If two baggage entries share a PaxType, that
            /// fare basis appears twice.
            /// </summary>
            public IByPaxTypeDetail[]? ByPaxTypeDetails
            {
                get =>
                    (from fb in FareBasises ?? []
                        join bg in BaggageAllowancesAll ?? [] on fb.PaxType equals bg.PaxType into gj
                        from bgOrEmpty in gj.DefaultIfEmpty()
                        select new ByPaxTypeDetail
                        {
                            PaxType = fb.PaxType,
                            FarebasisCode = fb.Code,
                            AirShoppingPriceType = fb.AirShoppingPriceType,
                            Checked = bgOrEmpty?.Checked,
                            CarryOn = bgOrEmpty?.CarryOn
                        }).ToArray();
            }
            public string? BrandCode { get; set; } 
            public string? BrandName { get; set; }
            /// <summary>
            /// The only baggage source ByPaxTypeDetails reads; BaggageAllowancesChecked takes no
            /// part in that join.
            /// </summary>
            public IBaggageAll[]? BaggageAllowancesAll { get; set; }
            public IBaggageChecked[]? BaggageAllowancesChecked { get; set; }
            public string? ShoppingSegmentRef { get; set; }

            public class FareBasis : IFareBasis
            {
                public string? PaxType { get; set; }
                public string? Code { get; set; }
                public AirShoppingPriceType AirShoppingPriceType { get; set; }
                public string? TicketDesignator { get; set; }
            }

            public class BaggageAll : IBaggageAll
            {
                public int? CarryOn { get; set; }
                public int? Checked { get; set; }
                public string? PaxType { get; set; }
            }

            public class BaggageChecked : IBaggageChecked
            {
                public int? Checked { get; set; }
                public string? PaxType { get; set; }
            }

            /// <summary>
            /// Filled only by ByPaxTypeDetails; Checked and CarryOn stay null when no baggage entry
            /// matched the fare basis's PaxType.
            /// </summary>
            public class ByPaxTypeDetail : IByPaxTypeDetail
            {
                public string? PaxType { get; set; }
                public string? FarebasisCode { get; set; }
                public AirShoppingPriceType AirShoppingPriceType { get; set; }
                public int? Checked { get; set; }
                public int? CarryOn { get; set; }
            }
        }
    }
}
