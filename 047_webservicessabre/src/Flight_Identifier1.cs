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
	[XmlType(TypeName = "Flight_Identifier", Namespace = "http://services.sabre.com/STL/v02")]
	[XmlRoot("Flight_Identifier", Namespace = "http://services.sabre.com/STL/v02", IsNullable = true)]
	public class Flight_Identifier1
	{
		[XmlAttribute]
		public string airline;

		[XmlAttribute]
		public DateTime dateTime;

		[XmlIgnore]
		public bool dateTimeSpecified;

		[XmlAttribute]
		public string suffix;

		[XmlText]
		public string Value;
	}

}
