namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType12))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class MetadataObjectBaseType12
    {
    }
}
