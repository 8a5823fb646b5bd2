namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        Loyalty,
        
        /// <remarks/>
        LoyaltySubGrp,
        
        /// <remarks/>
        LoyaltySummary,
    }
}
