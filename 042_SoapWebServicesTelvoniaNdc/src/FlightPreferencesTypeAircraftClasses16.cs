using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
public partial class FlightPreferencesTypeAircraftClasses16 {
    
    private FlightPreferencesTypeAircraftClassesClass16[] classField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Class")]
    public FlightPreferencesTypeAircraftClassesClass16[] Class {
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
}
