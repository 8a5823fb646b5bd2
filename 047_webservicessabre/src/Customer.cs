namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Customer_Detail))]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/STL/v02")]
	[System.Xml.Serialization.XmlRootAttribute("Customer", Namespace = "http://services.sabre.com/STL/v02", IsNullable = false)]
	public partial class Customer
	{
		/// <remarks/>
		public string FirstName;

		/// <remarks/>
		public string LastName;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://opentravel.org/common/message/v02")]
		public ExtensionPoint_Summary ExtensionPoint_Summary;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
		public string customerId;
	}
}
