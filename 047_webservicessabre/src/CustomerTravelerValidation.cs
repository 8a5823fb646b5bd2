namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Customer.Traveler.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
	public partial class CustomerTravelerValidation
	{
		/// <remarks/>
		public string FirstName;

		/// <remarks/>
		public string LastName;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nameNumber;
	}
}
