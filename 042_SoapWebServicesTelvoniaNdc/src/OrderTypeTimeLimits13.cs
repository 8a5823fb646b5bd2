#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderTypeTimeLimits13 {
        
        private OrderTypeTimeLimitsPaymentTimeLimit13 paymentTimeLimitField;
        
        private DepositTimeLimit13 depositTimeLimitField;
        
        private NamingTimeLimit13 namingTimeLimitField;
        
        private BilateralTimeLimits13 bilateralTimeLimitsField;
        
        public OrderTypeTimeLimitsPaymentTimeLimit13 PaymentTimeLimit {
            get {
                return this.paymentTimeLimitField;
            }
            set {
                this.paymentTimeLimitField = value;
            }
        }
        
        public DepositTimeLimit13 DepositTimeLimit {
            get {
                return this.depositTimeLimitField;
            }
            set {
                this.depositTimeLimitField = value;
            }
        }
        
        public NamingTimeLimit13 NamingTimeLimit {
            get {
                return this.namingTimeLimitField;
            }
            set {
                this.namingTimeLimitField = value;
            }
        }
        
        public BilateralTimeLimits13 BilateralTimeLimits {
            get {
                return this.bilateralTimeLimitsField;
            }
            set {
                this.bilateralTimeLimitsField = value;
            }
        }
    }
}
