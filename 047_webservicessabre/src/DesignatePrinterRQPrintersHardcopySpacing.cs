namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public enum DesignatePrinterRQPrintersHardcopySpacing {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
