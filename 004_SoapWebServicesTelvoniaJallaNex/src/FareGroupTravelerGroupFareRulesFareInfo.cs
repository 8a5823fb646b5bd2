namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    public partial class FareGroupTravelerGroupFareRulesFareInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public FareGroupTravelerGroupFareRulesFareInfoRelatedSegment[] RelatedSegment;
        
        public FareGroupTravelerGroupFareRulesFareInfoFareBasisCode FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareRefKey;
    }
}
