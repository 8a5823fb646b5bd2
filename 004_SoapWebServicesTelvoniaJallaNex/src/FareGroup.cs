namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareGroup", Namespace="http://eltatra.com/flx/FareSearchRS", IsNullable=false)]
    public partial class FareGroup {
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
        public FareGroupOriginDestination[] OriginDestination;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public FareGroupTravelerGroup[] TravelerGroup;
        
        public CurrencyCodeType31 CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
}
