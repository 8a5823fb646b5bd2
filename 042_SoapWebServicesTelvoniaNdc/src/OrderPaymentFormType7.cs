namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderPaymentFormType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
[System.Xml.Serialization.XmlRootAttribute("OrderPaymentFormType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
public class OrderPaymentFormType7 {
    
    private string typeField;
    
    private OrderPaymentFormTypeMethod7 methodField;
    
    private SimpleCurrencyPriceType7 amountField;
    
    private OrderPaymentFormTypePayer7 payerField;
    
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    public OrderPaymentFormTypeMethod7 Method {
        get {
            return this.methodField;
        }
        set {
            this.methodField = value;
        }
    }
    
    public SimpleCurrencyPriceType7 Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    public OrderPaymentFormTypePayer7 Payer {
        get {
            return this.payerField;
        }
        set {
            this.payerField = value;
        }
    }
}
