namespace SoapWebServices.Telvonia.Ndc
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CityMetadataType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CityMetadataType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
	public class CityMetadataType4 : MetadataObjectBaseType4
	{
		[System.Xml.Serialization.XmlArrayItemAttribute("Direction", IsNullable = false)]
		public Direction4[] Directions { get; set; }
		public Position4 Position { get; set; }
	}
}
