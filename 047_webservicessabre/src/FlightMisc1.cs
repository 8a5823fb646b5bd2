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
	[XmlType(TypeName = "Flight.Misc", Namespace = "http://services.sabre.com/STL/v01")]
	[XmlRoot("Flight.Misc", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
	public class FlightMisc1
	{
		public string CarrierCode;

		public string FlightNumber;

		public string ClassOfService;

		public string DepartureCity;

		public string ArrivalCity;

		[XmlElement(DataType = "date")]
		public DateTime DepartureDate;

		public string StopOver;
	}
}
