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
	[XmlType(TypeName = "SettlementType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("SettlementType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
	public class SettlementType20
	{
		private FeeSurchargeType20[] surchargesField;
		private SettlementTypeFees10 feesField;

		/// <remarks/>
		[XmlArrayItem("Surcharge", IsNullable = false)]
		public FeeSurchargeType20[] Surcharges
		{
			get => surchargesField;
			set => surchargesField = value;
		}

		/// <remarks/>
		public SettlementTypeFees10 Fees
		{
			get => feesField;
			set => feesField = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class SettlementTypeFees10 : FeeSurchargeType20
	{
	}
}
