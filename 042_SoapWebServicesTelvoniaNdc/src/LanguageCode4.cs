using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
	[System.Xml.Serialization.XmlRootAttribute("LanguageCode", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = false)]
	public class LanguageCode4 : LanguageCodeType4
	{
	}

	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "LanguageCodeType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
	[System.Xml.Serialization.XmlRootAttribute("LanguageCodeType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
	public class LanguageCodeType4
	{
		[System.Xml.Serialization.XmlAttribute(DataType = "IDREFS")]
		public string refs { get; set; }

		[System.Xml.Serialization.XmlAttribute(DataType = "ID")]
		public string ObjectKey { get; set; }

		[System.Xml.Serialization.XmlText()]
		public string Value { get; set; }
	}
}
