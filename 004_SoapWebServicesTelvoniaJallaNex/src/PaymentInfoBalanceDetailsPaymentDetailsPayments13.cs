namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class PaymentInfoBalanceDetailsPaymentDetailsPayments13 {
        
        /// <remarks/>
        public Amount10 Amount;
        
        /// <remarks/>
        public string PaymentReference;
        
        /// <remarks/>
        public string AuthorizationStatus;
        
        /// <remarks/>
        public PaymentInfoBalanceDetailsPaymentDetailsPaymentsPaymentType13 PaymentType;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
    }
}
