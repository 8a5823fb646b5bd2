namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("MarketExclusions", Namespace="http://eltatra.com/flx/ProfileReplaceRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class MarketExclusions1 {
        
        public string OriginMarket;
        
        public string DestinationMarket;
    }
}
