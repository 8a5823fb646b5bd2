namespace SoapWebServices.Telvonia.Ndc {
    using Sys = System;
    
    
    /// <remarks/>
    [Sys.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Sys.SerializableAttribute()]
    [Sys.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType42 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
}
