using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="GroupFarePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("GroupFarePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public partial class GroupFarePreferencesType16 {
    
    private GroupFarePreferencesTypeGroupFare16[] groupFareField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("GroupFare")]
    public GroupFarePreferencesTypeGroupFare16[] GroupFare {
        get {
            return this.groupFareField;
        }
        set {
            this.groupFareField = value;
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
