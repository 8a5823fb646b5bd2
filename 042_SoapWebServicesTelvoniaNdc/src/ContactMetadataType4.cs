using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[System.Serializable()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ContactMetadataType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
	[System.Xml.Serialization.XmlRootAttribute("ContactMetadataType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
	public class ContactMetadataType4 : MetadataObjectBaseType4
	{
	}
}
