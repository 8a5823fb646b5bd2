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
	public partial class StopLocationTypeStopLocation
	{
		public AirportCode AirportCode;

		public string Name;

		[XmlElement(DataType = "date")]
		public DateTime ArrivalDate;

		public string ArrivalTime;

		[XmlElement(DataType = "date")]
		public DateTime DepartureDate;

		public string DepartureTime;

		public Equipment Equipment;

		[XmlElement(DataType = "duration")]
		public string GroundTime;

		[XmlAttribute(DataType = "token")]
		public string refs;
	}
}
