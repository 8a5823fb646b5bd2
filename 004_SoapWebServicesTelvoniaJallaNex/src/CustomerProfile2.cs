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
	[XmlRoot("CustomerProfile", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class CustomerProfile2 {
		
		public string ElementNumber;
		
		public string PassengerAccountRecord;

		public string BusinessAccountRecord;

		public string MasterAccountRecord;

		[XmlAttribute()]
		public string Source;

		[XmlAttribute()]
		public string SourceRef;
	}
}
