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
	[XmlType(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
	[XmlRoot(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
	public class FlightNumber
	{
		[XmlAttribute]
		public string carrierCode;

		[XmlText]
		public int Value;
	}

}
