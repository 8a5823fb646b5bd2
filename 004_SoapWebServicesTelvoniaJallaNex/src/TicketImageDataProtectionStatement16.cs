namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageDataProtectionStatement16 {
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public TicketImageDataProtectionStatementURL16[] URL;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public TicketImageDataProtectionStatementText16[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;
    }
}
