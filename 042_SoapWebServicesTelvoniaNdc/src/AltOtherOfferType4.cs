using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(TypeName = "AltOtherOfferType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("AltOtherOfferType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class AltOtherOfferType4 : OtherOfferCoreType4
{
	private MultiAssociationType4 associationsField;

	public MultiAssociationType4 Associations
	{
		get
		{
			return associationsField;
		}
		set
		{
			associationsField = value;
		}
	}
}
