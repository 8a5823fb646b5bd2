namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/tc")]
    public partial class TransactionControlTC {
        
        /// <remarks/>
        public iden iden;
        
        /// <remarks/>
        public agent agent;
        
        /// <remarks/>
        public string trace;
        
        /// <remarks/>
        public script script;    }
}
