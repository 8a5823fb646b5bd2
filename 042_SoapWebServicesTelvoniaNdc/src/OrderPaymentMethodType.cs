namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class OrderPaymentMethodType {
        
        private string typeField;
        
        private OrderPaymentMethodTypeMethod methodField;
        
        private SimpleCurrencyPriceType amountField;
        
        private string qualifierField;
        
        private OrderPaymentMethodTypePromotion[] promotionsField;
        
        private OrderPaymentMethodTypeAssociations associationsField;
        
        private Description descriptionField;
        
        private bool splitFormIndField;
        
        private bool splitFormIndFieldSpecified;
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public OrderPaymentMethodTypeMethod Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public SimpleCurrencyPriceType Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public OrderPaymentMethodTypePromotion[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
            }
        }
        
        /// <remarks/>
        public OrderPaymentMethodTypeAssociations Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        public Description Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd {
            get {
                return this.splitFormIndField;
            }
            set {
                this.splitFormIndField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class OrderPaymentMethodTypeMethod {
        
        private BankAccountMethod bankAccountMethodField;
        
        private CashMethod cashMethodField;
        
        private DirectBillMethod directBillMethodField;
        
        private MiscChargeMethod miscChargeMethodField;
        
        private OtherMethod otherMethodField;
        
        private PaymentCardMethod paymentCardMethodField;
        
        private RedemptionMethod redemptionMethodField;
        
        private VoucherMethod voucherMethodField;
        
        private Check checkField;
        
        private string refsField;
        
        /// <remarks/>
        public BankAccountMethod BankAccountMethod {
            get {
                return this.bankAccountMethodField;
            }
            set {
                this.bankAccountMethodField = value;
            }
        }
        
        /// <remarks/>
        public CashMethod CashMethod {
            get {
                return this.cashMethodField;
            }
            set {
                this.cashMethodField = value;
            }
        }
        
        /// <remarks/>
        public DirectBillMethod DirectBillMethod {
            get {
                return this.directBillMethodField;
            }
            set {
                this.directBillMethodField = value;
            }
        }
        
        /// <remarks/>
        public MiscChargeMethod MiscChargeMethod {
            get {
                return this.miscChargeMethodField;
            }
            set {
                this.miscChargeMethodField = value;
            }
        }
        
        /// <remarks/>
        public OtherMethod OtherMethod {
            get {
                return this.otherMethodField;
            }
            set {
                this.otherMethodField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethod PaymentCardMethod {
            get {
                return this.paymentCardMethodField;
            }
            set {
                this.paymentCardMethodField = value;
            }
        }
        
        /// <remarks/>
        public RedemptionMethod RedemptionMethod {
            get {
                return this.redemptionMethodField;
            }
            set {
                this.redemptionMethodField = value;
            }
        }
        
        /// <remarks/>
        public VoucherMethod VoucherMethod {
            get {
                return this.voucherMethodField;
            }
            set {
                this.voucherMethodField = value;
            }
        }
        
        /// <remarks/>
        public Check Check {
            get {
                return this.checkField;
            }
            set {
                this.checkField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public partial class BankAccountMethod : BankAccountMethodType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class BankAccountMethodType {
        
        private BankAccountMethodTypeName nameField;
        
        private object checkNumberField;
        
        private string refsField;
        
        /// <remarks/>
        public BankAccountMethodTypeName Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public object CheckNumber {
            get {
                return this.checkNumberField;
            }
            set {
                this.checkNumberField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public partial class CashMethod : CashMethodType {
    }
}
