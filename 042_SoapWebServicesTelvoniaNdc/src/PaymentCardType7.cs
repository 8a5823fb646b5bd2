using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class PaymentCardType7 {
        
        private string cardTypeField;
        
        private string cardCodeField;
        
        private PaymentCardTypeCardNumber5 cardNumberField;
        
        private int issueNumberField;
        
        private bool issueNumberFieldSpecified;
        
        private PaymentCardTypeSeriesCode5 seriesCodeField;
        
        private PaymentCardTypeCardHolderName5 cardHolderNameField;
        
        private PaymentCardTypeCardIssuerName5 cardIssuerNameField;
        
        private PaymentCardTypeCardHolderBillingAddress5 cardHolderBillingAddressField;
        
        private PaymentCardTypeMaskedCardNumber5 maskedCardNumberField;
        
        private CurrencyAmountOptType5 amountField;
        
        private PaymentCardTypeSurcharge5 surchargeField;
        
        private PaymentCardTypeEffectiveExpireDate5 effectiveExpireDateField;
        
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
        public PaymentCardTypeCardNumber5 CardNumber {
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
        public PaymentCardTypeSeriesCode5 SeriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeCardHolderName5 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeCardIssuerName5 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeCardHolderBillingAddress5 CardHolderBillingAddress {
            get {
                return this.cardHolderBillingAddressField;
            }
            set {
                this.cardHolderBillingAddressField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeMaskedCardNumber5 MaskedCardNumber {
            get {
                return this.maskedCardNumberField;
            }
            set {
                this.maskedCardNumberField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType5 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeSurcharge5 Surcharge {
            get {
                return this.surchargeField;
            }
            set {
                this.surchargeField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeEffectiveExpireDate5 EffectiveExpireDate {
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
}
