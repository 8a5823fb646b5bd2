namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FeeApplies", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class FeeApplies20 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesFailureToConfirm20.N)]
        public FeeAppliesFailureToConfirm20 FailureToConfirm;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCancellation20.N)]
        public FeeAppliesCancellation20 Cancellation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCarrier20.N)]
        public FeeAppliesCarrier20 Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesReplaceTicket20.N)]
        public FeeAppliesReplaceTicket20 ReplaceTicket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesChangeItinerary20.N)]
        public FeeAppliesChangeItinerary20 ChangeItinerary;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public FeeApplies20() {
            this.FailureToConfirm = FeeAppliesFailureToConfirm20.N;
            this.Cancellation = FeeAppliesCancellation20.N;
            this.Carrier = FeeAppliesCarrier20.N;
            this.ReplaceTicket = FeeAppliesReplaceTicket20.N;
            this.ChangeItinerary = FeeAppliesChangeItinerary20.N;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class FlightReferences18 {
        
        public string AirlineCode;
        
        public FlightNumber94 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Information", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class Information17 {
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Itinerary", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class Itinerary14 {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketCoupon")]
        public ItineraryTicketCoupon13[] TicketCoupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCoupon13 {
        
        [System.Xml.Serialization.XmlElementAttribute("ARNK", typeof(ItineraryTicketCouponARNK13))]
        [System.Xml.Serialization.XmlElementAttribute("Flight", typeof(ItineraryTicketCouponFlight26))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(ItineraryTicketCouponOpen13))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CouponNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponCouponStatus12 CouponStatus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouponStatusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidBefore;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidAfter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaggageAllowance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponStopOverIndicator13 StopOverIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginDestinationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponInvoluntaryIndicatorCode13 InvoluntaryIndicatorCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoluntaryIndicatorCodeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCouponARNK13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousArrival;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextDeparture;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCouponFlight26 {
        
        public Departure96 Departure;
        
        public Arrival96 Arrival;
        
        public Carrier28 Carrier;
        
        public OperatingCarrier25 OperatingCarrier;
        
        public OperatingCarrierDisclosure94 OperatingCarrierDisclosure;
        
        public CheckIn13 CheckIn;
        
        public ItineraryTicketCouponFlightEquipment13 Equipment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfStops;
        
        public string FlightDuration;
        
        public string Meals;
        
        public string ClassOfService;
        
        public Cabin27 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Information;
        
        public ElementNumber16 ElementNumber;
        
        public ItineraryTicketCouponFlightActionCode13 ActionCode;
        
        public ElectronicTicketing23 ElectronicTicketing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketingSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Stop", IsNullable=false)]
        public ItineraryTicketCouponFlightStop13[] StopInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberInParty;
        
        public ItineraryTicketCouponFlightStopOverIndicator13 StopOverIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponFlightMarriedSegment12 MarriedSegment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorLocator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponFlightSecureFlight13 SecureFlight;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCouponFlightEquipment13 {
        
        public string Code;
        
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCouponFlightActionCode13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCouponFlightStop13 {
        
        public ItineraryTicketCouponFlightStopArrivingInfo13 ArrivingInfo;
        
        public ItineraryTicketCouponFlightStopDepartingInfo13 DepartingInfo;
        
        public ItineraryTicketCouponFlightStopNewEquipment13 NewEquipment;
        
        public string GroundTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeOfGauge;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCouponFlightStopArrivingInfo13 {
        
        public string StopAirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string Terminal;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCouponFlightStopDepartingInfo13 {
        
        public string DestinationAirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string Terminal;
        
        public string Meals;
        
        public string FlightDuration;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCouponFlightStopNewEquipment13 {
        
        public string Code;
        
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ItineraryTicketCouponOpen13 {
        
        public OpenDeparture13 OpenDeparture;
        
        public OpenArrival13 OpenArrival;
        
        public Carrier28 Carrier;
        
        public OperatingCarrier25 OperatingCarrier;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OpenDeparture", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class OpenDeparture13 : AirDepartureType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OpenArrival", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class OpenArrival13 : AirArrivalType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MaximumStay", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class MaximumStay18 {
        
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(DayOfWeek17))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value16))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Value", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class Value16 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ValueUnit16.D)]
        public ValueUnit16 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
        
        public Value16() {
            this.Unit = ValueUnit16.D;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MinimumStay", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class MinimumStay18 {
        
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(DayOfWeek17))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value16))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NetRemit", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class NetRemit13 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string APBC;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AEBA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetRemitNRIndicator13 NRIndicator;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferCodeID", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class OfferCodeID17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Office", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class Office28 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OfficeType23 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherVendorInformation", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class OtherVendorInformation15 {
        
        [System.Xml.Serialization.XmlElementAttribute("Vendor")]
        public Vendor15[] Vendor;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class Penalty23 {
        
        public TicketText17 TicketText;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTextSpecified;
        
        public FeeApplies20 FeeApplies;
        
        public CurrencyCode94 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Change")]
        public Change22[] Change;
        
        [System.Xml.Serialization.XmlElementAttribute("Cancel")]
        public Cancel23[] Cancel;
        
        public Failure20 Failure;
        
        public Replace20 Replace;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyTicketRefundable20 TicketRefundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketRefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRequired20 DepositRequired;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRequiredSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRefundable20 DepositRefundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyReusable20 Reusable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Changeable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cancelable;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Replace", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class Replace20 {
        
        public ReplaceAmount16 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public Taxes25 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class ReplaceAmount16 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplaceAmountUnit16 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PrivateFares", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class PrivateFares42 {
        
        public Office28 Office;
        
        [System.Xml.Serialization.XmlElementAttribute("Corporate")]
        public Corporate27[] Corporate;
        
        [System.Xml.Serialization.XmlElementAttribute("PromoCodes")]
        public PromoCodes26[] PromoCodes;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyPrograms")]
        public PrivateFaresLoyaltyPrograms19[] LoyaltyPrograms;
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerType", typeof(PrivateFaresPassengerType16))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(TravelerInfo25))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TourCode", IsNullable=false)]
        public PrivateFaresTourCode17[] TourCodes;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PromoCodes", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class PromoCodes26 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber13[] TravelerElementNumber;
        
        public string AirlineCode;
        
        public string PromoCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorporateIndex;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class PrivateFaresLoyaltyPrograms19 {
        
        public string LoyaltyMemberID;
        
        public string Name;
        
        public string AirlineCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class PrivateFaresPassengerType16 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef96[] TravelerIDRef;
        
        public string Code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerInfo", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class TravelerInfo25 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class PrivateFaresTourCode17 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
