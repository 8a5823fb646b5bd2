namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	public class OrderTypeOriginalOrderPriceQuoteAmount8 {
		
		private CurrencyAmount8 currencyAmountField;
		
		/// <remarks/>
		public CurrencyAmount8 CurrencyAmount {
			get {
				return this.currencyAmountField;
			}
			set {
				this.currencyAmountField = value;
			}
		}
	}
}
