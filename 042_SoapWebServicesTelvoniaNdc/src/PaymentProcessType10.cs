namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessType",Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class PaymentProcessType10 : IPaymentProcessType {
        
        private string typeField;
        
        private PaymentProcessTypeStatus9 statusField;
        
        private PaymentProcessTypeAmount9 amountField;
        
        private PaymentProcessTypeMethod9 methodField;
        
        private PaymentProcessTypeVariance9 varianceField;
        
        private PaymentProcessTypePromotion9[] promotionsField;
        
        private Description9 descriptionField;
        
        private PaymentProcessTypePayer9 payerField;
        
        private string[] orderItemIDField;
        
        private string refsField;
        
        private bool splitFormIndField;
        
        private bool splitFormIndFieldSpecified;
        
        private PaymentProcessTypeCouponSalesInfo10[] couponSalesInfoField;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public PaymentProcessTypeStatus9 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public PaymentProcessTypeAmount9 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public PaymentProcessTypeMethod9 Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public PaymentProcessTypeVariance9 Variance {
            get {
                return this.varianceField;
            }
            set {
                this.varianceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PaymentProcessTypePromotion9[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
            }
        }
        
        public Description9 Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public PaymentProcessTypePayer9 Payer {
            get {
                return this.payerField;
            }
            set {
                this.payerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public string[] OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponSalesInfo")]
        public PaymentProcessTypeCouponSalesInfo10[] CouponSalesInfo {
            get {
                return this.couponSalesInfoField;
            }
            set {
                this.couponSalesInfoField = value;
            }
        }
        
        IPaymentProcessTypeMethod IPaymentProcessType.Method => Method;
    }
}
