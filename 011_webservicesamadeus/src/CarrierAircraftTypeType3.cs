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
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "CarrierAircraftTypeType")]
	[XmlRoot("CarrierAircraftTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class CarrierAircraftTypeType3
	{
    		[XmlElement(DataType = "token")]
    		public string CarrierAircraftTypeCode;
    
    		[XmlElement(DataType = "token")]
    		public string CarrierAircraftTypeName;
	}
}
