namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01")]
    public enum CountryAlpha3CodeList {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
