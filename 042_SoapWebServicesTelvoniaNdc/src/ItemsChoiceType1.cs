namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        OfferItemID,
        
        /// <remarks/>
        OrderItemID,
    }
}
