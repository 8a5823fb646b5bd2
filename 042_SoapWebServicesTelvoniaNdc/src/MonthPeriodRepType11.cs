using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MonthPeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("MonthPeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
public class MonthPeriodRepType11 {
    
    private MonthRepType11 effectiveField;
    
    private MonthRepType11 expirationField;
    
    public MonthRepType11 Effective {
        get {
            return this.effectiveField;
        }
        set {
            this.effectiveField = value;
        }
    }
    
    public MonthRepType11 Expiration {
        get {
            return this.expirationField;
        }
        set {
            this.expirationField = value;
        }
    }
}
