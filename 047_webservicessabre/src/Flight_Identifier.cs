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
	public class Flight_Identifier
	{
		[XmlAttribute]
		public string carrier;

		[XmlAttribute]
		public string suffix;

		[XmlText]
		public string Value;
	}

}
