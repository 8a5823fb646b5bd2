namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CustomerLoyalty", Namespace = "http://services.sabre.com/STL/v01")]
	[System.Xml.Serialization.XmlRootAttribute("CustomerLoyalty", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
	public partial class CustomerLoyalty2
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string LevelValue;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public MembershipLevelTypeCodes1 LevelType;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LevelTypeSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Vendor;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public TravelSectorType1 VendorType;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VendorTypeSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
