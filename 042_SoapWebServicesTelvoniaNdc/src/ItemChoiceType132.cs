namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IncludeInSchema=false)]
    public enum ItemChoiceType132 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
}
