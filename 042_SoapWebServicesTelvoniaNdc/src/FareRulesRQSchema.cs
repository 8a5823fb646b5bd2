using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    #region ndc type2-by-type

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OfferGeographicSpecificationType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("OfferGeographicSpecificationType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class OfferGeographicSpecificationType2
    {

        private object[] itemsField;

        private ItemsChoiceType27[] itemsElementNameField;

        [XmlElement("DirectionalIndicator", typeof(OfferGeographicSpecificationTypeDirectionalIndicator2))]
        [XmlElement("OfferDestinationPoint", typeof(GeographicSpecificationType2))]
        [XmlElement("OfferOriginPoint", typeof(GeographicSpecificationType2))]
        [XmlElement("TravelWithin", typeof(GeographicSpecificationType2))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return itemsField;
            }
            set
            {
                itemsField = value;
            }
        }

        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType27[] ItemsElementName
        {
            get
            {
                return itemsElementNameField;
            }
            set
            {
                itemsElementNameField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "GeographicSpecificationType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("GeographicSpecificationType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class GeographicSpecificationType2
    {

        private GeoSpecCode2[] geoSpecCodeField;

        private GeographicSpecificationTypeCoordinates2 coordinatesField;

        [XmlElement("GeoSpecCode")]
        public GeoSpecCode2[] GeoSpecCode
        {
            get
            {
                return geoSpecCodeField;
            }
            set
            {
                geoSpecCodeField = value;
            }
        }

        public GeographicSpecificationTypeCoordinates2 Coordinates
        {
            get
            {
                return coordinatesField;
            }
            set
            {
                coordinatesField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "NonGeographicSpecificationType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("NonGeographicSpecificationType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class NonGeographicSpecificationType2
    {

        private bool travelAgencyIndField;

        private bool travelAgencyIndFieldSpecified;

        private AggregatorID2 aggregatorIDField;

        private NonGeographicSpecificationTypePointOfSaleCode2[] pointOfSaleCodeField;

        public bool TravelAgencyInd
        {
            get
            {
                return travelAgencyIndField;
            }
            set
            {
                travelAgencyIndField = value;
            }
        }

        [XmlIgnore()]
        public bool TravelAgencyIndSpecified
        {
            get
            {
                return travelAgencyIndFieldSpecified;
            }
            set
            {
                travelAgencyIndFieldSpecified = value;
            }
        }

        public AggregatorID2 AggregatorID
        {
            get
            {
                return aggregatorIDField;
            }
            set
            {
                aggregatorIDField = value;
            }
        }

        [XmlElement("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode2[] PointOfSaleCode
        {
            get
            {
                return pointOfSaleCodeField;
            }
            set
            {
                pointOfSaleCodeField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ReissuedFlownType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("ReissuedFlownType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class ReissuedFlownType2
    {

        private ReissuedFlownTypeFlightCouponData2 flightCouponDataField;

        private string numberField;

        private string couponItinerarySeqNbrField;

        private string fareBasisCodeField;

        private string ticketDocumentNbrField;

        private System.DateTime dateOfIssueField;

        private bool dateOfIssueFieldSpecified;

        private string waiverCodeField;

        private string ticketDesignatorCodeField;

        public ReissuedFlownTypeFlightCouponData2 FlightCouponData
        {
            get
            {
                return flightCouponDataField;
            }
            set
            {
                flightCouponDataField = value;
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string Number
        {
            get
            {
                return numberField;
            }
            set
            {
                numberField = value;
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string CouponItinerarySeqNbr
        {
            get
            {
                return couponItinerarySeqNbrField;
            }
            set
            {
                couponItinerarySeqNbrField = value;
            }
        }

        [XmlAttribute()]
        public string FareBasisCode
        {
            get
            {
                return fareBasisCodeField;
            }
            set
            {
                fareBasisCodeField = value;
            }
        }

        [XmlAttribute()]
        public string TicketDocumentNbr
        {
            get
            {
                return ticketDocumentNbrField;
            }
            set
            {
                ticketDocumentNbrField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DateOfIssue
        {
            get
            {
                return dateOfIssueField;
            }
            set
            {
                dateOfIssueField = value;
            }
        }

        [XmlIgnore()]
        public bool DateOfIssueSpecified
        {
            get
            {
                return dateOfIssueFieldSpecified;
            }
            set
            {
                dateOfIssueFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string WaiverCode
        {
            get
            {
                return waiverCodeField;
            }
            set
            {
                waiverCodeField = value;
            }
        }

        [XmlAttribute()]
        public string TicketDesignatorCode
        {
            get
            {
                return ticketDesignatorCodeField;
            }
            set
            {
                ticketDesignatorCodeField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class ReissuedFlownTypeFlightCouponData2 : CouponFlightSegmentType2
    {

        private ReissuedFlownTypeFlightCouponDataIntermediateStop2[] intermediateStopField;

        private bool stopoverIndField;

        private bool stopoverIndFieldSpecified;

        private string involuntaryIndCodeField;

        [XmlElement("IntermediateStop")]
        public ReissuedFlownTypeFlightCouponDataIntermediateStop2[] IntermediateStop
        {
            get
            {
                return intermediateStopField;
            }
            set
            {
                intermediateStopField = value;
            }
        }

        [XmlAttribute()]
        public bool StopoverInd
        {
            get
            {
                return stopoverIndField;
            }
            set
            {
                stopoverIndField = value;
            }
        }

        [XmlIgnore()]
        public bool StopoverIndSpecified
        {
            get
            {
                return stopoverIndFieldSpecified;
            }
            set
            {
                stopoverIndFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string InvoluntaryIndCode
        {
            get
            {
                return involuntaryIndCodeField;
            }
            set
            {
                involuntaryIndCodeField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class ReissuedFlownTypeFlightCouponDataIntermediateStop2
    {

        private string aiportCodeField;

        [XmlAttribute()]
        public string AiportCode
        {
            get
            {
                return aiportCodeField;
            }
            set
            {
                aiportCodeField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CouponFlightSegmentType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("CouponFlightSegmentType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class CouponFlightSegmentType2
    {

        private string infoSourceField;

        private CouponFlightSegmentTypeDepartureDateTime2 departureDateTimeField;

        private string tourOperatorFlightIDField;

        private Departure3 departureField;

        private Arrival3 arrivalField;

        private CouponFlightSegmentTypeOperatingCarrier2 operatingCarrierField;

        private MarketingCarrierFlightType2 marketingCarrierField;

        private Equipment3[] equipmentField;

        private string involuntaryIndicatorCodeField;

        private string refsField;

        public string InfoSource
        {
            get
            {
                return infoSourceField;
            }
            set
            {
                infoSourceField = value;
            }
        }

        public CouponFlightSegmentTypeDepartureDateTime2 DepartureDateTime
        {
            get
            {
                return departureDateTimeField;
            }
            set
            {
                departureDateTimeField = value;
            }
        }

        public string TourOperatorFlightID
        {
            get
            {
                return tourOperatorFlightIDField;
            }
            set
            {
                tourOperatorFlightIDField = value;
            }
        }

        public Departure3 Departure
        {
            get
            {
                return departureField;
            }
            set
            {
                departureField = value;
            }
        }

        public Arrival3 Arrival
        {
            get
            {
                return arrivalField;
            }
            set
            {
                arrivalField = value;
            }
        }

        public CouponFlightSegmentTypeOperatingCarrier2 OperatingCarrier
        {
            get
            {
                return operatingCarrierField;
            }
            set
            {
                operatingCarrierField = value;
            }
        }

        public MarketingCarrierFlightType2 MarketingCarrier
        {
            get
            {
                return marketingCarrierField;
            }
            set
            {
                marketingCarrierField = value;
            }
        }

        [XmlElement("Equipment")]
        public Equipment3[] Equipment
        {
            get
            {
                return equipmentField;
            }
            set
            {
                equipmentField = value;
            }
        }

        public string InvoluntaryIndicatorCode
        {
            get
            {
                return involuntaryIndicatorCodeField;
            }
            set
            {
                involuntaryIndicatorCodeField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TaxCouponInfoType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("TaxCouponInfoType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TaxCouponInfoType2
    {

        private TaxCouponInfoTypeTicketDocument2[] ticketDocumentField;

        private System.DateTime birthDateField;

        private bool birthDateFieldSpecified;

        private string journeyTurnaroundCityCodeField;

        [XmlElement("TicketDocument")]
        public TaxCouponInfoTypeTicketDocument2[] TicketDocument
        {
            get
            {
                return ticketDocumentField;
            }
            set
            {
                ticketDocumentField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime BirthDate
        {
            get
            {
                return birthDateField;
            }
            set
            {
                birthDateField = value;
            }
        }

        [XmlIgnore()]
        public bool BirthDateSpecified
        {
            get
            {
                return birthDateFieldSpecified;
            }
            set
            {
                birthDateFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string JourneyTurnaroundCityCode
        {
            get
            {
                return journeyTurnaroundCityCodeField;
            }
            set
            {
                journeyTurnaroundCityCodeField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TaxCouponInfoTypeTicketDocument2
    {

        private TaxCouponInfoTypeTicketDocumentCouponNumber2[] couponNumberField;

        private string ticketDocumentNbrField;

        private System.DateTime dateOfIssueField;

        private bool dateOfIssueFieldSpecified;

        [XmlElement("CouponNumber")]
        public TaxCouponInfoTypeTicketDocumentCouponNumber2[] CouponNumber
        {
            get
            {
                return couponNumberField;
            }
            set
            {
                couponNumberField = value;
            }
        }

        [XmlAttribute()]
        public string TicketDocumentNbr
        {
            get
            {
                return ticketDocumentNbrField;
            }
            set
            {
                ticketDocumentNbrField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DateOfIssue
        {
            get
            {
                return dateOfIssueField;
            }
            set
            {
                dateOfIssueField = value;
            }
        }

        [XmlIgnore()]
        public bool DateOfIssueSpecified
        {
            get
            {
                return dateOfIssueFieldSpecified;
            }
            set
            {
                dateOfIssueFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumber2
    {

        private TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo2 taxCouponInfoField;

        private TaxCouponInfoTypeTicketDocumentCouponNumberTax2[] taxField;

        private TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo2[] unticketedPointInfoField;

        private string numberField;

        public TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo2 TaxCouponInfo
        {
            get
            {
                return taxCouponInfoField;
            }
            set
            {
                taxCouponInfoField = value;
            }
        }

        [XmlElement("Tax")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberTax2[] Tax
        {
            get
            {
                return taxField;
            }
            set
            {
                taxField = value;
            }
        }

        [XmlElement("UnticketedPointInfo")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo2[] UnticketedPointInfo
        {
            get
            {
                return unticketedPointInfoField;
            }
            set
            {
                unticketedPointInfoField = value;
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string Number
        {
            get
            {
                return numberField;
            }
            set
            {
                numberField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo2
    {

        private string cabinField;

        private string airEquipTypeField;

        [XmlAttribute()]
        public string Cabin
        {
            get
            {
                return cabinField;
            }
            set
            {
                cabinField = value;
            }
        }

        [XmlAttribute()]
        public string AirEquipType
        {
            get
            {
                return airEquipTypeField;
            }
            set
            {
                airEquipTypeField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberTax2 : TaxDetailType3
    {

        private string airportCodeField;

        private decimal applicableAmountField;

        private bool applicableAmountFieldSpecified;

        private string currencyTypeField;

        private decimal reportedAmountField;

        private bool reportedAmountFieldSpecified;

        private string segmentOriginAirportCodeField;

        private string segmentDestAirportCodeField;

        [XmlAttribute()]
        public string AirportCode
        {
            get
            {
                return airportCodeField;
            }
            set
            {
                airportCodeField = value;
            }
        }

        [XmlAttribute()]
        public decimal ApplicableAmount
        {
            get
            {
                return applicableAmountField;
            }
            set
            {
                applicableAmountField = value;
            }
        }

        [XmlIgnore()]
        public bool ApplicableAmountSpecified
        {
            get
            {
                return applicableAmountFieldSpecified;
            }
            set
            {
                applicableAmountFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string CurrencyType
        {
            get
            {
                return currencyTypeField;
            }
            set
            {
                currencyTypeField = value;
            }
        }

        [XmlAttribute()]
        public decimal ReportedAmount
        {
            get
            {
                return reportedAmountField;
            }
            set
            {
                reportedAmountField = value;
            }
        }

        [XmlIgnore()]
        public bool ReportedAmountSpecified
        {
            get
            {
                return reportedAmountFieldSpecified;
            }
            set
            {
                reportedAmountFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string SegmentOriginAirportCode
        {
            get
            {
                return segmentOriginAirportCodeField;
            }
            set
            {
                segmentOriginAirportCodeField = value;
            }
        }

        [XmlAttribute()]
        public string SegmentDestAirportCode
        {
            get
            {
                return segmentDestAirportCodeField;
            }
            set
            {
                segmentDestAirportCodeField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo2
    {

        private string cityAirportCodeField;

        private System.DateTime arrivalDateField;

        private bool arrivalDateFieldSpecified;

        private System.DateTime departureDateField;

        private bool departureDateFieldSpecified;

        private string airEquipTypeField;

        [XmlAttribute()]
        public string CityAirportCode
        {
            get
            {
                return cityAirportCodeField;
            }
            set
            {
                cityAirportCodeField = value;
            }
        }

        [XmlAttribute()]
        public System.DateTime ArrivalDate
        {
            get
            {
                return arrivalDateField;
            }
            set
            {
                arrivalDateField = value;
            }
        }

        [XmlIgnore()]
        public bool ArrivalDateSpecified
        {
            get
            {
                return arrivalDateFieldSpecified;
            }
            set
            {
                arrivalDateFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public System.DateTime DepartureDate
        {
            get
            {
                return departureDateField;
            }
            set
            {
                departureDateField = value;
            }
        }

        [XmlIgnore()]
        public bool DepartureDateSpecified
        {
            get
            {
                return departureDateFieldSpecified;
            }
            set
            {
                departureDateFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string AirEquipType
        {
            get
            {
                return airEquipTypeField;
            }
            set
            {
                airEquipTypeField = value;
            }
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SuccessType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("SuccessType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class SuccessType2 : ISuccessType
    {
    }


    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TransferPreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRoot("TransferPreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TransferPreferencesType2
    {
        private TransferPreferencesTypeConnection4 connectionField;

        private TransferPreferencesTypePricing2 pricingField;

        private string refsField;

        public TransferPreferencesTypeConnection4 Connection
        {
            get
            {
                return connectionField;
            }
            set
            {
                connectionField = value;
            }
        }

        public TransferPreferencesTypePricing2 Pricing
        {
            get
            {
                return pricingField;
            }
            set
            {
                pricingField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    #endregion ndc type2-by-type
}
