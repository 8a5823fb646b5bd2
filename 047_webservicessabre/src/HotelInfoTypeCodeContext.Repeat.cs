namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    public enum HotelInfoTypeCodeContext {
        
        /// <remarks/>
        SABRE,
        
        /// <remarks/>
        GLOBAL,
    }
}
