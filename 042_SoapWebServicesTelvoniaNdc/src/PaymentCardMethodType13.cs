namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class PaymentCardMethodType13 {
        
        private string cardTypeField;
        
        private string cardCodeField;
        
        private PaymentCardMethodTypeMaskedCardNumber13 maskedCardNumberField;
        
        private string tokenizedCardNumberField;
        
        private ContactsContact13[] contactsField;
        
        private PaymentCardMethodTypeCardHolderName13 cardHolderNameField;
        
        private PaymentCardMethodTypeCardIssuerName13 cardIssuerNameField;
        
        private PaymentCardMethodTypeCardholderAddress13 cardholderAddressField;
        
        private PaymentCardMethodTypeEffectiveExpireDate13 effectiveExpireDateField;
        
        private string approvalTypeField;
        
        private string refsField;
        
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
        public PaymentCardMethodTypeMaskedCardNumber13 MaskedCardNumber {
            get {
                return this.maskedCardNumberField;
            }
            set {
                this.maskedCardNumberField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact13[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethodTypeCardHolderName13 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethodTypeCardIssuerName13 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethodTypeCardholderAddress13 CardholderAddress {
            get {
                return this.cardholderAddressField;
            }
            set {
                this.cardholderAddressField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethodTypeEffectiveExpireDate13 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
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
    }
}
