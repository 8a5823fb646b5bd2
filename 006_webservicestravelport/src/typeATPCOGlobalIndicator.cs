namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    public enum typeATPCOGlobalIndicator {
        
        /// <remarks/>
        AtlanticSouthwest,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RW")]
        RoundTheWorld,
    }
}
