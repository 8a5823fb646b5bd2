namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class TicketImageRS {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketImage")]
        public TicketImage11[] TicketImage;
        
        public TicketImageRSTicketGroup TicketGroup;
        
        public TicketImageRSDocumentGroup DocumentGroup;
        
        public string PNR;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
}
