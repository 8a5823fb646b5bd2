using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex {
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[XmlRoot("GeneralRemark", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class GeneralRemark2 {
		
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

		[XmlAttribute()]
		[DefaultValue("")]
		public string Category;

		[XmlAttribute()]
		public string Type;

		public GeneralRemark2() {
			this.Category = "";
		}
	}
}
