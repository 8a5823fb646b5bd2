namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TripDistance", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=false)]
    public partial class TripDistance4 : TravelDistancePreferencesType4 {
        
        public TripDistance4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelDistancePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class TravelDistancePreferencesType4 {
        
        /// <remarks/>
        public decimal DistanceAmount;
        
        /// <remarks/>
        public string Application;
        
        /// <remarks/>
        public string UOM;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public TravelDistancePreferencesType4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GeoSpecCode", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=false)]
    public partial class GeoSpecCode4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GeoSpecCodeGeoSpecCodeType1 GeoSpecCodeType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public GeoSpecCode4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ImageID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=false)]
    public partial class ImageID4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MediaDimensionFormat;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public ImageID4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderListParameters", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=false)]
    public partial class OrderListParameters4 : OrderListParamsType4 {
        
        public OrderListParameters4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderListParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class OrderListParamsType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice4[] Notices;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string references;
        
        public OrderListParamsType4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ReshopParameters", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=false)]
    public partial class ReshopParameters4 : ItinReshopParamsType5 {
        
        public ReshopParameters4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItinReshopParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class ItinReshopParamsType5 {
        
        /// <remarks/>
        public ItinReshopParamsTypeAlerts4 Alerts;
        
        /// <remarks/>
        public ItinReshopParamsTypeNotices4 Notices;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable=false)]
        public CurrCode4[] CurrCodes;
        
        /// <remarks/>
        public string Reason;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public ItinReshopParamsType5() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class ItinReshopParamsTypeAlerts4 {
        
        /// <remarks/>
        public PinPhraseAnswerType4 PIN_AuthAlertResponse;
        
        public ItinReshopParamsTypeAlerts4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class ItinReshopParamsTypeNotices4 : NoticeBaseType4 {
        
        /// <remarks/>
        public ItinReshopParamsTypeNoticesPricingParameters4 PricingParameters;
        
        public ItinReshopParamsTypeNotices4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class ItinReshopParamsTypeNoticesPricingParameters4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchRequestInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchRequestIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeAwardRequestInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAwardRequestIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyRequestInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyRequestIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleRequestInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleRequestIndSpecified;
        
        public ItinReshopParamsTypeNoticesPricingParameters4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NoticeBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class NoticeBaseType4 {
        
        /// <remarks/>
        public LocalizationNoticeType5 Localization;
        
        /// <remarks/>
        public InfoPolicyNoticeType4 InfoPolicies;
        
        public NoticeBaseType4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InfoPolicyNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class InfoPolicyNoticeType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public InfoPolicyNoticeTypePolicy4[] Policy;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PolicyDefinedInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolicyDefinedIndSpecified;
        
        public InfoPolicyNoticeType4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class InfoPolicyNoticeTypePolicy4 : PolicyType5 {
        
        public InfoPolicyNoticeTypePolicy4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=false)]
    public partial class AMA_TravelOrderChangeRQ {
        
        /// <remarks/>
        public IATA_PayloadStandardAttributesType4 PayloadAttributes;
        
        /// <remarks/>
        public PointofSaleType3 PointOfSale;
        
        /// <remarks/>
        public PartyType2 Party;
        
        /// <remarks/>
        public RequestType2 Request;
        
        public AMA_TravelOrderChangeRQ() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IATA_PayloadStandardAttributesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_PayloadStandardAttributesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class IATA_PayloadStandardAttributesType4 {
        
        /// <remarks/>
        public string EchoTokenText;
        
        /// <remarks/>
        public DateTimeType1 Timestamp;
        
        /// <remarks/>
        public decimal Version;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TrxID;
        
        /// <remarks/>
        public decimal SeqNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeqNumberSpecified;

        /// <remarks/>
        public IATA_PayloadStandardAttributesTypeTransactionStatusCode4 TransactionStatusCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string PrimaryLangID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string AltLangID;
        
        /// <remarks/>
        public bool RetransmissionIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;
        
        /// <remarks/>
        public string CorrelationID;
        
        public IATA_PayloadStandardAttributesType4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DateTimeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DateTimeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class DateTimeType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string TimeZoneCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value;
        
        public DateTimeType1() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PointofSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PointofSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class PointofSaleType3 {
        
        /// <remarks/>
        public DateTimeType1 RequestTime;
        
        /// <remarks/>
        public string AgentDutyText;
        
        /// <remarks/>
        public CityType3 City;
        
        /// <remarks/>
        public CountryType3 Country;
        
        /// <remarks/>
        public DeviceType3 Device;
        
        public PointofSaleType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class CityType3 {
        
        /// <remarks/>
        public string IATA_LocationCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CityName;
        
        public CityType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class CountryType3 {
        
        /// <remarks/>
        public string CountryCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
        
        public CountryType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DeviceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DeviceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class DeviceType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DeviceCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TouchPointTrxCode;
        
        /// <remarks/>
        public GeospatialLocationType3 GeospatialLocation;
        
        public DeviceType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GeospatialLocationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GeospatialLocationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class GeospatialLocationType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NaturalAreaGeocode;
        
        /// <remarks/>
        public decimal PointLatitudeNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointLatitudeNumberSpecified;
        
        /// <remarks/>
        public decimal PointLongitudeNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointLongitudeNumberSpecified;
        
        /// <remarks/>
        public decimal PointElevationNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointElevationNumberSpecified;
        
        public GeospatialLocationType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class PartyType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Participant")]
        public ParticipantType2[] Participant;
        
        /// <remarks/>
        public RecipientType2 Recipient;
        
        /// <remarks/>
        public SenderType2 Sender;
        
        public PartyType2() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class ParticipantType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Aggregator")]
        public AggregatorType2[] Aggregator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Corporation")]
        public CorporationType2[] Corporation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem")]
        public EnabledSystemType2[] EnabledSystem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier")]
        public CarrierType3[] MarketingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier")]
        public CarrierType3[] OperatingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ORA")]
        public CarrierType3[] ORA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("POA")]
        public CarrierType3[] POA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner")]
        public RetailPartnerType2[] RetailPartner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency")]
        public TravelAgencyType2[] TravelAgency;
        
        public ParticipantType2() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class AggregatorType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AggregatorID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType4[] ContactInfo;
        
        public AggregatorType2() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ContactInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class ContactInfoType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoID;
        
        /// <remarks/>
        public string ContactTypeText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IndividualRefID;
        
        /// <remarks/>
        public bool ContactRefusedInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactRefusedIndSpecified;
        
        /// <remarks/>
        public IndividualType3 Individual;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public PhoneType3[] Phone;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
        public OtherAddressType3[] OtherAddress;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
        public PostalAddressType3[] PostalAddress;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddressType3[] EmailAddress;
        
        public ContactInfoType4() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IndividualType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class IndividualType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IndividualID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        /// <remarks/>
        public string BirthplaceText;
        
        /// <remarks/>
        public GenderCodeType3 GenderCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TitleName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType="token")]
        public string[] GivenName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType="token")]
        public string[] MiddleName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Surname;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SuffixName;
        
        public IndividualType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class PhoneType3 {
        
        /// <remarks/>
        public string LabelText;
        
        /// <remarks/>
        public string CountryDialingCode;
        
        /// <remarks/>
        public decimal AreaCodeNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaCodeNumberSpecified;
        
        /// <remarks/>
        public decimal PhoneNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified;
        
        /// <remarks/>
        public decimal ExtensionNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionNumberSpecified;
        
        public PhoneType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class OtherAddressType3 {
        
        /// <remarks/>
        public string LabelText;
        
        /// <remarks/>
        public string OtherAddressText;
        
        public OtherAddressType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class PostalAddressType3 {
        
        /// <remarks/>
        public string LabelText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StreetText")]
        public string[] StreetText;
        
        /// <remarks/>
        public string BuildingRoomText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PO_BoxCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PostalCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CityName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountrySubDivisionName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
        
        /// <remarks/>
        public string CountryCode;
        
        public PostalAddressType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EmailAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class EmailAddressType3 {
        
        /// <remarks/>
        public string LabelText;
        
        /// <remarks/>
        public string EmailAddressText;
        
        public EmailAddressType3() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CorporationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class CorporationType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CorporateID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        /// <remarks/>
        public string CorporateCodeText;
        
        /// <remarks/>
        public decimal IATA_Number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_NumberSpecified;
        
        public CorporationType2() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class EnabledSystemType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SystemID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType4[] ContactInfo;
        
        public EnabledSystemType2() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
    public partial class CarrierType3 {
        
        /// <remarks/>
        public string AirlineDesigCode;
        
        /// <remarks/>
        public bool DuplicateDesigInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        public CarrierType3() {
        }
    }
}
