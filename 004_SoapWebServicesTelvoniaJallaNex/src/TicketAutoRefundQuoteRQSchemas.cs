namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("Feature", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class Feature7
    {

        public string Code;

        [System.Xml.Serialization.XmlElementAttribute("CustomPrice")]
        public CustomPrice7[] CustomPrice;

        [System.Xml.Serialization.XmlElementAttribute("SSR")]
        public string[] SSR;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA")]
        public string[] ZENBEVIA;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("FeeApplies", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class FeeApplies14
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesFailureToConfirm14.N)]
        public FeeAppliesFailureToConfirm14 FailureToConfirm;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCancellation14.N)]
        public FeeAppliesCancellation14 Cancellation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCarrier14.N)]
        public FeeAppliesCarrier14 Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesReplaceTicket14.N)]
        public FeeAppliesReplaceTicket14 ReplaceTicket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesChangeItinerary14.N)]
        public FeeAppliesChangeItinerary14 ChangeItinerary;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public FeeApplies14()
        {
            this.FailureToConfirm = FeeAppliesFailureToConfirm14.N;
            this.Cancellation = FeeAppliesCancellation14.N;
            this.Carrier = FeeAppliesCarrier14.N;
            this.ReplaceTicket = FeeAppliesReplaceTicket14.N;
            this.ChangeItinerary = FeeAppliesChangeItinerary14.N;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class FlightReferences12
    {

        public string AirlineCode;

        public FlightNumber84 FlightNumber;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("Information", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class Information10
    {

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("Itinerary", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class Itinerary8
    {

        [System.Xml.Serialization.XmlElementAttribute("TicketCoupon")]
        public ItineraryTicketCoupon7[] TicketCoupon;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCoupon7
    {
        
        [System.Xml.Serialization.XmlElementAttribute("ARNK", typeof(ItineraryTicketCouponARNK7))]
        [System.Xml.Serialization.XmlElementAttribute("Flight", typeof(ItineraryTicketCouponFlight14))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(ItineraryTicketCouponOpen7))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CouponNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketAutoRefundQuoteRSItineraryTicketNumberTicketCouponCouponStatus CouponStatus;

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
        public ItineraryTicketCouponStopOverIndicator7 StopOverIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginDestinationID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponInvoluntaryIndicatorCode7 InvoluntaryIndicatorCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoluntaryIndicatorCodeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCouponARNK7
    {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCouponFlight14
    {

        public Departure86 Departure;

        public Arrival86 Arrival;

        public Carrier21 Carrier;

        public OperatingCarrier18 OperatingCarrier;

        public OperatingCarrierDisclosure83 OperatingCarrierDisclosure;

        public CheckIn6 CheckIn;
        
        public ItineraryTicketCouponFlightEquipment7 Equipment;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfStops;

        public string FlightDuration;

        public string Meals;

        public string ClassOfService;

        public Cabin20 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Information;

        public ElementNumber10 ElementNumber;

        public ItineraryTicketCouponFlightActionCode7 ActionCode;

        public ElectronicTicketing16 ElectronicTicketing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketingSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("Stop", IsNullable=false)]
        public ItineraryTicketCouponFlightStop7[] StopInfo;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberInParty;

        public ItineraryTicketCouponFlightStopOverIndicator7 StopOverIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketAutoRefundQuoteRSItineraryTicketNumberTicketCouponFlightMarriedSegment MarriedSegment;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorLocator;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponFlightSecureFlight7 SecureFlight;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCouponFlightEquipment7
    {

        public string Code;
        
        public string Name;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCouponFlightActionCode7
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCouponFlightStop7
    {

        public ItineraryTicketCouponFlightStopArrivingInfo7 ArrivingInfo;

        public ItineraryTicketCouponFlightStopDepartingInfo7 DepartingInfo;

        public ItineraryTicketCouponFlightStopNewEquipment7 NewEquipment;

        public string GroundTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeOfGauge;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCouponFlightStopArrivingInfo7
    {

        public string StopAirportCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;
        
        public string Terminal;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCouponFlightStopDepartingInfo7
    {

        public string DestinationAirportCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;

        public string Terminal;

        public string Meals;
        
        public string FlightDuration;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCouponFlightStopNewEquipment7
    {

        public string Code;
        
        public string Name;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ItineraryTicketCouponOpen7
    {

        public OpenDeparture6 OpenDeparture;

        public OpenArrival6 OpenArrival;

        public Carrier21 Carrier;

        public OperatingCarrier18 OperatingCarrier;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("MaximumStay", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class MaximumStay12
    {

        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(DayOfWeek11))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value10))]
        public object Item;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("Value", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class Value10
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ValueUnit10.D)]
        public ValueUnit10 Unit;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
        
        public Value10()
        {
            this.Unit = ValueUnit10.D;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("MinimumStay", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class MinimumStay12
    {

        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(DayOfWeek11))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value10))]
        public object Item;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("NetRemit", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class NetRemit7
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string APBC;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AEBA;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetRemitNRIndicator7 NRIndicator;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferCodeID", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class OfferCodeID11
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("Office", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class Office22
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OfficeType17 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("OtherVendorInformation", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class OtherVendorInformation9
    {

        [System.Xml.Serialization.XmlElementAttribute("Vendor")]
        public Vendor9[] Vendor;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class Penalty17
    {

        public TicketText11 TicketText;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTextSpecified;

        public FeeApplies14 FeeApplies;

        public CurrencyCode84 CurrencyCode;

        [System.Xml.Serialization.XmlElementAttribute("Change")]
        public Change16[] Change;

        [System.Xml.Serialization.XmlElementAttribute("Cancel")]
        public Cancel17[] Cancel;

        public Failure14 Failure;

        public Replace14 Replace;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyTicketRefundable14 TicketRefundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketRefundableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRequired14 DepositRequired;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRequiredSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRefundable14 DepositRefundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRefundableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyReusable14 Reusable;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("Replace", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class Replace14
    {

        public ReplaceAmount10 Amount;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        public Taxes19 Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;

        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class ReplaceAmount10
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplaceAmountUnit10 Unit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PrivateFares", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class PrivateFares30
    {

        public Office22 Office;

        [System.Xml.Serialization.XmlElementAttribute("Corporate")]
        public Corporate21[] Corporate;

        [System.Xml.Serialization.XmlElementAttribute("PromoCodes")]
        public PromoCodes20[] PromoCodes;

        [System.Xml.Serialization.XmlElementAttribute("LoyaltyPrograms")]
        public PrivateFaresLoyaltyPrograms13[] LoyaltyPrograms;

        [System.Xml.Serialization.XmlElementAttribute("PassengerType", typeof(PrivateFaresPassengerType10))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(TravelerInfo19))]
        public object[] Items;

        [System.Xml.Serialization.XmlArrayItemAttribute("TourCode", IsNullable=false)]
        public PrivateFaresTourCode11[] TourCodes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PromoCodes", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class PromoCodes20
    {

        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber7[] TravelerElementNumber;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class PrivateFaresLoyaltyPrograms13
    {

        public string LoyaltyMemberID;

        public string Name;
        
        public string AirlineCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class PrivateFaresPassengerType10
    {

        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef86[] TravelerIDRef;
        
        public string Code;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerInfo", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class TravelerInfo19
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class PrivateFaresTourCode11
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
