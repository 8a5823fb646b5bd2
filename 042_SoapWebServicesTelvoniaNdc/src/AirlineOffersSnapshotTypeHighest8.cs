namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	public class AirlineOffersSnapshotTypeHighest8 {
		
		private object itemField;
		
		private string refsField;

        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing8))]
		[System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice8))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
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
