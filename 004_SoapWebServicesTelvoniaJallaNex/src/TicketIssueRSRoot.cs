namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public partial class TicketIssueRS {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketImage")]
        public TicketImage33[] TicketImage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
}
