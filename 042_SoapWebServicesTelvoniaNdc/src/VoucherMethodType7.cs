namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="VoucherMethodType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
[System.Xml.Serialization.XmlRootAttribute("VoucherMethodType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
public class VoucherMethodType7 {
    
    private string numberField;
    
    private VoucherMethodTypeEffectiveExpireDate7 effectiveExpireDateField;
    
    private CurrencyAmountOptType7 remainingValueField;
    
    private string refsField;
    
    public string Number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
    
    public VoucherMethodTypeEffectiveExpireDate7 EffectiveExpireDate {
        get {
            return this.effectiveExpireDateField;
        }
        set {
            this.effectiveExpireDateField = value;
        }
    }
    
    public CurrencyAmountOptType7 RemainingValue {
        get {
            return this.remainingValueField;
        }
        set {
            this.remainingValueField = value;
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
