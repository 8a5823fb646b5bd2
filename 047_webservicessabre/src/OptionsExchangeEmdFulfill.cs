namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Options.ExchangeEmd.Fulfill", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Options.ExchangeEmd.Fulfill", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class OptionsExchangeEmdFulfill {
        
        public OptionsExchangeEmdFulfillCommission Commission;
        
        public ExchangeConfirmationPaymentEmd Payment;
        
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
