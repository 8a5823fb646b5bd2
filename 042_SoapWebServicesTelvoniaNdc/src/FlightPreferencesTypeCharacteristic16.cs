using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
public partial class FlightPreferencesTypeCharacteristic16 {
    
    private FlightPreferencesTypeCharacteristicNonStopPreferences16 nonStopPreferencesField;
    
    private FlightPreferencesTypeCharacteristicDirectPreferences16 directPreferencesField;
    
    private FlightPreferencesTypeCharacteristicOvernightStopPreferences16 overnightStopPreferencesField;
    
    private FlightPreferencesTypeCharacteristicAirportChangePreferences16 airportChangePreferencesField;
    
    private FlightPreferencesTypeCharacteristicRedEyePreferences16 redEyePreferencesField;
    
    private string refsField;
    
    public FlightPreferencesTypeCharacteristicNonStopPreferences16 NonStopPreferences {
        get {
            return this.nonStopPreferencesField;
        }
        set {
            this.nonStopPreferencesField = value;
        }
    }
    
    public FlightPreferencesTypeCharacteristicDirectPreferences16 DirectPreferences {
        get {
            return this.directPreferencesField;
        }
        set {
            this.directPreferencesField = value;
        }
    }
    
    public FlightPreferencesTypeCharacteristicOvernightStopPreferences16 OvernightStopPreferences {
        get {
            return this.overnightStopPreferencesField;
        }
        set {
            this.overnightStopPreferencesField = value;
        }
    }
    
    public FlightPreferencesTypeCharacteristicAirportChangePreferences16 AirportChangePreferences {
        get {
            return this.airportChangePreferencesField;
        }
        set {
            this.airportChangePreferencesField = value;
        }
    }
    
    public FlightPreferencesTypeCharacteristicRedEyePreferences16 RedEyePreferences {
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
