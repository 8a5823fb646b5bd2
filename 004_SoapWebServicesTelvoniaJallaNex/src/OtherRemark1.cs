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
	[XmlRoot("OtherRemark", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class OtherRemark1 {
		
		public string ElementNumber;
		
		public string Text;
		
		[XmlAttribute()]
		public string Source;
		
		[XmlAttribute()]
		public string SourceRef;
		
		[XmlAttribute()]
		public OtherRemarkType1 Type;
		
		[XmlIgnore()]
		public bool TypeSpecified;
	}
}
