namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    public partial class FareSearchRQ {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDs")]
        public FareSearchRQTravelerIDs[] TravelerIDs;
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
        public OriginDestination4[] OriginDestination;
        
        public PricingInfo PricingInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandedFareSupport;
    }
}
