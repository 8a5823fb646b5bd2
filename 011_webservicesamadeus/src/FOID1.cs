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
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "FOID")]
	[XmlRoot("FOID", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class FOID1
	{
    		[XmlElement(DataType = "token")]
    		public string CreditCardVendorCode;
    
    		[XmlElement(DataType = "token")]
    		public string FOID_ID;
    
    		public string FOID_TypeText;
	}
}
