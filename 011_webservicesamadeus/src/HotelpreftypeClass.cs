namespace webservices.amadeus {

    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class HotelPrefType {
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyPref")]
        public LoyaltyPrefType[] LoyaltyPref;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormPref")]
        public PaymentFormPrefType[] PaymentFormPref;
        
        [System.Xml.Serialization.XmlElementAttribute("HotelChainPref")]
        public CompanyNamePrefType[] HotelChainPref;
        
        [System.Xml.Serialization.XmlElementAttribute("PropertyNamePref")]
        public PropertyNamePrefType[] PropertyNamePref;
        
        [System.Xml.Serialization.XmlElementAttribute("PropertyLocationPref")]
        public PropertyLocationPrefType[] PropertyLocationPref;
        
        [System.Xml.Serialization.XmlElementAttribute("PropertyTypePref")]
        public PropertyTypePrefType[] PropertyTypePref;
        
        [System.Xml.Serialization.XmlElementAttribute("PropertyClassPref")]
        public PropertyClassPrefType[] PropertyClassPref;
        
        [System.Xml.Serialization.XmlElementAttribute("PropertyAmenityPref")]
        public PropertyAmenityPrefType[] PropertyAmenityPref;
        
        [System.Xml.Serialization.XmlElementAttribute("RoomAmenityPref")]
        public RoomAmenityPrefType[] RoomAmenityPref;
        
        [System.Xml.Serialization.XmlElementAttribute("RoomLocationPref")]
        public RoomLocationPrefType[] RoomLocationPref;
        
        [System.Xml.Serialization.XmlElementAttribute("BedTypePref")]
        public BedTypePrefType[] BedTypePref;
        
        [System.Xml.Serialization.XmlElementAttribute("FoodSrvcPref")]
        public FoodSrvcPrefType[] FoodSrvcPref;
        
        [System.Xml.Serialization.XmlElementAttribute("MediaEntertainPref")]
        public MediaEntertainPrefType[] MediaEntertainPref;
        
        [System.Xml.Serialization.XmlElementAttribute("PetInfoPref")]
        public PetInfoPrefType[] PetInfoPref;
        
        [System.Xml.Serialization.XmlElementAttribute("MealPref")]
        public MealPrefType[] MealPref;
        
        [System.Xml.Serialization.XmlElementAttribute("RecreationSrvcPref")]
        public RecreationSrvcPrefType[] RecreationSrvcPref;
        
        [System.Xml.Serialization.XmlElementAttribute("BusinessSrvcPref")]
        public BusinessSrvcPrefType[] BusinessSrvcPref;
        
        [System.Xml.Serialization.XmlElementAttribute("PersonalSrvcPref")]
        public PersonalSrvcPrefType[] PersonalSrvcPref;
        
        [System.Xml.Serialization.XmlElementAttribute("SecurityFeaturePref")]
        public SecurityFeaturePrefType[] SecurityFeaturePref;
        
        [System.Xml.Serialization.XmlElementAttribute("PhysChallFeaturePref")]
        public PhysChallFeaturePrefType[] PhysChallFeaturePref;
        
        [System.Xml.Serialization.XmlElementAttribute("SpecRequestPref")]
        public SpecRequestPrefType[] SpecRequestPref;

        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareSynchInd ShareSynchInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareMarketInd ShareMarketInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SmokingAllowed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmokingAllowedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RatePlanCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelGuestType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class PropertyNamePrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class PropertyLocationPrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PropertyLocationType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class PropertyTypePrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PropertyType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class PropertyClassPrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PropertyClassType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class PropertyAmenityPrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PropertyAmenityType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class RoomLocationPrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomLocationType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class BedTypePrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BedType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class FoodSrvcPrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FoodSrvcType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class RecreationSrvcPrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecreationSrvcType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class BusinessSrvcPrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BusinessSrvcType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class PersonalSrvcPrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class SecurityFeaturePrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class PhysChallFeaturePrefType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhysChallFeatureType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class OtherSrvcPrefType {
        
        public string OtherSrvcName;
        
        [System.Xml.Serialization.XmlElementAttribute("VendorPref")]
        public CompanyNamePrefType[] VendorPref;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyPref")]
        public LoyaltyPrefType[] LoyaltyPref;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormPref")]
        public PaymentFormPrefType[] PaymentFormPref;
        
        [System.Xml.Serialization.XmlElementAttribute("SpecRequestPref")]
        public SpecRequestPrefType[] SpecRequestPref;

        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareSynchInd ShareSynchInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareMarketInd ShareMarketInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelPurpose;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class CompanyInfoType {
        
        [System.Xml.Serialization.XmlElementAttribute("CompanyName")]
        public CompanyNameType2[] CompanyName;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressInfo")]
        public CompanyInfoTypeAddressInfo[] AddressInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TelephoneInfo")]
        public CompanyInfoTypeTelephoneInfo[] TelephoneInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Email")]
        public CompanyInfoTypeEmail[] Email;
        
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public URL_Type1[] URL;
        
        [System.Xml.Serialization.XmlElementAttribute("BusinessLocale")]
        public AddressType11[] BusinessLocale;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentForm")]
        public CompanyInfoTypePaymentForm[] PaymentForm;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactPerson")]
        public ContactPersonType1[] ContactPerson;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelArranger")]
        public TravelArrangerType[] TravelArranger;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgram")]
        public LoyaltyProgramType[] LoyaltyProgram;
        
        [System.Xml.Serialization.XmlElementAttribute("TripPurpose")]
        public CompanyInfoTypeTripPurpose[] TripPurpose;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class CompanyInfoTypeAddressInfo : AddressInfoType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransferActionType1 TransferAction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferActionSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class CompanyInfoTypeTelephoneInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentCardTypeTelephoneShareSynchInd ShareSynchInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentCardTypeTelephoneShareMarketInd ShareMarketInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneLocationType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneTechType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneUseType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryAccessCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Extension;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PIN;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Remark;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FormattedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormattedIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DefaultInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransferActionType1 TransferAction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferActionSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class CompanyInfoTypeEmail : EmailType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransferActionType1 TransferAction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferActionSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class CompanyInfoTypePaymentForm : PaymentFormType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransferActionType1 TransferAction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferActionSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class LoyaltyProgramType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProgramCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CertificationTypeSingleVendorInd SingleVendorInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SingleVendorIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LoyaltyLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryLoyaltyIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryLoyaltyIndicatorSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class CompanyInfoTypeTripPurpose {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoundedAffiliationsType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class AffiliationsType {
        
        [System.Xml.Serialization.XmlElementAttribute("Organization")]
        public OrganizationType[] Organization;
        
        [System.Xml.Serialization.XmlElementAttribute("Employer")]
        public EmployerType[] Employer;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelArranger")]
        public TravelArrangerType[] TravelArranger;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelClub")]
        public TravelClubType[] TravelClub;
        
        [System.Xml.Serialization.XmlElementAttribute("Insurance")]
        public InsuranceType[] Insurance;

        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareSynchInd ShareSynchInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareMarketInd ShareMarketInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public partial class OrganizationType {
        
        public OrganizationTypeOrgMemberName OrgMemberName;
        
        public CompanyNameType2 OrgName;
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedOrgName")]
        public CompanyNameType2[] RelatedOrgName;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelArranger")]
        public TravelArrangerType[] TravelArranger;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DefaultInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareSynchInd ShareSynchInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareMarketInd ShareMarketInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EffectiveDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ExpireDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExpireDateExclusiveIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateExclusiveIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OfficeLocationType OfficeType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfficeTypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class OrganizationTypeOrgMemberName : PersonNameType2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Level;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title;
    }
}
