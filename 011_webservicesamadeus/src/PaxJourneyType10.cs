using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxJourneyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("PaxJourneyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class PaxJourneyType10
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string PaxJourneyID;

			public MeasureType13 DistanceMeasure;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
			public string Duration;

			[System.Xml.Serialization.XmlElementAttribute("PaxSegment")]
			public PaxSegmentType10[] PaxSegment;

			public SettlementInfoType9 SettlementInfo;
		}
	}
