using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
  [Serializable]
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="MetadataObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [XmlRootAttribute("MetadataObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  [XmlIncludeAttribute(typeof(PassengerMetadataType13))]
  [XmlIncludeAttribute(typeof(SeatMapMetadataType13))]
  [XmlIncludeAttribute(typeof(SeatMetadataType13))]
  [XmlIncludeAttribute(typeof(OfferTermsMetadataType13))]
  [XmlIncludeAttribute(typeof(OfferInstructionMetadataType13))]
  [XmlIncludeAttribute(typeof(OfferItemMetadataType23))]
  [XmlIncludeAttribute(typeof(MediaMetadataType13))]
  [XmlIncludeAttribute(typeof(ItineraryMetadataType13))]
  [XmlIncludeAttribute(typeof(FlightMetadataType23))]
  [XmlIncludeAttribute(typeof(DisclosureMetadataType13))]
  [XmlIncludeAttribute(typeof(DirectionsMetadataType13))]
  [XmlIncludeAttribute(typeof(BaggageQueryMetadataType13))]
  [XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType13))]
  [XmlIncludeAttribute(typeof(BaggageDetailMetadataType13))]
  [XmlIncludeAttribute(typeof(BaggageCheckedMetadataType13))]
  [XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType13))]
  [XmlIncludeAttribute(typeof(ZoneMetadataType13))]
  [XmlIncludeAttribute(typeof(StateProvMetadataType13))]
  [XmlIncludeAttribute(typeof(RuleMetadataType23))]
  [XmlIncludeAttribute(typeof(PriceMetadataType13))]
  [XmlIncludeAttribute(typeof(PenaltyMetadataType13))]
  [XmlIncludeAttribute(typeof(PaymentFormMetadataType13))]
  [XmlIncludeAttribute(typeof(LanguageMetadataType13))]
  [XmlIncludeAttribute(typeof(EquivalentID_MetadataType13))]
  [XmlIncludeAttribute(typeof(DescriptionMetadataType13))]
  [XmlIncludeAttribute(typeof(CurrencyMetadataType13))]
  [XmlIncludeAttribute(typeof(CountryMetadataType13))]
  [XmlIncludeAttribute(typeof(ContentMetadataType13))]
  [XmlIncludeAttribute(typeof(ContactMetadataType13))]
  [XmlIncludeAttribute(typeof(CodesetMetadataType13))]
  [XmlIncludeAttribute(typeof(CityMetadataType13))]
  [XmlIncludeAttribute(typeof(AirportMetadataType23))]
  [XmlIncludeAttribute(typeof(AircraftMetadataType13))]
  [XmlIncludeAttribute(typeof(AddressMetadataType23))]
  public class MetadataObjectBaseType13 {

    public AugmentationPoint13 AugmentationPoint;

    [XmlAttributeAttribute(DataType="token")]
    public string refs;

    [XmlAttributeAttribute(DataType="token")]
    public string MetadataKey;
  }
}
