namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Customer.Traveler.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
	public partial class CustomerTravelerAbbreviated
	{
		/// <remarks/>
		public string Name;

		/// <remarks/>
		public string FirstName;

		/// <remarks/>
		public string LastName;

		/// <remarks/>
		public CodePassenger PassengerType;

		/// <remarks/>
		public TicketingDocumentCustomerFOID FormOfIdentification;
	}
}
