namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("MarketApplication", Namespace="http://eltatra.com/flx/ProfileReplaceRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class MarketApplication1 {
        
        public string OriginMarket;
        
        public string DestinationMarket;
        
        [global::System.Xml.Serialization.XmlElementAttribute("MarketExclusions")]
        public MarketExclusions1[] MarketExclusions;
    }
}
