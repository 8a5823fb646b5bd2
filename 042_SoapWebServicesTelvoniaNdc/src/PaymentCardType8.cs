using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class PaymentCardType8
    {

        private string cardTypeField;

        private string cardCodeField;

        private PaymentCardTypeCardNumber6 cardNumberField;

        private int issueNumberField;

        private bool issueNumberFieldSpecified;

        private PaymentCardTypeSeriesCode6 seriesCodeField;

        private PaymentCardTypeCardHolderName6 cardHolderNameField;

        private PaymentCardTypeCardIssuerName6 cardIssuerNameField;

        private PaymentCardTypeCardHolderBillingAddress6 cardHolderBillingAddressField;

        private PaymentCardTypeMaskedCardNumber6 maskedCardNumberField;

        private CurrencyAmountOptType6 amountField;

        private PaymentCardTypeSurcharge6 surchargeField;

        private PaymentCardTypeEffectiveExpireDate6 effectiveExpireDateField;

        private string addressValidationField;

        private string tokenizedCardNumberField;

        private string approvalTypeField;

        private string refsField;

        private string objectKeyField;

        /// <remarks/>
        public string CardType
        {
            get
            {
                return this.cardTypeField;
            }
            set
            {
                this.cardTypeField = value;
            }
        }

        /// <remarks/>
        public string CardCode
        {
            get
            {
                return this.cardCodeField;
            }
            set
            {
                this.cardCodeField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeCardNumber6 CardNumber
        {
            get
            {
                return this.cardNumberField;
            }
            set
            {
                this.cardNumberField = value;
            }
        }

        /// <remarks/>
        public int IssueNumber
        {
            get
            {
                return this.issueNumberField;
            }
            set
            {
                this.issueNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueNumberSpecified
        {
            get
            {
                return this.issueNumberFieldSpecified;
            }
            set
            {
                this.issueNumberFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeSeriesCode6 SeriesCode
        {
            get
            {
                return this.seriesCodeField;
            }
            set
            {
                this.seriesCodeField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeCardHolderName6 CardHolderName
        {
            get
            {
                return this.cardHolderNameField;
            }
            set
            {
                this.cardHolderNameField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeCardIssuerName6 CardIssuerName
        {
            get
            {
                return this.cardIssuerNameField;
            }
            set
            {
                this.cardIssuerNameField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeCardHolderBillingAddress6 CardHolderBillingAddress
        {
            get
            {
                return this.cardHolderBillingAddressField;
            }
            set
            {
                this.cardHolderBillingAddressField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeMaskedCardNumber6 MaskedCardNumber
        {
            get
            {
                return this.maskedCardNumberField;
            }
            set
            {
                this.maskedCardNumberField = value;
            }
        }

        /// <remarks/>
        public CurrencyAmountOptType6 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeSurcharge6 Surcharge
        {
            get
            {
                return this.surchargeField;
            }
            set
            {
                this.surchargeField = value;
            }
        }

        /// <remarks/>
        public PaymentCardTypeEffectiveExpireDate6 EffectiveExpireDate
        {
            get
            {
                return this.effectiveExpireDateField;
            }
            set
            {
                this.effectiveExpireDateField = value;
            }
        }

        /// <remarks/>
        public string AddressValidation
        {
            get
            {
                return this.addressValidationField;
            }
            set
            {
                this.addressValidationField = value;
            }
        }

        /// <remarks/>
        public string TokenizedCardNumber
        {
            get
            {
                return this.tokenizedCardNumberField;
            }
            set
            {
                this.tokenizedCardNumberField = value;
            }
        }

        /// <remarks/>
        public string ApprovalType
        {
            get
            {
                return this.approvalTypeField;
            }
            set
            {
                this.approvalTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
            }
        }
    }
}
