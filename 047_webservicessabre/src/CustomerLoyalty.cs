namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stl.sabre.com/Merchandising/v8")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://stl.sabre.com/Merchandising/v8", IsNullable = true)]
	public partial class CustomerLoyalty
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string carrier;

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
		public string notes;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string tag;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string profileTier;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
