namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderQualiferType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("OrderQualiferType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
	public class OrderQualiferType8 {
		
		private OrderKeys8 orderKeysField;
		
		/// <remarks/>
		public OrderKeys8 OrderKeys {
			get {
				return this.orderKeysField;
			}
			set {
				this.orderKeysField = value;
			}
		}
	}
}
