namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
public class PaymentRulesNoticeType: TrxProcessObjectBaseType {
    private PaymentRulesNoticeTypeFormOfPayment formOfPaymentField;
    
    /// <remarks/>
    public PaymentRulesNoticeTypeFormOfPayment FormOfPayment {
        get {
            return this.formOfPaymentField;
        }
        set {
            this.formOfPaymentField = value;
        }
    }
}
