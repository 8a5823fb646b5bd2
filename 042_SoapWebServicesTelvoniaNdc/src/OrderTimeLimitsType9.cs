using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(OrderItemTimeLimitsType9))]
    [XmlTypeAttribute(TypeName = "OrderTimeLimitsType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("OrderTimeLimitsType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class OrderTimeLimitsType9 : IOrderTimeLimitsType
    {

        private PaymentTimeLimit9 paymentTimeLimitField;

        private DepositTimeLimit9 depositTimeLimitField;

        private NamingTimeLimit9 namingTimeLimitField;

        private BilateralTimeLimits9 bilateralTimeLimitsField;

        public PaymentTimeLimit9 PaymentTimeLimit
        {
            get => this.paymentTimeLimitField;
            set => this.paymentTimeLimitField = value;
        }

        public DepositTimeLimit9 DepositTimeLimit
        {
            get => this.depositTimeLimitField;
            set => this.depositTimeLimitField = value;
        }

        public NamingTimeLimit9 NamingTimeLimit
        {
            get => this.namingTimeLimitField;
            set => this.namingTimeLimitField = value;
        }

        public BilateralTimeLimits9 BilateralTimeLimits
        {
            get => this.bilateralTimeLimitsField;
            set => this.bilateralTimeLimitsField = value;
        }

        IPaymentTimeLimitType IOrderTimeLimitsType.PaymentTimeLimit => PaymentTimeLimit;
    }
}
