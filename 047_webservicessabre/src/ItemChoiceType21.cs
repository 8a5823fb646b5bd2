namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType21 {
        
        /// <remarks/>
        CityName,
        
        /// <remarks/>
        Country,
        
        /// <remarks/>
        StateCountyProv,
    }
}
