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
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "PaxSegmentType")]
	[XmlRoot("PaxSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class PaxSegmentType3
	{
    		[XmlElement(DataType = "token")]
    		public string PaxSegmentID;
    
    		public bool ARNK_Ind;
    
    		[XmlIgnore]
    		public bool ARNK_IndSpecified;
    
    		public bool TicketlessInd;
    
    		[XmlIgnore]
    		public bool TicketlessIndSpecified;
    
    		public bool SecureFlightInd;
    
    		[XmlIgnore]
    		public bool SecureFlightIndSpecified;
    
    		[XmlElement(DataType = "duration")]
    		public string Duration;
    
    		public string SegmentTypeCode;
    
    		public CabinTypeType3 CabinType;
    
    		public TransportDepType3 Dep;
    
    		public TransportArrivalType3 Arrival;
    
    		public DatedMarketingSegmentType3 MarketingCarrierInfo;
    
    		public DatedOperatingSegmentType3 OperatingCarrierInfo;
    
    		[XmlElement("DatedOperatingLeg")]
    		public DatedOperatingLegType3[] DatedOperatingLeg;
    
    		public SettlementInfoType3 SettlementInfo;
	}
}
