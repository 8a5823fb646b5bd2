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
	[XmlRoot("DocumentInvoiceRemark", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class DocumentInvoiceRemark2 {
		
		public string ElementNumber;
		
		[XmlElement("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;

		public SegmentElementNumber11 SegmentElementNumber;
		
		public Keyword3 Keyword;

		[XmlIgnore()]
		public bool KeywordSpecified;

		public string Text;

		[XmlAttribute()]
		public string Source;

		[XmlAttribute()]
		public string SourceRef;

		[XmlAttribute()]
		public string PrintCode;

		[XmlAttribute()]
		public DocumentInvoiceRemarkType2 Type;

		[XmlIgnore()]
		public bool TypeSpecified;
	}
}
