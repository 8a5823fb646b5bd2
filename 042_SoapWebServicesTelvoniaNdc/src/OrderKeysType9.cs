namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderKeysType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderKeys8))]
	[System.Xml.Serialization.XmlRootAttribute("OrderKeysType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
	public class OrderKeysType9 {
		
		private OrderID8 orderIDField;
		
		private OrderKeysTypeAssociatedID8[] associatedIDsField;
		
		private string refsField;
		
		/// <remarks/>
		public OrderID8 OrderID {
			get {
				return this.orderIDField;
			}
			set {
				this.orderIDField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("AssociatedID", IsNullable=false)]
		public OrderKeysTypeAssociatedID8[] AssociatedIDs {
			get {
				return this.associatedIDsField;
			}
			set {
				this.associatedIDsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
		public string refs {
			get {
				return this.refsField;
			}
			set {
				this.refsField = value;
			}
		}
	}
}
