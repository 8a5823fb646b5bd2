namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", AnonymousType=false, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class PaymentCardType15 {
        
        private string cardTypeField;
        
        private string cardCodeField;
        
        private PaymentCardTypeCardNumber13 cardNumberField;
        
        private int issueNumberField;
        
        private bool issueNumberFieldSpecified;
        
        private PaymentCardTypeSeriesCode13 seriesCodeField;
        
        private PaymentCardTypeCardHolderName13 cardHolderNameField;
        
        private PaymentCardTypeCardIssuerName13 cardIssuerNameField;
        
        private PaymentCardTypeCardHolderBillingAddress13 cardHolderBillingAddressField;
        
        private PaymentCardTypeMaskedCardNumber13 maskedCardNumberField;
        
        private CurrencyAmountOptType13 amountField;
        
        private PaymentCardTypeSurcharge13 surchargeField;
        
        private PaymentCardTypeEffectiveExpireDate13 effectiveExpireDateField;
        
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
        
        public PaymentCardTypeCardNumber13 CardNumber {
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
        
        public PaymentCardTypeSeriesCode13 SeriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
            }
        }
        
        public PaymentCardTypeCardHolderName13 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        public PaymentCardTypeCardIssuerName13 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }
        
        public PaymentCardTypeCardHolderBillingAddress13 CardHolderBillingAddress {
            get {
                return this.cardHolderBillingAddressField;
            }
            set {
                this.cardHolderBillingAddressField = value;
            }
        }
        
        public PaymentCardTypeMaskedCardNumber13 MaskedCardNumber {
            get {
                return this.maskedCardNumberField;
            }
            set {
                this.maskedCardNumberField = value;
            }
        }
        
        public CurrencyAmountOptType13 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public PaymentCardTypeSurcharge13 Surcharge {
            get {
                return this.surchargeField;
            }
            set {
                this.surchargeField = value;
            }
        }
        
        public PaymentCardTypeEffectiveExpireDate13 EffectiveExpireDate {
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
}
