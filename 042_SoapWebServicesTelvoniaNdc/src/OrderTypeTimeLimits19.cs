namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OrderTypeTimeLimits19 {
        
        private OrderTypeTimeLimitsPaymentTimeLimit19 paymentTimeLimitField;
        
        private DepositTimeLimit19 depositTimeLimitField;
        
        private NamingTimeLimit19 namingTimeLimitField;
        
        private BilateralTimeLimits19 bilateralTimeLimitsField;
        
        public OrderTypeTimeLimitsPaymentTimeLimit19 PaymentTimeLimit {
            get {
                return this.paymentTimeLimitField;
            }
            set {
                this.paymentTimeLimitField = value;
            }
        }
        
        public DepositTimeLimit19 DepositTimeLimit {
            get {
                return this.depositTimeLimitField;
            }
            set {
                this.depositTimeLimitField = value;
            }
        }
        
        public NamingTimeLimit19 NamingTimeLimit {
            get {
                return this.namingTimeLimitField;
            }
            set {
                this.namingTimeLimitField = value;
            }
        }
        
        public BilateralTimeLimits19 BilateralTimeLimits {
            get {
                return this.bilateralTimeLimitsField;
            }
            set {
                this.bilateralTimeLimitsField = value;
            }
        }
    }
}
