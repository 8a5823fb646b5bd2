using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedOperatingLegType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("DatedOperatingLegType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class DatedOperatingLegType10
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string DatedOperatingLegID;

			public CarrierAircraftTypeType10 CarrierAircraftType;

			public bool ChangeofGaugeInd;

			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool ChangeofGaugeIndSpecified;

			public MeasureType13 DistanceMeasure;

			public TransportDepType10 Dep;

			public TransportArrivalType10 Arrival;

			public IATA_AircraftTypeType10 IATA_AircraftType;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
			public string OnGroundTime;
		}
	}
