namespace webservices.travelport {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("CategoryDetailsType", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public partial class CategoryDetailsType {
        
        private ValueDetails[] _CategoryDetails;
        
        private string _Value;
        
        [System.Xml.Serialization.XmlElementAttribute("CategoryDetails")]
        public ValueDetails[] CategoryDetails {
            get {
                return this._CategoryDetails;
            }
            set {
                this._CategoryDetails = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseHotelSearchRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseVehicleSearchAvailabilityRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseAvailabilitySearchRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirSearchRsp))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("BaseSearchRsp", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseSearchRsp", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public partial class BaseSearchRsp1 : BaseRsp1 {
        
        private NextResultReference1[] _NextResultReference;
        
        [System.Xml.Serialization.XmlElementAttribute("NextResultReference")]
        public NextResultReference1[] NextResultReference {
            get {
                return this._NextResultReference;
            }
            set {
                this._NextResultReference = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseHotelSearchRsp", Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=true)]
    public partial class BaseHotelSearchRsp : BaseSearchRsp1 {
        
        private typeHotelReferencePoint _ReferencePoint;
        
        private HotelSearchResult[] _HotelSearchResult;
        
        private object[] _MarketingInformation;
        
        private HostToken1 _HostToken;
        
        private int _AddressSearchQuality;
        
        private bool _AddressSearchQualitySpecified;
        
        public typeHotelReferencePoint ReferencePoint {
            get {
                return this._ReferencePoint;
            }
            set {
                this._ReferencePoint = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HotelSearchResult")]
        public HotelSearchResult[] HotelSearchResult {
            get {
                return this._HotelSearchResult;
            }
            set {
                this._HotelSearchResult = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] MarketingInformation {
            get {
                return this._MarketingInformation;
            }
            set {
                this._MarketingInformation = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public HostToken1 HostToken {
            get {
                return this._HostToken;
            }
            set {
                this._HostToken = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AddressSearchQuality {
            get {
                return this._AddressSearchQuality;
            }
            set {
                this._AddressSearchQuality = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressSearchQualitySpecified {
            get {
                return this._AddressSearchQualitySpecified;
            }
            set {
                this._AddressSearchQualitySpecified = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public partial class HotelSearchResult {
        
        private VendorLocation1[] _VendorLocation;
        
        private HotelProperty[] _HotelProperty;
        
        private HotelSearchResultHotelSearchError[] _HotelSearchError;
        
        private CorporateDiscountID1[] _CorporateDiscountID;
        
        private RateInfo[] _RateInfo;
        
        private MediaItem1 _MediaItem;
        
        private HotelType _HotelType;
        
        private PropertyDescription _PropertyDescription;
        
        [System.Xml.Serialization.XmlElementAttribute("VendorLocation", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public VendorLocation1[] VendorLocation {
            get {
                return this._VendorLocation;
            }
            set {
                this._VendorLocation = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HotelProperty")]
        public HotelProperty[] HotelProperty {
            get {
                return this._HotelProperty;
            }
            set {
                this._HotelProperty = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HotelSearchError")]
        public HotelSearchResultHotelSearchError[] HotelSearchError {
            get {
                return this._HotelSearchError;
            }
            set {
                this._HotelSearchError = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CorporateDiscountID", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public CorporateDiscountID1[] CorporateDiscountID {
            get {
                return this._CorporateDiscountID;
            }
            set {
                this._CorporateDiscountID = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RateInfo")]
        public RateInfo[] RateInfo {
            get {
                return this._RateInfo;
            }
            set {
                this._RateInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public MediaItem1 MediaItem {
            get {
                return this._MediaItem;
            }
            set {
                this._MediaItem = value;
            }
        }
        
        public HotelType HotelType {
            get {
                return this._HotelType;
            }
            set {
                this._HotelType = value;
            }
        }
        
        public PropertyDescription PropertyDescription {
            get {
                return this._PropertyDescription;
            }
            set {
                this._PropertyDescription = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public partial class HotelSearchResultHotelSearchError : typeResultMessage {
        
        private string _RateSupplier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateSupplier {
            get {
                return this._RateSupplier;
            }
            set {
                this._RateSupplier = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public partial class RateInfo {
        
        private typePolicyCodesList _PolicyCodesList;
        
        private string _MinimumAmount;
        
        private string _ApproximateMinimumAmount;
        
        private bool _MinAmountRateChanged;
        
        private bool _MinAmountRateChangedSpecified;
        
        private string _MaximumAmount;
        
        private string _ApproximateMaximumAmount;
        
        private bool _MaxAmountRateChanged;
        
        private bool _MaxAmountRateChangedSpecified;
        
        private string _MinimumStayAmount;
        
        private string _ApproximateMinimumStayAmount;
        
        private string _Commission;
        
        private string _RateSupplier;
        
        private string _RateSupplierLogo;
        
        private bool _MinInPolicy;
        
        private bool _MinInPolicySpecified;
        
        private bool _MaxInPolicy;
        
        private bool _MaxInPolicySpecified;
        
        public typePolicyCodesList PolicyCodesList {
            get {
                return this._PolicyCodesList;
            }
            set {
                this._PolicyCodesList = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinimumAmount {
            get {
                return this._MinimumAmount;
            }
            set {
                this._MinimumAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateMinimumAmount {
            get {
                return this._ApproximateMinimumAmount;
            }
            set {
                this._ApproximateMinimumAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MinAmountRateChanged {
            get {
                return this._MinAmountRateChanged;
            }
            set {
                this._MinAmountRateChanged = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinAmountRateChangedSpecified {
            get {
                return this._MinAmountRateChangedSpecified;
            }
            set {
                this._MinAmountRateChangedSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaximumAmount {
            get {
                return this._MaximumAmount;
            }
            set {
                this._MaximumAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateMaximumAmount {
            get {
                return this._ApproximateMaximumAmount;
            }
            set {
                this._ApproximateMaximumAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaxAmountRateChanged {
            get {
                return this._MaxAmountRateChanged;
            }
            set {
                this._MaxAmountRateChanged = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxAmountRateChangedSpecified {
            get {
                return this._MaxAmountRateChangedSpecified;
            }
            set {
                this._MaxAmountRateChangedSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinimumStayAmount {
            get {
                return this._MinimumStayAmount;
            }
            set {
                this._MinimumStayAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateMinimumStayAmount {
            get {
                return this._ApproximateMinimumStayAmount;
            }
            set {
                this._ApproximateMinimumStayAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Commission {
            get {
                return this._Commission;
            }
            set {
                this._Commission = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateSupplier {
            get {
                return this._RateSupplier;
            }
            set {
                this._RateSupplier = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string RateSupplierLogo {
            get {
                return this._RateSupplierLogo;
            }
            set {
                this._RateSupplierLogo = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MinInPolicy {
            get {
                return this._MinInPolicy;
            }
            set {
                this._MinInPolicy = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinInPolicySpecified {
            get {
                return this._MinInPolicySpecified;
            }
            set {
                this._MinInPolicySpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaxInPolicy {
            get {
                return this._MaxInPolicy;
            }
            set {
                this._MaxInPolicy = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxInPolicySpecified {
            get {
                return this._MaxInPolicySpecified;
            }
            set {
                this._MaxInPolicySpecified = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public partial class HotelType {
        
        private bool _SourceLink;
        
        private bool _SourceLinkSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SourceLink {
            get {
                return this._SourceLink;
            }
            set {
                this._SourceLink = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SourceLinkSpecified {
            get {
                return this._SourceLinkSpecified;
            }
            set {
                this._SourceLinkSpecified = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public partial class PropertyDescription {
        
        private string _ProviderCode;
        
        private string _Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode {
            get {
                return this._ProviderCode;
            }
            set {
                this._ProviderCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseVehicleSearchAvailabilityRsp", Namespace="http://www.travelport.com/schema/vehicle_v53_0", IsNullable=true)]
    public partial class BaseVehicleSearchAvailabilityRsp : BaseSearchRsp1 {
        
        private VehicleDateLocation _VehicleDateLocation;
        
        private Vehicle[] _Vehicle;
        
        public VehicleDateLocation VehicleDateLocation {
            get {
                return this._VehicleDateLocation;
            }
            set {
                this._VehicleDateLocation = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Vehicle")]
        public Vehicle[] Vehicle {
            get {
                return this._Vehicle;
            }
            set {
                this._Vehicle = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirSearchRsp))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseAvailabilitySearchRsp", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public partial class BaseAvailabilitySearchRsp : BaseSearchRsp1 {
        
        private FlightDetails[] _FlightDetailsList;
        
        private AirSegment[] _AirSegmentList;
        
        private FareInfo[] _FareInfoList;
        
        private FareRemark[] _FareRemarkList;
        
        private AirItinerarySolution[] _AirItinerarySolution;
        
        private HostToken1[] _HostTokenList;
        
        private APISRequirements[] _APISRequirementsList;
        
        private Amenities[] _AmenitiesList;
        
        private typeDistance _DistanceUnits;
        
        private bool _DistanceUnitsSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightDetails", IsNullable=false)]
        public FlightDetails[] FlightDetailsList {
            get {
                return this._FlightDetailsList;
            }
            set {
                this._FlightDetailsList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("AirSegment", IsNullable=false)]
        public AirSegment[] AirSegmentList {
            get {
                return this._AirSegmentList;
            }
            set {
                this._AirSegmentList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("FareInfo", IsNullable=false)]
        public FareInfo[] FareInfoList {
            get {
                return this._FareInfoList;
            }
            set {
                this._FareInfoList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("FareRemark", IsNullable=false)]
        public FareRemark[] FareRemarkList {
            get {
                return this._FareRemarkList;
            }
            set {
                this._FareRemarkList = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AirItinerarySolution")]
        public AirItinerarySolution[] AirItinerarySolution {
            get {
                return this._AirItinerarySolution;
            }
            set {
                this._AirItinerarySolution = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public HostToken1[] HostTokenList {
            get {
                return this._HostTokenList;
            }
            set {
                this._HostTokenList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("APISRequirements", IsNullable=false)]
        public APISRequirements[] APISRequirementsList {
            get {
                return this._APISRequirementsList;
            }
            set {
                this._APISRequirementsList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Amenities", typeof(Amenities), IsNullable=false)]
        public Amenities[] AmenitiesList {
            get {
                return this._AmenitiesList;
            }
            set {
                this._AmenitiesList = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeDistance DistanceUnits {
            get {
                return this._DistanceUnits;
            }
            set {
                this._DistanceUnits = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitsSpecified {
            get {
                return this._DistanceUnitsSpecified;
            }
            set {
                this._DistanceUnitsSpecified = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class FareRemark {
        
        private string[] _Text;
        
        private URL[] _URL;
        
        private string _Key;
        
        private string _Name;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text {
            get {
                return this._Text;
            }
            set {
                this._Text = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public URL[] URL {
            get {
                return this._URL;
            }
            set {
                this._URL = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class URL {
        
        private string _Type;
        
        private string _Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class AirItinerarySolution {
        
        private AirSegmentRef[] _AirSegmentRef;
        
        private Connection[] _Connection;
        
        private string _Key;
        
        [System.Xml.Serialization.XmlElementAttribute("AirSegmentRef")]
        public AirSegmentRef[] AirSegmentRef {
            get {
                return this._AirSegmentRef;
            }
            set {
                this._AirSegmentRef = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Connection")]
        public Connection[] Connection {
            get {
                return this._Connection;
            }
            set {
                this._Connection = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("AirSearchRsp", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public partial class AirSearchRsp : BaseAvailabilitySearchRsp {
        
        private FareNote[] _FareNoteList;
        
        private ExpertSolution[] _ExpertSolutionList;
        
        private Route[] _RouteList;
        
        private AlternateRoute[] _AlternateRouteList;
        
        private AlternateLocationDistance[] _AlternateLocationDistanceList;
        
        private FareInfoMessage[] _FareInfoMessage;
        
        private object[] _Items;
        
        private RailSegment[] _RailSegmentList;
        
        private RailJourney[] _RailJourneyList;
        
        private RailFareNote[] _RailFareNoteList;
        
        private RailFareID[] _RailFareIDList;
        
        private RailFare[] _RailFareList;
        
        private RailPricingSolution[] _RailPricingSolution;
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("FareNote", IsNullable=false)]
        public FareNote[] FareNoteList {
            get {
                return this._FareNoteList;
            }
            set {
                this._FareNoteList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("ExpertSolution", IsNullable=false)]
        public ExpertSolution[] ExpertSolutionList {
            get {
                return this._ExpertSolutionList;
            }
            set {
                this._ExpertSolutionList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Route", IsNullable=false)]
        public Route[] RouteList {
            get {
                return this._RouteList;
            }
            set {
                this._RouteList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("AlternateRoute", IsNullable=false)]
        public AlternateRoute[] AlternateRouteList {
            get {
                return this._AlternateRouteList;
            }
            set {
                this._AlternateRouteList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("AlternateLocationDistance", IsNullable=false)]
        public AlternateLocationDistance[] AlternateLocationDistanceList {
            get {
                return this._AlternateLocationDistanceList;
            }
            set {
                this._AlternateLocationDistanceList = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FareInfoMessage")]
        public FareInfoMessage[] FareInfoMessage {
            get {
                return this._FareInfoMessage;
            }
            set {
                this._FareInfoMessage = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricePointList", typeof(AirPricePointList))]
        [System.Xml.Serialization.XmlElementAttribute("AirPricingSolution", typeof(AirPricingSolution))]
        public object[] Items {
            get {
                return this._Items;
            }
            set {
                this._Items = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.travelport.com/schema/rail_v53_0")]
        [System.Xml.Serialization.XmlArrayItemAttribute("RailSegment", IsNullable=false)]
        public RailSegment[] RailSegmentList {
            get {
                return this._RailSegmentList;
            }
            set {
                this._RailSegmentList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.travelport.com/schema/rail_v53_0")]
        [System.Xml.Serialization.XmlArrayItemAttribute("RailJourney", IsNullable=false)]
        public RailJourney[] RailJourneyList {
            get {
                return this._RailJourneyList;
            }
            set {
                this._RailJourneyList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.travelport.com/schema/rail_v53_0")]
        [System.Xml.Serialization.XmlArrayItemAttribute("RailFareNote", IsNullable=false)]
        public RailFareNote[] RailFareNoteList {
            get {
                return this._RailFareNoteList;
            }
            set {
                this._RailFareNoteList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.travelport.com/schema/rail_v53_0")]
        [System.Xml.Serialization.XmlArrayItemAttribute("RailFareID", IsNullable=false)]
        public RailFareID[] RailFareIDList {
            get {
                return this._RailFareIDList;
            }
            set {
                this._RailFareIDList = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.travelport.com/schema/rail_v53_0")]
        [System.Xml.Serialization.XmlArrayItemAttribute("RailFare", IsNullable=false)]
        public RailFare[] RailFareList {
            get {
                return this._RailFareList;
            }
            set {
                this._RailFareList = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RailPricingSolution", Namespace="http://www.travelport.com/schema/rail_v53_0")]
        public RailPricingSolution[] RailPricingSolution {
            get {
                return this._RailPricingSolution;
            }
            set {
                this._RailPricingSolution = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class ExpertSolution {
        
        private LegPrice[] _LegPrice;
        
        private string _Key;
        
        private string _TotalPrice;
        
        private string _ApproximateTotalPrice;
        
        private System.DateTime _CreatedDate;
        
        [System.Xml.Serialization.XmlElementAttribute("LegPrice")]
        public LegPrice[] LegPrice {
            get {
                return this._LegPrice;
            }
            set {
                this._LegPrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalPrice {
            get {
                return this._TotalPrice;
            }
            set {
                this._TotalPrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateTotalPrice {
            get {
                return this._ApproximateTotalPrice;
            }
            set {
                this._ApproximateTotalPrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime CreatedDate {
            get {
                return this._CreatedDate;
            }
            set {
                this._CreatedDate = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class LegPrice {
        
        private LegDetail[] _LegDetail;
        
        private string _Key;
        
        private string _TotalPrice;
        
        private string _ApproximateTotalPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("LegDetail")]
        public LegDetail[] LegDetail {
            get {
                return this._LegDetail;
            }
            set {
                this._LegDetail = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalPrice {
            get {
                return this._TotalPrice;
            }
            set {
                this._TotalPrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateTotalPrice {
            get {
                return this._ApproximateTotalPrice;
            }
            set {
                this._ApproximateTotalPrice = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class LegDetail {
        
        private string _Key;
        
        private string _OriginAirport;
        
        private string _DestinationAirport;
        
        private string _Carrier;
        
        private string _TravelDate;
        
        private string _FlightNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginAirport {
            get {
                return this._OriginAirport;
            }
            set {
                this._OriginAirport = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationAirport {
            get {
                return this._DestinationAirport;
            }
            set {
                this._DestinationAirport = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier {
            get {
                return this._Carrier;
            }
            set {
                this._Carrier = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelDate {
            get {
                return this._TravelDate;
            }
            set {
                this._TravelDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber {
            get {
                return this._FlightNumber;
            }
            set {
                this._FlightNumber = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class Route {
        
        private Leg[] _Leg;
        
        private string _Key;
        
        [System.Xml.Serialization.XmlElementAttribute("Leg")]
        public Leg[] Leg {
            get {
                return this._Leg;
            }
            set {
                this._Leg = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class Leg {
        
        private LegDetail[] _LegDetail;
        
        private string _Key;
        
        private int _Group;
        
        private string _Origin;
        
        private string _Destination;
        
        [System.Xml.Serialization.XmlElementAttribute("LegDetail")]
        public LegDetail[] LegDetail {
            get {
                return this._LegDetail;
            }
            set {
                this._LegDetail = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Group {
            get {
                return this._Group;
            }
            set {
                this._Group = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin {
            get {
                return this._Origin;
            }
            set {
                this._Origin = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination {
            get {
                return this._Destination;
            }
            set {
                this._Destination = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class AlternateRoute {
        
        private Leg[] _Leg;
        
        private string _Key;
        
        [System.Xml.Serialization.XmlElementAttribute("Leg")]
        public Leg[] Leg {
            get {
                return this._Leg;
            }
            set {
                this._Leg = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class AlternateLocationDistance {
        
        private Distance1 _Distance;
        
        private string _Key;
        
        private string _SearchLocation;
        
        private string _AlternateLocation;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Distance1 Distance {
            get {
                return this._Distance;
            }
            set {
                this._Distance = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SearchLocation {
            get {
                return this._SearchLocation;
            }
            set {
                this._SearchLocation = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternateLocation {
            get {
                return this._AlternateLocation;
            }
            set {
                this._AlternateLocation = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class FareInfoMessage {
        
        private string _Key;
        
        private string _Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class AirPricePointList {
        
        private AirPricePoint[] _AirPricePoint;
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricePoint")]
        public AirPricePoint[] AirPricePoint {
            get {
                return this._AirPricePoint;
            }
            set {
                this._AirPricePoint = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class AirPricePoint {
        
        private AirPricingInfo[] _AirPricingInfo;
        
        private typeResultMessage[] _AirPricingResultMessage;
        
        private FeeInfo[] _FeeInfo;
        
        private FareNote[] _FareNote;
        
        private TaxInfo[] _TaxInfo;
        
        private string _Key;
        
        private string _TotalPrice;
        
        private string _BasePrice;
        
        private string _ApproximateTotalPrice;
        
        private string _ApproximateBasePrice;
        
        private string _EquivalentBasePrice;
        
        private string _Taxes;
        
        private string _Fees;
        
        private string _Services;
        
        private string _ApproximateTaxes;
        
        private string _ApproximateFees;
        
        private bool _CompleteItinerary;
        
        public AirPricePoint() {
            this._CompleteItinerary = true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingInfo")]
        public AirPricingInfo[] AirPricingInfo {
            get {
                return this._AirPricingInfo;
            }
            set {
                this._AirPricingInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingResultMessage")]
        public typeResultMessage[] AirPricingResultMessage {
            get {
                return this._AirPricingResultMessage;
            }
            set {
                this._AirPricingResultMessage = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
        public FeeInfo[] FeeInfo {
            get {
                return this._FeeInfo;
            }
            set {
                this._FeeInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FareNote")]
        public FareNote[] FareNote {
            get {
                return this._FareNote;
            }
            set {
                this._FareNote = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public TaxInfo[] TaxInfo {
            get {
                return this._TaxInfo;
            }
            set {
                this._TaxInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._Key;
            }
            set {
                this._Key = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalPrice {
            get {
                return this._TotalPrice;
            }
            set {
                this._TotalPrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BasePrice {
            get {
                return this._BasePrice;
            }
            set {
                this._BasePrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateTotalPrice {
            get {
                return this._ApproximateTotalPrice;
            }
            set {
                this._ApproximateTotalPrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateBasePrice {
            get {
                return this._ApproximateBasePrice;
            }
            set {
                this._ApproximateBasePrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EquivalentBasePrice {
            get {
                return this._EquivalentBasePrice;
            }
            set {
                this._EquivalentBasePrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Taxes {
            get {
                return this._Taxes;
            }
            set {
                this._Taxes = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fees {
            get {
                return this._Fees;
            }
            set {
                this._Fees = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Services {
            get {
                return this._Services;
            }
            set {
                this._Services = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateTaxes {
            get {
                return this._ApproximateTaxes;
            }
            set {
                this._ApproximateTaxes = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateFees {
            get {
                return this._ApproximateFees;
            }
            set {
                this._ApproximateFees = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool CompleteItinerary {
            get {
                return this._CompleteItinerary;
            }
            set {
                this._CompleteItinerary = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public partial class UpsellSearchReq : BaseReq1 {
        
        private object _Item;
        
        private UpsellSearchModifier _UpsellSearchModifier;
        
        [System.Xml.Serialization.XmlElementAttribute("AirUpsellSearchCriteria", typeof(AirUpsellSearchCriteria))]
        [System.Xml.Serialization.XmlElementAttribute("HotelUpsellSearchCriteria", typeof(HotelUpsellSearchCriteria))]
        [System.Xml.Serialization.XmlElementAttribute("VehicleUpsellSearchCriteria", typeof(VehicleUpsellSearchCriteria))]
        public object Item {
            get {
                return this._Item;
            }
            set {
                this._Item = value;
            }
        }
        
        public UpsellSearchModifier UpsellSearchModifier {
            get {
                return this._UpsellSearchModifier;
            }
            set {
                this._UpsellSearchModifier = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public partial class AirUpsellSearchCriteria {
        
        private AirUpsellOfferSearchCriteria _AirUpsellOfferSearchCriteria;
        
        private AirUpsellQualifySearchCriteria _AirUpsellQualifySearchCriteria;
        
        public AirUpsellOfferSearchCriteria AirUpsellOfferSearchCriteria {
            get {
                return this._AirUpsellOfferSearchCriteria;
            }
            set {
                this._AirUpsellOfferSearchCriteria = value;
            }
        }
        
        public AirUpsellQualifySearchCriteria AirUpsellQualifySearchCriteria {
            get {
                return this._AirUpsellQualifySearchCriteria;
            }
            set {
                this._AirUpsellQualifySearchCriteria = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public partial class AirUpsellOfferSearchCriteria {
        
        private AccountCode1 _AccountCode;
        
        private string _ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public AccountCode1 AccountCode {
            get {
                return this._AccountCode;
            }
            set {
                this._AccountCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService {
            get {
                return this._ClassOfService;
            }
            set {
                this._ClassOfService = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public partial class AirUpsellQualifySearchCriteria : UpsellSearchCriteria {
        
        private AccountCode1 _AccountCode;
        
        private string _Carrier;
        
        private string _Origin;
        
        private string _Destination;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public AccountCode1 AccountCode {
            get {
                return this._AccountCode;
            }
            set {
                this._AccountCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier {
            get {
                return this._Carrier;
            }
            set {
                this._Carrier = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin {
            get {
                return this._Origin;
            }
            set {
                this._Origin = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination {
            get {
                return this._Destination;
            }
            set {
                this._Destination = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("UpsellSearchCriteria", Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=true)]
    public partial class UpsellSearchCriteria {
        
        private EffectiveDate _EffectiveDate;
        
        private ExpirationDate _ExpirationDate;
        
        public EffectiveDate EffectiveDate {
            get {
                return this._EffectiveDate;
            }
            set {
                this._EffectiveDate = value;
            }
        }
        
        public ExpirationDate ExpirationDate {
            get {
                return this._ExpirationDate;
            }
            set {
                this._ExpirationDate = value;
            }
        }
    }
}
