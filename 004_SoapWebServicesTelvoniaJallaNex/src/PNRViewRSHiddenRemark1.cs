using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSHiddenRemark1 {
		
		public string ElementNumber;
		
		[XmlElement("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;
		
		[XmlElement("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		public string Text;

		[XmlAttribute()]
		public string Source;

		[XmlAttribute()]
		public string SourceRef;
	}
}
