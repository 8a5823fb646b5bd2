namespace webservices.syrotec {
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AreaInfoTypeOtherHotelsOtherHotel {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactInfoRootType[] ContactInfos;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RefPoint", IsNullable=false)]
        public RefPointsTypeRefPoint[] RefPoints;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CompetitorIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompetitorIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentCategoryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternateID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoryCodesType {
        
        [System.Xml.Serialization.XmlElementAttribute("LocationCategory")]
        public CategoryCodesTypeLocationCategory[] LocationCategory;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentCategory")]
        public CategoryCodesTypeSegmentCategory[] SegmentCategory;
        
        [System.Xml.Serialization.XmlElementAttribute("HotelCategory")]
        public CategoryCodesTypeHotelCategory[] HotelCategory;
        
        [System.Xml.Serialization.XmlElementAttribute("ArchitecturalStyle")]
        public CategoryCodesTypeArchitecturalStyle[] ArchitecturalStyle;
        
        [System.Xml.Serialization.XmlElementAttribute("GuestRoomInfo")]
        public CategoryCodesTypeGuestRoomInfo[] GuestRoomInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoryCodesTypeLocationCategory {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExistsCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoryCodesTypeSegmentCategory {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExistsCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoryCodesTypeHotelCategory {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExistsCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoryCodesTypeArchitecturalStyle {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExistsCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoryCodesTypeGuestRoomInfo {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RateRange", IsNullable=false)]
        public CategoryCodesTypeGuestRoomInfoRateRange[] RateRanges;
        
        public MultimediaDescriptionsType1 MultimediaDescriptions;
        
        public string DescriptiveText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExistsCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoryCodesTypeGuestRoomInfoRateRange {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MinRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MaxRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FixedRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimeUnitType1 RateTimeUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateTimeUnitSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContactInfosType {
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoRootType[] ContactInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContactsType {
        
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public ContactsTypeName[] Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmailsType {
        
        [System.Xml.Serialization.XmlElementAttribute("Email")]
        public EmailsTypeEmail[] Email;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FacilityInfoType {
        
        public FacilityInfoTypeMeetingRooms MeetingRooms;
        
        public FacilityInfoTypeGuestRooms GuestRooms;
        
        public RestaurantsType Restaurants;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastUpdated;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdatedSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FacilityInfoTypeMeetingRooms : MeetingRoomsType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public MeetingRoomCodeType[] Codes;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FacilityInfoTypeGuestRooms {
        
        [System.Xml.Serialization.XmlElementAttribute("GuestRoom")]
        public FacilityInfoTypeGuestRoomsGuestRoom[] GuestRoom;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MaxOccupancy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxOccupancySpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FacilityInfoTypeGuestRoomsGuestRoom {
        
        [System.Xml.Serialization.XmlElementAttribute("TypeRoom")]
        public FacilityInfoTypeGuestRoomsGuestRoomTypeRoom[] TypeRoom;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Amenity", IsNullable=false)]
        public FacilityInfoTypeGuestRoomsGuestRoomAmenity[] Amenities;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Feature", IsNullable=false)]
        public FeaturesTypeFeature[] Features;
        
        public MultimediaDescriptionsType1 MultimediaDescriptions;
        
        public string DescriptiveText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Composite;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Quality;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MaxOccupancy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxOccupancySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MaxAdultOccupancy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxAdultOccupancySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NonsmokingQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonsmokingQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MaxChildOccupancy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxChildOccupancySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Sort;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FacilityInfoTypeGuestRoomsGuestRoomTypeRoom {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long StandardNumBeds;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StandardNumBedsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long StandardOccupancy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StandardOccupancySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MaxRollaways;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRollawaysSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Size;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeImplied;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomCategory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Floor;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvBlockCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PromotionCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] PromotionVendorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomLocationCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomViewCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] BedTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonSmoking;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonSmokingSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Configuration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SizeMeasurement;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Quantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Composite;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomClassificationCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomArchitectureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RoomStayCandidateTypeRoomGender RoomGender;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomGenderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SharedRoomInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SharedRoomIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MaxCribs;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxCribsSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FacilityInfoTypeGuestRoomsGuestRoomAmenity {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OperationSchedule", IsNullable=false)]
        public OperationSchedulesPlusChargeTypeOperationSchedule1[] OperationSchedules;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoRootType[] ContactInfo;
        
        public MultimediaDescriptionsType1 MultimediaDescriptions;
        
        public string DescriptiveText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomAmenityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludedInRateIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludedInRateIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExistsCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RestaurantsType {
        
        [System.Xml.Serialization.XmlElementAttribute("Restaurant")]
        public RestaurantsTypeRestaurant[] Restaurant;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SrvcInfoCode", IsNullable=false)]
        public RestaurantsTypeSrvcInfoCode[] SrvcInfoCodes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RestaurantsTypeRestaurant : RestaurantType2 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Feature", IsNullable=false)]
        public FeaturesTypeFeature[] Features;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactInfoRootType[] ContactInfos;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SrvcInfoCode", IsNullable=false)]
        public RestaurantsTypeRestaurantSrvcInfoCode[] SrvcInfoCodes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AwardsRPH;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RestaurantsTypeRestaurantSrvcInfoCode {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RestaurantsTypeSrvcInfoCode {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HotelDescriptiveContentType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DestinationSystemCode", IsNullable=false)]
        public DestinationSystemCodesTypeDestinationSystemCode[] DestinationSystemsCode;
        
        public HotelInfoType HotelInfo;
        
        public FacilityInfoType FacilityInfo;
        
        public HotelDescriptiveContentTypePolicies Policies;
        
        public AreaInfoType AreaInfo;
        
        public AffiliationInfoType AffiliationInfo;
        
        public MultimediaDescriptionsType1 MultimediaDescriptions;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactInfoRootType[] ContactInfos;
        
        public GDS_InfoType GDS_Info;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Viewership", IsNullable=false)]
        public ViewershipsTypeViewership[] Viewerships;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EffectivePeriod", IsNullable=false)]
        public HotelDescriptiveContentTypeEffectivePeriod[] EffectivePeriods;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public HotelDescriptiveContentTypePromotion[] Promotions;
        
        public HotelDescriptiveContentTypeRoomBlocks RoomBlocks;
        
        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string LanguageCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal UnitOfMeasureQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitOfMeasureQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DistanceUnitOfMeasureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaUnitOfMeasureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WeightUnitOfMeasureCode;
    }
}
