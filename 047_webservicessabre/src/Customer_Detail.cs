namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/STL/v02")]
	[System.Xml.Serialization.XmlRootAttribute("CustomerDetail", Namespace = "http://services.sabre.com/STL/v02", IsNullable = false)]
	public partial class Customer_Detail : Customer
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Loyalty", typeof(Loyalty))]
		[System.Xml.Serialization.XmlElementAttribute("LoyaltySubGrp", typeof(Customer_DetailLoyaltySubGrpLoyaltySubGrp))]
		[System.Xml.Serialization.XmlElementAttribute("LoyaltySummary", typeof(Loyalty))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public Loyalty[] Items;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType3[] ItemsElementName;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://opentravel.org/common/message/v02")]
		public ExtensionPoint_Detail ExtensionPoint_Detail;
	}
}
