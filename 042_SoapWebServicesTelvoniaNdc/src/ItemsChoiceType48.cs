namespace SoapWebServices.Telvonia.Ndc {
    using Sys = System;
    
    
    /// <remarks/>
    [Sys.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Sys.SerializableAttribute()]
    [Sys.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OfferPriceRS", IncludeInSchema = false)]
    public enum ItemsChoiceType48 {
        
        /// <remarks/>
        MaximumQuantity,
        
        /// <remarks/>
        MinimumQuantity,
    }
}
