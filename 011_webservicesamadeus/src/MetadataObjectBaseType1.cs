using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace webservices.amadeus
{
    [Serializable()]
    [XmlInclude(typeof(webservices.amadeus.PassengerMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.SeatMapMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.SeatMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.OfferTermsMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.OfferInstructionMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.OfferItemMetadataType2))]
    [XmlInclude(typeof(webservices.amadeus.MediaMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.ItineraryMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.FlightMetadataType2))]
    [XmlInclude(typeof(webservices.amadeus.DisclosureMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.DirectionsMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.BaggageQueryMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.BaggageDisclosureMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.BaggageDetailMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.BaggageCheckedMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.BaggageCarryOnMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.ZoneMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.StateProvMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.RuleMetadataType2))]
    [XmlInclude(typeof(webservices.amadeus.PriceMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.PenaltyMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.PaymentFormMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.LanguageMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.EquivalentID_MetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.DescriptionMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.CurrencyMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.CountryMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.ContentMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.ContactMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.CodesetMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.CityMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.AirportMetadataType2))]
    [XmlInclude(typeof(webservices.amadeus.AircraftMetadataType1))]
    [XmlInclude(typeof(webservices.amadeus.AddressMetadataType2))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace=@"http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", TypeName=@"MetadataObjectBaseType")]
    public class MetadataObjectBaseType1
    {
        public AugmentationPoint1 AugmentationPoint;

        [XmlAttribute(DataType=@"token")]
        public string refs;

        [XmlAttribute(DataType=@"token")]
        public string MetadataKey;
    }
}
