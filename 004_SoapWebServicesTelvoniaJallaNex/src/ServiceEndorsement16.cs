namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public class ServiceEndorsement16 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceEndorsementType14 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
