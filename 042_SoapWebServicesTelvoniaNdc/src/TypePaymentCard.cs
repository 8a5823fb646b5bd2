namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class PaymentCardType13 {
        
        private string cardTypeField;
        
        private string cardCodeField;
        
        private PaymentCardTypeCardNumber11 cardNumberField;
        
        private int issueNumberField;
        
        private bool issueNumberFieldSpecified;
        
        private PaymentCardTypeSeriesCode11 seriesCodeField;
        
        private PaymentCardTypeCardHolderName11 cardHolderNameField;
        
        private PaymentCardTypeCardIssuerName11 cardIssuerNameField;
        
        private PaymentCardTypeCardHolderBillingAddress11 cardHolderBillingAddressField;
        
        private PaymentCardTypeMaskedCardNumber11 maskedCardNumberField;
        
        private CurrencyAmountOptType11 amountField;
        
        private PaymentCardTypeSurcharge11 surchargeField;
        
        private PaymentCardTypeEffectiveExpireDate11 effectiveExpireDateField;
        
        private string addressValidationField;
        
        private string tokenizedCardNumberField;
        
        private string approvalTypeField;
        
        private string refsField;
        
        private string objectKeyField;
        
        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
            }
        }
        
        public string CardCode {
            get {
                return this.cardCodeField;
            }
            set {
                this.cardCodeField = value;
            }
        }
        
        public PaymentCardTypeCardNumber11 CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        public int IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueNumberSpecified {
            get {
                return this.issueNumberFieldSpecified;
            }
            set {
                this.issueNumberFieldSpecified = value;
            }
        }
        
        public PaymentCardTypeSeriesCode11 SeriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
            }
        }
        
        public PaymentCardTypeCardHolderName11 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        public PaymentCardTypeCardIssuerName11 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }
        
        public PaymentCardTypeCardHolderBillingAddress11 CardHolderBillingAddress {
            get {
                return this.cardHolderBillingAddressField;
            }
            set {
                this.cardHolderBillingAddressField = value;
            }
        }
        
        public PaymentCardTypeMaskedCardNumber11 MaskedCardNumber {
            get {
                return this.maskedCardNumberField;
            }
            set {
                this.maskedCardNumberField = value;
            }
        }
        
        public CurrencyAmountOptType11 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public PaymentCardTypeSurcharge11 Surcharge {
            get {
                return this.surchargeField;
            }
            set {
                this.surchargeField = value;
            }
        }
        
        public PaymentCardTypeEffectiveExpireDate11 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
            }
        }
        
        public string AddressValidation {
            get {
                return this.addressValidationField;
            }
            set {
                this.addressValidationField = value;
            }
        }
        
        public string TokenizedCardNumber {
            get {
                return this.tokenizedCardNumberField;
            }
            set {
                this.tokenizedCardNumberField = value;
            }
        }
        
        public string ApprovalType {
            get {
                return this.approvalTypeField;
            }
            set {
                this.approvalTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class PaymentCardTypeSurcharge11 {
        
        private CurrencyAmountOptType11 amountField;
        
        private decimal percentageValueField;
        
        private bool percentageValueFieldSpecified;
        
        public CurrencyAmountOptType11 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public decimal PercentageValue {
            get {
                return this.percentageValueField;
            }
            set {
                this.percentageValueField = value;
            }
        }
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class PaymentCardTypeEffectiveExpireDate11 {
        
        private string effectiveField;
        
        private string expirationField;
        
        private string refsField;
        
        public string Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public class PaymentCard11 : PaymentCardType13 {
    }
}
