namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CustomerLoyalty", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute("CustomerLoyalty", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
	public partial class CustomerLoyalty1
	{
		/// <remarks/>
		public string MembershipID;

		/// <remarks/>
		public string LevelValue;

		/// <remarks/>
		public MembershipLevelTypeCodes LevelType;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LevelTypeSpecified;

		/// <remarks/>
		public string Vendor;

		/// <remarks/>
		public TravelSectorType VendorType;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VendorTypeSpecified;
	}
}
