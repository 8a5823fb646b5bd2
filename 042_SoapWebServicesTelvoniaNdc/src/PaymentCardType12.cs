using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class PaymentCardType12
    {

        private string cardTypeField;

        private string cardCodeField;

        private PaymentCardTypeCardNumber10 cardNumberField;

        private int issueNumberField;

        private bool issueNumberFieldSpecified;

        private PaymentCardTypeSeriesCode10 seriesCodeField;

        private PaymentCardTypeCardHolderName10 cardHolderNameField;

        private PaymentCardTypeCardIssuerName10 cardIssuerNameField;

        private PaymentCardTypeCardHolderBillingAddress10 cardHolderBillingAddressField;

        private PaymentCardTypeMaskedCardNumber10 maskedCardNumberField;

        private CurrencyAmountOptType10 amountField;

        private PaymentCardTypeSurcharge10 surchargeField;

        private PaymentCardTypeEffectiveExpireDate10 effectiveExpireDateField;

        private string addressValidationField;

        private string tokenizedCardNumberField;

        private string approvalTypeField;

        private string refsField;

        private string objectKeyField;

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

        public PaymentCardTypeCardNumber10 CardNumber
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

        public PaymentCardTypeSeriesCode10 SeriesCode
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

        public PaymentCardTypeCardHolderName10 CardHolderName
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

        public PaymentCardTypeCardIssuerName10 CardIssuerName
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

        public PaymentCardTypeCardHolderBillingAddress10 CardHolderBillingAddress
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

        public PaymentCardTypeMaskedCardNumber10 MaskedCardNumber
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

        public CurrencyAmountOptType10 Amount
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

        public PaymentCardTypeSurcharge10 Surcharge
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

        public PaymentCardTypeEffectiveExpireDate10 EffectiveExpireDate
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class PaymentCardTypeSurcharge10
    {

        private CurrencyAmountOptType10 amountField;

        private decimal percentageValueField;

        private bool percentageValueFieldSpecified;

        public CurrencyAmountOptType10 Amount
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

        public decimal PercentageValue
        {
            get
            {
                return this.percentageValueField;
            }
            set
            {
                this.percentageValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageValueSpecified
        {
            get
            {
                return this.percentageValueFieldSpecified;
            }
            set
            {
                this.percentageValueFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class PaymentCardTypeEffectiveExpireDate10
    {

        private string effectiveField;

        private string expirationField;

        private string refsField;

        public string Effective
        {
            get
            {
                return this.effectiveField;
            }
            set
            {
                this.effectiveField = value;
            }
        }

        public string Expiration
        {
            get
            {
                return this.expirationField;
            }
            set
            {
                this.expirationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
}
