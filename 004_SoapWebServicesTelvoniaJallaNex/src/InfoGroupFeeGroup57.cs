namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class InfoGroupFeeGroup57 {
        
        public CurrencyCode58 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InfoGroupFeeGroupFee57[] Fee;
    }
}
