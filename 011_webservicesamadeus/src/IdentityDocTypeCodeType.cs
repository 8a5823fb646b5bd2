using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;


namespace webservices.amadeus
{
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
	[XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
	public class IdentityDocTypeCodeType
	{
    		[XmlText(DataType = "token")]
    		public string Value;
	}
}
