using System.Xml.Serialization;
using System;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransportArrivalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("TransportArrivalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class TransportArrivalType10
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string BoardingGateID;

			public string IATA_LocationCode;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string StationName;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string TerminalName;

			public DateTime AircraftScheduledDateTime;

			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool AircraftScheduledDateTimeSpecified;
		}
	}
