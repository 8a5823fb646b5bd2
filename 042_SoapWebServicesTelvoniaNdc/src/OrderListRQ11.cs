namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class TransferPreferencesTypePricing11 {
        
        private bool connectionPricingIndField;
        
        private bool connectionPricingIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectionPricingInd {
            get {
                return this.connectionPricingIndField;
            }
            set {
                this.connectionPricingIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionPricingIndSpecified {
            get {
                return this.connectionPricingIndFieldSpecified;
            }
            set {
                this.connectionPricingIndFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelTimePreferencesType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelTimePreferencesType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class TravelTimePreferencesType11 {
        
        private decimal timeAmountField;
        
        private string applicationField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string uOMField;
        
        private string refsField;
        
        public decimal TimeAmount {
            get {
                return this.timeAmountField;
            }
            set {
                this.timeAmountField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelDistancePreferencesType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelDistancePreferencesType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class TravelDistancePreferencesType11 {
        
        private decimal distanceAmountField;
        
        private string applicationField;
        
        private string uOMField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        public decimal DistanceAmount {
            get {
                return this.distanceAmountField;
            }
            set {
                this.distanceAmountField = value;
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
        
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class FltSegmentMaxTimePreferencesType11 {
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTime11 maxFlightTimeField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        public FltSegmentMaxTimePreferencesTypeMaxFlightTime11 MaxFlightTime {
            get {
                return this.maxFlightTimeField;
            }
            set {
                this.maxFlightTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class FltSegmentMaxTimePreferencesTypeMaxFlightTime11 {
        
        private decimal timeAmountField;
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM11 uOMField;
        
        public decimal TimeAmount {
            get {
                return this.timeAmountField;
            }
            set {
                this.timeAmountField = value;
            }
        }
        
        public FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM11 UOM {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightPreferencesType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightPreferencesType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class FlightPreferencesType11 {
        
        private FlightPreferencesTypeAircraft11 aircraftField;
        
        private FlightPreferencesTypeCharacteristic11 characteristicField;
        
        private FlightPreferencesTypeWaitListing11 waitListingField;
        
        private string refsField;
        
        public FlightPreferencesTypeAircraft11 Aircraft {
            get {
                return this.aircraftField;
            }
            set {
                this.aircraftField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristic11 Characteristic {
            get {
                return this.characteristicField;
            }
            set {
                this.characteristicField = value;
            }
        }
        
        public FlightPreferencesTypeWaitListing11 WaitListing {
            get {
                return this.waitListingField;
            }
            set {
                this.waitListingField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class FlightPreferencesTypeAircraft11 {
        
        private FlightPreferencesTypeAircraftEquipment11 equipmentField;
        
        private object itemField;
        
        private FlightPreferencesTypeAircraftSeats11 seatsField;
        
        private FlightPreferencesTypeAircraftRows11 rowsField;
        
        private AircraftFeaturesQueryType11 featuresField;
        
        private AircraftTailNmbrQueryType11 tailNumbersField;
        
        private string refsField;
        
        public FlightPreferencesTypeAircraftEquipment11 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins11))]
        [System.Xml.Serialization.XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses11))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftSeats11 Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftRows11 Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        public AircraftFeaturesQueryType11 Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        public AircraftTailNmbrQueryType11 TailNumbers {
            get {
                return this.tailNumbersField;
            }
            set {
                this.tailNumbersField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCodeQueryType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftCodeQueryType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class AircraftCodeQueryType11 {
        
        private AircraftCode11[] aircraftCodeField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AircraftCode")]
        public AircraftCode11[] AircraftCode {
            get {
                return this.aircraftCodeField;
            }
            set {
                this.aircraftCodeField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class FlightPreferencesTypeAircraftCabins11 {
        
        private FlightPreferencesTypeAircraftCabinsCabin11[] cabinField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Cabin")]
        public FlightPreferencesTypeAircraftCabinsCabin11[] Cabin {
            get {
                return this.cabinField;
            }
            set {
                this.cabinField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class FlightPreferencesTypeAircraftClasses11 {
        
        private FlightPreferencesTypeAircraftClassesClass11[] classField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Class")]
        public FlightPreferencesTypeAircraftClassesClass11[] Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class FlightPreferencesTypeAircraftSeats11 {
        
        private FlightPreferencesTypeAircraftSeatsCharacteristic11[] characteristicField;
        
        private FlightPreferencesTypeAircraftSeatsPosition11 positionField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Characteristic")]
        public FlightPreferencesTypeAircraftSeatsCharacteristic11[] Characteristic {
            get {
                return this.characteristicField;
            }
            set {
                this.characteristicField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftSeatsPosition11 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class FlightPreferencesTypeAircraftRows11 {
        
        private FlightPreferencesTypeAircraftRowsFeature11[] featureField;
        
        private FlightPreferencesTypeAircraftRowsNumber11[] numberField;
        
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public FlightPreferencesTypeAircraftRowsFeature11[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Number")]
        public FlightPreferencesTypeAircraftRowsNumber11[] Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class AircraftFeaturesQueryType11 {
        
        private AircraftFeaturesQueryTypeFeature11[] featureField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public AircraftFeaturesQueryTypeFeature11[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class AircraftTailNmbrQueryType11 {
        
        private string[] tailNumberField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("TailNumber")]
        public string[] TailNumber {
            get {
                return this.tailNumberField;
            }
            set {
                this.tailNumberField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class FlightPreferencesTypeCharacteristic11 {
        
        private FlightPreferencesTypeCharacteristicNonStopPreferences11 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences11 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences11 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences11 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences11 redEyePreferencesField;
        
        private string refsField;
        
        public FlightPreferencesTypeCharacteristicNonStopPreferences11 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicDirectPreferences11 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences11 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicAirportChangePreferences11 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicRedEyePreferences11 RedEyePreferences {
            get {
                return this.redEyePreferencesField;
            }
            set {
                this.redEyePreferencesField = value;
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
