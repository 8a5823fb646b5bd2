namespace webservices.amadeus
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("DetailCurrencyPrice", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
	public class DetailCurrencyPrice8 : DetailCurrencyPriceType8
	{
	}
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="DetailCurrencyPriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("DetailCurrencyPriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class DetailCurrencyPriceType8 : PriceCoreType8
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Equivalent", typeof(object))]
		[System.Xml.Serialization.XmlElementAttribute("Total", typeof(CurrencyAmountOptType8))]
		public object Item;

		/// <remarks/>
		public DetailCurrencyPriceTypeDetails8 Details;

		/// <remarks/>
		public DetailCurrencyPriceTypeTaxes8 Taxes;

		/// <remarks/>
		public DetailCurrencyPriceTypeFees8 Fees;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class DetailCurrencyPriceTypeDetails8 
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Detail")]
		public DetailCurrencyPriceTypeDetailsDetail8[] Detail;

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
	public class DetailCurrencyPriceTypeDetailsDetail8 
	{

		/// <remarks/>
		public CurrencyAmountOptType8 SubTotal;

		/// <remarks/>
		public string Application;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool RefundInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundIndSpecified;
	}
}
