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
	[XmlRoot("DuePaidText", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class DuePaidText2 {
		
		public string ElementNumber;
		
		public DuePaidTextType2 DuePaidTextType;

		[XmlIgnore()]
		public bool DuePaidTextTypeSpecified;

		[XmlElement(DataType="date")]
		public System.DateTime Date;

		[XmlIgnore()]
		public bool DateSpecified;

		[XmlElement(DataType="integer")]
		public string DuePaidAmount;

		public CurrencyCode58 CurrencyCode;

		public string Text;

		[XmlAttribute()]
		public string Source;

		[XmlAttribute()]
		public string SourceRef;

		[XmlAttribute()]
		public DuePaidTextIndicator2 Indicator;
	}
}
