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
	[XmlType(TypeName = "FlightTimes.Scheduled", Namespace = "http://services.sabre.com/STL/v01")]
	[XmlRoot("FlightTimes.Scheduled", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
	public class FlightTimesScheduled
	{
		public FlightTimesScheduledDeparture Departure;

		[XmlElement(IsNullable = true)]
		public FlightTimesScheduledPassengerDeparture PassengerDeparture;

		public FlightTimesScheduledArrival Arrival;

		[XmlElement(IsNullable = true)]
		public FlightTimesScheduledPassengerArrival PassengerArrival;
	}

}
