namespace webservices.amadeus {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdCreateParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdCreateParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class OrdCreateParamsType7 {
        /// <remarks/>
        public Alerts7 Alerts;
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice7[] Notices;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string references;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderHistoryParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderHistoryParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class OrderHistoryParamsType7 {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice7[] Notices;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string references;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdRetrieveParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdRetrieveParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class OrdRetrieveParamsType7 {
        /// <remarks/>
        public Alerts7 Alerts;
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice7[] Notices;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string references;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatAvailReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatAvailReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class SeatAvailReqMetadataType8 {

        /// <remarks/>
        public SeatAvailReqMetadataTypeShopping7 Shopping;

        /// <remarks/>
        public SeatAvailReqMetadataTypePassenger7 Passenger;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public SeatAvailReqMetadataTypeOtherMetadata7[] Other;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class SeatAvailReqMetadataTypeShopping7 {

        /// <remarks/>
        public ShopMetadataGroup7 ShopMetadataGroup;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class SeatAvailReqMetadataTypePassenger7 {

        /// <remarks/>
        public PassengerMetadata7 PassengerMetadata;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class SeatAvailReqMetadataTypeOtherMetadata7 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas7))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdChangeMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdChangeMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class OrdChangeMetadataType8 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerMetadata")]
        public PassengerMetadata7[] PassengerMetadata;
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public OrdChangeMetadataTypeOtherMetadata7[] Other;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class OrdChangeMetadataTypeOtherMetadata7 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("ContentMetadatas", typeof(ContentMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas7))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas7))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BinaryObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BinaryObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class BinaryObjectType4 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CharacterSetCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MIMECode;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string EncodingCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string FileName;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string UniformResourceID;
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class CarrierAircraftTypeType5 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class DatedOperatingLegType5 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingLegID;
        /// <remarks/>
        public CarrierAircraftTypeType5 CarrierAircraftType;
        /// <remarks/>
        public bool ChangeofGaugeInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeIndSpecified;
        /// <remarks/>
        public MeasureType7 DistanceMeasure;
        /// <remarks/>
        public TransportDepType5 Dep;
        /// <remarks/>
        public TransportArrivalType5 Arrival;
        /// <remarks/>
        public IATA_AircraftTypeType5 IATA_AircraftType;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string OnGroundTime;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class DescType5 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DescID;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DescText;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string MarkupStyleText;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public MediaType5[] Media;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class MediaType5 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MediaID;
        /// <remarks/>
        public BinaryObjectType4 BinaryObject;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        /// <remarks/>
        public MeasureType7 FileSizeMeasure;
        /// <remarks/>
        public MeasureType7 HeightMeasure;
        /// <remarks/>
        public MeasureType7 WidthMeasure;
        /// <remarks/>
        public string HintText;
        /// <remarks/>
        public string RenderingInstructionsText;
        /// <remarks/>
        public string RenderingMethodText;
        /// <remarks/>
        public string RenderingOutputFormatText;
        /// <remarks/>
        public string RenderingOverviewText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyProgramType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class LoyaltyProgramType8 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramName;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProviderName;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        /// <remarks/>
        public AllianceType5 Alliance;
        /// <remarks/>
        public CarrierType6 Carrier;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MessageDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class MessageDocType7 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        /// <remarks/>
        public decimal RefVersionNumber;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefVersionNumberSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class PaxsType4 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pax")]
        public PaxType5[] Pax;
    }
}
