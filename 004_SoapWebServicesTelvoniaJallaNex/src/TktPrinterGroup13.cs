namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TktPrinterGroup", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TktPrinterGroup", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class TktPrinterGroup13 {
    }
}
