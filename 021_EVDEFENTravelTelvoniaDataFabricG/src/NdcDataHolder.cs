using System;
using NdcSoap = SoapWebServices.Telvonia.Ndc;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
#if false // repeat of NdcAirShoppingResult.cs and NdcOfferItem.cs, which are built
    /// <summary>
    /// Shopping answer. Offers are grouped per origin-destination in OriginDestinations, and
    /// NdcLists carries the shared flight, segment and price class lists that the offers refer to
    /// by key.
    /// </summary>
    public class NdcAirShoppingResult
    {
        /// <summary>
        /// The workbench the offers were shopped in, set by sessions whose reshopping goes on in
        /// the same workbench.
        /// </summary>
        public string WorkbenchID { get; set; }

        public string Owner { get; set; }

        public string ResponseID { get; set; }

        public OriginDestination[] OriginDestinations { get; set; }

        /// <summary>
        /// Still readable for old callers. New code should read the offers through
        /// OriginDestinations.
        /// </summary>
        [Obsolete("Property is deprecated, please use OriginDestinations instead.")]
        public Offer[] Offers { get; set; }

        public NdcDataLists NdcLists { get; set; }

        public class Offer
        {
            /// <summary>
            /// Internal working field, not part of the public shape of the offer.
            /// </summary>
            internal string _OnOff;
            public string OfferID { get; set; }
            public string Owner { get; set; }
            public string MatchResult { get; set; }
            public string Application { get; set; }

            public class PriceClassClass
            {
                public string Code { get; set; }

                public string Name { get; set; }

                public string Description { get; set; }
            }

            public class PricedPaxType
            {
                public string PaxType { get; set; }

                public int Quantity { get; set; }
            }

            public PricedPaxType[] PricedPaxTypes { get; set; }

            public MoneyValue TotalPrice { get; set; }

            [Obsolete("Is deprecated, no data in this field now, will be removed soon")]
            public string OnPoint { get; set; }

            [Obsolete("Is deprecated, no data in this field now, will be removed soon")]
            public string OffPoint { get; set; }

            public Segment[] Segments { get; set; }

            /// <summary>
            /// Items making up TotalPrice, one per passenger type or passenger group.
            /// </summary>
            public NdcOfferItem[] OfferItems { get; set; }

            public string FlightGroup { get; set; }

            /// <summary>
            /// Keys into NdcLists.Flights for the flights this offer covers.
            /// </summary>
            public string[] ShoppingFlightRefs { get; set; }

            public class Segment
            {
                /// <summary>
                /// Only this assembly sets the segment's shopping reference.
                /// </summary>
                public string ShoppingSegmentRef { get; internal set; }
                public string DepartureCode { get; set; }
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

                public class FareBasis
                {
                    public string PaxType { get; set; }
                    public string Code { get; set; }

                    public AirShoppingPriceType AirShoppingPriceType { get; set; }

                    public string TicketDesignator { get; set; }
                }

                public class BaggageAll
                {
                    public int? CarryOn { get; set; }
                    public int? Checked { get; set; }
                    public string PaxType { get; set; }
                }
                public class BaggageChecked
                {
                    public int? Checked { get; set; }
                    public string PaxType { get; set; }
                }
                public class ByPaxTypeDetail
                {
                    public string PaxType { get; set; }
                    public string FarebasisCode { get; set; }
                    public AirShoppingPriceType AirShoppingPriceType { get; set; }
                    public int? Checked { get; set; }
                    public int? CarryOn { get; set; }
                }

                public FareBasis[] FareBasises { get; set; }

                /// <summary>
                /// Computed on every read, so it always reflects the current arrays. It is a left
                /// join of fare bases to baggage allowances on PaxType. A fare basis with no
                /// matching allowance still yields a row, with null Checked and CarryOn. Two
                /// allowances for one PaxType yield two rows for that fare basis. Either array
                /// being null makes the query throw ArgumentNullException.
                /// </summary>
                public ByPaxTypeDetail[] ByPaxTypeDetails
                {
                    get
                    {
                        var result = (from fb in this.FareBasises
                                      join bg in this.BaggageAllowancesAll on fb.PaxType equals bg.PaxType into gj
                                      from bgOrEmpty in gj.DefaultIfEmpty()
                                      select new ByPaxTypeDetail()
                                      {
                                          AirShoppingPriceType = fb.AirShoppingPriceType,
                                          Checked = bgOrEmpty?.Checked,
                                          FarebasisCode = fb.Code,
                                          PaxType = fb.PaxType,
                                          CarryOn = bgOrEmpty?.CarryOn,
                                      }
                                     ).ToArray();

                        return result;
                    }
                }

                public string BrandCode { get; set; }
                public string BrandName { get; set; }

                /// <summary>
                /// BaggageAllowancesAll feeds ByPaxTypeDetails. BaggageAllowancesChecked is not
                /// used by it.
                /// </summary>
                public BaggageAll[] BaggageAllowancesAll { get; set; }
                public BaggageChecked[] BaggageAllowancesChecked { get; set; }
            }
        }

        public class OriginDestination
        {
            /// <summary>
            /// ComposedHeader labels the origin-destination group whose offers follow.
            /// </summary>
            public string ComposedHeader { get; set; }
            public Offer[] Offers { get; set; }
        }

        public class NdcDataLists
        {
            public NdcDataListsOriginDestination[] OriginDestinations { get; set; }
            public NdcDataListsFlight[] Flights { get; set; }
            public NdcDataListsFlightSegment[] FlightSegments { get; set; }
            public NdcDataListsPriceClass[] PriceClasses { get; set; }
        }
        /// <summary>
        /// SegmentKey is the key that NdcDataListsFlight.SegmentReferences points to.
        /// </summary>
        public class NdcDataListsFlightSegment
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
        public class NdcDataListsPriceClass
        {
            public string PriceClassID { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
        }
        public class NdcDataListsFlight
        {
            public string FlightKey { get; set; }
            /// <summary>
            /// References are kept as one string, not as an array.
            /// </summary>
            public string SegmentReferences { get; set; }
        }
        public class NdcDataListsOriginDestination
        {
            public string DepartureCode { get; set; }
            public string ArrivalCode { get; set; }
            /// <summary>
            /// FlightReferences holds flight keys as one string, matching
            /// NdcDataListsFlight.FlightKey.
            /// </summary>
            public string FlightReferences { get; set; }
            /// <summary>The flight segments of this origin-destination (set by the Amadeus air shopping reader).</summary>
            public NdcDataListsFlightSegment[] FlightSegments { get; set; }
        }
    }

    /// <summary>
    /// Ties an offer item to the passengers it prices. PaxCount is kept alongside PaxRefs, not
    /// computed from it.
    /// </summary>
    public class NdcOfferItemPaxes : EVDEFEN.Travel.DataFabric.Ndc.INdcOfferItemPaxes
    {
        public string OfferItemID { get; set; }
        public string[] PaxRefs { get; set; }
        public string PaxType { get; set; }
        public int PaxCount { get; set; }
    }

    public class NdcOfferItem : NdcOfferItemPaxes
    {
        /// <summary>
        /// Mandatory items come with the offer and cannot be left out when ordering.
        /// </summary>
        public bool Mandatory { get; set; }
        public MoneyValue Total { get; set; }
    }

#endif
    public class NdcOfferPriceResult
    {
        public string ResponseID { get; set; }
        public string OfferID { get; set; }
        public string Owner { get; set; }
        public NdcOfferItem[] OfferItems { get; set; }
    }

#if false // repeat of NdcOfferPriceUpsellResult.cs, which is built
    /// <summary>
    /// Upsell pricing: several offers with their branded fare details per origin-destination.
    /// </summary>
    public class NdcOfferPriceUpsellResult
    {
        public string ResponseID { get; set; }

        public Offer[] Offers { get; set; }

        public class Offer
        {
            public string OfferID { get; set; }
            public string Owner { get; set; }
            public MoneyValue TotalPrice { get; set; }
            public OriginDestination[] OriginDestinations { get; set; }
            public NdcOfferItem[] OfferItems { get; set; }
        }
        public class OriginDestination
        {
            public string ComposedHeader { get; set; }

            public string BrandCode { get; set; }
            public string BrandName { get; set; }

            /// <summary>
            /// Filled only from within this assembly.
            /// </summary>
            public string[] BrandDescription { get; internal set; }
        }
    }

#endif
    /// <summary>
    /// Reprice figures for an existing order. The Current* values are what the order holds now, and
    /// the Offer* values are the new price. NoPriceChange is reported separately and not computed
    /// from these totals.
    /// </summary>
    public class NdcRePriceOrderResult
    {
        public bool NoPriceChange { get; set; }
        public string ResponseID { get; set; }

        public MoneyValue CurrentBaseFareTotal { get; set; }
        public MoneyValue CurrentEquivFareTotal { get; set; }
        public MoneyValue CurrentTaxesTotal { get; set; }
        public MoneyValue CurrentGrandTotal { get; set; }

        public MoneyValue OfferBaseFareTotal { get; set; }
        public MoneyValue OfferEquivFareTotal { get; set; }
        public MoneyValue OfferTaxesTotal { get; set; }
        public MoneyValue OfferGrandTotal { get; set; }
    }

    /// <summary>
    /// Refund reshop answer. IsVoid, IsDelete and IsRefund are independent flags, so check each
    /// rather than assuming exactly one is set.
    /// </summary>
    public class OrderReshopForRefundResult
    {
        public class RefundItem : NdcAcceptReshopFunction.OfferItemPaxes
        {
            /// <summary>
            /// PqTattoo ties the item to the stored price quote it refunds.
            /// </summary>
            public string PqTattoo { get; set; }
            public string PaxType { get; set; }
            public int PaxQuantity { get; set; }

            public MoneyValue OriginalBaseItemTotal { get; set; }
            public MoneyValue OriginalTaxesItemTotal { get; set; }
            public MoneyValue PenaltyAmountItemTotal { get; set; }
            public MoneyValue ReshopDueByAirlineItemTotal { get; set; }
            public MoneyValue ReshopDueByPassengerItemTotal { get; set; }
            public MoneyValue ReshopDueTaxesItemTotal { get; set; }

            /// <summary>
            /// AllTaxes are the item's original taxes. RefundTaxes are the subset returned by this
            /// refund.
            /// </summary>
            public GdsTax[] AllTaxes { get; set; }
            public GdsTax[] RefundTaxes { get; set; }
        }

        public string OrderID { get; set; }
        public string ShoppingResponseID { get; set; }
        public string OfferID { get; set; }
        public string OwnerID { get; set; }

        public bool IsVoid { get; set; }
        public bool IsDelete { get; set; }
        public bool IsRefund { get; set; }

        public RefundItem[] RefundItems { get; set; }

        public MoneyValue OriginalBaseFareTotal { get; set; }
        public MoneyValue OriginalTaxesTotal { get; set; }
        /// <summary>
        /// Derived on each read from the two stored totals unless a value was set (as taken from
        /// the provider's reply). Example: base 100.00 plus taxes 25.50 gives 125.50. Behaviour
        /// with a missing total depends on MoneyValue's + operator.
        /// </summary>
        protected MoneyValue _OriginalGrandTotal;
        public MoneyValue OriginalGrandTotal
        {
            get => _OriginalGrandTotal ?? (OriginalBaseFareTotal + OriginalTaxesTotal);
            set => _OriginalGrandTotal = value;
        }

        public MoneyValue PenaltyAmountTotal { get; set; }
        public MoneyValue ReshopDueByAirlineTotal { get; set; }
        public MoneyValue ReshopDueByPassengerTotal { get; set; }
        public MoneyValue ReshopDueTaxesTotal { get; set; }
        public MoneyValue ToBeRefundedTotal { get; set; }
        public MoneyValue ToBeDeductedTotal { get; set; }
    }

    /// <summary>
    /// Single internal shape for an offer, so later steps can read offers without depending on the
    /// message type they came from. All values are fixed at construction.
    /// </summary>
    internal class UnifiedOffer
    {
        public string OfferID { get; }
        public string Owner { get; }
        public NdcSoap.OfferItemType5[] OfferItems { get; }
        public NdcSoap.OfferTypeParameters5 Parameters { get; }
        public NdcSoap.OfferTypeTotalPrice5 TotalPrice { get; }
        /// <summary>
        /// Pairs of flight reference strings carried with the offer.
        /// </summary>
        public ( string, string)[] FlightRefs { get; }

        public UnifiedOffer(
            string offerID,
            string owner,
            NdcSoap.OfferItemType5[] offerItems,
            NdcSoap.OfferTypeParameters5 parameters,
            NdcSoap.OfferTypeTotalPrice5 totalPrice,
            (string, string)[] flightRefs)
        {
            OfferID = offerID;
            Owner = owner;
            OfferItems = offerItems;
            Parameters = parameters;
            TotalPrice = totalPrice;
            FlightRefs = flightRefs;
        }
    }
}
