namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType102 {
        
        /// <remarks/>
        Countries,
        
        /// <remarks/>
        Entities,
        
        /// <remarks/>
        Tax,
        
        /// <remarks/>
        Territories,
    }
}
