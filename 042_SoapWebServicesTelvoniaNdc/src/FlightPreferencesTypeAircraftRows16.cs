using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
public partial class FlightPreferencesTypeAircraftRows16 {
    
    private FlightPreferencesTypeAircraftRowsFeature16[] featureField;
    
    private FlightPreferencesTypeAircraftRowsNumber16[] numberField;
    
    [System.Xml.Serialization.XmlElementAttribute("Feature")]
    public FlightPreferencesTypeAircraftRowsFeature16[] Feature {
        get {
            return this.featureField;
        }
        set {
            this.featureField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Number")]
    public FlightPreferencesTypeAircraftRowsNumber16[] Number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}
}
