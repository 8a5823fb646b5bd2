namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Options.ExchangeEmd.EmdToEtktExchange", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Options.ExchangeEmd.EmdToEtktExchange", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class OptionsExchangeEmdEmdToEtktExchange {
        
        public OptionsExchangeEmdEmdToEtktExchangeCommission Commission;
        
        public ExchangeConfirmationPaymentEmd Payment;
        
        public bool InhibitRefundableBalance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InhibitRefundableBalanceSpecified;
        
        public bool AllowDuplicateDocument;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowDuplicateDocumentSpecified;
        
        public string TravellerName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool endTransaction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endTransactionSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool endTransactionAndRetrieve;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endTransactionAndRetrieveSpecified;
    }
}
