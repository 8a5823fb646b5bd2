namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="FlightDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("FlightDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class FlightDetailType14 : IFlightDetailType {
        
        private string flightSegmentTypeField;
        
        private FlightDistance14 flightDistanceField;
        
        private FlightDuration14 flightDurationField;
        
        private FlightDetailTypeStops14 stopsField;
        
        private ResDateTime14 resDateTimeField;
        
        private string tourOperatorFlightIDField;
        
        private string refsField;
        
        /// <remarks/>
        public string FlightSegmentType {
            get {
                return this.flightSegmentTypeField;
            }
            set {
                this.flightSegmentTypeField = value;
            }
        }
        
        /// <remarks/>
        public FlightDistance14 FlightDistance {
            get {
                return this.flightDistanceField;
            }
            set {
                this.flightDistanceField = value;
            }
        }
        
        /// <remarks/>
        public FlightDuration14 FlightDuration {
            get {
                return this.flightDurationField;
            }
            set {
                this.flightDurationField = value;
            }
        }
        
        /// <remarks/>
        public FlightDetailTypeStops14 Stops {
            get {
                return this.stopsField;
            }
            set {
                this.stopsField = value;
            }
        }
        
        /// <remarks/>
        public ResDateTime14 ResDateTime {
            get {
                return this.resDateTimeField;
            }
            set {
                this.resDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string TourOperatorFlightID {
            get {
                return this.tourOperatorFlightIDField;
            }
            set {
                this.tourOperatorFlightIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        IResDateTime IFlightDetailType.ResDateTime => this.ResDateTime;

        IFlightDetailTypeStops IFlightDetailType.Stops => this.Stops;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("FlightDistance", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class FlightDistance14 : FlightDistanceType14 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="FlightDistanceType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("FlightDistanceType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class FlightDistanceType14 {
        
        private string valueField;
        
        private string uOMField;
        
        private string applicationField;
        
        private string refsField;
        
        /// <remarks/>
        [XmlElement(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
        
        /// <remarks/>
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("FlightDuration", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class FlightDuration14 : FlightDurationType14 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="FlightDurationType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("FlightDurationType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class FlightDurationType14 {
        
        private string valueField;
        
        private string applicationField;
        
        private string refsField;
        
        /// <remarks/>
        [XmlElement(DataType="duration")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class FlightDetailTypeStops14 : IFlightDetailTypeStops {
        
        private string stopQuantityField;
        
        private StopLocations14 stopLocationsField;
        
        /// <remarks/>
        [XmlElement(DataType="integer")]
        public string StopQuantity {
            get {
                return this.stopQuantityField;
            }
            set {
                this.stopQuantityField = value;
            }
        }
        
        /// <remarks/>
        public StopLocations14 StopLocations {
            get {
                return this.stopLocationsField;
            }
            set {
                this.stopLocationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("StopLocations", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class StopLocations14 : StopLocationType14 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="StopLocationType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("StopLocationType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class StopLocationType14 {
        
        private StopLocationTypeStopLocation14[] stopLocationField;
        
        private bool changeOfGaugeIndField;

        private bool changeOfGaugeIndFieldSpecified;

        /// <remarks/>
        [XmlElement("StopLocation")]
        public StopLocationTypeStopLocation14[] StopLocation {
            get {
                return this.stopLocationField;
            }
            set {
                this.stopLocationField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public bool ChangeOfGaugeInd {
            get {
                return this.changeOfGaugeIndField;
            }
            set {
                this.changeOfGaugeIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ChangeOfGaugeIndSpecified {
            get {
                return this.changeOfGaugeIndFieldSpecified;
            }
            set {
                this.changeOfGaugeIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class StopLocationTypeStopLocation14 {
        
        private AirportCode14 airportCodeField;
        
        private string nameField;
        
        private System.DateTime arrivalDateField;
        
        private string arrivalTimeField;
        
        private System.DateTime departureDateField;
        
        private string departureTimeField;
        
        private Equipment15 equipmentField;
        
        private string groundTimeField;
        
        private string refsField;
        
        /// <remarks/>
        public AirportCode14 AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        /// <remarks/>
        public string ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        /// <remarks/>
        public string DepartureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
            }
        }
        
        /// <remarks/>
        public Equipment15 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="duration")]
        public string GroundTime {
            get {
                return this.groundTimeField;
            }
            set {
                this.groundTimeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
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
