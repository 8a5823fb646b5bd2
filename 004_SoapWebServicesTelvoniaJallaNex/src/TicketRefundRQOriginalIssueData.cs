namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketRefundRQOriginalIssueData {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktIssueDate;
        
        public string TktIssueTime;
        
        public string IATA;
        
        public TicketRefundRQOriginalIssueDataPseudoCityCode PseudoCityCode;
    }
}
