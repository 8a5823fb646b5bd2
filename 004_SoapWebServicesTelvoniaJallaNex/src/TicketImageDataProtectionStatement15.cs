namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageDataProtectionStatement15 {
        
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public TicketImageDataProtectionStatementURL15[] URL;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public TicketImageDataProtectionStatementText15[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageDataProtectionStatementURL15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }
}
