using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="YearPeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("YearPeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
public class YearPeriodRepType11 {
    
    private string effectiveField;
    
    private string expirationField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
    public string Effective {
        get {
            return this.effectiveField;
        }
        set {
            this.effectiveField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
    public string Expiration {
        get {
            return this.expirationField;
        }
        set {
            this.expirationField = value;
        }
    }
}
