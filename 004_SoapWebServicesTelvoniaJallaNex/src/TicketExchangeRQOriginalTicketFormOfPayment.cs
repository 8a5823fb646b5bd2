namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public partial class TicketExchangeRQOriginalTicketFormOfPayment {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public TicketExchangeRQOriginalTicketFormOfPaymentCreditCard[] CreditCard;
        
        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public TicketExchangeRQOriginalTicketFormOfPaymentOther[] Other;
    }
}
