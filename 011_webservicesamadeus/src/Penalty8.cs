namespace webservices.amadeus
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
	public class Penalty8 : PenaltyDetailType8
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PenaltyDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PenaltyDetailType8 : V172_PenaltyType9
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderV172_PenaltyType8))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferV172_PenaltyType8))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyDetailType8))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("V172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class V172_PenaltyType9 
	{

		/// <remarks/>
		public V172_PenaltyTypeApplicableFeeRemarks8 ApplicableFeeRemarks;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
		public V172_PenaltyTypeDetail16[] Details;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool CancelFeeInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CancelFeeIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ChangeFeeInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ChangeFeeIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool RefundableInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundableIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ReuseInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ReuseIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool UpgradeFeeInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UpgradeFeeIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string ObjectKey;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class V172_PenaltyTypeDetail16 
	{

		/// <remarks/>
		public string Type;

		/// <remarks/>
		public string Application;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable=false)]
		public V172_PenaltyTypeDetailAmount8[] Amounts;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class V172_PenaltyTypeDetailAmount8 
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("CurrencyAmountValue", typeof(CurrencyAmountValue8))]
		[System.Xml.Serialization.XmlElementAttribute("PercentageValue", typeof(decimal))]
		public object Item;

		/// <remarks/>
		public string AmountApplication;

		/// <remarks/>
		public V172_PenaltyTypeDetailAmountApplicableFeeRemarks8 ApplicableFeeRemarks;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("CurrencyAmountValue", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
	public class CurrencyAmountValue8 : CurrencyAmountOptType8
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("OrderV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class OrderV172_PenaltyType8 : V172_PenaltyType9
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("OfferV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class OfferV172_PenaltyType8 : V172_PenaltyType9
	{
	}
}
