namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class CurrencyCodeType37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledAmount", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public partial class FiledAmount37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class SurchargeType37 : SurchargeTypeBasic37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Segment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargesType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class SurchargesType37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType37[] Surcharge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class BaseFareType37 {
        
        private FiledIn37 filedInField;
        
        private SurchargesType37 surchargesField;
        
        private string amountField;
        
        /// <remarks/>
        public FiledIn37 FiledIn {
            get {
                return this.filedInField;
            }
            set {
                this.filedInField = value;
            }
        }
        
        /// <remarks/>
        public SurchargesType37 Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledIn", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public partial class FiledIn37 {
        
        private CurrencyCode37 currencyCodeField;
        
        private FiledInAmount37 amountField;
        
        private FiledInNUCAmount37 nUCAmountField;
        
        /// <remarks/>
        public CurrencyCode37 CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        public FiledInAmount37 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public FiledInNUCAmount37 NUCAmount {
            get {
                return this.nUCAmountField;
            }
            set {
                this.nUCAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public partial class CurrencyCode37 : CurrencyCodeType37 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public partial class FiledInAmount37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public partial class FiledInNUCAmount37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class BankAccountType37 {
        
        private BankAccountTypeName37 nameField;
        
        private BankAccountTypeBankID37 bankIDField;
        
        private string accountTypeField;
        
        private BankAccountTypeAccountNumber37 accountNumberField;
        
        private BankAccountTypeAmount37 amountField;
        
        private CurrencyCode37 currencyCodeField;
        
        private string refTypeField;
        
        private bool checksAcceptedIndField;
        
        private bool checksAcceptedIndFieldSpecified;
        
        /// <remarks/>
        public BankAccountTypeName37 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public BankAccountTypeBankID37 BankID {
            get {
                return this.bankIDField;
            }
            set {
                this.bankIDField = value;
            }
        }
        
        /// <remarks/>
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        /// <remarks/>
        public BankAccountTypeAccountNumber37 AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        public BankAccountTypeAmount37 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyCode37 CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType {
            get {
                return this.refTypeField;
            }
            set {
                this.refTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd {
            get {
                return this.checksAcceptedIndField;
            }
            set {
                this.checksAcceptedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified {
            get {
                return this.checksAcceptedIndFieldSpecified;
            }
            set {
                this.checksAcceptedIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public partial class BankAccountTypeName37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public partial class BankAccountTypeBankID37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public partial class BankAccountTypeAccountNumber37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public partial class BankAccountTypeAmount37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class SecurePaymentType37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType37[] PaymentMethodCriteria;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType37[] PaymentProcessingDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType37[] PaymentProcessingSummary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType37[] PaymentSupportedMethods;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class PaymentMethodCriteriaType37 {
        
        private PaymentCardCriteriaType37 paymentCardCriteriaField;
        
        private string paymentCardRefKeyField;
        
        private OwnershipTypeCodeType37 paymentInstrumentOwnershipCodeField;
        
        private bool paymentInstrumentOwnershipCodeFieldSpecified;
        
        private string typeCodeField;
        
        /// <remarks/>
        public PaymentCardCriteriaType37 PaymentCardCriteria {
            get {
                return this.paymentCardCriteriaField;
            }
            set {
                this.paymentCardCriteriaField = value;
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
        public OwnershipTypeCodeType37 PaymentInstrumentOwnershipCode {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class PaymentCardCriteriaType37 {
        
        private string cardBrandCodeField;
        
        private string cardIssuingCountryCodeField;
        
        private string cardProductTypeCodeField;
        
        private string issuerIdentificationNumberField;
        
        private SecurePaymentAuthenticationVersionType37 securePaymentAuthenticationVersionField;
        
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
        public SecurePaymentAuthenticationVersionType37 SecurePaymentAuthenticationVersion {
            get {
                return this.securePaymentAuthenticationVersionField;
            }
            set {
                this.securePaymentAuthenticationVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class SecurePaymentAuthenticationVersionType37 {
        
        private string[] cardEnrollmentVersionTextField;
        
        private string[] supportedVersionTextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText {
            get {
                return this.cardEnrollmentVersionTextField;
            }
            set {
                this.cardEnrollmentVersionTextField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class PaymentProcessingDetailsType37 {
        
        private AmountType37 amountField;
        
        private OfferAssociationType37 offerAssociationField;
        
        private string paymentCardRefKeyField;
        
        private OwnershipTypeCodeType37 paymentInstrumentOwnershipCodeField;
        
        private bool paymentInstrumentOwnershipCodeFieldSpecified;
        
        private PaymentMethodType237 paymentMethodField;
        
        private string paymentRefIDField;
        
        private string typeCodeField;
        
        /// <remarks/>
        public AmountType37 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public OfferAssociationType37 OfferAssociation {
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
        public OwnershipTypeCodeType37 PaymentInstrumentOwnershipCode {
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
        public PaymentMethodType237 PaymentMethod {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class AmountType37 {
        
        private string curCodeField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode {
            get {
                return this.curCodeField;
            }
            set {
                this.curCodeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class OfferAssociationType37 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class PaymentMethodType237 {
        
        private PaymentCard3Type37 paymentCardField;
        
        /// <remarks/>
        public PaymentCard3Type37 PaymentCard {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class PaymentCard3Type37 {
        
        private string issuerIdentificationNumberField;
        
        private string last4DigitsTextField;
        
        private SecurePaymentVersion2Type37 securePaymentVersion2Field;
        
        private SecureProgramType37 secureProgramField;
        
        private bool sellerOwnCardIndField;
        
        private bool sellerOwnCardIndFieldSpecified;
        
        private string cardBrandTextField;
        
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
        public SecurePaymentVersion2Type37 SecurePaymentVersion2 {
            get {
                return this.securePaymentVersion2Field;
            }
            set {
                this.securePaymentVersion2Field = value;
            }
        }
        
        /// <remarks/>
        public SecureProgramType37 SecureProgram {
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
        
        /// <remarks/>
        public string CardBrandText {
            get {
                return this.cardBrandTextField;
            }
            set {
                this.cardBrandTextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class SecurePaymentVersion2Type37 {
        
        private string authenticationMerchantNameField;
        
        private string authenticationTokenValueField;
        
        private string authenticationValueField;
        
        private CardNumberCollectionCodeType37 cardNumberCollectionCodeField;
        
        private bool cardNumberCollectionCodeFieldSpecified;
        
        private string directoryServerTrxIDField;
        
        private string electronicCommerceIndField;
        
        private PayerAuthenticationExemptionCodeType37 payerAuthenticationExemptionCodeField;
        
        private bool payerAuthenticationExemptionCodeFieldSpecified;
        
        private PayerAuthenticationFailureToCompleteCodeType37 payerAuthenticationFailureToCompleteCodeField;
        
        private bool payerAuthenticationFailureToCompleteCodeFieldSpecified;
        
        private PaymentTrxChannelCodeType37 paymentTrxChannelCodeField;
        
        private bool paymentTrxChannelCodeFieldSpecified;
        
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
        public string AuthenticationTokenValue {
            get {
                return this.authenticationTokenValueField;
            }
            set {
                this.authenticationTokenValueField = value;
            }
        }
        
        /// <remarks/>
        public string AuthenticationValue {
            get {
                return this.authenticationValueField;
            }
            set {
                this.authenticationValueField = value;
            }
        }
        
        /// <remarks/>
        public CardNumberCollectionCodeType37 CardNumberCollectionCode {
            get {
                return this.cardNumberCollectionCodeField;
            }
            set {
                this.cardNumberCollectionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified {
            get {
                return this.cardNumberCollectionCodeFieldSpecified;
            }
            set {
                this.cardNumberCollectionCodeFieldSpecified = value;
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
        public string ElectronicCommerceInd {
            get {
                return this.electronicCommerceIndField;
            }
            set {
                this.electronicCommerceIndField = value;
            }
        }
        
        /// <remarks/>
        public PayerAuthenticationExemptionCodeType37 PayerAuthenticationExemptionCode {
            get {
                return this.payerAuthenticationExemptionCodeField;
            }
            set {
                this.payerAuthenticationExemptionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified {
            get {
                return this.payerAuthenticationExemptionCodeFieldSpecified;
            }
            set {
                this.payerAuthenticationExemptionCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PayerAuthenticationFailureToCompleteCodeType37 PayerAuthenticationFailureToCompleteCode {
            get {
                return this.payerAuthenticationFailureToCompleteCodeField;
            }
            set {
                this.payerAuthenticationFailureToCompleteCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified {
            get {
                return this.payerAuthenticationFailureToCompleteCodeFieldSpecified;
            }
            set {
                this.payerAuthenticationFailureToCompleteCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PaymentTrxChannelCodeType37 PaymentTrxChannelCode {
            get {
                return this.paymentTrxChannelCodeField;
            }
            set {
                this.paymentTrxChannelCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified {
            get {
                return this.paymentTrxChannelCodeFieldSpecified;
            }
            set {
                this.paymentTrxChannelCodeFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class SecureProgramType37 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class PaymentProcessingSummaryType37 {
        
        private AmountType37 amountField;
        
        private MerchantAccountType37 merchantAccountField;
        
        private OrderAssociationType37 orderAssociationField;
        
        private string paymentIDField;
        
        private PaymentMethodType47 paymentMethodField;
        
        private string paymentRefIDField;
        
        private PaymentStatusCodeType37 paymentStatusCodeField;
        
        private bool paymentStatusCodeFieldSpecified;
        
        private string typeCodeField;
        
        private bool verificationIndField;
        
        private bool verificationIndFieldSpecified;
        
        /// <remarks/>
        public AmountType37 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public MerchantAccountType37 MerchantAccount {
            get {
                return this.merchantAccountField;
            }
            set {
                this.merchantAccountField = value;
            }
        }
        
        /// <remarks/>
        public OrderAssociationType37 OrderAssociation {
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
        public PaymentMethodType47 PaymentMethod {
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
        public PaymentStatusCodeType37 PaymentStatusCode {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class MerchantAccountType37 {
        
        private CarrierType37 carrierField;
        
        private CountryType37 countryField;
        
        private string merchantCategoryCodeField;
        
        private string merchantIDField;
        
        private string merchantNameField;
        
        private string merchantRiskTextField;
        
        /// <remarks/>
        public CarrierType37 Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        /// <remarks/>
        public CountryType37 Country {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class CarrierType37 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class CountryType37 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class OrderAssociationType37 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class PaymentMethodType47 {
        
        private PaymentCardType37 paymentCardField;
        
        /// <remarks/>
        public PaymentCardType37 PaymentCard {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class PaymentCardType37 {
        
        private string cardHolderNameField;
        
        private string cardNumberField;
        
        private string expirationDateField;
        
        private SecurePaymentAuthenticationInstructionsVersion1Type37 securePaymentAuthenticationInstructionsVersion1Field;
        
        private SecurePaymentAuthenticationInstructionsVersion2Type37 securePaymentAuthenticationInstructionsVersion2Field;
        
        private SecureProgramType37 secureProgramField;
        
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
        public SecurePaymentAuthenticationInstructionsVersion1Type37 SecurePaymentAuthenticationInstructionsVersion1 {
            get {
                return this.securePaymentAuthenticationInstructionsVersion1Field;
            }
            set {
                this.securePaymentAuthenticationInstructionsVersion1Field = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion2Type37 SecurePaymentAuthenticationInstructionsVersion2 {
            get {
                return this.securePaymentAuthenticationInstructionsVersion2Field;
            }
            set {
                this.securePaymentAuthenticationInstructionsVersion2Field = value;
            }
        }
        
        /// <remarks/>
        public SecureProgramType37 SecureProgram {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type37 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type37 {
        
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
}
