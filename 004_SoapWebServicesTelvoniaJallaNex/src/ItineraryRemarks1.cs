using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace SoapWebServices.Telvonia.JallaNex {
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[XmlRoot("ItineraryRemarks", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class ItineraryRemarks1 {
		
		[XmlElement("AirRemark")]
		public AirRemark1[] AirRemark;
		
		[XmlElement("CarRemark")]
		public CarRemark1[] CarRemark;
		
		[XmlElement("HotelRemark")]
		public HotelRemark1[] HotelRemark;
		
		[XmlElement("FreeFlowRemark", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ItineraryRemarksFreeFlowRemark1[] FreeFlowRemark;
		
		[XmlAttribute()]
		public string Source;
		
		[XmlAttribute()]
		public string SourceRef;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[XmlRoot("AirRemark", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class AirRemark1 {
		
		public string ElementNumber;
		
		[XmlElement("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;
		
		[XmlElement("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		public string Text;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[XmlRoot("CarRemark", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class CarRemark1 {
		
		public string ElementNumber;
		
		[XmlElement("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;
		
		[XmlElement("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		public string Text;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[XmlRoot("HotelRemark", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class HotelRemark1 {
		
		public string ElementNumber;
		
		[XmlElement("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;
		
		[XmlElement("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		public string Text;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class ItineraryRemarksFreeFlowRemark1 {
		
		public string ElementNumber;
		
		[XmlElement("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;
		
		[XmlElement("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		public string Text;
	}
}
