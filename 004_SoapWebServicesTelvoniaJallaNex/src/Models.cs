namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class ItineraryTicketCouponARNK12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousArrival;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextDeparture;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class ItineraryTicketCouponFlight24 {
        
        public Departure95 Departure;
        
        public Arrival95 Arrival;
        
        public Carrier27 Carrier;
        
        public OperatingCarrier24 OperatingCarrier;
        
        public OperatingCarrierDisclosure92 OperatingCarrierDisclosure;
        
        public CheckIn12 CheckIn;
        
        public ItineraryTicketCouponFlightEquipment12 Equipment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfStops;
        
        public string FlightDuration;
        
        public string Meals;
        
        public string ClassOfService;
        
        public Cabin26 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Information;
        
        public ElementNumber15 ElementNumber;
        
        public ItineraryTicketCouponFlightActionCode12 ActionCode;

        public ElectronicTicketing22 ElectronicTicketing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketingSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Stop", IsNullable=false)]
        public ItineraryTicketCouponFlightStop12[] StopInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberInParty;
        
        public ItineraryTicketCouponFlightStopOverIndicator12 StopOverIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponFlightMarriedSegment11 MarriedSegment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorLocator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponFlightSecureFlight12 SecureFlight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookingDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CnxxIndicator;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Departure", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class Departure95 {
        
        public string AirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        public string Terminal;
        
        public string AirportName;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Arrival", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class Arrival95 {
        
        public string AirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChangeOfDay;
        
        public string Terminal;
        
        public string AirportName;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Carrier", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class Carrier27 : TicketingCarrierType12 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrier", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class OperatingCarrier24 : TicketingCarrierType12 {
        
        public string Comment;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class OperatingCarrierDisclosure92 {
        
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber93 FlightNumber;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("CheckIn", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class CheckIn12 : AirlineCodeType12 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class ItineraryTicketCouponFlightEquipment12 {
        
        public string Code;
        
        public string Name;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class ItineraryTicketCouponFlightActionCode12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class ItineraryTicketCouponFlightStop12 {
        
        public ItineraryTicketCouponFlightStopArrivingInfo12 ArrivingInfo;
        
        public ItineraryTicketCouponFlightStopDepartingInfo12 DepartingInfo;
        
        public ItineraryTicketCouponFlightStopNewEquipment12 NewEquipment;
        
        public string GroundTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeOfGauge;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class ItineraryTicketCouponFlightStopArrivingInfo12 {
        
        public string StopAirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string Terminal;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class ItineraryTicketCouponFlightStopDepartingInfo12 {
        
        public string DestinationAirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string Terminal;
        
        public string Meals;
        
        public string FlightDuration;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class ItineraryTicketCouponFlightStopNewEquipment12 {
        
        public string Code;
        
        public string Name;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class ItineraryTicketCouponOpen12 {
        
        public OpenDeparture12 OpenDeparture;
        
        public OpenArrival12 OpenArrival;
        
        public Carrier27 Carrier;
        
        public OperatingCarrier24 OperatingCarrier;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("OpenDeparture", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class OpenDeparture12 : AirDepartureType12 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("OpenArrival", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class OpenArrival12 : AirArrivalType12 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroup24 {
        
        public CurrencyCodeType95 CurrencyCode;
        
        public TicketImageFareGroupTravelerGroup12 TravelerGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service73[] IncludedServices;
        
        public TicketImageFareGroupTravelStats12 TravelStats;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public TicketImageFareGroupBaggageData24[] BaggageData;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public TicketImageFareGroupSegmentElementNumber12[] SegmentElementNumber;
        
        public string ValidatingCarrier;
        
        public System.DateTime PriceGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitSpecified;
        
        public System.DateTime BaseAmountGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitSpecified;
        
        public System.DateTime TaxSummaryGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSummaryGuaranteeTimeLimitSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoExchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NetFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupFareType12 FareType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string TravelerCount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchCalcMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalCommission;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverType;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroupTravelerGroup12 {
        
        public TicketImageFareGroupTravelerGroupPrice12 Price;
        
        public TicketImageFareGroupTravelerGroupCommissionGroup12 CommissionGroup;
        
        public TicketImageFareGroupTravelerGroupFareRules12 FareRules;
        
        public TicketImageFareGroupTravelerGroupPricingInfo12 PricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber12[] TravelerElementNumber;
        
        public TicketImageFareGroupTravelerGroupFeeGroup12 FeeGroup;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypePriced;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeRequested;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string TypeCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeTotalPrice;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroupTravelerGroupPrice12 {

        public TicketImageFareGroupTravelerGroupPriceBaseFare12 BaseFare;
        
        public NetRemit12 NetRemit;
        
        public Taxes24 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPriceAddCollectInd12 AddCollectInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddCollectIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuditorMask;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PsgrMask;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AudAgtMask;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroupTravelerGroupPriceBaseFare12 {
        
        public FiledIn93 FiledIn;
        
        public TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges12 Surcharges;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges12 {
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeTypeBasic93[] Surcharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("NetRemit", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class NetRemit12 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string APBC;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AEBA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetRemitNRIndicator12 NRIndicator;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Taxes", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class Taxes24 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public Tax25[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Tax", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public class Tax25 : TaxType16 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxPaid19 Paid;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxRefundable19 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string UsedCompensated;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroupTravelerGroupCommissionGroup12 {
        
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public TicketImageFareGroupTravelerGroupCommissionGroupCommission12[] Commission;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroupTravelerGroupCommissionGroupCommission12 : CommissionType97 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleCode;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable=true)]
    public class CommissionType97 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType92 Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroupTravelerGroupFareRules12 {
        
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfo12[] FareInfo;
        
        public string TourCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsement12[] Endorsement;
        
        public string FareCalculation;
        
        public string UnmaskedFareCalculation;
        
        public InstantPurchase13 InstantPurchase;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBuster12 RuleBuster;
        
        public Penalty22 Penalty;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark;
        
        public TicketByDate23 TicketByDate;
        
        public string ChangeOfDay;
        
        public string TripMileage;
        
        public MaximumStay17 MaximumStay;
        
        public MinimumStay17 MinimumStay;
        
        public TIVA92 TIVA;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfo12 {
        
        public string AirlineCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string DepartureTime;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        public string ArrivalTime;
        
        public string FareBasisCode;
        
        public string FareRefKey;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount12 Discount;
        
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment12[] RelatedSegment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ComponentMileage;
        
        public FareComponent17 FareComponent;
        
        [System.Xml.Serialization.XmlElementAttribute("ValidityDates")]
        public string[] ValidityDates;
        
        public MinimumStay17 MinimumStay;
        
        public MaximumStay17 MaximumStay;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase12 AdvancePurchase;
        
        public AdvanceTicketing17 AdvanceTicketing;
        
        public Penalty22 Penalty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareRule;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareTariff;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Record1FareType;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType12 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeID;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
