using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class OrderTypeTimeLimits16 {
        
        private OrderTypeTimeLimitsPaymentTimeLimit16 paymentTimeLimitField;
        
        private DepositTimeLimit16 depositTimeLimitField;
        
        private NamingTimeLimit16 namingTimeLimitField;
        
        private BilateralTimeLimits16 bilateralTimeLimitsField;
        
        public OrderTypeTimeLimitsPaymentTimeLimit16 PaymentTimeLimit
        {
            get
            {
                return this.paymentTimeLimitField;
            }
            set
            {
                this.paymentTimeLimitField = value;
            }
        }
        
        public DepositTimeLimit16 DepositTimeLimit
        {
            get
            {
                return this.depositTimeLimitField;
            }
            set
            {
                this.depositTimeLimitField = value;
            }
        }
        
        public NamingTimeLimit16 NamingTimeLimit
        {
            get
            {
                return this.namingTimeLimitField;
            }
            set
            {
                this.namingTimeLimitField = value;
            }
        }
        
        public BilateralTimeLimits16 BilateralTimeLimits
        {
            get
            {
                return this.bilateralTimeLimitsField;
            }
            set
            {
                this.bilateralTimeLimitsField = value;
            }
        }
    }
}
