namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CustLoyaltyType", Namespace = "http://services.sabre.com/res/or/v1_11")]
	public partial class CustLoyaltyType3
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string programID;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string membershipID;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string travelSector;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string loyalLevel;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public SingleVendorIndType3 singleVendorInd;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool singleVendorIndSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime signupDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool signupDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RPH;
	}
}
