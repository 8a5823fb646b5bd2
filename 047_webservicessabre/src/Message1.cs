namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Message", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Message", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class Message1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageType1 type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
