namespace webservices.riksbank {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://swea.riksbank.se/xsd")]
    [System.SerializableAttribute()]
    public enum LanguageType {
        
        /// <remarks/>
        en,
        
        /// <remarks/>
        sv,
    }
}
