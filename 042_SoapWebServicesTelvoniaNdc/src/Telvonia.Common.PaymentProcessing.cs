namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class SecurePaymentType1 {
        
        private PaymentMethodCriteriaType1[] paymentMethodCriteriaField;
        
        private PaymentProcessingDetailsType1[] paymentProcessingDetailsField;
        
        private PaymentProcessingSummaryType1[] paymentProcessingSummaryField;
        
        private PaymentSupportedMethodsType1[] paymentSupportedMethodsField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType1[] PaymentMethodCriteria {
            get {
                return this.paymentMethodCriteriaField;
            }
            set {
                this.paymentMethodCriteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType1[] PaymentProcessingDetails {
            get {
                return this.paymentProcessingDetailsField;
            }
            set {
                this.paymentProcessingDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType1[] PaymentProcessingSummary {
            get {
                return this.paymentProcessingSummaryField;
            }
            set {
                this.paymentProcessingSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType1[] PaymentSupportedMethods {
            get {
                return this.paymentSupportedMethodsField;
            }
            set {
                this.paymentSupportedMethodsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentMethodCriteriaType1 {
        
        private PaymentCardCriteriaType1 paymentCardCriteriaField;
        
        private string paymentCardRefKeyField;
        
        private OwnershipTypeCodeType1 paymentInstrumentOwnershipCodeField;
        
        private bool paymentInstrumentOwnershipCodeFieldSpecified;
        
        private string typeCodeField;
        
        public PaymentCardCriteriaType1 PaymentCardCriteria {
            get {
                return this.paymentCardCriteriaField;
            }
            set {
                this.paymentCardCriteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey {
            get {
                return this.paymentCardRefKeyField;
            }
            set {
                this.paymentCardRefKeyField = value;
            }
        }
        
        public OwnershipTypeCodeType1 PaymentInstrumentOwnershipCode {
            get {
                return this.paymentInstrumentOwnershipCodeField;
            }
            set {
                this.paymentInstrumentOwnershipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified {
            get {
                return this.paymentInstrumentOwnershipCodeFieldSpecified;
            }
            set {
                this.paymentInstrumentOwnershipCodeFieldSpecified = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentCardCriteriaType1 {
        
        private string cardBrandCodeField;
        
        private string cardIssuingCountryCodeField;
        
        private string cardProductTypeCodeField;
        
        private string issuerIdentificationNumberField;
        
        private SecurePaymentAuthenticationVersionType1 securePaymentAuthenticationVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode {
            get {
                return this.cardBrandCodeField;
            }
            set {
                this.cardBrandCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode {
            get {
                return this.cardIssuingCountryCodeField;
            }
            set {
                this.cardIssuingCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode {
            get {
                return this.cardProductTypeCodeField;
            }
            set {
                this.cardProductTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber {
            get {
                return this.issuerIdentificationNumberField;
            }
            set {
                this.issuerIdentificationNumberField = value;
            }
        }
        
        public SecurePaymentAuthenticationVersionType1 SecurePaymentAuthenticationVersion {
            get {
                return this.securePaymentAuthenticationVersionField;
            }
            set {
                this.securePaymentAuthenticationVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class SecurePaymentAuthenticationVersionType1 {
        
        private string[] cardEnrollmentVersionTextField;
        
        private string[] supportedVersionTextField;
        
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText {
            get {
                return this.cardEnrollmentVersionTextField;
            }
            set {
                this.cardEnrollmentVersionTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText {
            get {
                return this.supportedVersionTextField;
            }
            set {
                this.supportedVersionTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentProcessingDetailsType1 {
        
        private AmountType1 amountField;
        
        private OfferAssociationType1 offerAssociationField;
        
        private string paymentCardRefKeyField;
        
        private OwnershipTypeCodeType1 paymentInstrumentOwnershipCodeField;
        
        private bool paymentInstrumentOwnershipCodeFieldSpecified;
        
        private PaymentMethodType21 paymentMethodField;
        
        private string paymentRefIDField;
        
        private string typeCodeField;
        
        public AmountType1 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public OfferAssociationType1 OfferAssociation {
            get {
                return this.offerAssociationField;
            }
            set {
                this.offerAssociationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey {
            get {
                return this.paymentCardRefKeyField;
            }
            set {
                this.paymentCardRefKeyField = value;
            }
        }
        
        public OwnershipTypeCodeType1 PaymentInstrumentOwnershipCode {
            get {
                return this.paymentInstrumentOwnershipCodeField;
            }
            set {
                this.paymentInstrumentOwnershipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified {
            get {
                return this.paymentInstrumentOwnershipCodeFieldSpecified;
            }
            set {
                this.paymentInstrumentOwnershipCodeFieldSpecified = value;
            }
        }
        
        public PaymentMethodType21 PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID {
            get {
                return this.paymentRefIDField;
            }
            set {
                this.paymentRefIDField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class AmountType1 {
        
        private string curCodeField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode {
            get {
                return this.curCodeField;
            }
            set {
                this.curCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class OfferAssociationType1 {
        
        private string[] offerItemRefIDField;
        
        private string offerRefIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID {
            get {
                return this.offerItemRefIDField;
            }
            set {
                this.offerItemRefIDField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentMethodType21 {
        
        private PaymentCard3Type1 paymentCardField;
        
        public PaymentCard3Type1 PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentCard3Type1 {
        
        private string issuerIdentificationNumberField;
        
        private string last4DigitsTextField;
        
        private SecurePaymentVersion2Type1 securePaymentVersion2Field;
        
        private SecureProgramType1 secureProgramField;
        
        private bool sellerOwnCardIndField;
        
        private bool sellerOwnCardIndFieldSpecified;
        
        private string cardBrandTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber {
            get {
                return this.issuerIdentificationNumberField;
            }
            set {
                this.issuerIdentificationNumberField = value;
            }
        }
        
        public string Last4DigitsText {
            get {
                return this.last4DigitsTextField;
            }
            set {
                this.last4DigitsTextField = value;
            }
        }
        
        public SecurePaymentVersion2Type1 SecurePaymentVersion2 {
            get {
                return this.securePaymentVersion2Field;
            }
            set {
                this.securePaymentVersion2Field = value;
            }
        }
        
        public SecureProgramType1 SecureProgram {
            get {
                return this.secureProgramField;
            }
            set {
                this.secureProgramField = value;
            }
        }
        
        public bool SellerOwnCardInd {
            get {
                return this.sellerOwnCardIndField;
            }
            set {
                this.sellerOwnCardIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified {
            get {
                return this.sellerOwnCardIndFieldSpecified;
            }
            set {
                this.sellerOwnCardIndFieldSpecified = value;
            }
        }
        
        public string CardBrandText {
            get {
                return this.cardBrandTextField;
            }
            set {
                this.cardBrandTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class SecurePaymentVersion2Type1 {
        
        private string authenticationMerchantNameField;
        
        private string authenticationTokenValueField;
        
        private string authenticationValueField;
        
        private CardNumberCollectionCodeType cardNumberCollectionCodeField;
        
        private bool cardNumberCollectionCodeFieldSpecified;
        
        private string directoryServerTrxIDField;
        
        private string electronicCommerceIndField;
        
        private PayerAuthenticationExemptionCodeType payerAuthenticationExemptionCodeField;
        
        private bool payerAuthenticationExemptionCodeFieldSpecified;
        
        private PayerAuthenticationFailureToCompleteCodeType payerAuthenticationFailureToCompleteCodeField;
        
        private bool payerAuthenticationFailureToCompleteCodeFieldSpecified;
        
        private PaymentTrxChannelCodeType paymentTrxChannelCodeField;
        
        private bool paymentTrxChannelCodeFieldSpecified;
        
        private string programProtocolTextField;
        
        private string trxStatusReasonTextField;
        
        private string[] trxStatusTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName {
            get {
                return this.authenticationMerchantNameField;
            }
            set {
                this.authenticationMerchantNameField = value;
            }
        }
        
        public string AuthenticationTokenValue {
            get {
                return this.authenticationTokenValueField;
            }
            set {
                this.authenticationTokenValueField = value;
            }
        }
        
        public string AuthenticationValue {
            get {
                return this.authenticationValueField;
            }
            set {
                this.authenticationValueField = value;
            }
        }
        
        public CardNumberCollectionCodeType CardNumberCollectionCode {
            get {
                return this.cardNumberCollectionCodeField;
            }
            set {
                this.cardNumberCollectionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified {
            get {
                return this.cardNumberCollectionCodeFieldSpecified;
            }
            set {
                this.cardNumberCollectionCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID {
            get {
                return this.directoryServerTrxIDField;
            }
            set {
                this.directoryServerTrxIDField = value;
            }
        }
        
        public string ElectronicCommerceInd {
            get {
                return this.electronicCommerceIndField;
            }
            set {
                this.electronicCommerceIndField = value;
            }
        }
        
        public PayerAuthenticationExemptionCodeType PayerAuthenticationExemptionCode {
            get {
                return this.payerAuthenticationExemptionCodeField;
            }
            set {
                this.payerAuthenticationExemptionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified {
            get {
                return this.payerAuthenticationExemptionCodeFieldSpecified;
            }
            set {
                this.payerAuthenticationExemptionCodeFieldSpecified = value;
            }
        }
        
        public PayerAuthenticationFailureToCompleteCodeType PayerAuthenticationFailureToCompleteCode {
            get {
                return this.payerAuthenticationFailureToCompleteCodeField;
            }
            set {
                this.payerAuthenticationFailureToCompleteCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified {
            get {
                return this.payerAuthenticationFailureToCompleteCodeFieldSpecified;
            }
            set {
                this.payerAuthenticationFailureToCompleteCodeFieldSpecified = value;
            }
        }
        
        public PaymentTrxChannelCodeType PaymentTrxChannelCode {
            get {
                return this.paymentTrxChannelCodeField;
            }
            set {
                this.paymentTrxChannelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified {
            get {
                return this.paymentTrxChannelCodeFieldSpecified;
            }
            set {
                this.paymentTrxChannelCodeFieldSpecified = value;
            }
        }
        
        public string ProgramProtocolText {
            get {
                return this.programProtocolTextField;
            }
            set {
                this.programProtocolTextField = value;
            }
        }
        
        public string TrxStatusReasonText {
            get {
                return this.trxStatusReasonTextField;
            }
            set {
                this.trxStatusReasonTextField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class SecureProgramType1 {
        
        private string enrollmentStatusTextField;
        
        private string securePaymentProgramNameField;
        
        public string EnrollmentStatusText {
            get {
                return this.enrollmentStatusTextField;
            }
            set {
                this.enrollmentStatusTextField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class PaymentProcessingSummaryType1 {
        
        private AmountType1 amountField;
        
        private MerchantAccountType1 merchantAccountField;
        
        private OrderAssociationType1 orderAssociationField;
        
        private string paymentIDField;
        
        private PaymentMethodType3 paymentMethodField;
        
        private string paymentRefIDField;
        
        private PaymentStatusCodeType1 paymentStatusCodeField;
        
        private bool paymentStatusCodeFieldSpecified;
        
        private string typeCodeField;
        
        private bool verificationIndField;
        
        private bool verificationIndFieldSpecified;
        
        public AmountType1 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public MerchantAccountType1 MerchantAccount {
            get {
                return this.merchantAccountField;
            }
            set {
                this.merchantAccountField = value;
            }
        }
        
        public OrderAssociationType1 OrderAssociation {
            get {
                return this.orderAssociationField;
            }
            set {
                this.orderAssociationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID {
            get {
                return this.paymentIDField;
            }
            set {
                this.paymentIDField = value;
            }
        }
        
        public PaymentMethodType3 PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID {
            get {
                return this.paymentRefIDField;
            }
            set {
                this.paymentRefIDField = value;
            }
        }
        
        public PaymentStatusCodeType1 PaymentStatusCode {
            get {
                return this.paymentStatusCodeField;
            }
            set {
                this.paymentStatusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified {
            get {
                return this.paymentStatusCodeFieldSpecified;
            }
            set {
                this.paymentStatusCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
        
        public bool VerificationInd {
            get {
                return this.verificationIndField;
            }
            set {
                this.verificationIndField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class MerchantAccountType1 {
        
        private CarrierType1 carrierField;
        
        private CountryType1 countryField;
        
        private string merchantCategoryCodeField;
        
        private string merchantIDField;
        
        private string merchantNameField;
        
        private string merchantRiskTextField;
        
        public CarrierType1 Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        public CountryType1 Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode {
            get {
                return this.merchantCategoryCodeField;
            }
            set {
                this.merchantCategoryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantName {
            get {
                return this.merchantNameField;
            }
            set {
                this.merchantNameField = value;
            }
        }
        
        public string MerchantRiskText {
            get {
                return this.merchantRiskTextField;
            }
            set {
                this.merchantRiskTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=true)]
    public partial class CarrierType1 {
        
        private string airlineDesigCodeField;
        
        private bool duplicateDesigIndField;
        
        private bool duplicateDesigIndFieldSpecified;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode {
            get {
                return this.airlineDesigCodeField;
            }
            set {
                this.airlineDesigCodeField = value;
            }
        }
        
        public bool DuplicateDesigInd {
            get {
                return this.duplicateDesigIndField;
            }
            set {
                this.duplicateDesigIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified {
            get {
                return this.duplicateDesigIndFieldSpecified;
            }
            set {
                this.duplicateDesigIndFieldSpecified = value;
            }
        }
        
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
}
