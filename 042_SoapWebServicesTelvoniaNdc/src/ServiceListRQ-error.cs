namespace SoapWebServices.Telvonia.Ndc {
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CombinationPricing", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
	public class CombinationPricing18:CombinationPriceType18 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CombinationPriceType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CombinationPriceType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
	public class CombinationPriceType18 {
		private CombinationPriceTypePartial18 partialField;

		public CombinationPriceTypePartial18 Partial {
			get {
				return this.partialField;
			}
			set {
				this.partialField = value;
			}
		}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
	public class CombinationPriceTypePartial18 {
		private CombinationPriceTypePartialCurrency18 currencyField;

		private AwardRedemptionType18 redemptionField;

		private string refsField;

		public CombinationPriceTypePartialCurrency18 Currency {
			get {
				return this.currencyField;
			}
			set {
				this.currencyField = value;
			}
		}

		public AwardRedemptionType18 Redemption {
			get {
				return this.redemptionField;
			}
			set {
				this.redemptionField = value;
			}
		}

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

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
	public class CombinationPriceTypePartialCurrency18 {
		private object itemField;

		[System.Xml.Serialization.XmlElement("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount18))]
		[System.Xml.Serialization.XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice18))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("EncodedCurrencyAmount", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
	public class EncodedCurrencyAmount18:CurrencyAmountEncodedType18 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyAmountEncodedType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EncodedPriceType18))]
	[System.Xml.Serialization.XmlRootAttribute("CurrencyAmountEncodedType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
	public class CurrencyAmountEncodedType18 {
		private string refsField;

		private string codeField;

		private decimal valueField;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
		public string refs {
			get {
				return this.refsField;
			}
			set {
				this.refsField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Code {
			get {
				return this.codeField;
			}
			set {
				this.codeField = value;
			}
		}

		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="EncodedPriceType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("EncodedPriceType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
	public class EncodedPriceType18:CurrencyAmountEncodedType18 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SimpleCurrencyPrice", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
	public class SimpleCurrencyPrice18:SimpleCurrencyPriceType18 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("DetailCurrencyPrice", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
	public class DetailCurrencyPrice18:DetailCurrencyPriceType18 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="DetailCurrencyPriceType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("DetailCurrencyPriceType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
	public class DetailCurrencyPriceType18:PriceCoreType18 {
		private object itemField;

		private DetailCurrencyPriceTypeDetails18 detailsField;

		private DetailCurrencyPriceTypeTaxes18 taxesField;

		private DetailCurrencyPriceTypeFees18 feesField;

		[System.Xml.Serialization.XmlElement("Equivalent", typeof(object))]
		[System.Xml.Serialization.XmlElement("Total", typeof(CurrencyAmountOptType18))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}

		public DetailCurrencyPriceTypeDetails18 Details {
			get {
				return this.detailsField;
			}
			set {
				this.detailsField = value;
			}
		}

		public DetailCurrencyPriceTypeTaxes18 Taxes {
			get {
				return this.taxesField;
			}
			set {
				this.taxesField = value;
			}
		}

		public DetailCurrencyPriceTypeFees18 Fees {
			get {
				return this.feesField;
			}
			set {
				this.feesField = value;
			}
		}
	}
}
