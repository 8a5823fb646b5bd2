namespace webservices.travelport {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VoidFailureInfo {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Code;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TCR {
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public FormOfPayment1[] FormOfPayment;

        [System.Xml.Serialization.XmlElementAttribute("Payment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Payment1[] Payment;

        [System.Xml.Serialization.XmlElementAttribute("BookingTraveler", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public BookingTraveler1[] BookingTraveler;

        [System.Xml.Serialization.XmlElementAttribute("PassengerTicketNumber")]
        public PassengerTicketNumber[] PassengerTicketNumber;

        [System.Xml.Serialization.XmlElementAttribute("AirPricingInfo")]
        public AirPricingInfo[] AirPricingInfo;

        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlArrayItemAttribute("AgentAction", IsNullable=false)]
        public AgentAction1[] AgencyInfo;

        public AirReservationLocatorCode AirReservationLocatorCode;

        [System.Xml.Serialization.XmlElementAttribute("SupplierLocator", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public SupplierLocator1[] SupplierLocator;

        [System.Xml.Serialization.XmlElementAttribute("RefundRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public RefundRemark1[] RefundRemark;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TCRNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeTCRStatus Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ModifiedDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConfirmedDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BasePrice;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fees;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Refundable;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Exchangeable;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Voidable;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Modifiable;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderLocatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string RefundAccessCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefundAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefundFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForfeitAmount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PassengerTicketNumber {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirFareDiscount {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeFareDiscount DiscountMethod;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountMethodSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirRefundBundle {
        public AirRefundInfo AirRefundInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Name", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Name1[] Name;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public TaxInfo[] TaxInfo;
        
        public WaiverCode WaiverCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PTC;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirRefundBundleRefundType RefundType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundTypeSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirRefundInfo {
        [System.Xml.Serialization.XmlElementAttribute("RefundRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public RefundRemark1[] RefundRemark;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefundAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RetainAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefundFee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefundableTaxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiledCurrency;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ConversionRate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionRateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalTicketTotal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForfeitAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Retain = false;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Refund = false;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TCRRefundBundle {
        public AirRefundInfo AirRefundInfo;
        
        public WaiverCode WaiverCode;
        
        [System.Xml.Serialization.XmlElementAttribute("AirSegment")]
        public AirSegment[] AirSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
        public FeeInfo[] FeeInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public TaxInfo[] TaxInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public HostToken1[] HostToken;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TCRNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TCRRefundBundleRefundType RefundType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string RefundAccessCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirRefundModifiers {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefundDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoSeatAssignment {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Smoking = false;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeReqSeat SeatType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Group = false;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RouteList {
        [System.Xml.Serialization.XmlElementAttribute("Route")]
        public Route[] Route;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AlternateRouteList {
        [System.Xml.Serialization.XmlElementAttribute("AlternateRoute")]
        public AlternateRoute[] AlternateRoute;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AlternateLocationDistanceList {
        [System.Xml.Serialization.XmlElementAttribute("AlternateLocationDistance")]
        public AlternateLocationDistance[] AlternateLocationDistance;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExpertSolutionList {
        [System.Xml.Serialization.XmlElementAttribute("ExpertSolution")]
        public ExpertSolution[] ExpertSolution;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareRuleShortRef {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareRuleLongRef {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BrandInfo {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirPricingInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareInfoRef;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceAssociations {
        [System.Xml.Serialization.XmlElementAttribute("ApplicableSegment")]
        public ServiceAssociationsApplicableSegment[] ApplicableSegment;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeatInformation {
        public string Power;
        
        public string Video;
        
        public string Type;
        
        public string Description;
        
        public SeatInformationRating Rating;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeatInformationRating {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpecificSeatAssignment {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightDetailRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SeatId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RailCoachNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirSearchAsynchModifiers {
        public AirSearchAsynchModifiersInitialAsynchResult InitialAsynchResult;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirSearchAsynchModifiersInitialAsynchResult {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MaxWait;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PreferredCarriers {
        [System.Xml.Serialization.XmlElementAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Carrier1[] Carrier;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProhibitedCarriers {
        [System.Xml.Serialization.XmlElementAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Carrier1[] Carrier;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PermittedCarriers {
        [System.Xml.Serialization.XmlElementAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Carrier1[] Carrier;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProhibitedValidatingCarriers {
        [System.Xml.Serialization.XmlElementAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Carrier1[] Carrier;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PermittedCabins {
        [System.Xml.Serialization.XmlElementAttribute("CabinClass", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public CabinClass1[] CabinClass;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProhibitedCabins {
        [System.Xml.Serialization.XmlElementAttribute("CabinClass", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public CabinClass1[] CabinClass;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PreferredBookingCodes {
        [System.Xml.Serialization.XmlElementAttribute("BookingCode")]
        public BookingCode[] BookingCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirPricingPayment {
        [System.Xml.Serialization.XmlElementAttribute("Payment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Payment1[] Payment;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", typeof(FormOfPayment1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("FormOfPaymentRef", typeof(FormOfPaymentRef1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingInfoRef")]
        public AirPricingInfoRef[] AirPricingInfoRef;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirFareRulesModifier {
        [System.Xml.Serialization.XmlElementAttribute("AirFareRuleCategory")]
        public AirFareRuleCategory[] AirFareRuleCategory;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirFareRuleCategory {
        [System.Xml.Serialization.XmlElementAttribute("CategoryCode")]
        public typeFareRuleCategoryCode[] CategoryCode;
        
        [System.Xml.Serialization.XmlAttribute]
        public string FareInfoRef;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class BundledServices {
        [System.Xml.Serialization.XmlElementAttribute("BundledService")]
        public BundledService[] BundledService;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExemptOBFee {
        [System.Xml.Serialization.XmlElementAttribute("SubCode")]
        public string[] SubCode;
    }
}
