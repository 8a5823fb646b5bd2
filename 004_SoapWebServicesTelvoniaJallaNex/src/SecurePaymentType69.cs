namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SecurePaymentType69 {
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType69[] PaymentMethodCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType69[] PaymentProcessingDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType69[] PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType69[] PaymentSupportedMethods;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentMethodCriteriaType69 {
        
        public PaymentCardCriteriaType69 PaymentCardCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType69 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardCriteriaType69 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber;
        
        public SecurePaymentAuthenticationVersionType69 SecurePaymentAuthenticationVersion;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SecurePaymentAuthenticationVersionType69 {
        
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;
        
        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentProcessingDetailsType69 {
        
        public AmountType69 Amount;
        
        public OfferAssociationType69 OfferAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType69 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        public PaymentMethodType269 PaymentMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AmountType69 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}
