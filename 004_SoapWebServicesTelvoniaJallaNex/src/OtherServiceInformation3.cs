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
	[XmlRoot("OtherServiceInformation", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class OtherServiceInformation3 {
		
		public string ElementNumber;
		
		public string AirlineCode;
		
		public string AirlineName;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ZENBEVIACode;
		
		public string Text;
		
		[XmlArrayItem("TravelerElementNumber", IsNullable=false)]
		public TravelerElementNumber23[] Association;

		[XmlAttribute()]
		public string Source;

		[XmlAttribute()]
		public string SourceRef;
	}
}
