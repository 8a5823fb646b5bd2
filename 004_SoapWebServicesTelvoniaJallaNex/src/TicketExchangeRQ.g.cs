namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public partial class TicketExchangeRQ {
        
        public TicketExchangeRQRecordLocator RecordLocator;
        
        public TicketExchangeRQTraveler Traveler;
        
        public TicketExchangeRQOriginalTicket OriginalTicket;
        
        [System.Xml.Serialization.XmlElementAttribute("StoredFareReq", typeof(TicketExchangeRQStoredFareReq))]
        public object Item;
        
        public TicketExchangeRQChangeFee ChangeFee;
        
        public TicketExchangeRQResidualValues ResidualValues;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }
}
