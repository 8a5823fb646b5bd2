namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class OrderPaymentFormTypeMethod3 {
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount3))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash3))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check3))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill3))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption6))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder3))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other3))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard3))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher3))]
        public object Item;
    }
}
