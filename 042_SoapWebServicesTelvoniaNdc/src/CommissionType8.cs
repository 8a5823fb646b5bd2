namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderCommissionType8))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(InstrCommissionType8))]
	[System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
	public class CommissionType8 {
		
		private object itemField;
		
		private string codeField;
		
		private Remarks8 remarksField;
		
		private string refsField;

        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType8))]
		[System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
        /// <remarks/>
		public string Code {
			get {
				return this.codeField;
			}
			set {
				this.codeField = value;
			}
		}
        /// <remarks/>
		public Remarks8 Remarks {
			get {
				return this.remarksField;
			}
			set {
				this.remarksField = value;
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
