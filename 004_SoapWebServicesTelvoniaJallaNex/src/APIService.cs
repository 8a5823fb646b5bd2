#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class SecurePaymentVersion2Type11 {
        
        /// <summary>
        /// An electronic commerce service provider or process used in payment processing via a third-party provider that provides a qualified merchant with the ability to request a payer's issuing bank to authenticate the payer through a 3D-Secured authentication protocol.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        /// <summary>
        /// The authentication context of the electronic commerce data object.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string AuthenticationTokenValue;
        
        /// <summary>
        /// Cardholder authentication value (also known as 'CAVV' for Cardholder Authentication Verification Value).
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string AuthenticationValue;
        
        /// <summary>
        /// Payment card number collection code.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public CardNumberCollectionCodeType11 CardNumberCollectionCode;
        
        /// <summary>
        /// Gets or sets a value indicating whether the CardNumberCollectionCode property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        /// <summary>
        /// Directory issuer authentication transaction reference identifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        /// <summary>
        /// 3-D secure service indicator that indicates the data collected in the electronic commerce data object.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string ElectronicCommerceInd;
        
        /// <summary>
        /// The reason an authentication is not required for a secure payment.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public PayerAuthenticationExemptionCodeType11 PayerAuthenticationExemptionCode;
        
        /// <summary>
        /// Gets or sets a value indicating whether the PayerAuthenticationExemptionCode property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        /// <summary>
        /// The reason authentication failed to complete.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public PayerAuthenticationFailureToCompleteCodeType11 PayerAuthenticationFailureToCompleteCode;
        
        /// <summary>
        /// Gets or sets a value indicating whether the PayerAuthenticationFailureToCompleteCode property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        /// <summary>
        /// An identification of the physical location where the transaction is carried out.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public PaymentTrxChannelCodeType11 PaymentTrxChannelCode;
        
        /// <summary>
        /// Gets or sets a value indicating whether the PaymentTrxChannelCode property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
        
        /// <summary>
        /// Secure payment program protocol.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string ProgramProtocolText;
        
        /// <summary>
        /// Deprecated. Use st:ExceptionText in CheckInRS.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string TrxStatusReasonText;
        
        /// <summary>
        /// Deprecated. Use siw:Text in CheckInRS - secure payment authentication results.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TrxStatusText")]
        public string[] TrxStatusText;
    }
    
    /// <summary>
    /// Represents a unique secure program.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class SecureProgramType11 {
        
        /// <summary>
        /// The enrollment status of the cardholder for the secure payment program name identified. Values are: Yes, No,Unavailable.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string EnrollmentStatusText;
        
        /// <summary>
        /// An authentication program to which a payment acceptance device or system can belong. Values are: SecureCode, VerifiedByVISA, JCBInternet
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecurePaymentProgramName;
    }
    
    /// <summary>
    /// Represents payment processing summary.
    ///<br/>
    ///This complexType is supported in CheckInRS, CheckInRSV2, CreditRS, LoyaltyInfoRS, NDCCreditRS, UpgradeCreditRS
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class PaymentProcessingSummaryType11 {
        
        /// <summary>
        /// Represents a payment amount.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public AmountType11 Amount;
        
        /// <summary>
        /// Represents a merchant bank account associated with a merchant store location.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public MerchantAccountType11 MerchantAccount;
        
        /// <summary>
        /// Represents an object used to associate a payment with a specific reservation or order item instance..
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public OrderAssociationType11 OrderAssociation;
        
        /// <summary>
        /// A unique payment trx reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID;
        
        /// <summary>
        /// Represents a payment method used for this transaction.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public PaymentMethodType12 PaymentMethod;
        
        /// <summary>
        /// A unique Id of a payment.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        /// <summary>
        /// Payment status code.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public PaymentStatusCodeType11 PaymentStatusCode;
        
        /// <summary>
        /// Gets or sets a value indicating whether the PaymentStatusCode property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;
        
        /// <summary>
        /// A typeCode qualifier for the summary.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
        
        /// <summary>
        /// The VerificationInd method is used verify a payment card by temporarily authorizing a minimal amount but not charging the card.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public bool VerificationInd;
        
        /// <summary>
        /// Gets or sets a value indicating whether the VerificationInd property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    /// <summary>
    /// Represents a merchant bank account associated with a merchant store location.
    ///<br/>
    ///This complexType is supported in all airline request and response messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class MerchantAccountType11 {
        
        /// <summary>
        /// A business entity (either person or organization) selling travel related goods or services.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public CarrierType11 Carrier;
        
        /// <summary>
        /// A code representing the country associated with an address.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public CountryType11 Country;
        
        /// <summary>
        /// A unique 4 digit code delegated by the Payment Association to describe the type of business that a merchant conducts.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string MerchantCategoryCode;
        
        /// <summary>
        /// A unique seller Id.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string MerchantID;
        
        /// <summary>
        /// Merchant name.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string MerchantName;
        
        /// <summary>
        /// Merchant Risk Text
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string MerchantRiskText;
    }
    
    /// <summary>
    /// Represents a business entity (either person or organization) selling travel related goods or services.
    ///<br/>
    ///This complexType is supported in all service availability, pricing and booking airline request and response messages supported by FLIFO therefore compliant with the PADIS transactional data model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class CarrierType11 {
        
        /// <summary>
        /// A designator code which uniquely identifies an airline.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode;
        
        /// <summary>
        /// Duplicate Designator Indicator: ""X"" will be displayed if there is another airline with the same IATA - number.  When TRUE, subject to filtering, an airline with the same IATA designator appeared in the ""Airlines Carriers"" list in D Agent. See restrictions.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public bool DuplicateDesigInd;
        
        /// <summary>
        /// Gets or sets a value indicating whether the DuplicateDesigInd property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        
        /// <summary>
        /// An airline or a transport supplier name. Includes the airline full name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }
    
    /// <summary>
    /// Represents the country identifier.
    ///<br/>
    ///This complexType is supported in all service availability, pricing, booking airline request/response messages supported by FLIFO therefore compliant with the PADIS transactional data model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class CountryType11 {
        
        /// <summary>
        /// A code that identifies the country where the store is. Valid values are the alpha-2 codes in the ISO 3166-2 list only. For example,    ""CA"" is the alpha-2 code for Canada.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;
        
        /// <summary>
        /// An alphanumeric that identifies the country where the store is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }
    
    /// <summary>
    /// Represents an object used to associate a payment with a specific reservation or order item instance..
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class OrderAssociationType11 {
        
        /// <summary>
        /// Unique identifier of the individual component in the DCS order.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
        
        /// <summary>
        /// Airline assigned reference, a unique ID of the DCS order
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID;
    }
    
    /// <summary>
    /// Represents the different types of payment methods for creating a composite payment object.
    ///<br/>
    ///This complexType is supported in CheckInRQ, CheckInRQV2, NDCCreditRQ, UpgradeCreditRQ AddRQ, CreditRQ
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class PaymentMethodType12 {
        
        /// <summary>
        /// Represents a payment card type. This type is to be used when the FlxSer determines the card type. SecurePayment is applicable only when a new payment card number or PaymentCard with CardNumber element is provided or when a SecurePaymentAuthenticationInstructions element is provided when a card is specified by reference.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public PaymentCardType11 PaymentCard;
    }
    
    /// <summary>
    /// Represents a payment card (ex: VISA, MASTER, JCB, AMEX, etc...).
    ///<br/>
    ///This complexType is supported in CheckInRQ, CheckInRQV2, NDCCreditRQ, UpgradeCreditRQ AddRQ, CreditRQ
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class PaymentCardType11 {
        
        /// <summary>
        /// The payment cardholder's name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName;
        
        /// <summary>
        /// Payment card number.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string CardNumber;
        
        /// <summary>
        /// Payment card expiration date with the format MM/YY.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string ExpirationDate;
        
        /// <summary>
        /// Represents the account authentication extension part of a payment card.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public SecurePaymentAuthenticationInstructionsVersion1Type11 SecurePaymentAuthenticationInstructionsVersion1;
        
        /// <summary>
        /// Represents the account authentication extension part of a payment card.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public SecurePaymentAuthenticationInstructionsVersion2Type11 SecurePaymentAuthenticationInstructionsVersion2;
        
        /// <summary>
        /// Represents a unique secure program.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public SecureProgramType11 SecureProgram;
        
        /// <summary>
        /// The VerificationInd method is used verify a payment card by temporarily authorizing a minimal amount but not charging the card.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public bool VerificationInd;
        
        /// <summary>
        /// Gets or sets a value indicating whether the VerificationInd property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    /// <summary>
    /// Represents the constructs for card authentication.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type11 {
        
        /// <summary>
        /// Authentication id used for a secure payment.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationTrxID;
        
        /// <summary>
        /// A token to the alphanumeric string value provided by the merchant that will be supplied back to the merchant by the secure payment program (ex: 3D). The sub-element is used for merchant reference purpose. The maximum length is 255 characters including UTF-8 characters.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string MerchantDataText;
        
        /// <summary>
        /// Base64 encoded transcript of the Sales Order (Purchase Order) to be displayed by the bank to the cardholder.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string PayerAuthenticationRequestText;
        
        /// <summary>
        /// Define the URI of the merchant's page where the account holder will be redirected from the bank ACS. The document length is 2048 characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RedirectionURI;
        
        /// <summary>
        /// The merchant's URL to redirect a cardholder to in the event that authentication is set to failure. The document length is 2048 characters.The value identified by the attribute 'Type' for the order item amount element is used for the payment.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TerminationURI;
    }
    
    /// <summary>
    /// Represents the constructs for card authentication.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type11 {
        
        /// <summary>
        /// The payment card issuer BIN.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public decimal AcquirerBankIdentificationNumber;
        
        /// <summary>
        /// Gets or sets a value indicating whether the AcquirerBankIdentificationNumber property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        
        /// <summary>
        /// Challenge mandate indicator.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public bool ChallengeMandateInd;
        
        /// <summary>
        /// A qualified, approved requestor URI.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI;
    }
    
    /// <summary>
    /// Represents the different types of payment methods supported for creating a composite payment object.
    ///<br/>
    ///This complexType is supported in CheckInRS, CheckInRSV2 NDCCreditRS, UpgradeCreditRS, CreditRS, FareInformationRS, FareRuleRS, FareRulesRS, ShoppingRS
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class PaymentSupportedMethodsType11 {
        
        /// <summary>
        /// Represents a payment card (ex: VISA, MASTER, JCB, AMEX, etc...).
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public PaymentCard2Type11 PaymentCard;
        
        /// <summary>
        /// Represents a Payment Card Metadata reference key used to avoid repeated structures of the same metadata details inside of an AirShopping Response. The value of the Payment Card Reference Key must be restricted to 64 characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey;
        
        /// <summary>
        /// Represents a Payment Card Reference key used to avoid repeated structures of the same card inside of an AirShopping Response. The value of the Payment Card Reference Key must be restricted to 64 characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        /// <summary>
        /// A typeCode qualifier for the associated PaymentMethod.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    /// <summary>
    /// Represents a payment card (ex: VISA, MASTER, JCB, AMEX, etc...).
    ///<br/>
    ///This complexType is supported in CheckInRS, CheckInRSV2 NDCCreditRS, UpgradeCreditRS, CreditRS, FareInformationRS, FareRuleRS, FareRulesRS, ShoppingRS
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=true)]
    public partial class PaymentCard2Type11 {
        
        /// <summary>
        /// A code representing a brand applied to a card name. The codes used follow the card branding codes provided by the card networks/schemes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        /// <summary>
        /// A code representing the country issuer of the identified card.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        /// <summary>
        /// A code representing the product type of the card.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        /// <summary>
        /// Deprecated. Replaced by CardProductTypeCode.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string CardTypeText;
        
        /// <summary>
        /// Secure payment protocol.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType11[] SecurePaymentAuthenticationVersion;
        
        /// <summary>
        /// The VerificationInd method is used verify a payment card by temporarily authorizing a minimal amount but not charging the card.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public bool VerificationInd;
        
        /// <summary>
        /// Gets or sets a value indicating whether the VerificationInd property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    /// <summary>
    /// Represents standard attributes used in messages to identify the source.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/CheckInRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/CheckInRQ", IsNullable=true)]
    public partial class SourceStdAttributes10 {
        
        /// <summary>
        /// The name of the point of sale
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <summary>
        /// The version number of the message
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <summary>
        /// Date and time when the request or response was created
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        /// <summary>
        /// Gets or sets a value indicating whether the TimeStamp property is specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        /// <summary>
        /// A transaction identifier within a service
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }
    
    /// <summary>
    /// Represents an off/on point reference to a previous flight
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/CheckInRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/CheckInRQ", IsNullable=true)]
    public partial class SegmentIDRef20 {
        
        /// <summary>
        /// IATA LID of the 'off' airport
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        /// <summary>
        /// IATA LID of the 'on' airport
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        /// <summary>
        /// Reference to the emd coupon or flown eticket that was voided
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }
    
    /// <summary>
    /// Represents an ZENBEVIA entry used to provide information on location of car
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/CheckInRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/CheckInRQ", IsNullable=true)]
    public partial class RequestForCarLocation10 {
        
        /// <summary>
        /// City where car is located; *** NOTE: For internal assignment of CarCategory, set the value of the code to the 3-letter IATA car vendor code and set the category to the car category ***
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string CityCode;
        
        /// <summary>
        /// Car type
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string Category;
        
        /// <summary>
        /// Reservation number for car rental, up to 15 alphanumeric characters
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string Number;
    }
    
    /// <summary>
    /// Represents a media placed at a certain location.
    ///<br/>Specifications: media file format (HTML/GIMP/PDF/ICO) size and content governance
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media10))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/CheckInRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/CheckInRQ", IsNullable=true)]
    public partial class MediaType10 {
        
        /// <summary>
        /// Indicates where a valid media may be located. Can specify a document or point to a specific location of on a document
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string Url;
        
        [System.Xml.Serialization.XmlElement()]
        public MediaTypeWidth10 Width;
        
        [System.Xml.Serialization.XmlElement()]
        public MediaTypeHeight10 Height;
        
        /// <summary>
        /// Describes the media file format
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public MediaTypeType10 Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class MediaTypeWidth10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType10 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class MediaTypeHeight10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType10 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    /// <summary>
    /// Represents a media placed at a certain location.
    ///<br/>Specifications: media file format (HTML/GIMP/PDF/ICO) size and content governance
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/CheckInRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/CheckInRQ", IsNullable=true)]
    public partial class Media10 : MediaType10 {
        
        /// <summary>
        /// Represents a small sized media
        /// </summary>
        [System.Xml.Serialization.XmlElement("Preview")]
        public MediaType10[] Preview;
        
        /// <summary>
        /// Description
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string Description;
    }
    
    /// <summary>
    /// Represents marketing information.FLifo handles the data coming from the airlines following their agreements with FLIFO. Note: The structure does not list marketing text since this is defined in remarks which are tagged with “TypeCode" = 15. FLifo can handle images with markup.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/CheckInRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/CheckInRQ", IsNullable=true)]
    public partial class MarketingDataType10 {
        [System.Xml.Serialization.XmlElementAttribute()]
        public MarketingDataTypeMediaContent30 MediaContent;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class MarketingDataTypeMediaContent30 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataTypeMediaContentImage20[] Images;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataTypeMediaContentLink10[] MediaLinks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class MarketingDataTypeMediaContentImage20 {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public MarketingDataTypeMediaContentImageHeight10 Height;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public MarketingDataTypeMediaContentImageWidth10 Width;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ImageData;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Symbology;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class MarketingDataTypeMediaContentImageHeight10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class MarketingDataTypeMediaContentImageWidth10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class MarketingDataTypeMediaContentLink10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    /// <summary>
    /// A container type that specifies a derivation containing any user related rate qualification identified by an account, certificate, contract, discount, promotional code, tour code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/CheckInRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/CheckInRQ", IsNullable=true)]
    public partial class DerivationType10 {
        
        /// <summary>
        /// Specifies a unique account identifier to apply in pricing
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate10))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount10))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode10))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType12[] ItemsElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class DerivationTypeCertificate10 {
        
        /// <summary>
        /// A unique certificate identification number
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Number;
        
        /// <summary>
        /// Specifies the name and value of the loyalty program
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public DerivationTypeCertificateProgramName10 ProgramName;
        
        /// <summary>
        /// Specifies the name and value of the loyalty program holder
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public DerivationTypeCertificateHolder10 Holder;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class DerivationTypeCertificateProgramName10 {
        
        /// <summary>
        /// A unique program identifier
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class DerivationTypeCertificateHolder10 {
        
        /// <summary>
        /// A unique owner identifier
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        
        /// <summary>
        /// IATA number assigned to the company holding the loyalty certificate, up to 8 digits
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        
        /// <summary>
        /// A corporate identifier, up to 35 alphanumeric characters
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        
        /// <summary>
        /// A frequent traveler flyer number
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class DerivationTypeDiscount10 {
        
        /// <summary>
        /// A lookup value for a U.S. air discount code, which is two characters as defined in the MCO U.S. Air Lines Discount (USAID) reference  tables
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DiscountID;
        
        /// <summary>
        /// A 3-alpha value indicating ticket designator, such as International Rail Transport (IRT) on Eurail tickets
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TicketDesignator;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class DerivationTypeTourCode10 {
        
        /// <summary>
        /// An IATA tour code, which specifies what tour to use, up to 15 alphanumeric characters
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <summary>
    /// A container type that specifies loyalty reward program information
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CertificateType", Namespace="http://eltatra.com/flx/CheckInRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace="http://eltatra.com/flx/CheckInRQ", IsNullable=true)]
    public partial class CertificateType10 {
        
        /// <summary>
        /// A unique certificate identification number
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string Number;
        
        /// <summary>
        /// A 3-alpha code of the company that issued the EMD certificate, or a 3-alphanumeric airline code when required
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string IssuingAirline;
        
        /// <summary>
        /// The Frequent Flyer program name
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public CertificateTypeProgramName10 ProgramName;
        
        /// <summary>
        /// Represents the name of the reward tier (mileage program)
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string CertificateName;
        
        /// <summary>
        /// Specifies the number of credits used
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CreditsUsed;
        
        /// <summary>
        /// Specifies the name and value of the loyalty program holder
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public CertificateTypeHolder10 Holder;
        
        /// <summary>
        /// Reference pointers to segments that are relevant to this certificate
        /// </summary>
        [System.Xml.Serialization.XmlElement("SegmentIDRef")]
        public SegmentIDRef110[] SegmentIDRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class CertificateTypeProgramName10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public partial class CertificateTypeHolder10 {
        
        /// <summary>
        /// A unique owner identifier
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        
        /// <summary>
        /// IATA number assigned to the company holding the loyalty certificate, up to 8 digits
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        
        /// <summary>
        /// A corporate identifier, up to 35 alphanumeric characters
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        
        /// <summary>
        /// A frequent traveler flyer number
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
