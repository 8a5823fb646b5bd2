namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CreditCardCCCode8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
