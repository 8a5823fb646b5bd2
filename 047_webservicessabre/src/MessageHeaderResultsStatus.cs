namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public enum MessageHeaderResultsStatus {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
