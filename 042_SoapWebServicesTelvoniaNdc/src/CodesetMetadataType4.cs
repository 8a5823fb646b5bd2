using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CodesetMetadataType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CodesetMetadataType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
	public class CodesetMetadataType4 : MetadataObjectBaseType4
	{
		public CodesetMetadataTypeSource4 Source { get; set; }
		public CodesetMetadataTypeOtherLanguage4 OtherLanguage { get; set; }
	}

	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
	public class CodesetMetadataTypeSource4
	{
		public CodesetMetadataTypeSourceOwnerID4 OwnerID { get; set; }
		public string File { get; set; }
		public string Version { get; set; }
	}

	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
	public class CodesetMetadataTypeSourceOwnerID4
	{
		[System.Xml.Serialization.XmlAttribute()]
		public string Name { get; set; }

		[System.Xml.Serialization.XmlText()]
		public string Value { get; set; }
	}

	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
	public class CodesetMetadataTypeOtherLanguage4
	{
		public LanguageCode4 LanguageCode { get; set; }
		public string Description { get; set; }
	}

}
