namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    public enum DiagnosticLevels2 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
