namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class Payment {
        
        public AmountCurrency Amount;
        
        public string Remarks;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vendorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }
}
