namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	public class OrderKeysTypeAssociatedID8 {
		
		private OrderItemID8 orderItemIDField;
		
		private OfferItemID8 offerItemIDField;
		
		private ServiceID8 serviceIDField;
		
		/// <remarks/>
		public OrderItemID8 OrderItemID {
			get {
				return this.orderItemIDField;
			}
			set {
				this.orderItemIDField = value;
			}
		}
		
		/// <remarks/>
		public OfferItemID8 OfferItemID {
			get {
				return this.offerItemIDField;
			}
			set {
				this.offerItemIDField = value;
			}
		}
		
		/// <remarks/>
		public ServiceID8 ServiceID {
			get {
				return this.serviceIDField;
			}
			set {
				this.serviceIDField = value;
			}
		}
	}
}
