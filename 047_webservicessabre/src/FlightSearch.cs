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
	[XmlType(TypeName = "Flight.Search", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
	[XmlRoot("Flight.Search", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
	public class FlightSearch
	{
		[XmlAttribute]
		public string number;

		[XmlAttribute]
		public string provider;
	}

}
