namespace SoapWebServices.Telvonia.Ndc;

using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public partial class CouponInfoTypeFiledFeeInfo1 {
    
    private CurrencyAmountOptType1 amountField;
    
    private decimal bSR_RateField;
    
    private bool bSR_RateFieldSpecified;
    
    public CurrencyAmountOptType1 Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal BSR_Rate {
        get {
            return this.bSR_RateField;
        }
        set {
            this.bSR_RateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BSR_RateSpecified {
        get {
            return this.bSR_RateFieldSpecified;
        }
        set {
            this.bSR_RateFieldSpecified = value;
        }
    }
}
