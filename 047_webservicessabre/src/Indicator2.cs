namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Indicator", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.SerializableAttribute()]
    public enum Indicator2 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
}
