namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Customer.Traveler.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
	public partial class CustomerTravelerDetailsPir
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
		[System.Xml.Serialization.XmlElementAttribute("FormOfIdentification")]
		public TicketingDocumentCustomerFOID[] FormOfIdentification;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string nameId;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nameNumber;
	}
}
