using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("PaxSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class PaxSegmentType10
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string PaxSegmentID;

			public bool ARNK_Ind;

			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool ARNK_IndSpecified;

			public bool TicketlessInd;

			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool TicketlessIndSpecified;

			public bool SecureFlightInd;

			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool SecureFlightIndSpecified;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
			public string Duration;

			public string SegmentTypeCode;

			public CabinTypeType11 CabinType;

			public TransportDepType10 Dep;

			public TransportArrivalType10 Arrival;

			public DatedMarketingSegmentType10 MarketingCarrierInfo;

			public DatedOperatingSegmentType10 OperatingCarrierInfo;

			[System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
			public DatedOperatingLegType10[] DatedOperatingLeg;
		}
	}
