namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("GeneralRemark", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class GeneralRemark {
        
        public string ElementNumber;
        
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RemarkIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentSignature;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordTime;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
