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
	[XmlType(TypeName = "FormerFlight.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
	[XmlRoot("FormerFlight.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
	public class FormerFlightPNRB
	{
		public string CarrierCode;

		public string FlightNumber;

		[XmlElement(DataType = "date")]
		public DateTime FlightDate;

		[XmlIgnore]
		public bool FlightDateSpecified;

		public string BoardPoint;
	}

}
