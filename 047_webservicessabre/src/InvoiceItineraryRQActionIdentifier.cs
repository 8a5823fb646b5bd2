namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [System.SerializableAttribute()]
    public enum InvoiceItineraryRQActionIdentifier {
        
        /// <remarks/>
        DIN,
        
        /// <remarks/>
        DIT,
    }
}
