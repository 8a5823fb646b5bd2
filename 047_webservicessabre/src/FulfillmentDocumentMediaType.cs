namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.SerializableAttribute()]
    public enum FulfillmentDocumentMediaType {
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        P,
    }
}
