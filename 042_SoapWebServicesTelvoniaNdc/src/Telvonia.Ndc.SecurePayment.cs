namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class CountryType1 {
        
        private string countryCodeField;
        
        private string countryNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class OrderAssociationType1 {
        
        private string[] orderItemRefIDField;
        
        private string orderRefIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID {
            get {
                return this.orderItemRefIDField;
            }
            set {
                this.orderItemRefIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID {
            get {
                return this.orderRefIDField;
            }
            set {
                this.orderRefIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentMethodType3 {
        
        private PaymentCardType2 paymentCardField;
        
        /// <remarks/>
        public PaymentCardType2 PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentCardType2 {
        
        private string cardHolderNameField;
        
        private string cardNumberField;
        
        private string expirationDateField;
        
        private SecurePaymentAuthenticationInstructionsVersion1Type1 securePaymentAuthenticationInstructionsVersion1Field;
        
        private SecurePaymentAuthenticationInstructionsVersion2Type1 securePaymentAuthenticationInstructionsVersion2Field;
        
        private SecureProgramType1 secureProgramField;
        
        private bool verificationIndField;
        
        private bool verificationIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        /// <remarks/>
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion1Type1 SecurePaymentAuthenticationInstructionsVersion1 {
            get {
                return this.securePaymentAuthenticationInstructionsVersion1Field;
            }
            set {
                this.securePaymentAuthenticationInstructionsVersion1Field = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion2Type1 SecurePaymentAuthenticationInstructionsVersion2 {
            get {
                return this.securePaymentAuthenticationInstructionsVersion2Field;
            }
            set {
                this.securePaymentAuthenticationInstructionsVersion2Field = value;
            }
        }
        
        /// <remarks/>
        public SecureProgramType1 SecureProgram {
            get {
                return this.secureProgramField;
            }
            set {
                this.secureProgramField = value;
            }
        }
        
        /// <remarks/>
        public bool VerificationInd {
            get {
                return this.verificationIndField;
            }
            set {
                this.verificationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified {
            get {
                return this.verificationIndFieldSpecified;
            }
            set {
                this.verificationIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type1 {
        
        private string authenticationTrxIDField;
        
        private string merchantDataTextField;
        
        private string payerAuthenticationRequestTextField;
        
        private string redirectionURIField;
        
        private string terminationURIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationTrxID {
            get {
                return this.authenticationTrxIDField;
            }
            set {
                this.authenticationTrxIDField = value;
            }
        }
        
        /// <remarks/>
        public string MerchantDataText {
            get {
                return this.merchantDataTextField;
            }
            set {
                this.merchantDataTextField = value;
            }
        }
        
        /// <remarks/>
        public string PayerAuthenticationRequestText {
            get {
                return this.payerAuthenticationRequestTextField;
            }
            set {
                this.payerAuthenticationRequestTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RedirectionURI {
            get {
                return this.redirectionURIField;
            }
            set {
                this.redirectionURIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TerminationURI {
            get {
                return this.terminationURIField;
            }
            set {
                this.terminationURIField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type1 {
        
        private decimal acquirerBankIdentificationNumberField;
        
        private bool acquirerBankIdentificationNumberFieldSpecified;
        
        private bool challengeMandateIndField;
        
        private string requestorURIField;
        
        /// <remarks/>
        public decimal AcquirerBankIdentificationNumber {
            get {
                return this.acquirerBankIdentificationNumberField;
            }
            set {
                this.acquirerBankIdentificationNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified {
            get {
                return this.acquirerBankIdentificationNumberFieldSpecified;
            }
            set {
                this.acquirerBankIdentificationNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ChallengeMandateInd {
            get {
                return this.challengeMandateIndField;
            }
            set {
                this.challengeMandateIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI {
            get {
                return this.requestorURIField;
            }
            set {
                this.requestorURIField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentSupportedMethodsType1 {
        
        private PaymentCard2Type1 paymentCardField;
        
        private string paymentCardMetadataRefKeyField;
        
        private string paymentCardRefKeyField;
        
        private string typeCodeField;
        
        /// <remarks/>
        public PaymentCard2Type1 PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey {
            get {
                return this.paymentCardMetadataRefKeyField;
            }
            set {
                this.paymentCardMetadataRefKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey {
            get {
                return this.paymentCardRefKeyField;
            }
            set {
                this.paymentCardRefKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentCard2Type1 {
        
        private string cardBrandCodeField;
        
        private string cardIssuingCountryCodeField;
        
        private string cardProductTypeCodeField;
        
        private string cardTypeTextField;
        
        private SecurePaymentAuthenticationVersionType1[] securePaymentAuthenticationVersionField;
        
        private bool verificationIndField;
        
        private bool verificationIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode {
            get {
                return this.cardBrandCodeField;
            }
            set {
                this.cardBrandCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode {
            get {
                return this.cardIssuingCountryCodeField;
            }
            set {
                this.cardIssuingCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode {
            get {
                return this.cardProductTypeCodeField;
            }
            set {
                this.cardProductTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CardTypeText {
            get {
                return this.cardTypeTextField;
            }
            set {
                this.cardTypeTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType1[] SecurePaymentAuthenticationVersion {
            get {
                return this.securePaymentAuthenticationVersionField;
            }
            set {
                this.securePaymentAuthenticationVersionField = value;
            }
        }
        
        /// <remarks/>
        public bool VerificationInd {
            get {
                return this.verificationIndField;
            }
            set {
                this.verificationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified {
            get {
                return this.verificationIndFieldSpecified;
            }
            set {
                this.verificationIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class SecurePaymentType {
        
        private PaymentProcessingDetailsType[] paymentProcessingDetailsField;
        
        private PaymentProcessingSummaryType[] paymentProcessingSummaryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType[] PaymentProcessingDetails {
            get {
                return this.paymentProcessingDetailsField;
            }
            set {
                this.paymentProcessingDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType[] PaymentProcessingSummary {
            get {
                return this.paymentProcessingSummaryField;
            }
            set {
                this.paymentProcessingSummaryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PaymentProcessingDetailsType {
        
        private AmountType amountField;
        
        private OfferAssociationType offerAssociationField;
        
        private string paymentCardRefKeyField;
        
        private OwnershipTypeCodeType paymentInstrumentOwnershipCodeField;
        
        private bool paymentInstrumentOwnershipCodeFieldSpecified;
        
        private PaymentMethodType2 paymentMethodField;
        
        private string paymentRefIDField;
        
        private string typeCodeField;
        
        /// <remarks/>
        public AmountType Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public OfferAssociationType OfferAssociation {
            get {
                return this.offerAssociationField;
            }
            set {
                this.offerAssociationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey {
            get {
                return this.paymentCardRefKeyField;
            }
            set {
                this.paymentCardRefKeyField = value;
            }
        }
        
        /// <remarks/>
        public OwnershipTypeCodeType PaymentInstrumentOwnershipCode {
            get {
                return this.paymentInstrumentOwnershipCodeField;
            }
            set {
                this.paymentInstrumentOwnershipCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified {
            get {
                return this.paymentInstrumentOwnershipCodeFieldSpecified;
            }
            set {
                this.paymentInstrumentOwnershipCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PaymentMethodType2 PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID {
            get {
                return this.paymentRefIDField;
            }
            set {
                this.paymentRefIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class OfferAssociationType {
        
        private string[] offerItemRefIDField;
        
        private string offerRefIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID {
            get {
                return this.offerItemRefIDField;
            }
            set {
                this.offerItemRefIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferRefID {
            get {
                return this.offerRefIDField;
            }
            set {
                this.offerRefIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PaymentMethodType2 {
        
        private PaymentCard3Type paymentCardField;
        
        /// <remarks/>
        public PaymentCard3Type PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PaymentCard3Type {
        
        private string issuerIdentificationNumberField;
        
        private string last4DigitsTextField;
        
        private SecurePaymentVersion2Type securePaymentVersion2Field;
        
        private SecureProgramType secureProgramField;
        
        private bool sellerOwnCardIndField;
        
        private bool sellerOwnCardIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber {
            get {
                return this.issuerIdentificationNumberField;
            }
            set {
                this.issuerIdentificationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Last4DigitsText {
            get {
                return this.last4DigitsTextField;
            }
            set {
                this.last4DigitsTextField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentVersion2Type SecurePaymentVersion2 {
            get {
                return this.securePaymentVersion2Field;
            }
            set {
                this.securePaymentVersion2Field = value;
            }
        }
        
        /// <remarks/>
        public SecureProgramType SecureProgram {
            get {
                return this.secureProgramField;
            }
            set {
                this.secureProgramField = value;
            }
        }
        
        /// <remarks/>
        public bool SellerOwnCardInd {
            get {
                return this.sellerOwnCardIndField;
            }
            set {
                this.sellerOwnCardIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified {
            get {
                return this.sellerOwnCardIndFieldSpecified;
            }
            set {
                this.sellerOwnCardIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class SecurePaymentVersion2Type {
        
        private string authenticationMerchantNameField;
        
        private string authenticationValueTextField;
        
        private string directoryServerTrxIDField;
        
        private string electronicCommerceIndTextField;
        
        private string programProtocolTextField;
        
        private string trxStatusReasonTextField;
        
        private string[] trxStatusTextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName {
            get {
                return this.authenticationMerchantNameField;
            }
            set {
                this.authenticationMerchantNameField = value;
            }
        }
        
        /// <remarks/>
        public string AuthenticationValueText {
            get {
                return this.authenticationValueTextField;
            }
            set {
                this.authenticationValueTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID {
            get {
                return this.directoryServerTrxIDField;
            }
            set {
                this.directoryServerTrxIDField = value;
            }
        }
        
        /// <remarks/>
        public string ElectronicCommerceIndText {
            get {
                return this.electronicCommerceIndTextField;
            }
            set {
                this.electronicCommerceIndTextField = value;
            }
        }
        
        /// <remarks/>
        public string ProgramProtocolText {
            get {
                return this.programProtocolTextField;
            }
            set {
                this.programProtocolTextField = value;
            }
        }
        
        /// <remarks/>
        public string TrxStatusReasonText {
            get {
                return this.trxStatusReasonTextField;
            }
            set {
                this.trxStatusReasonTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText {
            get {
                return this.trxStatusTextField;
            }
            set {
                this.trxStatusTextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class SecureProgramType {
        
        private string enrollmentStatusTextField;
        
        private string securePaymentProgramNameField;
        
        /// <remarks/>
        public string EnrollmentStatusText {
            get {
                return this.enrollmentStatusTextField;
            }
            set {
                this.enrollmentStatusTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecurePaymentProgramName {
            get {
                return this.securePaymentProgramNameField;
            }
            set {
                this.securePaymentProgramNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PaymentProcessingSummaryType {
        
        private AmountType amountField;
        
        private MerchantAccountType merchantAccountField;
        
        private OrderAssociationType orderAssociationField;
        
        private string paymentIDField;
        
        private PaymentMethodType1 paymentMethodField;
        
        private string paymentRefIDField;
        
        private PaymentStatusCodeType paymentStatusCodeField;
        
        private bool paymentStatusCodeFieldSpecified;
        
        private string typeCodeField;
        
        private bool verificationIndField;
        
        private bool verificationIndFieldSpecified;
        
        /// <remarks/>
        public AmountType Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public MerchantAccountType MerchantAccount {
            get {
                return this.merchantAccountField;
            }
            set {
                this.merchantAccountField = value;
            }
        }
        
        /// <remarks/>
        public OrderAssociationType OrderAssociation {
            get {
                return this.orderAssociationField;
            }
            set {
                this.orderAssociationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID {
            get {
                return this.paymentIDField;
            }
            set {
                this.paymentIDField = value;
            }
        }
        
        /// <remarks/>
        public PaymentMethodType1 PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID {
            get {
                return this.paymentRefIDField;
            }
            set {
                this.paymentRefIDField = value;
            }
        }
        
        /// <remarks/>
        public PaymentStatusCodeType PaymentStatusCode {
            get {
                return this.paymentStatusCodeField;
            }
            set {
                this.paymentStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified {
            get {
                return this.paymentStatusCodeFieldSpecified;
            }
            set {
                this.paymentStatusCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool VerificationInd {
            get {
                return this.verificationIndField;
            }
            set {
                this.verificationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified {
            get {
                return this.verificationIndFieldSpecified;
            }
            set {
                this.verificationIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class MerchantAccountType {
        
        private CarrierType carrierField;
        
        private CountryType countryField;
        
        private string merchantCategoryCodeField;
        
        private string merchantIDField;
        
        private string merchantNameField;
        
        private string merchantRiskTextField;
        
        /// <remarks/>
        public CarrierType Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        /// <remarks/>
        public CountryType Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode {
            get {
                return this.merchantCategoryCodeField;
            }
            set {
                this.merchantCategoryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantName {
            get {
                return this.merchantNameField;
            }
            set {
                this.merchantNameField = value;
            }
        }
        
        /// <remarks/>
        public string MerchantRiskText {
            get {
                return this.merchantRiskTextField;
            }
            set {
                this.merchantRiskTextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class CarrierType {
        
        private string airlineDesigCodeField;
        
        private bool duplicateDesigIndField;
        
        private bool duplicateDesigIndFieldSpecified;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode {
            get {
                return this.airlineDesigCodeField;
            }
            set {
                this.airlineDesigCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool DuplicateDesigInd {
            get {
                return this.duplicateDesigIndField;
            }
            set {
                this.duplicateDesigIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified {
            get {
                return this.duplicateDesigIndFieldSpecified;
            }
            set {
                this.duplicateDesigIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class CountryType {
        
        private string countryCodeField;
        
        private string countryNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class OrderAssociationType {
        
        private string[] orderItemRefIDField;
        
        private string orderRefIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID {
            get {
                return this.orderItemRefIDField;
            }
            set {
                this.orderItemRefIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID {
            get {
                return this.orderRefIDField;
            }
            set {
                this.orderRefIDField = value;
            }
        }
    }
}
