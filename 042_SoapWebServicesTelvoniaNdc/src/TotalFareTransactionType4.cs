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
	[XmlType(TypeName = "TotalFareTransactionType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[XmlRoot("TotalFareTransactionType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
	public class TotalFareTransactionType4
	{
		private TotalFareTransactionTypeAmount4 amountField;

		private FareAmountType3 amountTypeField;

		private bool amountTypeFieldSpecified;

		private CouponPurposeListType3 purposeField;

		private bool purposeFieldSpecified;

		private decimal equivRateField;

		private bool equivRateFieldSpecified;

		private string reissueSeqNbrField;

		public TotalFareTransactionTypeAmount4 Amount
		{
			get { return this.amountField; }
			set { this.amountField = value; }
		}

		public FareAmountType3 AmountType
		{
			get { return this.amountTypeField; }
			set { this.amountTypeField = value; }
		}

		[XmlIgnore]
		public bool AmountTypeSpecified
		{
			get { return this.amountTypeFieldSpecified; }
			set { this.amountTypeFieldSpecified = value; }
		}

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

		[XmlAttribute]
		public decimal EquivRate
		{
			get { return this.equivRateField; }
			set { this.equivRateField = value; }
		}

		[XmlIgnore]
		public bool EquivRateSpecified
		{
			get { return this.equivRateFieldSpecified; }
			set { this.equivRateFieldSpecified = value; }
		}

		[XmlAttribute]
		public string ReissueSeqNbr
		{
			get { return this.reissueSeqNbrField; }
			set { this.reissueSeqNbrField = value; }
		}
	}
}
