namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("DetailedFlightItem", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class DetailedFlightItem12 : FlightItemType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightItemType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightItemType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class FlightItemType12 {
        
        private GenericPriceType22 priceField;
        
        private FlightType12[] originDestinationField;
        
        private FareDetailType12 fareDetailField;
        
        private string refsField;
        
        public GenericPriceType22 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
        public FlightType12[] OriginDestination {
            get {
                return this.originDestinationField;
            }
            set {
                this.originDestinationField = value;
            }
        }
        
        public FareDetailType12 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class FlightType12 {
        
        private string originDestinationKeyField;
        
        private TotalJourney12 totalJourneyField;
        
        private FlightTypeFlight12[] flightField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string OriginDestinationKey {
            get {
                return this.originDestinationKeyField;
            }
            set {
                this.originDestinationKeyField = value;
            }
        }
        
        public TotalJourney12 TotalJourney {
            get {
                return this.totalJourneyField;
            }
            set {
                this.totalJourneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public FlightTypeFlight12[] Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TotalJourney", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class TotalJourney12 : TotalJourneyType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalJourneyType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TotalJourneyType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class TotalJourneyType12 {
        
        private string timeField;
        
        private TotalJourneyTypeDistance12 distanceField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public TotalJourneyTypeDistance12 Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class TotalJourneyTypeDistance12 {
        
        private string valueField;
        
        private string uOMField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightTypeFlight12 {
        
        private string segmentKeyField;
        
        private FlightTypeFlightIndicators12 indicatorsField;
        
        private FlightTypeFlightStatus12 statusField;
        
        private Departure13 departureField;
        
        private Arrival13 arrivalField;
        
        private MarketingCarrierFlightType12 marketingCarrierField;
        
        private FlightTypeFlightOperatingCarrier12 operatingCarrierField;
        
        private Equipment13 equipmentField;
        
        private CabinType12 cabinTypeField;
        
        private ClassOfService13 classOfServiceField;
        
        private FlightDetailType12 detailsField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string SegmentKey {
            get {
                return this.segmentKeyField;
            }
            set {
                this.segmentKeyField = value;
            }
        }
        
        public FlightTypeFlightIndicators12 Indicators {
            get {
                return this.indicatorsField;
            }
            set {
                this.indicatorsField = value;
            }
        }
        
        public FlightTypeFlightStatus12 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public Departure13 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival13 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        public MarketingCarrierFlightType12 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        public FlightTypeFlightOperatingCarrier12 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        public Equipment13 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        public CabinType12 CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }
        
        public ClassOfService13 ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        public FlightDetailType12 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightTypeFlightIndicators12 {
        
        private bool pricingIndicatorField;
        
        private bool pricingIndicatorFieldSpecified;
        
        private bool connectionIndicatorField;
        
        private bool connectionIndicatorFieldSpecified;
        
        private bool e_TicketIndicatorField;
        
        private bool e_TicketIndicatorFieldSpecified;
        
        private bool ticketlessIndicatorField;
        
        private bool ticketlessIndicatorFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PricingIndicator {
            get {
                return this.pricingIndicatorField;
            }
            set {
                this.pricingIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricingIndicatorSpecified {
            get {
                return this.pricingIndicatorFieldSpecified;
            }
            set {
                this.pricingIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectionIndicator {
            get {
                return this.connectionIndicatorField;
            }
            set {
                this.connectionIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionIndicatorSpecified {
            get {
                return this.connectionIndicatorFieldSpecified;
            }
            set {
                this.connectionIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool E_TicketIndicator {
            get {
                return this.e_TicketIndicatorField;
            }
            set {
                this.e_TicketIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E_TicketIndicatorSpecified {
            get {
                return this.e_TicketIndicatorFieldSpecified;
            }
            set {
                this.e_TicketIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessIndicator {
            get {
                return this.ticketlessIndicatorField;
            }
            set {
                this.ticketlessIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndicatorSpecified {
            get {
                return this.ticketlessIndicatorFieldSpecified;
            }
            set {
                this.ticketlessIndicatorFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightTypeFlightStatus12 {
        
        private string statusCodeField;
        
        private bool changeOfGaugeIndField;
        
        private bool changeOfGaugeIndFieldSpecified;
        
        private bool scheduleChangeIndField;
        
        private bool scheduleChangeIndFieldSpecified;
        
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd {
            get {
                return this.changeOfGaugeIndField;
            }
            set {
                this.changeOfGaugeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified {
            get {
                return this.changeOfGaugeIndFieldSpecified;
            }
            set {
                this.changeOfGaugeIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ScheduleChangeInd {
            get {
                return this.scheduleChangeIndField;
            }
            set {
                this.scheduleChangeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleChangeIndSpecified {
            get {
                return this.scheduleChangeIndFieldSpecified;
            }
            set {
                this.scheduleChangeIndFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Departure", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class Departure13 : FlightDepartureType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightDepartureType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightDepartureType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class FlightDepartureType12 {
        
        private FlightDepartureTypeAirportCode12 airportCodeField;
        
        private System.DateTime dateField;
        
        private string timeField;
        
        private string airportNameField;
        
        private FlightDepartureTypeTerminal12 terminalField;
        
        private string refsField;
        
        public FlightDepartureTypeAirportCode12 AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public string AirportName {
            get {
                return this.airportNameField;
            }
            set {
                this.airportNameField = value;
            }
        }
        
        public FlightDepartureTypeTerminal12 Terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
