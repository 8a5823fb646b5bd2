namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ServiceQualifierPriceType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceQualifierPriceType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class ServiceQualifierPriceType7 {
        private ServiceEncodingType6 encodingField;

        private ServiceQualifierPriceTypeFulfillment6 fulfillmentField;

        private object[] associationsField;

        private bool includeField;

        private string refsField;

        public ServiceQualifierPriceType7() {
            this.includeField = true;
        }

        public ServiceEncodingType6 Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }

        public ServiceQualifierPriceTypeFulfillment6 Fulfillment {
            get {
                return this.fulfillmentField;
            }
            set {
                this.fulfillmentField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PassengerReferences", typeof(string), DataType="IDREFS", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentReferences", typeof(SegmentReferences6), IsNullable=false)]
        public object[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        public bool Include {
            get {
                return this.includeField;
            }
            set {
                this.includeField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class ServiceQualifierPriceTypeFulfillment6 {
        private ServiceQualifierPriceTypeFulfillmentOfferValidDates6 offerValidDatesField;

        private FulfillmentPartnerType7 providerField;

        private ServiceQualifierPriceTypeFulfillmentLocation6 locationField;

        private string refsField;

        public ServiceQualifierPriceTypeFulfillmentOfferValidDates6 OfferValidDates {
            get {
                return this.offerValidDatesField;
            }
            set {
                this.offerValidDatesField = value;
            }
        }

        public FulfillmentPartnerType7 Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }

        public ServiceQualifierPriceTypeFulfillmentLocation6 Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class ServiceQualifierPriceTypeFulfillmentOfferValidDates6 {
        private ServiceQualifierPriceTypeFulfillmentOfferValidDatesStart6 startField;

        private ServiceQualifierPriceTypeFulfillmentOfferValidDatesEnd6 endField;

        public ServiceQualifierPriceTypeFulfillmentOfferValidDatesStart6 Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }

        public ServiceQualifierPriceTypeFulfillmentOfferValidDatesEnd6 End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class ServiceQualifierPriceTypeFulfillmentLocation6 {
        private AirportFulfillmentLocation6 airportFulfillmentLocationField;

        private OtherFulfillmentLocation6 otherFulfillmentLocationField;

        public AirportFulfillmentLocation6 AirportFulfillmentLocation {
            get {
                return this.airportFulfillmentLocationField;
            }
            set {
                this.airportFulfillmentLocationField = value;
            }
        }

        public OtherFulfillmentLocation6 OtherFulfillmentLocation {
            get {
                return this.otherFulfillmentLocationField;
            }
            set {
                this.otherFulfillmentLocationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OrderPaymentMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPaymentMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class OrderPaymentMethodType7 {
        private string typeField;

        private OrderPaymentMethodTypeMethod6 methodField;

        private SimpleCurrencyPriceType6 amountField;

        private string qualifierField;

        private OrderPaymentMethodTypePromotion6[] promotionsField;

        private OrderPaymentMethodTypeAssociations6 associationsField;

        private Description6 descriptionField;

        private bool splitFormIndField;

        private bool splitFormIndFieldSpecified;

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public OrderPaymentMethodTypeMethod6 Method {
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

        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public OrderPaymentMethodTypePromotion6[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
            }
        }

        public OrderPaymentMethodTypeAssociations6 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        public Description6 Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd {
            get {
                return this.splitFormIndField;
            }
            set {
                this.splitFormIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified {
            get {
                return this.splitFormIndFieldSpecified;
            }
            set {
                this.splitFormIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class OrderPaymentMethodTypeMethod6 {
        private BankAccountMethod6 bankAccountMethodField;

        private CashMethod6 cashMethodField;

        private DirectBillMethod6 directBillMethodField;

        private MiscChargeMethod6 miscChargeMethodField;

        private OtherMethod6 otherMethodField;

        private PaymentCardMethod6 paymentCardMethodField;

        private RedemptionMethod6 redemptionMethodField;

        private VoucherMethod6 voucherMethodField;

        private Check6 checkField;

        private string refsField;

        public BankAccountMethod6 BankAccountMethod {
            get {
                return this.bankAccountMethodField;
            }
            set {
                this.bankAccountMethodField = value;
            }
        }

        public CashMethod6 CashMethod {
            get {
                return this.cashMethodField;
            }
            set {
                this.cashMethodField = value;
            }
        }

        public DirectBillMethod6 DirectBillMethod {
            get {
                return this.directBillMethodField;
            }
            set {
                this.directBillMethodField = value;
            }
        }

        public MiscChargeMethod6 MiscChargeMethod {
            get {
                return this.miscChargeMethodField;
            }
            set {
                this.miscChargeMethodField = value;
            }
        }

        public OtherMethod6 OtherMethod {
            get {
                return this.otherMethodField;
            }
            set {
                this.otherMethodField = value;
            }
        }

        public PaymentCardMethod6 PaymentCardMethod {
            get {
                return this.paymentCardMethodField;
            }
            set {
                this.paymentCardMethodField = value;
            }
        }

        public RedemptionMethod6 RedemptionMethod {
            get {
                return this.redemptionMethodField;
            }
            set {
                this.redemptionMethodField = value;
            }
        }

        public VoucherMethod6 VoucherMethod {
            get {
                return this.voucherMethodField;
            }
            set {
                this.voucherMethodField = value;
            }
        }

        public Check6 Check {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountMethod", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public partial class BankAccountMethod6 : BankAccountMethodType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("BankAccountMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class BankAccountMethodType6 {
        private BankAccountMethodTypeName6 nameField;

        private object checkNumberField;

        private string refsField;

        public BankAccountMethodTypeName6 Name {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CashMethod", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public partial class CashMethod6 : CashMethodType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CashMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CashMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class CashMethodType6 {
        private CurrencyAmountOptType6 amountField;

        private string terminalIDField;

        private string receiptIDField;

        private AgentUserID6 agentUserIDField;

        private CashMethodTypeAddress6 addressField;

        private string refsField;

        public CurrencyAmountOptType6 Amount {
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

        public AgentUserID6 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }

        public CashMethodTypeAddress6 Address {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class CashMethodTypeAddress6 {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress6))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress6))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress6))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillMethod", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public partial class DirectBillMethod6 : DirectBillMethodType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DirectBillMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class DirectBillMethodType6 {
        private string directBillIDField;

        private string companyNameField;

        private string contactNameField;

        private DirectBillMethodTypeAddress6 addressField;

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

        public DirectBillMethodTypeAddress6 Address {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class DirectBillMethodTypeAddress6 {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress6))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress6))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress6))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MiscChargeMethod", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public partial class MiscChargeMethod6 : MiscChargeMethodType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MiscChargeMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MiscChargeMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class MiscChargeMethodType6 {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherMethod", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public partial class OtherMethod6 : OtherMethodType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OtherMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class OtherMethodType6 {
        private Remarks6 remarksField;

        private string refsField;

        public Remarks6 Remarks {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardMethod", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public partial class PaymentCardMethod6 : PaymentCardMethodType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardMethodType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class PaymentCardMethodType6 {
        private string cardTypeField;

        private string cardCodeField;

        private PaymentCardMethodTypeMaskedCardNumber6 maskedCardNumberField;

        private string tokenizedCardNumberField;

        private ContactsContact6[] contactsField;

        private PaymentCardMethodTypeCardHolderName6 cardHolderNameField;

        private PaymentCardMethodTypeCardIssuerName6 cardIssuerNameField;

        private PaymentCardMethodTypeCardholderAddress6 cardholderAddressField;

        private PaymentCardMethodTypeEffectiveExpireDate6 effectiveExpireDateField;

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

        public PaymentCardMethodTypeMaskedCardNumber6 MaskedCardNumber {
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
        public ContactsContact6[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }

        public PaymentCardMethodTypeCardHolderName6 CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }

        public PaymentCardMethodTypeCardIssuerName6 CardIssuerName {
            get {
                return this.cardIssuerNameField;
            }
            set {
                this.cardIssuerNameField = value;
            }
        }

        public PaymentCardMethodTypeCardholderAddress6 CardholderAddress {
            get {
                return this.cardholderAddressField;
            }
            set {
                this.cardholderAddressField = value;
            }
        }

        public PaymentCardMethodTypeEffectiveExpireDate6 EffectiveExpireDate {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class PaymentCardMethodTypeCardholderAddress6 {
        private object itemField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress6))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress6))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress6))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class PaymentCardMethodTypeEffectiveExpireDate6 {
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
}
