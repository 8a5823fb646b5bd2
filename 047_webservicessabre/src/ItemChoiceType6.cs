namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/pd/v3_5", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType6 {
        
        /// <remarks/>
        Card,
        
        /// <remarks/>
        NumberOrDetail,
        
        /// <remarks/>
        Virtual,
    }
}
