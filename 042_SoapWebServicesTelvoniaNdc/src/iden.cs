namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/tc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/tc", IsNullable=false)]
    public partial class iden {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string u;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string p;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pseudocity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agtpwd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agy;    }
}
