using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
	[Serializable()]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
	public partial class ListOfServiceBundleTypeServiceBundleSelection
	{
		[XmlElement("MaximumQuantity", typeof(string), DataType = "positiveInteger")]
		[XmlElement("MinimumQuantity", typeof(string), DataType = "positiveInteger")]
		[XmlChoiceIdentifier("ItemsElementName")]
		public string[] Items;

		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType6[] ItemsElementName;
	}
}
