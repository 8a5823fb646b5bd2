namespace SoapWebServices.Telvonia.JallaNex{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public enum RestrictionsAdvance6 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
        // the names below are used by callers in this tree
        Item0 = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public enum RestrictionsMaximumStay6 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
        // the names below are used by callers in this tree
        Item0 = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public enum RestrictionsMinimumStay6 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
        // the names below are used by callers in this tree
        Item0 = 2,
    }
}
