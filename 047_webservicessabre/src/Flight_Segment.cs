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
	[XmlType(Namespace = "http://stl.sabre.com/Merchandising/v8")]
	[XmlRoot(Namespace = "http://stl.sabre.com/Merchandising/v8", IsNullable = true)]
	public class Flight_Segment
	{
		public FlightDate DepartureDate;

		public Flight_Identifier Operating;

		[XmlElement("Marketing")]
		public Flight_Identifier[] Marketing;

		public FlightDate ArrivalDate;

		public string AircraftConfigNumber;

		public string RecordCreateTag;

		public string Status;

		[XmlAttribute(DataType = "ID")]
		public string id;

		[XmlAttribute]
		public string destination;

		[XmlAttribute]
		public string origin;
	}

}
