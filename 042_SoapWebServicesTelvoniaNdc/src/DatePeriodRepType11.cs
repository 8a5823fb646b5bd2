using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DatePeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("DatePeriodRepType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
public class DatePeriodRepType11 {
    
    private System.DateTime effectiveField;
    
    private bool effectiveFieldSpecified;
    
    private System.DateTime expirationField;
    
    private bool expirationFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Effective {
        get {
            return this.effectiveField;
        }
        set {
            this.effectiveField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveSpecified {
        get {
            return this.effectiveFieldSpecified;
        }
        set {
            this.effectiveFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Expiration {
        get {
            return this.expirationField;
        }
        set {
            this.expirationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpirationSpecified {
        get {
            return this.expirationFieldSpecified;
        }
        set {
            this.expirationFieldSpecified = value;
        }
    }
}
