namespace SoapWebServices.Telvonia.Ndc {    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class PaymentCardMethodType11 {
        
        private string cardTypeField;
        
        private string cardCodeField;
        
        private PaymentCardMethodTypeMaskedCardNumber11 maskedCardNumberField;
        
        private string tokenizedCardNumberField;
        
        private ContactsContact11[] contactsField;
        
        private PaymentCardMethodTypeCardHolderName11 cardHolderNameField;
        
        private PaymentCardMethodTypeCardIssuerName11 cardIssuerNameField;
        
        private PaymentCardMethodTypeCardholderAddress11 cardholderAddressField;
        
        private PaymentCardMethodTypeEffectiveExpireDate11 effectiveExpireDateField;
        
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
        
        public PaymentCardMethodTypeMaskedCardNumber11 MaskedCardNumber {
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
        public ContactsContact11[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
        
        public PaymentCardMethodTypeCardHolderName11 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        public PaymentCardMethodTypeCardIssuerName11 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }
        
        public PaymentCardMethodTypeCardholderAddress11 CardholderAddress {
            get {
                return this.cardholderAddressField;
            }
            set {
                this.cardholderAddressField = value;
            }
        }
        
        public PaymentCardMethodTypeEffectiveExpireDate11 EffectiveExpireDate {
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
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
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
    public class PaymentCardMethodTypeCardholderAddress11 {
        
        private object itemField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress11))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress11))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress11))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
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
    public class PaymentCardMethodTypeEffectiveExpireDate11 {
        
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
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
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
    [System.Xml.Serialization.XmlRootAttribute("RedemptionMethod", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public class RedemptionMethod11 : RedemptionMethodType21 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class RedemptionMethodType21 {
        
        private RedemptionMethodTypeCertificateNumber11[] certificatesField;
        
        private RedemptionMethodTypeMemberNumber11 memberNumberField;
        
        private string redemptionQuantityField;
        
        private string promotionCodeField;
        
        private string[] promoVendorCodeField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CertificateNumber", IsNullable=false)]
        public RedemptionMethodTypeCertificateNumber11[] Certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
            }
        }
        
        public RedemptionMethodTypeMemberNumber11 MemberNumber {
            get {
                return this.memberNumberField;
            }
            set {
                this.memberNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RedemptionQuantity {
            get {
                return this.redemptionQuantityField;
            }
            set {
                this.redemptionQuantityField = value;
            }
        }
        
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PromoVendorCode")]
        public string[] PromoVendorCode {
            get {
                return this.promoVendorCodeField;
            }
            set {
                this.promoVendorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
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
    [System.Xml.Serialization.XmlRootAttribute("VoucherMethod", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public class VoucherMethod11 : VoucherMethodType11 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VoucherMethodType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("VoucherMethodType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class VoucherMethodType11 {
        
        private string numberField;
        
        private VoucherMethodTypeEffectiveExpireDate11 effectiveExpireDateField;
        
        private CurrencyAmountOptType11 remainingValueField;
        
        private string refsField;
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public VoucherMethodTypeEffectiveExpireDate11 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
            }
        }
        
        public CurrencyAmountOptType11 RemainingValue {
            get {
                return this.remainingValueField;
            }
            set {
                this.remainingValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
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
    public class VoucherMethodTypeEffectiveExpireDate11 {
        
        private System.DateTime effectiveField;
        
        private bool effectiveFieldSpecified;
        
        private System.DateTime expirationField;
        
        private bool expirationFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified {
            get {
                return this.effectiveFieldSpecified;
            }
            set {
                this.effectiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified {
            get {
                return this.expirationFieldSpecified;
            }
            set {
                this.expirationFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Check", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public class Check11 {
        
        private int numberField;
        
        private bool numberFieldSpecified;
        
        private System.DateTime signedDateField;
        
        private bool signedDateFieldSpecified;
        
        private string orderToField;
        
        public int Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified {
            get {
                return this.numberFieldSpecified;
            }
            set {
                this.numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SignedDate {
            get {
                return this.signedDateField;
            }
            set {
                this.signedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignedDateSpecified {
            get {
                return this.signedDateFieldSpecified;
            }
            set {
                this.signedDateFieldSpecified = value;
            }
        }
        
        public string OrderTo {
            get {
                return this.orderToField;
            }
            set {
                this.orderToField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PromotionType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PromoQualifierType11))]
    [System.Xml.Serialization.XmlRootAttribute("PromotionType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class PromotionType11 {
        
        private PromotionTypeCode11 codeField;
        
        private string linkField;
        
        private PromotionTypeIssuer11 issuerField;
        
        private Remarks11 remarksField;
        
        private string voucherOwnerField;
        
        private string refsField;
        
        public PromotionTypeCode11 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public PromotionTypeIssuer11 Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        public Remarks11 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public string VoucherOwner {
            get {
                return this.voucherOwnerField;
            }
            set {
                this.voucherOwnerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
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
    public class PromotionTypeIssuer11 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AgencyID", typeof(AgencyID11))]
        [System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(AirlineID11))]
        [System.Xml.Serialization.XmlElementAttribute("PartnerID", typeof(PartnerID11))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PromoQualifierType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PromoQualifierType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class PromoQualifierType11 : PromotionType11 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class OrderPaymentMethodTypeAssociations11 {
        
        private OrderID11 orderIDField;
        
        private OrderItemID11[] orderItemIDField;
        
        private OrderPaymentMethodTypeAssociationsPassengers11 passengersField;
        
        private OrderPaymentMethodTypeAssociationsOtherAssociation11[] otherAssociationField;
        
        public OrderID11 OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public OrderItemID11[] OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        public OrderPaymentMethodTypeAssociationsPassengers11 Passengers {
            get {
                return this.passengersField;
            }
            set {
                this.passengersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OrderPaymentMethodTypeAssociationsOtherAssociation11[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderID", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public class OrderID11 : OrderID_Type11 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderID_Type", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderID_Type", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class OrderID_Type11 {
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string ownerField;
        
        private string webAddressIDField;
        
        private OrderID_TypeOwnerType11 ownerTypeField;
        
        private bool ownerTypeFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public OrderID_TypeOwnerType11 OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class OrderPaymentMethodTypeAssociationsOtherAssociation11 {
        
        private string typeField;
        
        private string refValueField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREF")]
        public string RefValue {
            get {
                return this.refValueField;
            }
            set {
                this.refValueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderPaymentFormType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPaymentFormType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class OrderPaymentFormType11 {
        
        private string typeField;
        
        private OrderPaymentFormTypeMethod11 methodField;
        
        private SimpleCurrencyPriceType11 amountField;
        
        private OrderPaymentFormTypePayer11 payerField;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public OrderPaymentFormTypeMethod11 Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public SimpleCurrencyPriceType11 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public OrderPaymentFormTypePayer11 Payer {
            get {
                return this.payerField;
            }
            set {
                this.payerField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class OrderPaymentFormTypeMethod11 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount11))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash11))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check11))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill11))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption22))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder11))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other11))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard11))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher11))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccount", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public class BankAccount11 : BankAccountType11 {
    }
}
