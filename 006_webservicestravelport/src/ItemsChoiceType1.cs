namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        TCRNumber,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v53_0:Name")]
        Name,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v53_0:TicketNumber")]
        TicketNumber,
    }
}
