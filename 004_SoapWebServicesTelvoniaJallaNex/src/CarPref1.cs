namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("CarPref", Namespace="http://eltatra.com/flx/ProfileReplaceRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class CarPref1 {
        
        [global::System.Xml.Serialization.XmlElementAttribute("BasicPreference")]
        public CarPrefBasicPreference2[] BasicPreference;
        
        [global::System.Xml.Serialization.XmlElementAttribute("MarketPreference")]
        public CarPrefMarketPreference1[] MarketPreference;
    }
}
