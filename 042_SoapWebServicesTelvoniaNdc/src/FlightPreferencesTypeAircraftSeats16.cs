using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
public partial class FlightPreferencesTypeAircraftSeats16 {
    
    private FlightPreferencesTypeAircraftSeatsCharacteristic16[] characteristicField;
    
    private FlightPreferencesTypeAircraftSeatsPosition16 positionField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Characteristic")]
    public FlightPreferencesTypeAircraftSeatsCharacteristic16[] Characteristic {
        get {
            return this.characteristicField;
        }
        set {
            this.characteristicField = value;
        }
    }
    
    public FlightPreferencesTypeAircraftSeatsPosition16 Position {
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
}
