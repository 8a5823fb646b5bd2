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
	[XmlRoot("SpecialServiceRequest", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class SpecialServiceRequest3 {
		
		public string ElementNumber;
		
		[XmlElement("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;
		
		[XmlArrayItem("TravelerElementNumber", IsNullable=false)]
		public TravelerElementNumber23[] Association;
		
		public string SSRCode;
		
		public string ActionCode;
		
		public string AirlineCode;
		
		public string AirlineName;
		
		public string Text;
		
		[XmlElement("NumberOfServices", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
		[XmlElement("NumberInParty", typeof(NumberInParty1))]
		public object Item;

		[XmlAttribute()]
		public string Source;

		[XmlAttribute()]
		public string SourceRef;
	}
}
