namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class TktBillingAndDeliveryDataType14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public FormOfPayment14[] FormOfPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressGroup")]
        public TktBillingAndDeliveryDataTypeAddressGroup14[] AddressGroup;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=false)]
    public class FormOfPayment14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public FormOfPaymentCreditCard14[] CreditCard;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public FormOfPaymentOther14[] Other;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber14[] TravelerElementNumber;
        
        /// <remarks/>
        public CertificateNumber14 CertificateNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public class FormOfPaymentCreditCard14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode14))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType134[] ItemsElementName;
        
        /// <remarks/>
        public FormOfPaymentCreditCardCCExpiration14 CCExpiration;
        
        /// <remarks/>
        public FormOfPaymentCreditCardPaymentPlanInfo14 PaymentPlanInfo;
        
        /// <remarks/>
        public ExtendedPayment14 ExtendedPayment;
        
        /// <remarks/>
        public FormOfPaymentCreditCardReportingData14 ReportingData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType14[] Items1ElementName;
        
        /// <remarks/>
        public FormOfPaymentCreditCardApprovalCode14 ApprovalCode;
        
        /// <remarks/>
        public CCAddressGroup14 CCAddressGroup;
        
        /// <remarks/>
        public FormOfPaymentCreditCardAuthorizationData14 AuthorizationData;
        
        /// <remarks/>
        public Authorization14 Authorization;
        
        /// <remarks/>
        public FormOfPaymentCreditCardTotalCharge14 TotalCharge;
        
        /// <remarks/>
        public string RequestID;
        
        /// <remarks/>
        public PaymentProcessingSummary14 PaymentProcessingSummary;
        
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
