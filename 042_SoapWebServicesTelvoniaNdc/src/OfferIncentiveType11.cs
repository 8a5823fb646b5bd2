using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "OfferIncentiveType" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("OfferIncentiveType" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class OfferIncentiveType11
	{
		private OfferIncentiveTypeIncentive11[] incentiveField= null;
		[XmlElement("Incentive")]
		public OfferIncentiveTypeIncentive11[] Incentive
		{
			get {return incentiveField;}
			set {incentiveField = value;}
		}
	}
}
