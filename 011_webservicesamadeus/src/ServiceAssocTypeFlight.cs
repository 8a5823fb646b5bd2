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
	public partial class ServiceAssocTypeFlight
	{
		[XmlElement("AllFlightInd", typeof(bool))]
		[XmlElement("AllOriginDestinationInd", typeof(bool))]
		[XmlElement("AllSegmentInd", typeof(bool))]
		[XmlElement("OriginDestinationReferences", typeof(string), DataType = "token")]
		[XmlElement("SegmentReferences", typeof(SegmentReferences))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;

		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType7[] ItemsElementName;
	}
}
