using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "PaymentCardMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("PaymentCardMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class PaymentCardMethodType1
    {
        private string cardTypeField;

        private string cardCodeField;

        private PaymentCardMethodTypeMaskedCardNumber1 maskedCardNumberField;

        private string tokenizedCardNumberField;

        private ContactsContact1[] contactsField;

        private PaymentCardMethodTypeCardHolderName1 cardHolderNameField;

        private PaymentCardMethodTypeCardIssuerName1 cardIssuerNameField;

        private PaymentCardMethodTypeCardholderAddress1 cardholderAddressField;

        private PaymentCardMethodTypeEffectiveExpireDate1 effectiveExpireDateField;

        private string approvalTypeField;

        private string refsField;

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

        public PaymentCardMethodTypeMaskedCardNumber1 MaskedCardNumber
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

        [XmlArrayItem("Contact", IsNullable = false)]
        public ContactsContact1[] Contacts
        {
            get
            {
                return this.contactsField;
            }
            set
            {
                this.contactsField = value;
            }
        }

        public PaymentCardMethodTypeCardHolderName1 CardHolderName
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

        public PaymentCardMethodTypeCardIssuerName1 CardIssuerName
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

        public PaymentCardMethodTypeCardholderAddress1 CardholderAddress
        {
            get
            {
                return this.cardholderAddressField;
            }
            set
            {
                this.cardholderAddressField = value;
            }
        }

        public PaymentCardMethodTypeEffectiveExpireDate1 EffectiveExpireDate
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

        [XmlAttribute(DataType = "IDREFS")]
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
