using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
	[Serializable()]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
	[XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
	public partial class StopLocationType
	{
		[XmlElement("StopLocation")]
		public StopLocationTypeStopLocation[] StopLocation;

		[XmlAttribute()]
		public bool ChangeOfGaugeInd;

		[XmlIgnore()]
		public bool ChangeOfGaugeIndSpecified;
	}
}
