namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.Credit.Emd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.Credit.Emd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class PaymentCreditEmd {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vendorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string expireDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manualApprovalCode;
    }
}
