namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	public class OrderTypeOriginalOrderPriceQuote8 {
		
		private OrderTypeOriginalOrderPriceQuoteAmount8 amountField;
		
		private OrderTypeOriginalOrderPriceQuoteSource8 sourceField;
		
		private Commission8 commissionField;
		
		private PriceGuaranteeTimeLimit8 priceGuaranteeTimeLimitField;
		
		private string createdDateField;

        /// <remarks/>
		public OrderTypeOriginalOrderPriceQuoteAmount8 Amount {
			get {
				return this.amountField;
			}
			set {
				this.amountField = value;
			}
		}
        /// <remarks/>
		public OrderTypeOriginalOrderPriceQuoteSource8 Source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
			}
		}
        /// <remarks/>
		public Commission8 Commission {
			get {
				return this.commissionField;
			}
			set {
				this.commissionField = value;
			}
		}
        /// <remarks/>
		public PriceGuaranteeTimeLimit8 PriceGuaranteeTimeLimit {
			get {
				return this.priceGuaranteeTimeLimitField;
			}
			set {
				this.priceGuaranteeTimeLimitField = value;
			}
		}
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CreatedDate {
			get {
				return this.createdDateField;
			}
			set {
				this.createdDateField = value;
			}
		}
	}
}
