namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class OrderTypeTimeLimits1 {
        
        private OrderTypeTimeLimitsPaymentTimeLimit1 paymentTimeLimitField;
        
        private DepositTimeLimit1 depositTimeLimitField;
        
        private NamingTimeLimit1 namingTimeLimitField;
        
        private BilateralTimeLimits1 bilateralTimeLimitsField;
        
        /// <remarks/>
        public OrderTypeTimeLimitsPaymentTimeLimit1 PaymentTimeLimit {
            get {
                return this.paymentTimeLimitField;
            }
            set {
                this.paymentTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        public DepositTimeLimit1 DepositTimeLimit {
            get {
                return this.depositTimeLimitField;
            }
            set {
                this.depositTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        public NamingTimeLimit1 NamingTimeLimit {
            get {
                return this.namingTimeLimitField;
            }
            set {
                this.namingTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        public BilateralTimeLimits1 BilateralTimeLimits {
            get {
                return this.bilateralTimeLimitsField;
            }
            set {
                this.bilateralTimeLimitsField = value;
            }
        }
    }
}
