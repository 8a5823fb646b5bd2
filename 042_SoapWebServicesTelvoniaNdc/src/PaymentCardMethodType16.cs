namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardMethodType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardMethodType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class PaymentCardMethodType16 {
        
        private string cardTypeField;
        
        private string cardCodeField;
        
        private PaymentCardMethodTypeMaskedCardNumber16 maskedCardNumberField;
        
        private string tokenizedCardNumberField;
        
        private ContactsContact16[] contactsField;
        
        private PaymentCardMethodTypeCardHolderName16 cardHolderNameField;
        
        private PaymentCardMethodTypeCardIssuerName16 cardIssuerNameField;
        
        private PaymentCardMethodTypeCardholderAddress16 cardholderAddressField;
        
        private PaymentCardMethodTypeEffectiveExpireDate16 effectiveExpireDateField;
        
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
        public PaymentCardMethodTypeMaskedCardNumber16 MaskedCardNumber {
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
        public ContactsContact16[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethodTypeCardHolderName16 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethodTypeCardIssuerName16 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethodTypeCardholderAddress16 CardholderAddress {
            get {
                return this.cardholderAddressField;
            }
            set {
                this.cardholderAddressField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethodTypeEffectiveExpireDate16 EffectiveExpireDate {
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
