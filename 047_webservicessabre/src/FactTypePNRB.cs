namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FactType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.SerializableAttribute()]
    public enum FactTypePNRB {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        H,
    }
}
