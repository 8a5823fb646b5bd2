using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public partial class AircraftTailNmbrQueryType16 {
    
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
}
