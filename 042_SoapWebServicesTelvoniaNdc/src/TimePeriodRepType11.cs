using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TimePeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("TimePeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
public class TimePeriodRepType11 {
    
    private string effectiveField;
    
    private string expirationField;
    
    public string Effective {
        get {
            return this.effectiveField;
        }
        set {
            this.effectiveField = value;
        }
    }
    
    public string Expiration {
        get {
            return this.expirationField;
        }
        set {
            this.expirationField = value;
        }
    }
}
