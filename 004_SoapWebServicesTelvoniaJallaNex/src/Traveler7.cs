namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Traveler", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Traveler7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        public TravelerTravelerName7 TravelerName;
        
        public TravelerInfant7 Infant;
        
        public string ElementNumber;
    }
}
