namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class CreditCardReportingDataAccountNumber5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
