using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{

	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "Flight.Misc", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
	[XmlRoot("Flight.Misc", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
	public class FlightMisc
	{
		public string CarrierCode;

		public string FlightNumber;

		public ClassOfServiceDetails ClassOfService;

		public string DepartureCity;

		public string ArrivalCity;

		[XmlElement(DataType = "date")]
		public DateTime DepartureDate;

		[XmlIgnore]
		public bool DepartureDateSpecified;

		public string StopOver;

		public string CurrentStatus;

		public string PreviousStatus;

		[XmlAttribute(DataType = "integer")]
		public string coupon;

		[XmlAttribute(DataType = "positiveInteger")]
		public string entitlement;
	}

}
