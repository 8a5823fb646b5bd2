namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Customer.Traveler.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
	public partial class CustomerTravelerDetails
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
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string Age;

		/// <remarks/>
		public CodePassenger PassengerType;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Contact")]
		public TicketingDocumentCustomerContact[] Contact;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("FormOfIdentification")]
		public TicketingDocumentCustomerFOID[] FormOfIdentification;

		/// <remarks/>
		public CodePassenger PricedPassengerType;

		/// <remarks/>
		public CodePassenger TicketedPassengerType;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string nameId;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nameNumber;
	}
}
