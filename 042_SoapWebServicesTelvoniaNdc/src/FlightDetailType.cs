using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class FlightDetailType {
        
        private string flightSegmentTypeField;
        
        private FlightDistance flightDistanceField;
        
        private FlightDuration flightDurationField;
        
        private FlightDetailTypeStops stopsField;
        
        private ResDateTime resDateTimeField;
        
        private string tourOperatorFlightIDField;
        
        private string refsField;
        
        public string FlightSegmentType {
            get {
                return this.flightSegmentTypeField;
            }
            set {
                this.flightSegmentTypeField = value;
            }
        }
        
        public FlightDistance FlightDistance {
            get {
                return this.flightDistanceField;
            }
            set {
                this.flightDistanceField = value;
            }
        }
        
        public FlightDuration FlightDuration {
            get {
                return this.flightDurationField;
            }
            set {
                this.flightDurationField = value;
            }
        }
        
        public FlightDetailTypeStops Stops {
            get {
                return this.stopsField;
            }
            set {
                this.stopsField = value;
            }
        }
        
        public ResDateTime ResDateTime {
            get {
                return this.resDateTimeField;
            }
            set {
                this.resDateTimeField = value;
            }
        }
        
        public string TourOperatorFlightID {
            get {
                return this.tourOperatorFlightIDField;
            }
            set {
                this.tourOperatorFlightIDField = value;
            }
        }
        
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

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class FlightDistance : FlightDistanceType {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class FlightDistanceType {
        
        private string valueField;
        
        private string uOMField;
        
        private string applicationField;
        
        private string refsField;
        
        [XmlElement(DataType="positiveInteger")]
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
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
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

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class FlightDuration : FlightDurationType {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class FlightDurationType {
        
        private string valueField;
        
        private string applicationField;
        
        private string refsField;
        
        [XmlElement(DataType="duration")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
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

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class FlightDetailTypeStops {
        
        private string stopQuantityField;
        
        private StopLocations stopLocationsField;
        
        [XmlElement(DataType="integer")]
        public string StopQuantity {
            get {
                return this.stopQuantityField;
            }
            set {
                this.stopQuantityField = value;
            }
        }
        
        public StopLocations StopLocations {
            get {
                return this.stopLocationsField;
            }
            set {
                this.stopLocationsField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class StopLocations : StopLocationType {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class StopLocationType {
        
        private StopLocationTypeStopLocation[] stopLocationField;
        
        private bool changeOfGaugeIndField;

        private bool changeOfGaugeIndFieldSpecified;

        [XmlElement("StopLocation")]
        public StopLocationTypeStopLocation[] StopLocation {
            get {
                return this.stopLocationField;
            }
            set {
                this.stopLocationField = value;
            }
        }
        
        [XmlAttribute()]
        public bool ChangeOfGaugeInd {
            get {
                return this.changeOfGaugeIndField;
            }
            set {
                this.changeOfGaugeIndField = value;
            }
        }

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

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class StopLocationTypeStopLocation {
        
        private AirportCode airportCodeField;
        
        private string nameField;
        
        private System.DateTime arrivalDateField;
        
        private string arrivalTimeField;
        
        private System.DateTime departureDateField;
        
        private string departureTimeField;
        
        private Equipment1 equipmentField;
        
        private string groundTimeField;
        
        private string refsField;
        
        public AirportCode AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElement(DataType="date")]
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        public string ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        [XmlElement(DataType="date")]
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        public string DepartureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
            }
        }
        
        public Equipment1 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        [XmlElement(DataType="duration")]
        public string GroundTime {
            get {
                return this.groundTimeField;
            }
            set {
                this.groundTimeField = value;
            }
        }
        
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

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class ResDateTime {
        
        private object itemField;

        [XmlElement("Date", typeof(ResDateTimeDate))]
        [XmlElement("Timestamp", typeof(System.DateTime))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class ResDateTimeDate {
        
        private string timeField;
        
        private System.DateTime valueField;
        
        [XmlAttribute()]
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
