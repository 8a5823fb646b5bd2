namespace SoapWebServices.Telvonia.JallaNex {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicCreditCardType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=true)]
    public class BasicCreditCardType102 {
        
        /// <remarks/>
        public string CCCode;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public BasicCreditCardTypeCCExpiration102 CCExpiration;
    }
}
