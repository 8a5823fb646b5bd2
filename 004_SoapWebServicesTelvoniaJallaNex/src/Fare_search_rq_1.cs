namespace SoapWebServices.Telvonia.JallaNex{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum RestrictionsAdvance5 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
        // the names below are used by callers in this tree
        No_advance_purchase_requirement = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum RestrictionsMaximumStay5 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
        // the names below are used by callers in this tree
        No_maximum_stay_requirement = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum RestrictionsMinimumStay5 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
        // the names below are used by callers in this tree
        No_minimum_stay_requirement = 2,
    }
}
