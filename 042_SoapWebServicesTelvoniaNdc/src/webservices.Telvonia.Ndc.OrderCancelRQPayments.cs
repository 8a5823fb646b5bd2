namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("RedemptionMethod", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class RedemptionMethod6 : RedemptionMethodType7 {
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName="RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class RedemptionMethodType7 {
        
        private RedemptionMethodTypeCertificateNumber6[] certificatesField;
        
        private RedemptionMethodTypeMemberNumber6 memberNumberField;
        
        private string redemptionQuantityField;
        
        private string promotionCodeField;
        
        private string[] promoVendorCodeField;
        
        private string refsField;
        
        [XmlArrayItem("CertificateNumber", IsNullable=false)]
        public RedemptionMethodTypeCertificateNumber6[] Certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
            }
        }
        
        public RedemptionMethodTypeMemberNumber6 MemberNumber {
            get {
                return this.memberNumberField;
            }
            set {
                this.memberNumberField = value;
            }
        }
        
        [XmlElement(DataType="positiveInteger")]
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
        
        [XmlElement("PromoVendorCode")]
        public string[] PromoVendorCode {
            get {
                return this.promoVendorCodeField;
            }
            set {
                this.promoVendorCodeField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("VoucherMethod", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class VoucherMethod6 : VoucherMethodType6 {
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName="VoucherMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("VoucherMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class VoucherMethodType6 {
        
        private string numberField;
        
        private VoucherMethodTypeEffectiveExpireDate6 effectiveExpireDateField;
        
        private CurrencyAmountOptType6 remainingValueField;
        
        private string refsField;

        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        public VoucherMethodTypeEffectiveExpireDate6 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
            }
        }

        public CurrencyAmountOptType6 RemainingValue {
            get {
                return this.remainingValueField;
            }
            set {
                this.remainingValueField = value;
            }
        }

        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class VoucherMethodTypeEffectiveExpireDate6 {
        
        private System.DateTime effectiveField;
        
        private bool effectiveFieldSpecified;
        
        private System.DateTime expirationField;
        
        private bool expirationFieldSpecified;

        [XmlElement(DataType="date")]
        public System.DateTime Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        [XmlIgnore]
        public bool EffectiveSpecified {
            get {
                return this.effectiveFieldSpecified;
            }
            set {
                this.effectiveFieldSpecified = value;
            }
        }
        
        [XmlElement(DataType="date")]
        public System.DateTime Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        [XmlIgnore]
        public bool ExpirationSpecified {
            get {
                return this.expirationFieldSpecified;
            }
            set {
                this.expirationFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("Check", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class Check6 {
        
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
        
        [XmlIgnore]
        public bool NumberSpecified {
            get {
                return this.numberFieldSpecified;
            }
            set {
                this.numberFieldSpecified = value;
            }
        }
        
        [XmlElement(DataType="date")]
        public System.DateTime SignedDate {
            get {
                return this.signedDateField;
            }
            set {
                this.signedDateField = value;
            }
        }
        
        [XmlIgnore]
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
    
    [System.Serializable]
    [XmlInclude(typeof(PromoQualifierType6))]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName="PromotionType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("PromotionType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class PromotionType6 {
        
        private PromotionTypeCode6 codeField;
        
        private string linkField;
        
        private PromotionTypeIssuer6
         issuerField;
        
        private Remarks6 remarksField;
        
        private string voucherOwnerField;
        
        private string refsField;

        public PromotionTypeCode6 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [XmlElement(DataType="anyURI")]
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public PromotionTypeIssuer6
         Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }

        public Remarks6 Remarks {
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

        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class PromotionTypeIssuer6
     {
        
        private object itemField;
        
        [XmlElement("AgencyID", typeof(AgencyID6))]
        [XmlElement("AirlineID", typeof(AirlineID6))]
        [XmlElement("PartnerID", typeof(PartnerID6))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName="PromoQualifierType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("PromoQualifierType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class PromoQualifierType6 : PromotionType6 {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class OrderPaymentMethodTypeAssociations6 {
        
        private OrderID6 orderIDField;
        
        private OrderItemID6[] orderItemIDField;
        
        private OrderPaymentMethodTypeAssociationsPassengers6 passengersField;
        
        private OrderPaymentMethodTypeAssociationsOtherAssociation6[] otherAssociationField;

        public OrderID6 OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        [XmlElement("OrderItemID")]
        public OrderItemID6[] OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        public OrderPaymentMethodTypeAssociationsPassengers6 Passengers {
            get {
                return this.passengersField;
            }
            set {
                this.passengersField = value;
            }
        }
        
        [XmlElement("OtherAssociation")]
        public OrderPaymentMethodTypeAssociationsOtherAssociation6[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("OrderID", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class OrderID6 : OrderID_Type6 {
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName="OrderID_Type", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("OrderID_Type", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class OrderID_Type6 {
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string ownerField;
        
        private string webAddressIDField;
        
        private OrderID_TypeOwnerType6 ownerTypeField;
        
        private bool ownerTypeFieldSpecified;
        
        private string valueField;
        
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
        
        [XmlAttribute]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }

        [XmlAttribute]
        public OrderID_TypeOwnerType6 OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [XmlIgnore]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class OrderPaymentMethodTypeAssociationsOtherAssociation6 {
        
        private string typeField;
        
        private string refValueField;

        [XmlAttribute]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREF")]
        public string RefValue {
            get {
                return this.refValueField;
            }
            set {
                this.refValueField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName="OrderPaymentFormType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("OrderPaymentFormType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class OrderPaymentFormType6 {
        
        private string typeField;
        
        private OrderPaymentFormTypeMethod6 methodField;
        
        private SimpleCurrencyPriceType6 amountField;
        
        private OrderPaymentFormTypePayer6 payerField;

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public OrderPaymentFormTypeMethod6 Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public SimpleCurrencyPriceType6 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public OrderPaymentFormTypePayer6 Payer {
            get {
                return this.payerField;
            }
            set {
                this.payerField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class OrderPaymentFormTypeMethod6 {
        
        private object itemField;
        
        [XmlElement("BankAccount", typeof(BankAccount6))]
        [XmlElement("Cash", typeof(Cash6))]
        [XmlElement("Check", typeof(Check6))]
        [XmlElement("DirectBill", typeof(DirectBill6))]
        [XmlElement("LoyaltyRedemption", typeof(LoyaltyRedemption12))]
        [XmlElement("MiscChargeOrder", typeof(MiscChargeOrder6))]
        [XmlElement("Other", typeof(Other6))]
        [XmlElement("PaymentCard", typeof(PaymentCard6))]
        [XmlElement("Voucher", typeof(Voucher6))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("BankAccount", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class BankAccount6 : BankAccountType6 {
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("BankAccountType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class BankAccountType6 {
        
        private BankAccountTypeName6 nameField;
        
        private BankAccountTypeBankID6 bankIDField;
        
        private string accountTypeField;
        
        private BankAccountTypeAccountNumber6 accountNumberField;
        
        private string refsField;
        
        private bool checksAcceptedIndField;
        
        private bool checksAcceptedIndFieldSpecified;

        public BankAccountTypeName6 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public BankAccountTypeBankID6 BankID {
            get {
                return this.bankIDField;
            }
            set {
                this.bankIDField = value;
            }
        }
        
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        public BankAccountTypeAccountNumber6 AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [XmlAttribute()]
        public bool ChecksAcceptedInd {
            get {
                return this.checksAcceptedIndField;
            }
            set {
                this.checksAcceptedIndField = value;
            }
        }
        
        [XmlIgnore()]
        public bool ChecksAcceptedIndSpecified {
            get {
                return this.checksAcceptedIndFieldSpecified;
            }
            set {
                this.checksAcceptedIndFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("Cash", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class Cash6 {
        
        private bool cashIndField;
        
        private bool cashIndFieldSpecified;

        [XmlAttribute()]
        public bool CashInd {
            get {
                return this.cashIndField;
            }
            set {
                this.cashIndField = value;
            }
        }
        
        [XmlIgnore()]
        public bool CashIndSpecified {
            get {
                return this.cashIndFieldSpecified;
            }
            set {
                this.cashIndFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("DirectBill", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class DirectBill6 : DirectBillType6 {
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName="DirectBillType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("DirectBillType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class DirectBillType6 {
        
        private string directBillIDField;
        
        private string companyNameField;
        
        private string contactNameField;
        
        private DirectBillTypeAddress6 addressField;
        
        private string refsField;

        public string DirectBillID {
            get {
                return this.directBillIDField;
            }
            set {
                this.directBillIDField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        public DirectBillTypeAddress6 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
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
