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
	[XmlType(TypeName = "FlightLeg.Identifier", Namespace = "http://services.sabre.com/STL/v01")]
	[XmlRoot("FlightLeg.Identifier", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
	public class FlightLegIdentifier
	{
		public string DepartureAirport;

		public DateTime DepartureDate;
	}

}
