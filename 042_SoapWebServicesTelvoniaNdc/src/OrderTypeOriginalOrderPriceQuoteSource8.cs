namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	public class OrderTypeOriginalOrderPriceQuoteSource8 {
		
		private string ownerField;
		
		private string referenceField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Owner {
			get {
				return this.ownerField;
			}
			set {
				this.ownerField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Reference {
			get {
				return this.referenceField;
			}
			set {
				this.referenceField = value;
			}
		}
	}
}
