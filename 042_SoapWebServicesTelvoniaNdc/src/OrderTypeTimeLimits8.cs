namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	public class OrderTypeTimeLimits8 {
		
		private OrderTypeTimeLimitsPaymentTimeLimit8 paymentTimeLimitField;
		
		private DepositTimeLimit8 depositTimeLimitField;
		
		private NamingTimeLimit8 namingTimeLimitField;
		
		private BilateralTimeLimits8 bilateralTimeLimitsField;

        /// <remarks/>
		public OrderTypeTimeLimitsPaymentTimeLimit8 PaymentTimeLimit {
			get {
				return this.paymentTimeLimitField;
			}
			set {
				this.paymentTimeLimitField = value;
			}
		}
        /// <remarks/>
		public DepositTimeLimit8 DepositTimeLimit {
			get {
				return this.depositTimeLimitField;
			}
			set {
				this.depositTimeLimitField = value;
			}
		}
        /// <remarks/>
		public NamingTimeLimit8 NamingTimeLimit {
			get {
				return this.namingTimeLimitField;
			}
			set {
				this.namingTimeLimitField = value;
			}
		}
        /// <remarks/>
		public BilateralTimeLimits8 BilateralTimeLimits {
			get {
				return this.bilateralTimeLimitsField;
			}
			set {
				this.bilateralTimeLimitsField = value;
			}
		}
	}
}
