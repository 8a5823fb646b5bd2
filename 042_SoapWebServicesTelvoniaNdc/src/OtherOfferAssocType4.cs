using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(TypeName = "OtherOfferAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("OtherOfferAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class OtherOfferAssocType4
{
	private OtherOfferAssocTypeOtherAssociation4[] otherAssociationField;

	[XmlElement("OtherAssociation")]
	public OtherOfferAssocTypeOtherAssociation4[] OtherAssociation
	{
		get
		{
			return otherAssociationField;
		}
		set
		{
			otherAssociationField = value;
		}
	}
}
