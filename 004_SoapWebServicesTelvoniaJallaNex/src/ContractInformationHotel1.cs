namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class ContractInformationHotel1 {
        
        public string CorpID;
        
        public string CompanyCode;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }
}
