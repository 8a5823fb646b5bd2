using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("Other", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
public partial class Other17 {
    
    private Remarks17 remarksField;
    
    public Remarks17 Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }
}
