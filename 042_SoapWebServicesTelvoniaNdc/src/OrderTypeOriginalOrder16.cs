namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	public class OrderTypeOriginalOrder16 {
		
		private OrderTypeOriginalOrderPriceQuote8[] priceQuotesField;
		
		private string originalOrderIDField;
		
		private string ownerField;
		
		private OrderTypeOriginalOrderOwnerType8 ownerTypeField;
		private bool ownerTypeFieldSpecified;
		
		private string webAddressIDField;
		
		private string metadataRefsField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable=false)]
		public OrderTypeOriginalOrderPriceQuote8[] PriceQuotes {
			get {
				return this.priceQuotesField;
			}
			set {
				this.priceQuotesField = value;
			}
		}
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OriginalOrderID {
			get {
				return this.originalOrderIDField;
			}
			set {
				this.originalOrderIDField = value;
			}
		}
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
		public OrderTypeOriginalOrderOwnerType8 OwnerType {
			get {
				return this.ownerTypeField;
			}
			set {
				this.ownerTypeField = value;
			}
		}
        /// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OwnerTypeSpecified {
			get {
				return this.ownerTypeFieldSpecified;
			}
			set {
				this.ownerTypeFieldSpecified = value;
			}
		}
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
		public string WebAddressID {
			get {
				return this.webAddressIDField;
			}
			set {
				this.webAddressIDField = value;
			}
		}
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
		public string MetadataRefs {
			get {
				return this.metadataRefsField;
			}
			set {
				this.metadataRefsField = value;
			}
		}
	}
}
