namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BasicCreditCardType69 {
        
        public string CCCode;
        
        public string CCNumber;
        
        public BasicCreditCardTypeCCExpiration69 CCExpiration;
    }
}
