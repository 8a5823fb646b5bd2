namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightPreferencesType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightPreferencesType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class FlightPreferencesType12 {
        private FlightPreferencesTypeAircraft12 aircraftField;
        
        private FlightPreferencesTypeCharacteristic12 characteristicField;
        
        private FlightPreferencesTypeWaitListing12 waitListingField;

        private string refsField;

        /// <remarks/>
        public FlightPreferencesTypeAircraft12 Aircraft {
            get {
                return this.aircraftField;
            }
            set {
                this.aircraftField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristic12 Characteristic {
            get {
                return this.characteristicField;
            }
            set {
                this.characteristicField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeWaitListing12 WaitListing {
            get {
                return this.waitListingField;
            }
            set {
                this.waitListingField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightPreferencesTypeAircraft12 {
        private FlightPreferencesTypeAircraftEquipment12 equipmentField;
        private object itemField;
        
        private FlightPreferencesTypeAircraftSeats12 seatsField;
        
        private FlightPreferencesTypeAircraftRows12 rowsField;
        
        private AircraftFeaturesQueryType12 featuresField;
        
        private AircraftTailNmbrQueryType12 tailNumbersField;

        private string refsField;

        /// <remarks/>
        public FlightPreferencesTypeAircraftEquipment12 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins12))]
        [System.Xml.Serialization.XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses12))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeAircraftSeats12 Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeAircraftRows12 Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        /// <remarks/>
        public AircraftFeaturesQueryType12 Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        /// <remarks/>
        public AircraftTailNmbrQueryType12 TailNumbers {
            get {
                return this.tailNumbersField;
            }
            set {
                this.tailNumbersField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCodeQueryType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftCodeQueryType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class AircraftCodeQueryType12 {
        private AircraftCode12[] aircraftCodeField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AircraftCode")]
        public AircraftCode12[] AircraftCode {
            get {
                return this.aircraftCodeField;
            }
            set {
                this.aircraftCodeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightPreferencesTypeAircraftCabins12 {
        private FlightPreferencesTypeAircraftCabinsCabin12[] cabinField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cabin")]
        public FlightPreferencesTypeAircraftCabinsCabin12[] Cabin {
            get {
                return this.cabinField;
            }
            set {
                this.cabinField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightPreferencesTypeAircraftClasses12 {
        private FlightPreferencesTypeAircraftClassesClass12[] classField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Class")]
        public FlightPreferencesTypeAircraftClassesClass12[] Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightPreferencesTypeAircraftSeats12 {
        private FlightPreferencesTypeAircraftSeatsCharacteristic12[] characteristicField;
        
        private FlightPreferencesTypeAircraftSeatsPosition12 positionField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Characteristic")]
        public FlightPreferencesTypeAircraftSeatsCharacteristic12[] Characteristic {
            get {
                return this.characteristicField;
            }
            set {
                this.characteristicField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeAircraftSeatsPosition12 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightPreferencesTypeAircraftRows12 {
        private FlightPreferencesTypeAircraftRowsFeature12[] featureField;

        private FlightPreferencesTypeAircraftRowsNumber12[] numberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public FlightPreferencesTypeAircraftRowsFeature12[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Number")]
        public FlightPreferencesTypeAircraftRowsNumber12[] Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class AircraftFeaturesQueryType12 {
        private AircraftFeaturesQueryTypeFeature12[] featureField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public AircraftFeaturesQueryTypeFeature12[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class AircraftTailNmbrQueryType12 {
        private string[] tailNumberField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TailNumber")]
        public string[] TailNumber {
            get {
                return this.tailNumberField;
            }
            set {
                this.tailNumberField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightPreferencesTypeCharacteristic12 {
        private FlightPreferencesTypeCharacteristicNonStopPreferences12 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences12 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences12 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences12 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences12 redEyePreferencesField;

        private string refsField;

        /// <remarks/>
        public FlightPreferencesTypeCharacteristicNonStopPreferences12 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicDirectPreferences12 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences12 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicAirportChangePreferences12 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicRedEyePreferences12 RedEyePreferences {
            get {
                return this.redEyePreferencesField;
            }
            set {
                this.redEyePreferencesField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class FlightPreferencesTypeWaitListing12 {
        private FlightPreferencesTypeWaitListingWaitListPreferences12 waitListPreferencesField;

        private string refsField;

        /// <remarks/>
        public FlightPreferencesTypeWaitListingWaitListPreferences12 WaitListPreferences {
            get {
                return this.waitListPreferencesField;
            }
            set {
                this.waitListPreferencesField = value;
            }
        }
        
        /// <remarks/>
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
