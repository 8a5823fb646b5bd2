namespace SoapWebServices.Telvonia.Ndc;
#pragma warning disable

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
public class PaymentCardMethodType7 {
    
    private string cardTypeField;
    
    private string cardCodeField;
    
    private PaymentCardMethodTypeMaskedCardNumber7 maskedCardNumberField;
    
    private string tokenizedCardNumberField;
    
    private ContactsContact7[] contactsField;
    
    private PaymentCardMethodTypeCardHolderName7 cardHolderNameField;
    
    private PaymentCardMethodTypeCardIssuerName7 cardIssuerNameField;
    
    private PaymentCardMethodTypeCardholderAddress7 cardholderAddressField;
    
    private PaymentCardMethodTypeEffectiveExpireDate7 effectiveExpireDateField;
    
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
    
    public PaymentCardMethodTypeMaskedCardNumber7 MaskedCardNumber {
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
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
    public ContactsContact7[] Contacts {
        get {
            return this.contactsField;
        }
        set {
            this.contactsField = value;
        }
    }
    
    public PaymentCardMethodTypeCardHolderName7 CardHolderName {
        get {
            return this.cardHolderNameField;
        }
        set {
            this.cardHolderNameField = value;
        }
    }
    
    public PaymentCardMethodTypeCardIssuerName7 CardIssuerName {
        get {
            return this.cardIssuerNameField;
        }
        set {
            this.cardIssuerNameField = value;
        }
    }
    
    public PaymentCardMethodTypeCardholderAddress7 CardholderAddress {
        get {
            return this.cardholderAddressField;
        }
        set {
            this.cardholderAddressField = value;
        }
    }
    
    public PaymentCardMethodTypeEffectiveExpireDate7 EffectiveExpireDate {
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
