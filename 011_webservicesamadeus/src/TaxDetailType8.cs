namespace webservices.amadeus
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("TaxDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TaxDetailType8 : TaxCoreType8
	{

		/// <remarks/>
		public TaxDetailTypeTotal8 Total;

		/// <remarks/>
		public TaxDetailTypeBreakdown8 Breakdown;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TaxDetailTypeBreakdown8 
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Tax")]
		public TaxDetailTypeBreakdownTax8[] Tax;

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
	public class TaxDetailTypeBreakdownTax8 
	{

		/// <remarks/>
		public string Qualifier;

		/// <remarks/>
		public CurrencyAmountOptType8 Amount;

		/// <remarks/>
		public string Nation;

		/// <remarks/>
		public string TaxCode;

		/// <remarks/>
		public string TaxType;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
		public TaxDetailTypeBreakdownTaxCollectionPoint8[] CollectionPoint;

		/// <remarks/>
		public CurrencyAmountOptType8 LocalAmount;

		/// <remarks/>
		public string Description;

		/// <remarks/>
		public TaxDetailTypeBreakdownTaxConversion8 Conversion;

		/// <remarks/>
		public CurrencyAmountOptType8 FiledAmount;

		/// <remarks/>
		public string FileTaxType;

		/// <remarks/>
		public string AddlTaxType;

		/// <remarks/>
		public string AddlFiledTaxType;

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
		public bool CollectionInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CollectionIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool RefundInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundIndSpecified;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TaxDetailTypeBreakdownTaxConversion8 
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("CurrencyAmount")]
		public CurrencyAmount8[] CurrencyAmount;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime ConversionRate;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetailType8))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("TaxCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TaxCoreType8 
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ApproxInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ApproxIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool CollectionInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CollectionIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool RefundAllInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundAllIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
	}
}
