using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class SrvListReqMetadataType {
    public SrvListReqMetadataTypeShopping Shopping;
    public SrvListReqMetadataTypePassenger Passenger;
    [XmlArrayItem("OtherMetadata", IsNullable=false)]
    public SrvListReqMetadataTypeOtherMetadata[] Other;
}

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class SrvListReqMetadataTypeOtherMetadata {
    [XmlElement("AddressMetadatas", typeof(AddressMetadatas))]
    [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas))]
    [XmlElement("AirportMetadatas", typeof(AirportMetadatas))]
    [XmlElement("CityMetadatas", typeof(CityMetadatas))]
    [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas))]
    [XmlElement("ContactMetadatas", typeof(ContactMetadatas))]
    [XmlElement("CountryMetadatas", typeof(CountryMetadatas))]
    [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas))]
    [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas))]
    [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas))]
    [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas))]
    [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas))]
    [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas))]
    [XmlElement("PriceMetadatas", typeof(PriceMetadatas))]
    [XmlElement("RuleMetadatas", typeof(RuleMetadatas))]
    [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas))]
    [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas))]
    public object Item;
}
