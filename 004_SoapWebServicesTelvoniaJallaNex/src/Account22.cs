namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Account", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public class Account22 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
