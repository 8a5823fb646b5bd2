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
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "TransportDepType")]
	[XmlRoot("TransportDepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class TransportDepType3
	{
    		public BoardingGateID_Type BoardingGateID;
    
    		public IATA_LocationCodeType IATA_LocationCode;
    
    		[XmlElement(DataType = "token")]
    		public string StationName;
    
    		[XmlElement(DataType = "token")]
    		public string TerminalName;
    
    		public DateTimeType2 AircraftScheduledDateTime;
	}
}
