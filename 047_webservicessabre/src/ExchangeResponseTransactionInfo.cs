namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class ExchangeResponseTransactionInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public Message1[] Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reservationAutoEndProcessed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservationAutoEndProcessedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reservationAutoRetrieveProcessed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservationAutoRetrieveProcessedSpecified;
    }
}
