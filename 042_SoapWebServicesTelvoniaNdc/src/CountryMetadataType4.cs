using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryMetadataType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CountryMetadataType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
	public class CountryMetadataType4 : MetadataObjectBaseType4
	{
		public string ICAO_Code { get; set; }
		public string Name { get; set; }
		public Position4 Position { get; set; }
	}
}
