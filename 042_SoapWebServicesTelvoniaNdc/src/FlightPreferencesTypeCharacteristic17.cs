namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class FlightPreferencesTypeCharacteristic17 {
        
        private FlightPreferencesTypeCharacteristicNonStopPreferences17 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences17 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences17 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences17 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences17 redEyePreferencesField;
        
        private string refsField;
        
        public FlightPreferencesTypeCharacteristicNonStopPreferences17 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicDirectPreferences17 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences17 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicAirportChangePreferences17 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicRedEyePreferences17 RedEyePreferences {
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
