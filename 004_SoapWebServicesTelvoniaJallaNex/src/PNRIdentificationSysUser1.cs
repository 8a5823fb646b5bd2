namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class PNRIdentificationSysUser1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string title;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string password;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string active;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validateagencies;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string trusted;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pccprefix;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
