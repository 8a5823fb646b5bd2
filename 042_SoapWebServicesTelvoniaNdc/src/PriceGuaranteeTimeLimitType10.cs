using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PriceGuaranteeTimeLimitType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("PriceGuaranteeTimeLimitType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
	public class PriceGuaranteeTimeLimitType10
	{
		private string refsField;
		private DateTime timestampField;
		private bool timestampFieldSpecified;

		/// <remarks/>
		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get => refsField;
			set => refsField = value;
		}

		/// <remarks/>
		[XmlAttribute]
		public DateTime Timestamp
		{
			get => timestampField;
			set => timestampField = value;
		}

		/// <remarks/>
		[XmlIgnore]
		public bool TimestampSpecified
		{
			get => timestampFieldSpecified;
			set => timestampFieldSpecified = value;
		}
	}
}
