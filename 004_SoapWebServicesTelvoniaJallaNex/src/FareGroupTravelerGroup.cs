namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    public partial class FareGroupTravelerGroup {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public FareGroupTravelerGroupTravelerIDRef[] TravelerIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("Price", typeof(Price))]
        public object Item;
        
        public FareGroupTravelerGroupFareRules FareRules;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeRequested;
    }
}
