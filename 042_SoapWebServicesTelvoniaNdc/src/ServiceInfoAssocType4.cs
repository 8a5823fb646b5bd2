using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(TypeName = "ServiceInfoAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("ServiceInfoAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class ServiceInfoAssocType4
{
	private string itemField;

	private ItemChoiceType37 itemElementNameField;

	[XmlElement("BundleReference", typeof(string), DataType = "IDREF")]
	[XmlElement("ServiceReferences", typeof(string), DataType = "IDREFS")]
	[XmlChoiceIdentifier("ItemElementName")]
	public string Item
	{
		get
		{
			return itemField;
		}
		set
		{
			itemField = value;
		}
	}

	[XmlIgnore]
	public ItemChoiceType37 ItemElementName
	{
		get
		{
			return itemElementNameField;
		}
		set
		{
			itemElementNameField = value;
		}
	}
}
