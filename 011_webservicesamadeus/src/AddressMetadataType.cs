namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType))]
    public partial class MetadataObjectBaseType {
        
        /// <remarks/>
        public AugmentationPoint AugmentationPoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MetadataKey;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class AddressMetadataType : MetadataObjectBaseType {
        
        /// <remarks/>
        public Position Position;
        
        /// <remarks/>
        public string AddressType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FieldName", IsNullable=false)]
        public AddressMetadataTypeFieldName[] AddressFields;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class PassengerMetadataType : MetadataObjectBaseType {
        
        /// <remarks/>
        public PassengerMetadataTypeNameDetail NameDetail;
    }
}
