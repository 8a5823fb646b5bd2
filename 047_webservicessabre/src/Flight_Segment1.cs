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
	[XmlType(AnonymousType = true, Namespace = "http://stl.sabre.com/Merchandising/v8")]
	[XmlRoot("Flight_Segment", Namespace = "http://stl.sabre.com/Merchandising/v8", IsNullable = false)]
	public class Flight_Segment1 : Flight_Segment
	{
	}

}
