namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TimeLimits", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public partial class TimeLimits2
    {

        private TimeLimitsPaymentTimeLimit2 paymentTimeLimitField;

        private PriceGuaranteeTimeLimit2 priceGuaranteeTimeLimitField;

        private DepositTimeLimit2 depositTimeLimitField;

        private TicketingTimeLimits2 ticketingTimeLimitsField;

        private NamingTimeLimit2 namingTimeLimitField;

        private BilateralTimeLimits2 bilateralTimeLimitsField;

        /// <remarks/>
        public TimeLimitsPaymentTimeLimit2 PaymentTimeLimit
        {
            get
            {
                return paymentTimeLimitField;
            }
            set
            {
                paymentTimeLimitField = value;
            }
        }

        /// <remarks/>
        public PriceGuaranteeTimeLimit2 PriceGuaranteeTimeLimit
        {
            get
            {
                return priceGuaranteeTimeLimitField;
            }
            set
            {
                priceGuaranteeTimeLimitField = value;
            }
        }

        /// <remarks/>
        public DepositTimeLimit2 DepositTimeLimit
        {
            get
            {
                return depositTimeLimitField;
            }
            set
            {
                depositTimeLimitField = value;
            }
        }

        /// <remarks/>
        public TicketingTimeLimits2 TicketingTimeLimits
        {
            get
            {
                return ticketingTimeLimitsField;
            }
            set
            {
                ticketingTimeLimitsField = value;
            }
        }

        /// <remarks/>
        public NamingTimeLimit2 NamingTimeLimit
        {
            get
            {
                return namingTimeLimitField;
            }
            set
            {
                namingTimeLimitField = value;
            }
        }

        /// <remarks/>
        public BilateralTimeLimits2 BilateralTimeLimits
        {
            get
            {
                return bilateralTimeLimitsField;
            }
            set
            {
                bilateralTimeLimitsField = value;
            }
        }
    }
}
