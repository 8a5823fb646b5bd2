namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightArrivalTypeAirportCode1 : IFlightArrivalTypeAirportCode {
        
        private string applicationField;
        
        private string areaField;
        
        private DistanceUnitListType1 uOMField;

        private bool uOMFieldSpecified;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application {
            get => this.applicationField;
            set => this.applicationField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Area {
            get => this.areaField;
            set => this.areaField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType1 UOM {
            get => this.uOMField;
            set => this.uOMField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified {
            get => this.uOMFieldSpecified;
            set => this.uOMFieldSpecified = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class FlightArrivalTypeTerminal1 : IFlightTerminal {
        
        private string nameField;

        private string gateField;

        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }

        /// <remarks/>
        public string Gate {
            get => this.gateField;
            set => this.gateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierFlightType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierFlightType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierFlightType1 : IMarketingCarrierFlightType, ICarrierFlightType
    {
        private AirlineID1 airlineIDField;
        
        private string nameField;
        
        private FlightNumber2 flightNumberField;
        
        private object resBookDesigCodeField;
        
        private string refsField;

        
        /// <remarks/>
        public AirlineID1 AirlineID {
            get => this.airlineIDField;
            set => this.airlineIDField = value;
        }
        
        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        /// <remarks/>
        public FlightNumber2 FlightNumber {
            get => this.flightNumberField;
            set => this.flightNumberField = value;
        }
        
        /// <remarks/>
        public object ResBookDesigCode {
            get => this.resBookDesigCodeField;
            set => this.resBookDesigCodeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }


        /// <remarks/>
        IAirlineID_Type ICarrierFlightType.AirlineID => this.AirlineID;

        /// <remarks/>
        IFlightNumber ICarrierFlightType.FlightNumber => this.FlightNumber;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class FlightTypeFlightOperatingCarrier1 : OperatingCarrierFlightType1 {
        
        private Disclosures1 disclosuresField;
        
        /// <remarks/>
        public Disclosures1 Disclosures {
            get => this.disclosuresField;
            set => this.disclosuresField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierFlightType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OperatingCarrierFlightType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierFlightType1 : IOperatingCarrierFlightType, ICarrierFlightType {
        
        private AirlineID1 airlineIDField;
        
        private string nameField;
        
        private FlightNumber2 flightNumberField;
        
        private string resBookDesigCodeField;
        
        private string refsField;
        
        /// <remarks/>
        public AirlineID1 AirlineID {
            get => this.airlineIDField;
            set => this.airlineIDField = value;
        }
        
        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        /// <remarks/>
        public FlightNumber2 FlightNumber {
            get => this.flightNumberField;
            set => this.flightNumberField = value;
        }
        
        /// <remarks/>
        public string ResBookDesigCode {
            get => this.resBookDesigCodeField;
            set => this.resBookDesigCodeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }


        /// <remarks/>
        IAirlineID_Type ICarrierFlightType.AirlineID => this.AirlineID;

        /// <remarks/>
        IFlightNumber ICarrierFlightType.FlightNumber => FlightNumber;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("Equipment", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class Equipment2 : AircraftSummaryType1 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("AircraftSummaryType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftSummaryType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AircraftSummaryType1 : AircraftCoreType1, IAircraftSummaryType, IAircraftCoreType {

        private string nameField;

        private string airlineEquipCodeField;

        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }

        /// <remarks/>
        public string AirlineEquipCode {
            get => this.airlineEquipCodeField;
            set => this.airlineEquipCodeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("AircraftCoreType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCoreType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftSummaryType1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AircraftCoreType1 : IAircraftCoreType
    {
        private AircraftCode1 aircraftCodeField;
        
        private bool changeOfGaugeIndField;

        private bool changeOfGaugeIndFieldSpecified;

        private string refsField;
        
        /// <remarks/>
        public AircraftCode1 AircraftCode {
            get => this.aircraftCodeField;
            set => this.aircraftCodeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd {
            get => this.changeOfGaugeIndField;
            set => this.changeOfGaugeIndField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified {
            get => this.changeOfGaugeIndFieldSpecified;
            set => this.changeOfGaugeIndFieldSpecified = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }


        /// <remarks/>
        IAircraftCodeType IAircraftCoreType.AircraftCode => this.AircraftCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftCode", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class AircraftCode1 : AircraftCodeType1 {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("AircraftCodeType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCodeType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AircraftCodeType1 : IAircraftCodeType
    {
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get => this.objectMetaReferencesField;
            set => this.objectMetaReferencesField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("CabinType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class CabinType1 : CodesetType1 {
        
        private string nameField;
        
        private string[] originDestinationReferencesField;
        
        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", DataType="IDREFS")]
        public string[] OriginDestinationReferences {
            get => this.originDestinationReferencesField;
            set => this.originDestinationReferencesField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("ClassOfService", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class ClassOfService2 : FlightCOS_CoreType1
    {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("FlightDetailType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightDetailType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightDetailType1 : IFlightDetailType
    {
        private string flightSegmentTypeField;
        
        private FlightDistance1 flightDistanceField;
        
        private FlightDuration1 flightDurationField;
        
        private FlightDetailTypeStops1 stopsField;
        
        private ResDateTime1 resDateTimeField;

        private string tourOperatorFlightIDField;

        private string refsField;

        /// <remarks/>
        public string FlightSegmentType {
            get => this.flightSegmentTypeField;
            set => this.flightSegmentTypeField = value;
        }
        
        /// <remarks/>
        public FlightDistance1 FlightDistance {
            get => this.flightDistanceField;
            set => this.flightDistanceField = value;
        }
        
        /// <remarks/>
        public FlightDuration1 FlightDuration {
            get => this.flightDurationField;
            set => this.flightDurationField = value;
        }
        
        /// <remarks/>
        public FlightDetailTypeStops1 Stops {
            get => this.stopsField;
            set => this.stopsField = value;
        }
        
        /// <remarks/>
        public ResDateTime1 ResDateTime {
            get => this.resDateTimeField;
            set => this.resDateTimeField = value;
        }
        
        /// <remarks/>
        public string TourOperatorFlightID {
            get => this.tourOperatorFlightIDField;
            set => this.tourOperatorFlightIDField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }


        /// <remarks/>
        IResDateTime IFlightDetailType.ResDateTime => ResDateTime;

        /// <remarks/>
        IFlightDetailTypeStops IFlightDetailType.Stops => Stops;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("FlightDistance", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class FlightDistance1 : FlightDistanceType1 {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("FlightDistanceType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightDistanceType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightDistanceType1 {
        
        private string valueField;
        
        private string uOMField;
        
        private string applicationField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
        
        /// <remarks/>
        public string UOM {
            get => this.uOMField;
            set => this.uOMField = value;
        }
        
        /// <remarks/>
        public string Application {
            get => this.applicationField;
            set => this.applicationField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("FlightDuration", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class FlightDuration1 : FlightDurationType1 {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("FlightDurationType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightDurationType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightDurationType1 {
        
        private string valueField;
        
        private string applicationField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
        
        /// <remarks/>
        public string Application {
            get => this.applicationField;
            set => this.applicationField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class FlightDetailTypeStops1 : IFlightDetailTypeStops {
        
        private string stopQuantityField;
        
        private StopLocations1 stopLocationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string StopQuantity {
            get => this.stopQuantityField;
            set => this.stopQuantityField = value;
        }
        
        /// <remarks/>
        public StopLocations1 StopLocations {
            get => this.stopLocationsField;
            set => this.stopLocationsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("StopLocations", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class StopLocations1 : StopLocationType1 {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("StopLocationType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StopLocationType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StopLocationType1 {
        
        private StopLocationTypeStopLocation1[] stopLocationField;
        
        private bool changeOfGaugeIndField;

        private bool changeOfGaugeIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StopLocation")]
        public StopLocationTypeStopLocation1[] StopLocation {
            get => this.stopLocationField;
            set => this.stopLocationField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd {
            get => this.changeOfGaugeIndField;
            set => this.changeOfGaugeIndField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified {
            get => this.changeOfGaugeIndFieldSpecified;
            set => this.changeOfGaugeIndFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class StopLocationTypeStopLocation1 {
        
        private AirportCode1 airportCodeField;
        
        private string nameField;

        private System.DateTime arrivalDateField;

        private string arrivalTimeField;

        private System.DateTime departureDateField;

        private string departureTimeField;

        private Equipment2 equipmentField;

        private string groundTimeField;

        private string refsField;

        /// <remarks/>
        public AirportCode1 AirportCode {
            get => this.airportCodeField;
            set => this.airportCodeField = value;
        }
        
        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate {
            get => this.arrivalDateField;
            set => this.arrivalDateField = value;
        }
        
        /// <remarks/>
        public string ArrivalTime {
            get => this.arrivalTimeField;
            set => this.arrivalTimeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate {
            get => this.departureDateField;
            set => this.departureDateField = value;
        }
        
        /// <remarks/>
        public string DepartureTime {
            get => this.departureTimeField;
            set => this.departureTimeField = value;
        }
        
        /// <remarks/>
        public Equipment2 Equipment {
            get => this.equipmentField;
            set => this.equipmentField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string GroundTime {
            get => this.groundTimeField;
            set => this.groundTimeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("ResDateTime", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class ResDateTime1 : IResDateTime {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(ResDateTimeDate1))]
        [System.Xml.Serialization.XmlElementAttribute("Timestamp", typeof(System.DateTime))]
        public object Item {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class ResDateTimeDate1 {
        
        private string timeField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string time {
            get => this.timeField;
            set => this.timeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("OtherItem", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OtherItem1 : OtherItemType1 {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("OtherItemType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherItemType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OtherItemType1 {
        
        private GenericPriceType2 priceField;
        
        private string descriptionField;
        
        private string refsField;
        
        /// <remarks/>
        public GenericPriceType2 Price {
            get => this.priceField;
            set => this.priceField = value;
        }
        
        /// <remarks/>
        public string Description {
            get => this.descriptionField;
            set => this.descriptionField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("SeatItem", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class SeatItem1 : SeatItemType1 {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("SeatItemType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatItemType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeatItemType1 {
        
        private GenericPriceType2 priceField;
        
        private Description1[] descriptionsField;

        private object[] itemsField;

        private string refsField;

        /// <remarks/>
        public GenericPriceType2 Price {
            get => this.priceField;
            set => this.priceField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description1[] Descriptions {
            get => this.descriptionsField;
            set => this.descriptionsField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Location", typeof(SeatLocationType2))]
        [System.Xml.Serialization.XmlElementAttribute("SeatReference", typeof(string), DataType="IDREF")]
        public object[] Items {
            get => this.itemsField;
            set => this.itemsField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferItemTimeLimitSetTypeTimeLimit1 {
        
        private PriceGuaranteeTimeLimit1 priceGuaranteeTimeLimitField;
        
        private TicketByTimeLimit1 ticketByTimeLimitField;
        
        private string refsField;
        
        /// <remarks/>
        public PriceGuaranteeTimeLimit1 PriceGuaranteeTimeLimit {
            get => this.priceGuaranteeTimeLimitField;
            set => this.priceGuaranteeTimeLimitField = value;
        }
        
        /// <remarks/>
        public TicketByTimeLimit1 TicketByTimeLimit {
            get => this.ticketByTimeLimitField;
            set => this.ticketByTimeLimitField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get => this.refsField;
            set => this.refsField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("TicketByTimeLimit", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class TicketByTimeLimit1 : TicketByTimeLimitType1 {
    }
}
