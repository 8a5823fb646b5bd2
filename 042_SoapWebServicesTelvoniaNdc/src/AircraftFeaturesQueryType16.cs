using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public partial class AircraftFeaturesQueryType16 {
    
    private AircraftFeaturesQueryTypeFeature16[] featureField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Feature")]
    public AircraftFeaturesQueryTypeFeature16[] Feature {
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
}
