namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class FormOfPayment7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public FormOfPaymentCreditCard7[] CreditCard;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public FormOfPaymentOther7[] Other;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber7[] TravelerElementNumber;
        
        /// <remarks/>
        public CertificateNumber7 CertificateNumber;
    }
}
