using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "UnstructuredFareCalcType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[XmlRoot("UnstructuredFareCalcType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
	public class UnstructuredFareCalcType3
	{
		private CouponPurposeListType3 purposeField;

		private bool purposeFieldSpecified;

		private string pricingCodeField;

		private string reportingCodeField;

		private string infoField;

		public CouponPurposeListType3 Purpose
		{
			get { return this.purposeField; }
			set { this.purposeField = value; }
		}

		[XmlIgnore]
		public bool PurposeSpecified
		{
			get { return this.purposeFieldSpecified; }
			set { this.purposeFieldSpecified = value; }
		}

		public string PricingCode
		{
			get { return this.pricingCodeField; }
			set { this.pricingCodeField = value; }
		}

		public string ReportingCode
		{
			get { return this.reportingCodeField; }
			set { this.reportingCodeField = value; }
		}

		public string Info
		{
			get { return this.infoField; }
			set { this.infoField = value; }
		}
	}
}
