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
	[XmlRoot("Seat", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Seat2 {
		
		public string ElementNumber;
		
		public SegmentElementNumber11 SegmentElementNumber;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object ServiceElementNumber;
		
		public string SSRCode;
		
		public SeatStatus1 SeatStatus;
		
		public Assignment2 Assignment;

		[XmlAttribute()]
		public string Source;

		[XmlAttribute()]
		public string SourceRef;
		
		[XmlAttribute(DataType="date")]
		public System.DateTime UTCDate;
		
		[XmlIgnore()]
		public bool UTCDateSpecified;
		
		[XmlAttribute()]
		public string UTCTime;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[XmlRoot("Assignment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Assignment2 {
		
		public TravelerElementNumber23 TravelerElementNumber;
		
		public string SeatLocation;
		
		[XmlElement("Characteristic")]
		public string[] Characteristic;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSSeatOptimization1 {
		
		public string ElementNumber;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSSeatOptimizationSeatPreferences1 SeatPreferences;
		
		public TravelerElementNumber23 TravelerElementNumber;
		
		public SegmentElementNumber11 SegmentElementNumber;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSSeatOptimizationCutOffDate1 CutOffDate;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSSeatOptimizationStatusUpdate1 StatusUpdate;

		[XmlAttribute()]
		public string Source;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSSeatOptimizationSeatPreferences1 {
		
		[XmlElement("Preference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSSeatOptimizationSeatPreferencesPreference1[] Preference;

		[XmlAttribute()]
		public string AcceptPremium;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSSeatOptimizationSeatPreferencesPreference1 {
		
		[XmlAttribute()]
		public string Rank;
		
		[XmlAttribute()]
		public string PartialSuccess;
		
		[XmlText()]
		public string Value;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSSeatOptimizationCutOffDate1 {
		
		[XmlElement(DataType="date")]
		public System.DateTime Date;
		
		public string Time;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSSeatOptimizationStatusUpdate1 {
		
		[XmlElement(DataType="date")]
		public System.DateTime Date;
		
		public string Time;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object OldSeat;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object OptimizedSeat;

		[XmlAttribute()]
		public string Type;
	}
}
