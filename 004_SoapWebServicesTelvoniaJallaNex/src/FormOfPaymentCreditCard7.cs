namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class FormOfPaymentCreditCard7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode7))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType109[] ItemsElementName;
        
        /// <remarks/>
        public FormOfPaymentCreditCardCCExpiration7 CCExpiration;
        
        /// <remarks/>
        public FormOfPaymentCreditCardPaymentPlanInfo7 PaymentPlanInfo;
        
        /// <remarks/>
        public ExtendedPayment7 ExtendedPayment;
        
        /// <remarks/>
        public FormOfPaymentCreditCardReportingData7 ReportingData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType7[] Items1ElementName;
        
        /// <remarks/>
        public FormOfPaymentCreditCardApprovalCode7 ApprovalCode;
        
        /// <remarks/>
        public CCAddressGroup7 CCAddressGroup;
        
        /// <remarks/>
        public FormOfPaymentCreditCardAuthorizationData7 AuthorizationData;
        
        /// <remarks/>
        public Authorization7 Authorization;
        
        /// <remarks/>
        public FormOfPaymentCreditCardTotalCharge7 TotalCharge;
        
        /// <remarks/>
        public string RequestID;
        
        /// <remarks/>
        public PaymentProcessingSummary7 PaymentProcessingSummary;
        
        /// <remarks/>
        public string POSTerminalLocation;
        
        /// <remarks/>
        public string TrackID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string PartialAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ActualAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
}
