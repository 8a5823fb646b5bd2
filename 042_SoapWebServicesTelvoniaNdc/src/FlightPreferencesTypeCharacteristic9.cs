namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightPreferencesTypeCharacteristic9 {
        private FlightPreferencesTypeCharacteristicNonStopPreferences9 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences9 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences9 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences9 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences9 redEyePreferencesField;
        
        private string refsField;
        
        
        public FlightPreferencesTypeCharacteristicNonStopPreferences9 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicDirectPreferences9 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicOvernightStopPreferences9 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicAirportChangePreferences9 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicRedEyePreferences9 RedEyePreferences {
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
