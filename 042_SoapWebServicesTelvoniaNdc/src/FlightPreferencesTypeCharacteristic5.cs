namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class FlightPreferencesTypeCharacteristic5 {
        
        private FlightPreferencesTypeCharacteristicNonStopPreferences5 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences5 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences5 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences5 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences5 redEyePreferencesField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicNonStopPreferences5 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicDirectPreferences5 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences5 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicAirportChangePreferences5 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicRedEyePreferences5 RedEyePreferences {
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
}
