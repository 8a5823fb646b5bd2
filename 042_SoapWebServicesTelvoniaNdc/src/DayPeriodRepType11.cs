using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DayPeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("DayPeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
public class DayPeriodRepType11 {
    
    private DayRepType11 effectiveField;
    
    private DayRepType11 expirationField;
    
    public DayRepType11 Effective {
        get {
            return this.effectiveField;
        }
        set {
            this.effectiveField = value;
        }
    }
    
    public DayRepType11 Expiration {
        get {
            return this.expirationField;
        }
        set {
            this.expirationField = value;
        }
    }
}
