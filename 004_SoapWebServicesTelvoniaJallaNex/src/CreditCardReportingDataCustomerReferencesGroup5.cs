namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class CreditCardReportingDataCustomerReferencesGroup5 {
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardReportingDataCustomerReferencesGroupCustomerReference5[] CustomerReference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfficeNumber;
    }
}
