namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OrderPaymentMethodTypeMethod9 {
        
        private BankAccountMethod9 bankAccountMethodField;
        
        private CashMethod9 cashMethodField;
        
        private DirectBillMethod9 directBillMethodField;
        
        private MiscChargeMethod9 miscChargeMethodField;
        
        private OtherMethod9 otherMethodField;
        
        private PaymentCardMethod9 paymentCardMethodField;
        
        private RedemptionMethod9 redemptionMethodField;
        
        private VoucherMethod9 voucherMethodField;
        
        private Check9 checkField;
        
        private string refsField;
        
        public BankAccountMethod9 BankAccountMethod {
            get {
                return this.bankAccountMethodField;
            }
            set {
                this.bankAccountMethodField = value;
            }
        }
        
        public CashMethod9 CashMethod {
            get {
                return this.cashMethodField;
            }
            set {
                this.cashMethodField = value;
            }
        }
        
        public DirectBillMethod9 DirectBillMethod {
            get {
                return this.directBillMethodField;
            }
            set {
                this.directBillMethodField = value;
            }
        }
        
        public MiscChargeMethod9 MiscChargeMethod {
            get {
                return this.miscChargeMethodField;
            }
            set {
                this.miscChargeMethodField = value;
            }
        }
        
        public OtherMethod9 OtherMethod {
            get {
                return this.otherMethodField;
            }
            set {
                this.otherMethodField = value;
            }
        }
        
        public PaymentCardMethod9 PaymentCardMethod {
            get {
                return this.paymentCardMethodField;
            }
            set {
                this.paymentCardMethodField = value;
            }
        }
        
        public RedemptionMethod9 RedemptionMethod {
            get {
                return this.redemptionMethodField;
            }
            set {
                this.redemptionMethodField = value;
            }
        }
        
        public VoucherMethod9 VoucherMethod {
            get {
                return this.voucherMethodField;
            }
            set {
                this.voucherMethodField = value;
            }
        }
        
        public Check9 Check {
            get {
                return this.checkField;
            }
            set {
                this.checkField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountMethod", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountMethod9 : BankAccountMethodType9 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountMethodType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountMethodType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountMethodType9 {
        
        private BankAccountMethodTypeName9 nameField;
        
        private object checkNumberField;
        
        private string refsField;
        
        public BankAccountMethodTypeName9 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public object CheckNumber {
            get {
                return this.checkNumberField;
            }
            set {
                this.checkNumberField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CashMethod", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CashMethod9 : CashMethodType9 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CashMethodType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CashMethodType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CashMethodType9 : ICashMethodType {
        
        private CurrencyAmountOptType9 amountField;
        
        private string terminalIDField;
        
        private string receiptIDField;
        
        private AgentUserID9 agentUserIDField;
        
        private CashMethodTypeAddress9 addressField;
        
        private string refsField;
        
        public CurrencyAmountOptType9 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string TerminalID {
            get {
                return this.terminalIDField;
            }
            set {
                this.terminalIDField = value;
            }
        }
        
        public string ReceiptID {
            get {
                return this.receiptIDField;
            }
            set {
                this.receiptIDField = value;
            }
        }
        
        public AgentUserID9 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }
        
        public CashMethodTypeAddress9 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CashMethodTypeAddress9 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress9))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress9))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillMethod", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DirectBillMethod9 : DirectBillMethodType9 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectBillMethodType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillMethodType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DirectBillMethodType9 {
        
        private string directBillIDField;
        
        private string companyNameField;
        
        private string contactNameField;
        
        private DirectBillMethodTypeAddress9 addressField;
        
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
        
        public DirectBillMethodTypeAddress9 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DirectBillMethodTypeAddress9 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress9))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress9))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("MiscChargeMethod", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MiscChargeMethod9 : MiscChargeMethodType9 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MiscChargeMethodType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("MiscChargeMethodType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MiscChargeMethodType9 {
        
        private string ticketNumberField;
        
        private string refsField;
        
        public string TicketNumber {
            get {
                return this.ticketNumberField;
            }
            set {
                this.ticketNumberField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OtherMethod", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OtherMethod9 : OtherMethodType9 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherMethodType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OtherMethodType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OtherMethodType9 : IOtherMethodType {
        
        private Remarks9 remarksField;
        
        private string refsField;
        
        public Remarks9 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardMethod", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardMethod9 : PaymentCardMethodType9 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardMethodType9 : IPaymentCardMethodType {
        
        private string cardTypeField;
        
        private string cardCodeField;
        
        private PaymentCardMethodTypeMaskedCardNumber9 maskedCardNumberField;
        
        private string tokenizedCardNumberField;
        
        private ContactsContact9[] contactsField;
        
        private PaymentCardMethodTypeCardHolderName9 cardHolderNameField;
        
        private PaymentCardMethodTypeCardIssuerName9 cardIssuerNameField;
        
        private PaymentCardMethodTypeCardholderAddress9 cardholderAddressField;
        
        private PaymentCardMethodTypeEffectiveExpireDate9 effectiveExpireDateField;
        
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
        
        public PaymentCardMethodTypeMaskedCardNumber9 MaskedCardNumber {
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
        public ContactsContact9[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
        
        public PaymentCardMethodTypeCardHolderName9 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        public PaymentCardMethodTypeCardIssuerName9 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }
        
        public PaymentCardMethodTypeCardholderAddress9 CardholderAddress {
            get {
                return this.cardholderAddressField;
            }
            set {
                this.cardholderAddressField = value;
            }
        }
        
        public PaymentCardMethodTypeEffectiveExpireDate9 EffectiveExpireDate {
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

        IPaymentCardMethodTypeEffectiveExpireDate IPaymentCardMethodType.EffectiveExpireDate => this.EffectiveExpireDate;

        IPaymentCardMethodTypeMaskedCardNumber IPaymentCardMethodType.MaskedCardNumber => this.MaskedCardNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardMethodTypeCardholderAddress9 {
        
        private object itemField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress9))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress9))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardMethodTypeEffectiveExpireDate9 : IPaymentCardMethodTypeEffectiveExpireDate {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("RedemptionMethod", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RedemptionMethod9 : RedemptionMethodType10 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RedemptionMethodType10 {
        
        private RedemptionMethodTypeCertificateNumber9[] certificatesField;
        
        private RedemptionMethodTypeMemberNumber9 memberNumberField;
        
        private string redemptionQuantityField;
        
        private string promotionCodeField;
        
        private string[] promoVendorCodeField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CertificateNumber", IsNullable=false)]
        public RedemptionMethodTypeCertificateNumber9[] Certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
            }
        }
        
        public RedemptionMethodTypeMemberNumber9 MemberNumber {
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("VoucherMethod", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VoucherMethod9 : VoucherMethodType9 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VoucherMethodType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("VoucherMethodType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VoucherMethodType9 {
        
        private string numberField;
        
        private VoucherMethodTypeEffectiveExpireDate9 effectiveExpireDateField;
        
        private CurrencyAmountOptType9 remainingValueField;
        
        private string refsField;
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public VoucherMethodTypeEffectiveExpireDate9 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
            }
        }
        
        public CurrencyAmountOptType9 RemainingValue {
            get {
                return this.remainingValueField;
            }
            set {
                this.remainingValueField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VoucherMethodTypeEffectiveExpireDate9 {
        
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
}
