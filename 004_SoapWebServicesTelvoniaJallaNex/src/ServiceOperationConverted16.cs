namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public class ServiceOperationConverted16 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceOperationConvertedType16 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AppliedTo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Input;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Result;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Actual;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
