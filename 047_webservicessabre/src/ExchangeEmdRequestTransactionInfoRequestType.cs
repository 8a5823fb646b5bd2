namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.SerializableAttribute()]
    public enum ExchangeEmdRequestTransactionInfoRequestType {
        
        /// <remarks/>
        PriceComparison,
        
        /// <remarks/>
        Fulfill,
        
        /// <remarks/>
        EtktToEmdExchange,
        
        /// <remarks/>
        EmdToEtktExchange,
        
        /// <remarks/>
        EmdToEtktPriceComparison,
    }
}
