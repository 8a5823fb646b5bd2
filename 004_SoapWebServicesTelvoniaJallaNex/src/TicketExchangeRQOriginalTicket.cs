namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public partial class TicketExchangeRQOriginalTicket {
        
        [System.Xml.Serialization.XmlElementAttribute("Ticket")]
        public TicketExchangeRQOriginalTicketTicket[] Ticket;
        
        public TicketExchangeRQOriginalTicketFormOfPayment FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktIssueDate;
        
        public string IATA;
        
        public string OriginalIssuePlace;
        
        public TicketExchangeRQOriginalTicketFareData FareData;
        
        public TicketExchangeRQOriginalTicketCommission Commission;
    }
}
