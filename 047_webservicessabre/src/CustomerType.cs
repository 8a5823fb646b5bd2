namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/triprecord")]
	public partial class CustomerType
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Name")]
		public PassengerNameType[] Name;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Email")]
		public EmailType[] Email;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Profile")]
		public ProfileType[] Profile;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Loyalty")]
		public LoyaltyType[] Loyalty;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Phone")]
		public TelephoneType[] Phone;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Address")]
		public AddressType[] Address;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Contact")]
		public ContactType[] Contact;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int SequenceNumber;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SequenceNumberSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(UpdateActions.None)]
		public UpdateActions Action;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool ProfileStoredItem;

		/// <remarks/>
		public CustomerType()
		{
			this.Action = UpdateActions.None;
			this.ProfileStoredItem = false;
		}
	}
}
