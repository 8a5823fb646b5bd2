namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_11", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType19 {
        
        /// <remarks/>
        Content,
        
        /// <remarks/>
        Id,
    }
}
