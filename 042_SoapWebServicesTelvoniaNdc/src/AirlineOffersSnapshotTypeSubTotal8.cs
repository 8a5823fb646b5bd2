namespace SoapWebServices.Telvonia.Ndc {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
	public class AirlineOffersSnapshotTypeSubTotal8 {
		
		private SimpleCurrencyPrice8 simpleCurrencyPriceField;
		
		private EncodedCurrencyPrice8 encodedCurrencyPriceField;
		
		private DetailCurrencyPrice8 detailCurrencyPriceField;
		
		private CombinationPricing8 combinationPricingField;
		
		private AwardPricing8 awardPricingField;
		
		private string refsField;

        /// <remarks/>
		public SimpleCurrencyPrice8 SimpleCurrencyPrice {
			get {
				return this.simpleCurrencyPriceField;
			}
			set {
				this.simpleCurrencyPriceField = value;
			}
		}
        /// <remarks/>
		public EncodedCurrencyPrice8 EncodedCurrencyPrice {
			get {
				return this.encodedCurrencyPriceField;
			}
			set {
				this.encodedCurrencyPriceField = value;
			}
		}
        /// <remarks/>
		public DetailCurrencyPrice8 DetailCurrencyPrice {
			get {
				return this.detailCurrencyPriceField;
			}
			set {
				this.detailCurrencyPriceField = value;
			}
		}
        /// <remarks/>
		public CombinationPricing8 CombinationPricing {
			get {
				return this.combinationPricingField;
			}
			set {
				this.combinationPricingField = value;
			}
		}
        /// <remarks/>
		public AwardPricing8 AwardPricing {
			get {
				return this.awardPricingField;
			}
			set {
				this.awardPricingField = value;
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
