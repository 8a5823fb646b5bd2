using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SrvListReqMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("SrvListReqMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class SrvListReqMetadataType23
		{
			public SrvListReqMetadataTypeShopping13 Shopping;

			public SrvListReqMetadataTypePassenger13 Passenger;

			[System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
			public SrvListReqMetadataTypeOtherMetadata13[] Other;
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		public partial class SrvListReqMetadataTypeShopping13
		{
			public ShopMetadataGroup13 ShopMetadataGroup;
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		public partial class SrvListReqMetadataTypePassenger13
		{
			public PassengerMetadata13 PassengerMetadata;
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		public partial class SrvListReqMetadataTypeOtherMetadata13
		{
			[System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas13))]
			[System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas13))]
			public object Item;
		}
	}
