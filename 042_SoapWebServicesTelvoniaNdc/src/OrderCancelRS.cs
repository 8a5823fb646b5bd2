namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class BankAccountType7 {
        
        private BankAccountTypeName7 nameField;
        
        private BankAccountTypeBankID7 bankIDField;
        
        private string accountTypeField;
        
        private BankAccountTypeAccountNumber7 accountNumberField;
        
        private string refsField;
        
        private bool checksAcceptedIndField;
        
        private bool checksAcceptedIndFieldSpecified;
        
        /// <remarks/>
        public BankAccountTypeName7 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public BankAccountTypeBankID7 BankID {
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
        public BankAccountTypeAccountNumber7 AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("Cash", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public class Cash7 {
        
        private bool cashIndField;
        
        private bool cashIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CashInd {
            get {
                return this.cashIndField;
            }
            set {
                this.cashIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashIndSpecified {
            get {
                return this.cashIndFieldSpecified;
            }
            set {
                this.cashIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBill", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public class DirectBill7 : DirectBillType7 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectBillType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class DirectBillType7 {
        
        private string directBillIDField;
        
        private string companyNameField;
        
        private string contactNameField;
        
        private DirectBillTypeAddress7 addressField;
        
        private string refsField;
        
        /// <remarks/>
        public string DirectBillID {
            get {
                return this.directBillIDField;
            }
            set {
                this.directBillIDField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        /// <remarks/>
        public DirectBillTypeAddress7 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class DirectBillTypeAddress7 {
        
        private StructuredAddress7 structuredAddressField;
        
        private SimpleAddress7 simpleAddressField;
        
        private PaymentAddress7 paymentAddressField;
        
        /// <remarks/>
        public StructuredAddress7 StructuredAddress {
            get {
                return this.structuredAddressField;
            }
            set {
                this.structuredAddressField = value;
            }
        }
        
        /// <remarks/>
        public SimpleAddress7 SimpleAddress {
            get {
                return this.simpleAddressField;
            }
            set {
                this.simpleAddressField = value;
            }
        }
        
        /// <remarks/>
        public PaymentAddress7 PaymentAddress {
            get {
                return this.paymentAddressField;
            }
            set {
                this.paymentAddressField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyRedemption", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public class LoyaltyRedemption14 {
        
        private string redemptionQuantityField;

        private LoyaltyRedemptionCertificateNumber7[] certificatesField;

        private LoyaltyRedemptionMemberNumber7 memberNumberField;

        private string promotionCodeField;

        private string[] promoVendorCodeField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RedemptionQuantity {
            get {
                return this.redemptionQuantityField;
            }
            set {
                this.redemptionQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CertificateNumber", IsNullable=false)]
        public LoyaltyRedemptionCertificateNumber7[] Certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
            }
        }
        
        /// <remarks/>
        public LoyaltyRedemptionMemberNumber7 MemberNumber {
            get {
                return this.memberNumberField;
            }
            set {
                this.memberNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PromoVendorCode")]
        public string[] PromoVendorCode {
            get {
                return this.promoVendorCodeField;
            }
            set {
                this.promoVendorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("MiscChargeOrder", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public class MiscChargeOrder7 {
        
        private string ticketNumberField;
        
        /// <remarks/>
        public string TicketNumber {
            get {
                return this.ticketNumberField;
            }
            set {
                this.ticketNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("Other", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public class Other7 {
        
        private Remarks7 remarksField;
        
        /// <remarks/>
        public Remarks7 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public class PaymentCard7 : PaymentCardType9 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class PaymentCardType9 {
        
        private string cardTypeField;

        private string cardCodeField;

        private PaymentCardTypeCardNumber7 cardNumberField;

        private int issueNumberField;

        private bool issueNumberFieldSpecified;

        private PaymentCardTypeSeriesCode7 seriesCodeField;

        private PaymentCardTypeCardHolderName7 cardHolderNameField;

        private PaymentCardTypeCardIssuerName7 cardIssuerNameField;

        private PaymentCardTypeCardHolderBillingAddress7 cardHolderBillingAddressField;

        private PaymentCardTypeMaskedCardNumber7 maskedCardNumberField;

        private CurrencyAmountOptType7 amountField;

        private PaymentCardTypeSurcharge7 surchargeField;

        private PaymentCardTypeEffectiveExpireDate7 effectiveExpireDateField;

        private string addressValidationField;
        
        private string tokenizedCardNumberField;

        private string approvalTypeField;

        private string refsField;

        private string objectKeyField;

        /// <remarks/>
        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
            }
        }

        /// <remarks/>
        public string CardCode {
            get {
                return this.cardCodeField;
            }
            set {
                this.cardCodeField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeCardNumber7 CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }

        /// <remarks/>
        public int IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueNumberSpecified {
            get {
                return this.issueNumberFieldSpecified;
            }
            set {
                this.issueNumberFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeSeriesCode7 SeriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeCardHolderName7 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeCardIssuerName7 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeCardHolderBillingAddress7 CardHolderBillingAddress {
            get {
                return this.cardHolderBillingAddressField;
            }
            set {
                this.cardHolderBillingAddressField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeMaskedCardNumber7 MaskedCardNumber {
            get {
                return this.maskedCardNumberField;
            }
            set {
                this.maskedCardNumberField = value;
            }
        }

        /// <remarks/>
        public CurrencyAmountOptType7 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeSurcharge7 Surcharge {
            get {
                return this.surchargeField;
            }
            set {
                this.surchargeField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeEffectiveExpireDate7 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
            }
        }
        
        /// <remarks/>
        public string AddressValidation {
            get {
                return this.addressValidationField;
            }
            set {
                this.addressValidationField = value;
            }
        }
        
        /// <remarks/>
        public string TokenizedCardNumber {
            get {
                return this.tokenizedCardNumberField;
            }
            set {
                this.tokenizedCardNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ApprovalType {
            get {
                return this.approvalTypeField;
            }
            set {
                this.approvalTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class PaymentCardTypeSurcharge7 {
        
        private CurrencyAmountOptType7 amountField;

        private decimal percentageValueField;

        private bool percentageValueFieldSpecified;

        /// <remarks/>
        public CurrencyAmountOptType7 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        /// <remarks/>
        public decimal PercentageValue {
            get {
                return this.percentageValueField;
            }
            set {
                this.percentageValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageValueSpecified {
            get {
                return this.percentageValueFieldSpecified;
            }
            set {
                this.percentageValueFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class PaymentCardTypeEffectiveExpireDate7 {
        
        private string effectiveField;
        
        private string expirationField;
        
        private string refsField;
        
        /// <remarks/>
        public string Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        /// <remarks/>
        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("Voucher", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public class Voucher7 {
        
        private string numberField;
        
        private VoucherEffectiveExpireDate7 effectiveExpireDateField;
        
        private VoucherName7 nameField;
        
        /// <remarks/>
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public VoucherEffectiveExpireDate7 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
            }
        }
        
        /// <remarks/>
        public VoucherName7 Name {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class VoucherEffectiveExpireDate7 {
        
        private System.DateTime effectiveField;
        
        private bool effectiveFieldSpecified;

        private System.DateTime expirationField;
        
        private bool expirationFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified {
            get {
                return this.effectiveFieldSpecified;
            }
            set {
                this.effectiveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified {
            get {
                return this.expirationFieldSpecified;
            }
            set {
                this.expirationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class VoucherName7 {
        
        private VoucherNameSurname7 surnameField;
        
        private VoucherNameGiven7[] givenField;
        
        private string titleField;
        
        private object surnameSuffixField;
        
        private VoucherNameMiddle7[] middleField;
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        /// <remarks/>
        public VoucherNameSurname7 Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public VoucherNameGiven7[] Given {
            get {
                return this.givenField;
            }
            set {
                this.givenField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public object SurnameSuffix {
            get {
                return this.surnameSuffixField;
            }
            set {
                this.surnameSuffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public VoucherNameMiddle7[] Middle {
            get {
                return this.middleField;
            }
            set {
                this.middleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
    }
}
