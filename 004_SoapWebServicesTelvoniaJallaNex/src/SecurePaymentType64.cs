namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("SecurePaymentType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class SecurePaymentType64 {
        
        [XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType64[] PaymentMethodCriteria;
        
        [XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType64[] PaymentProcessingDetails;
        
        [XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType64[] PaymentProcessingSummary;
        
        [XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType64[] PaymentSupportedMethods;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class PaymentMethodCriteriaType64 {
        
        public PaymentCardCriteriaType64 PaymentCardCriteria;
        
        [XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType64 PaymentInstrumentOwnershipCode;
        
        [XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        [XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class PaymentCardCriteriaType64 {
        
        [XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        [XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        [XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        [XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public SecurePaymentAuthenticationVersionType64 SecurePaymentAuthenticationVersion;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class SecurePaymentAuthenticationVersionType64 {
        
        [XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;
        
        [XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class PaymentProcessingDetailsType64 {
        
        public AmountType64 Amount;
        
        public OfferAssociationType64 OfferAssociation;
        
        [XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType64 PaymentInstrumentOwnershipCode;
        
        [XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        public PaymentMethodType264 PaymentMethod;
        
        [XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        [XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("AmountType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class AmountType64 {
        
        [XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("OfferAssociationType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class OfferAssociationType64 {
        
        [XmlElementAttribute("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID;
        
        [XmlElementAttribute(DataType="token")]
        public string OfferRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("PaymentMethodType2", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class PaymentMethodType264 {
        
        public PaymentCard3Type64 PaymentCard;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("PaymentCard3Type", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class PaymentCard3Type64 {
        
        [XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public string Last4DigitsText;
        
        public SecurePaymentVersion2Type64 SecurePaymentVersion2;
        
        public SecureProgramType64 SecureProgram;
        
        public bool SellerOwnCardInd;
        
        [XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified;
        
        public string CardBrandText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class SecurePaymentVersion2Type64 {
        
        [XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        public string AuthenticationTokenValue;
        
        public string AuthenticationValue;
        
        public CardNumberCollectionCodeType64 CardNumberCollectionCode;
        
        [XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        [XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        public string ElectronicCommerceInd;
        
        public PayerAuthenticationExemptionCodeType64 PayerAuthenticationExemptionCode;
        
        [XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        public PayerAuthenticationFailureToCompleteCodeType64 PayerAuthenticationFailureToCompleteCode;
        
        [XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        public PaymentTrxChannelCodeType64 PaymentTrxChannelCode;
        
        [XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
        
        public string ProgramProtocolText;
        
        public string TrxStatusReasonText;
        
        [XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("SecureProgramType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class SecureProgramType64 {
        
        public string EnrollmentStatusText;
        
        [XmlElementAttribute(DataType="token")]
        public string SecurePaymentProgramName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class PaymentProcessingSummaryType64 {
        
        public AmountType64 Amount;
        
        public MerchantAccountType64 MerchantAccount;
        
        public OrderAssociationType64 OrderAssociation;
        
        [XmlElementAttribute(DataType="token")]
        public string PaymentID;
        
        public PaymentMethodType74 PaymentMethod;
        
        [XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        public PaymentStatusCodeType64 PaymentStatusCode;
        
        [XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;
        
        [XmlElementAttribute(DataType="token")]
        public string TypeCode;
        
        public bool VerificationInd;
        
        [XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("MerchantAccountType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class MerchantAccountType64 {
        
        public CarrierType64 Carrier;
        
        public CountryType64 Country;
        
        [XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode;
        
        [XmlElementAttribute(DataType="token")]
        public string MerchantID;
        
        [XmlElementAttribute(DataType="token")]
        public string MerchantName;
        
        public string MerchantRiskText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("CarrierType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class CarrierType64 {
        
        [XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode;
        
        public bool DuplicateDesigInd;
        
        [XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        
        [XmlElementAttribute(DataType="token")]
        public string Name;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("CountryType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class CountryType64 {
        
        [XmlElementAttribute(DataType="token")]
        public string CountryCode;
        
        [XmlElementAttribute(DataType="token")]
        public string CountryName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("OrderAssociationType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class OrderAssociationType64 {
        
        [XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
        
        [XmlElementAttribute(DataType="token")]
        public string OrderRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("PaymentMethodType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class PaymentMethodType74 {
        
        public PaymentCardType64 PaymentCard;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("PaymentCardType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class PaymentCardType64 {
        
        [XmlElementAttribute(DataType="token")]
        public string CardHolderName;
        
        public string CardNumber;
        
        public string ExpirationDate;
        
        public SecurePaymentAuthenticationInstructionsVersion1Type64 SecurePaymentAuthenticationInstructionsVersion1;
        
        public SecurePaymentAuthenticationInstructionsVersion2Type64 SecurePaymentAuthenticationInstructionsVersion2;
        
        public SecureProgramType64 SecureProgram;
        
        public bool VerificationInd;
        
        [XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
}
