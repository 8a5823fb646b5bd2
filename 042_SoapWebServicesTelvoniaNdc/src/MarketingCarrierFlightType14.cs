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
    [XmlType(TypeName="MarketingCarrierFlightType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("MarketingCarrierFlightType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class MarketingCarrierFlightType14 : IMarketingCarrierFlightType {
        
        private AirlineID14 airlineIDField;
        
        private string nameField;
        
        private FlightNumber15 flightNumberField;
        
        private object resBookDesigCodeField;
        
        private string refsField;
        
        /// <remarks/>
        public AirlineID14 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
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
        public FlightNumber15 FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        /// <remarks/>
        public object ResBookDesigCode {
            get {
                return this.resBookDesigCodeField;
            }
            set {
                this.resBookDesigCodeField = value;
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

        IAirlineID_Type ICarrierFlightType.AirlineID => this.AirlineID;

        IFlightNumber ICarrierFlightType.FlightNumber => this.FlightNumber;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class FlightTypeFlightOperatingCarrier14 : OperatingCarrierFlightType14 {
        
        private Disclosures14 disclosuresField;
        
        /// <remarks/>
        public Disclosures14 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="OperatingCarrierFlightType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("OperatingCarrierFlightType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class OperatingCarrierFlightType14 : IOperatingCarrierFlightType {
        
        private AirlineID14 airlineIDField;
        
        private string nameField;
        
        private FlightNumber15 flightNumberField;
        
        private string resBookDesigCodeField;
        
        private string refsField;
        
        /// <remarks/>
        public AirlineID14 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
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
        public FlightNumber15 FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ResBookDesigCode {
            get {
                return this.resBookDesigCodeField;
            }
            set {
                this.resBookDesigCodeField = value;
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

        IAirlineID_Type ICarrierFlightType.AirlineID => this.AirlineID;

        IFlightNumber ICarrierFlightType.FlightNumber => this.FlightNumber;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("Equipment", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class Equipment15 : AircraftSummaryType14 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="AircraftSummaryType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("AircraftSummaryType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class AircraftSummaryType14 : AircraftCoreType14, IAircraftSummaryType {
        
        private string nameField;
        
        private string airlineEquipCodeField;
        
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
        public string AirlineEquipCode {
            get {
                return this.airlineEquipCodeField;
            }
            set {
                this.airlineEquipCodeField = value;
            }
        }

        IAircraftCodeType IAircraftCoreType.AircraftCode => this.AircraftCode as IAircraftCodeType;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="AircraftCoreType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("AircraftCoreType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    [XmlInclude(typeof(AircraftSummaryType14))]
    public class AircraftCoreType14 {
        
        private AircraftCode14 aircraftCodeField;
        
        private bool changeOfGaugeIndField;
        
        private bool changeOfGaugeIndFieldSpecified;
        
        private string refsField;
        
        /// <remarks/>
        public AircraftCode14 AircraftCode {
            get {
                return this.aircraftCodeField;
            }
            set {
                this.aircraftCodeField = value;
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
    [XmlRoot("AircraftCode", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class AircraftCode14 : AircraftCodeType14 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="AircraftCodeType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("AircraftCodeType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class AircraftCodeType14 : IAircraftCodeType {
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string valueField;
        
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
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
        
        /// <remarks/>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
