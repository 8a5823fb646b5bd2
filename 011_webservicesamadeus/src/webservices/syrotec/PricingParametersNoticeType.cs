using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.syrotec
{
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(TypeName="PricingParametersNoticeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PricingParametersNoticeType5 : TrxProcessObjectBaseType5
	{
		[XmlElement("Query", typeof(PricingParametersNoticeTypeQuery5))]
		[XmlElement("Results", typeof(PricingParametersNoticeTypeResults5))]
		public object Item { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PricingParametersNoticeTypeQuery5
	{
		[XmlAttribute]
		public bool AutoExchangeReqInd { get; set; }
		[XmlIgnore]
		public bool AutoExchangeReqIndSpecified { get; set; }
		[XmlAttribute]
		public bool IncludeAwardReqInd { get; set; }
		[XmlIgnore]
		public bool IncludeAwardReqIndSpecified { get; set; }
		[XmlAttribute]
		public bool AwardOnlyReqInd { get; set; }
		[XmlIgnore]
		public bool AwardOnlyReqIndSpecified { get; set; }
		[XmlAttribute]
		public bool SimpleReqInd { get; set; }
		[XmlIgnore]
		public bool SimpleReqIndSpecified { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PricingParametersNoticeTypeResults5
	{
		[XmlAttribute]
		public bool AutoExchangeInd { get; set; }
		[XmlIgnore]
		public bool AutoExchangeIndSpecified { get; set; }
		[XmlAttribute]
		public bool AwardIncludedInd { get; set; }
		[XmlIgnore]
		public bool AwardIncludedIndSpecified { get; set; }
		[XmlAttribute]
		public bool AwardOnlyInd { get; set; }
		[XmlIgnore]
		public bool AwardOnlyIndSpecified { get; set; }
		[XmlAttribute]
		public bool SimpleInd { get; set; }
		[XmlIgnore]
		public bool SimpleIndSpecified { get; set; }
	}
}
