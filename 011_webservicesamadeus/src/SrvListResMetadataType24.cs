namespace webservices.amadeus
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvListResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("SrvListResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class SrvListResMetadataType24
	{
		public SrvListResMetadataTypeShopping14 Shopping;
		public SrvListResMetadataTypePassenger14 Passenger;
		[System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
		public SrvListResMetadataTypeOtherMetadata14[] Other;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public class SrvListResMetadataTypeOtherMetadata14
	{
		[System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas14))]
		[System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas14))]
		public object Item;
	}
}
