using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PaymentCardMethodType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("PaymentCardMethodType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class PaymentCardMethodType12 {

        private string cardTypeField;

        private string cardCodeField;

        private PaymentCardMethodTypeMaskedCardNumber12 maskedCardNumberField;

        private string tokenizedCardNumberField;

        private ContactsContact12[] contactsField;

        private PaymentCardMethodTypeCardHolderName12 cardHolderNameField;

        private PaymentCardMethodTypeCardIssuerName12 cardIssuerNameField;

        private PaymentCardMethodTypeCardholderAddress12 cardholderAddressField;

        private PaymentCardMethodTypeEffectiveExpireDate12 effectiveExpireDateField;

        private string approvalTypeField;

        private string refsField;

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

        public PaymentCardMethodTypeMaskedCardNumber12 MaskedCardNumber {
            get {
                return this.maskedCardNumberField;
            }
            set {
                this.maskedCardNumberField = value;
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

        [XmlArrayItem("Contact", IsNullable = false)]
        public ContactsContact12[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }

        public PaymentCardMethodTypeCardHolderName12 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }

        public PaymentCardMethodTypeCardIssuerName12 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }

        public PaymentCardMethodTypeCardholderAddress12 CardholderAddress {
            get {
                return this.cardholderAddressField;
            }
            set {
                this.cardholderAddressField = value;
            }
        }

        public PaymentCardMethodTypeEffectiveExpireDate12 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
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

        [XmlAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
