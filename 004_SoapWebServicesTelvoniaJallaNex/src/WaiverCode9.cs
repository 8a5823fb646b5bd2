namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("WaiverCode", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable=false)]
    public partial class WaiverCode9 {
    }
}
