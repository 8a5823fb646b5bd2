namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderPaymentMethodTypeMethod13 {
        
        private BankAccountMethod13 bankAccountMethodField;
        
        private CashMethod13 cashMethodField;
        
        private DirectBillMethod13 directBillMethodField;
        
        private MiscChargeMethod13 miscChargeMethodField;
        
        private OtherMethod13 otherMethodField;
        
        private PaymentCardMethod13 paymentCardMethodField;
        
        private RedemptionMethod13 redemptionMethodField;
        
        private VoucherMethod13 voucherMethodField;
        
        private Check13 checkField;
        
        private string refsField;
        
        /// <remarks/>
        public BankAccountMethod13 BankAccountMethod {
            get {
                return this.bankAccountMethodField;
            }
            set {
                this.bankAccountMethodField = value;
            }
        }
        
        /// <remarks/>
        public CashMethod13 CashMethod {
            get {
                return this.cashMethodField;
            }
            set {
                this.cashMethodField = value;
            }
        }
        
        /// <remarks/>
        public DirectBillMethod13 DirectBillMethod {
            get {
                return this.directBillMethodField;
            }
            set {
                this.directBillMethodField = value;
            }
        }
        
        /// <remarks/>
        public MiscChargeMethod13 MiscChargeMethod {
            get {
                return this.miscChargeMethodField;
            }
            set {
                this.miscChargeMethodField = value;
            }
        }
        
        /// <remarks/>
        public OtherMethod13 OtherMethod {
            get {
                return this.otherMethodField;
            }
            set {
                this.otherMethodField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethod13 PaymentCardMethod {
            get {
                return this.paymentCardMethodField;
            }
            set {
                this.paymentCardMethodField = value;
            }
        }
        
        /// <remarks/>
        public RedemptionMethod13 RedemptionMethod {
            get {
                return this.redemptionMethodField;
            }
            set {
                this.redemptionMethodField = value;
            }
        }
        
        /// <remarks/>
        public VoucherMethod13 VoucherMethod {
            get {
                return this.voucherMethodField;
            }
            set {
                this.voucherMethodField = value;
            }
        }
        
        /// <remarks/>
        public Check13 Check {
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
}
