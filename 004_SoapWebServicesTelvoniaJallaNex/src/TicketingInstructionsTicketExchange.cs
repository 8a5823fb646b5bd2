namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public partial class TicketingInstructionsTicketExchange
    {
        /// <remarks/>
        public TravelerIDRef TravelerIDRef;

        /// <remarks/>
        public SegmentIDRef152 SegmentIDRef;

        /// <remarks/>
        public TicketingInstructionsTicketExchangeCommissionGroup CommissionGroup;

        /// <remarks/>
        public TicketingInstructionsTicketExchangePaymentGroup PaymentGroup;

        /// <remarks/>
        public DocumentIssueType OriginalDocument;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExchangeForDocument")]
        public TicketingInstructionsTicketExchangeExchangeForDocument[] ExchangeForDocument;

        /// <remarks/>
        public Amount24 Amount;

        /// <remarks/>
        public BaseAmount1 BaseAmount;

        /// <remarks/>
        public TaxAmount1 TaxAmount;

        /// <remarks/>
        public string PenaltyAmount;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketingInstructionsTicketExchangeType Type;
    }
}
