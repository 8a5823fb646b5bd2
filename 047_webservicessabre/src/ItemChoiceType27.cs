namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType27 {
        
        /// <remarks/>
        Amount,
        
        /// <remarks/>
        MaxAmount,
    }
}
