/*
 * Holds the parsed result of an NDC air shopping search as mutable objects that implement the
 * shared Ndc interfaces. OriginDestinations groups offers, and each offer's Segments carry fare
 * bases and baggage allowances per passenger type. NdcLists holds the flat reference lists of
 * origin-destinations, flights, segments and price classes for the whole response.
 * Segment.ByPaxTypeDetails is the only computed member: it joins a segment's fare bases with its
 * all-baggage allowances on passenger type. Every other member is plain get/set storage.
 */
using EVDEFEN.Travel.DataFabric.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class NdcAirShoppingResult : EVDEFEN.Travel.DataFabric.Ndc.INdcAirShoppingResult
{
    #region Public properties

    public string WorkbenchID { get; set; }

    public string Owner { get; set; }

    /// <summary>
    ///  Shopping response id.
    /// </summary>
    public string ResponseID { get; set; }

    /// <summary>
    /// The arrays are typed to the interfaces, so they can hold the nested classes below or any
    /// other implementation.
    /// </summary>
    public INdcAirShoppingResult.IOriginDestination[] OriginDestinations { get; set; }

    [Obsolete("Property is deprecated, please use OriginDestinations instead.")]
    public INdcAirShoppingResult.IOffer[] Offers { get; set; }

    /// <summary>
    /// One set of lists for the whole response rather than one per offer.
    /// </summary>
    public INdcDataLists NdcLists { get; set; }

    #endregion Public properties


    #region Nested types

    /// <summary>
    /// Contains the information about an offered flight and its prices
    /// </summary>
    public class Offer : INdcAirShoppingResult.IOffer
    {
        public string OfferID { get; set; }
        public string Owner { get; set; }
        public string MatchResult { get; set; }
        public string Application { get; set; }

        /// <summary>
        /// PricedPaxTypes and OfferItems are interface-typed, so PricedPaxType and NdcOfferItem
        /// from this namespace fit here, and so does any other implementation.
        /// </summary>
        public IPricedPaxType[] PricedPaxTypes { get; set; }

        /// <summary>
        /// Contains the total price information of the offer.
        /// </summary>
        public MoneyValue TotalPrice { get; set; }

        [Obsolete("Is deprecated, no data in this field now, will be removed soon")]
        public string OnPoint { get; set; }

        [Obsolete("Is deprecated, no data in this field now, will be removed soon")]
        public string OffPoint { get; set; }

        public ISegment[] Segments { get; set; }

        public INdcOfferItem[] OfferItems { get; set; }

        public string FlightGroup { get; set; }

        public string[] ShoppingFlightRefs { get; set; }

        public string _OnOff { get; set; }

        public class PriceClassClass
        {
            public string Code { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }
        }

        /// <summary>
        /// Pairs a passenger type with a passenger count.
        /// </summary>
        public class PricedPaxType : EVDEFEN.Travel.DataFabric.Ndc.IPricedPaxType
        {
            /// <summary>
            /// Passenger type
            /// </summary>
            public string PaxType { get; set; }

            /// <summary>
            /// Passenger Quantity
            /// </summary>
            public int Quantity { get; set; }
        }

        public class Segment : EVDEFEN.Travel.DataFabric.Ndc.ISegment
        {
            /// <summary>
            /// PaxType is the key that ByPaxTypeDetails joins against BaggageAllowancesAll.
            /// </summary>
            public class FareBasis : EVDEFEN.Travel.DataFabric.Ndc.IFareBasis
            {
                public string PaxType { get; set; }

                public string Code { get; set; }

                public AirShoppingPriceType AirShoppingPriceType { get; set; }

                public string TicketDesignator { get; set; }
            }

            /// <summary>
            /// Holds both carry-on and checked counts for one passenger type; either may be null,
            /// and ByPaxTypeDetails passes nulls through unchanged.
            /// </summary>
            public class BaggageAll : EVDEFEN.Travel.DataFabric.Ndc.IBaggageAll
            {
                public int? CarryOn { get; set; }

                public int? Checked { get; set; }
                public string PaxType { get; set; }
            }

            /// <summary>
            /// Carries only a checked count; ByPaxTypeDetails does not read these entries.
            /// </summary>
            public class BaggageChecked : EVDEFEN.Travel.DataFabric.Ndc.IBaggageChecked
            {
                public int? Checked { get; set; }
                public string PaxType { get; set; }
            }

            public string DepartureCode { get; set; }

            /// <summary>
            /// Date and time are stored apart, the date as a DateTime and the time as a string.
            /// </summary>
            public DateTime DepartureDate { get; set; }
            public string DepartureTime { get; set; }

            public string ArrivalCode { get; set; }

            public DateTime ArrivalDate { get; set; }
            public string ArrivalTime { get; set; }

            public string Carrier { get; set; }

            public string FlightNumber { get; set; }
            public string AircraftCode { get; set; }
            public string BoardingClass { get; set; }

            public string CabinType { get; set; }

            public IFareBasis[] FareBasises { get; set; }

            /// <summary>
            /// Recomputed on every read into a new array, so edits to the returned objects are not
            /// kept on the segment.
            /// </summary>
            public EVDEFEN.Travel.DataFabric.Ndc.IByPaxTypeDetail[] ByPaxTypeDetails
            {
                get
                {
                    // Left outer join on PaxType, with default string equality. Every fare basis
                    // yields at least one row, and baggage entries whose PaxType matches no fare
                    // basis are dropped. Example: fare bases ADT and CHD with baggage only for ADT
                    // give two rows, and the CHD row has null Checked and CarryOn. Two baggage
                    // entries for ADT would give ADT two rows. A null FareBasises or
                    // BaggageAllowancesAll makes the getter throw ArgumentNullException.
                    var bpd =
                        from fb in FareBasises
                        join bg in BaggageAllowancesAll on fb.PaxType equals bg.PaxType into g
                        from bgOrEmpty in g.DefaultIfEmpty()
                        select new ByPaxTypeDetail
                        {
                            PaxType = fb.PaxType,
                            FarebasisCode = fb.Code,
                            AirShoppingPriceType = fb.AirShoppingPriceType,
                            Checked = bgOrEmpty?.Checked,
                            CarryOn = bgOrEmpty?.CarryOn
                        };

                    // ToArray runs the deferred query at once, so the result holds no link back to
                    // the source arrays.
                    var r = bpd.ToArray();
                    return r;
                }
            }

            public class ByPaxTypeDetail : EVDEFEN.Travel.DataFabric.Ndc.IByPaxTypeDetail
            {
                public string PaxType { get; set; }

                public string FarebasisCode { get; set; }

                public AirShoppingPriceType AirShoppingPriceType { get; set; }

                public int? Checked { get; set; }
                public int? CarryOn { get; set; }
            }

            public string BrandCode { get; set; }

            public string BrandName { get; set; }

            /// <summary>
            /// The only baggage source that ByPaxTypeDetails reads.
            /// </summary>
            public IBaggageAll[] BaggageAllowancesAll { get; set; }

            public IBaggageChecked[] BaggageAllowancesChecked { get; set; }

            public string ShoppingSegmentRef { get; set; }
        }
    }

    /// <summary>
    /// Groups a set of offers under one header string.
    /// </summary>
    public class OriginDestination : INdcAirShoppingResult.IOriginDestination
    {
        public string ComposedHeader { get; set; }
        public INdcAirShoppingResult.IOffer[] Offers { get; set; }
    }

    public class NdcDataLists : INdcDataLists
    {
        public INdcDataListsOriginDestination[] OriginDestinations { get; set; }

        public INdcDataListsFlight[] Flights { get; set; }

        public INdcDataListsFlightSegment[] FlightSegments { get; set; }

        public INdcDataListsPriceClass[] PriceClasses { get; set; }
    }

    /// <summary>
    /// Mirrors Segment's route and timing fields, but names the carrier MarketingCarrier and the
    /// aircraft Equipment where Segment uses Carrier and AircraftCode.
    /// </summary>
    public class NdcDataListsFlightSegment : INdcDataListsFlightSegment
    {
        public string SegmentKey { get; set; }

        public string DepartureCode { get; set; }

        public DateTime DepartureDate { get; set; }
        public string DepartureTime { get; set; }

        public string ArrivalCode { get; set; }

        public DateTime ArrivalDate { get; set; }
        public string ArrivalTime { get; set; }

        public string MarketingCarrier { get; set; }

        public string FlightNumber { get; set; }

        public string Equipment { get; set; }
    }

    public class NdcDataListsPriceClass : INdcDataListsPriceClass
    {
        public string PriceClassID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Holds its segment references as one string rather than as an array.
    /// </summary>
    public class NdcDataListsFlight : INdcDataListsFlight
    {
        public string FlightKey { get; set; }
        public string SegmentReferences { get; set; }
    }

    public class NdcDataListsOriginDestination : INdcDataListsOriginDestination
    {
        public string DepartureCode { get; set; }
        public string ArrivalCode { get; set; }
        /// <summary>
        /// FlightReferences is a single string. FlightSegments below holds segment objects and,
        /// unlike the other list members, is typed to the concrete class, not an interface.
        /// </summary>
        public string FlightReferences { get; set; }
        /// <summary>The flight segments of this origin-destination (set by the Amadeus air shopping reader).</summary>
        public NdcDataListsFlightSegment[] FlightSegments { get; set; }
    }

    #endregion Nested types
}
