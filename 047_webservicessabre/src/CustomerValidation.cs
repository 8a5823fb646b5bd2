namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Customer.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
	[System.Xml.Serialization.XmlRootAttribute("Customer.Validation", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
	public partial class CustomerValidation
	{
		/// <remarks/>
		public CustomerTravelerValidation Traveler;
	}
}
