namespace SoapWebServices.Telvonia.JallaNex {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=true)]
    public class RequestForCarLocation102 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public string Category;
        
        /// <remarks/>
        public string Number;
    }
}
