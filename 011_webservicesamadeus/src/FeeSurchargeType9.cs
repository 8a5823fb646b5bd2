namespace webservices.amadeus
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeSurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("FeeSurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class FeeSurchargeType9 
	{

		/// <remarks/>
		public FeeSurchargeTypeTotal8 Total;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
		public FeeSurchargeTypeFee8[] Breakdown;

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
	public class FeeSurchargeTypeFee8 
	{

		/// <remarks/>
		public CurrencyAmountOptType8 Amount;

		/// <remarks/>
		public CurrencyAmountOptType8 LocalAmount;

		/// <remarks/>
		public string Designator;

		/// <remarks/>
		public string Description;

		/// <remarks/>
		public string Nature;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ApproxInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ApproxIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool RefundInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundIndSpecified;
	}
}
