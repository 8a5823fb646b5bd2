namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CustomerLoyality.OTA", Namespace = "http://services.sabre.com/STL/v01")]
	[System.Xml.Serialization.XmlRootAttribute("CustomerLoyality.OTA", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
	public partial class CustomerLoyalityOTA
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string program;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string partnerProgram;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string level;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string travelerRefNum;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string notes;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rph;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
