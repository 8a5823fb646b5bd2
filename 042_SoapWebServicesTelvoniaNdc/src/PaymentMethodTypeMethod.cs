namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class PaymentMethodTypeMethod {
        
        private string qualifierField;
        
        private VoucherMethod voucherMethodField;
        
        private RedemptionMethod redemptionMethodField;
        
        private PaymentCardMethod paymentCardMethodField;
        
        private OtherMethod otherMethodField;
        
        private MiscChargeMethod miscChargeMethodField;
        
        private DirectBillMethod directBillMethodField;
        
        private CashMethod cashMethodField;
        
        private BankAccountMethod bankAccountMethodField;
        
        private Check checkField;
        
        private PaymentMethodTypeMethodPromotion[] promotionsField;
        
        private string refsField;
        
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
        public VoucherMethod VoucherMethod {
            get {
                return this.voucherMethodField;
            }
            set {
                this.voucherMethodField = value;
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
        public PaymentCardMethod PaymentCardMethod {
            get {
                return this.paymentCardMethodField;
            }
            set {
                this.paymentCardMethodField = value;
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
        public MiscChargeMethod MiscChargeMethod {
            get {
                return this.miscChargeMethodField;
            }
            set {
                this.miscChargeMethodField = value;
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
        public CashMethod CashMethod {
            get {
                return this.cashMethodField;
            }
            set {
                this.cashMethodField = value;
            }
        }
        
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
        public Check Check {
            get {
                return this.checkField;
            }
            set {
                this.checkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PaymentMethodTypeMethodPromotion[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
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
