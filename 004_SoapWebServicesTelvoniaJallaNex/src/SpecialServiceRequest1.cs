namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialServiceRequest", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class SpecialServiceRequest1 {
        
        public string ElementNumber;
        
        public string AirlineCode;
        
        public string SSRCode;
        
        public string ActionCode;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TravelerElementNumber", IsNullable=false)]
        public TravelerElementNumber21[] Association;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber10[] SegmentElementNumber;
        
        public string Text;
    }
}
