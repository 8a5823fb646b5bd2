namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
public class OrderPaymentFormTypeMethod7 {
    
    private object itemField;
    
    [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount7))]
    [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash7))]
    [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check7))]
    [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill7))]
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption14))]
    [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder7))]
    [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other7))]
    [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard7))]
    [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher7))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
