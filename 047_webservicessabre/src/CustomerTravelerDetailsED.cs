namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Customer.Traveler.Details.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
	[System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.Details.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
	public partial class CustomerTravelerDetailsED
	{
		/// <remarks/>
		public string Name;

		/// <remarks/>
		public string FirstName;

		/// <remarks/>
		public string LastName;

		/// <remarks/>
		public string ExternalNumber;

		/// <remarks/>
		public string PassengerType;

		/// <remarks/>
		public string PassengerTypeDecodedValue;
	}
}
