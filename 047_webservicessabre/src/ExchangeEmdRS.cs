namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class ExchangeEmdRS {
        
        public HeaderRS Header;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ExchangeDocument", IsNullable=false)]
        public TicketDocumentEMDOriginal[] ExchangeDocuments;
        
        public ExchangeEmdRSNewDocuments NewDocuments;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AirExtra", IsNullable=false)]
        public TicketDocumentEMDAirExtra[] NewAirExtras;
        
        public string PriceQuote;
        
        public ExchangePriceComparisonEMD PriceComparison;
        
        public ExchangeEmdResponseTransactionInfo TransactionInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic3[] Diagnostic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
    }
}
