namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class OrdChangeParamsTypeRefundFOP_Preference7 {
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount7))]
        [System.Xml.Serialization.XmlElementAttribute("CarrierCredit", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash7))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check7))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard7))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher7))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OriginalFOP_Ind;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalFOP_IndSpecified;
    }
}
