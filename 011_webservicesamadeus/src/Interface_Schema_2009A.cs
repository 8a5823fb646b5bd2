namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class HotelInfoType {
        
        public HotelInfoTypeHotelName HotelName;

        [System.Xml.Serialization.XmlArrayItemAttribute("ClosedSeason", IsNullable=false)]
        public DateTimeSpanType1[] ClosedSeasons;

        [System.Xml.Serialization.XmlArrayItemAttribute("BlackoutDate", IsNullable=false)]
        public HotelInfoTypeBlackoutDate[] BlackoutDates;

        [System.Xml.Serialization.XmlArrayItemAttribute("RelativePosition", IsNullable=false)]
        public RelativePositionType1[] RelativePositions;

        public CategoryCodesType CategoryCodes;

        public HotelInfoTypeDescriptions Descriptions;

        [System.Xml.Serialization.XmlArrayItemAttribute("HotelInfoCode", IsNullable=false)]
        public HotelInfoTypeHotelInfoCode[] HotelInfoCodes;

        public HotelInfoTypePosition Position;

        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public HotelInfoTypeService[] Services;

        [System.Xml.Serialization.XmlArrayItemAttribute("WeatherInfo", IsNullable=false)]
        public WeatherInfoType[] WeatherInfos;

        [System.Xml.Serialization.XmlArrayItemAttribute("OwnershipManagementInfo", IsNullable=false)]
        public HotelInfoTypeOwnershipManagementInfo[] OwnershipManagementInfos;

        [System.Xml.Serialization.XmlArrayItemAttribute("Language", IsNullable=false)]
        public HotelInfoTypeLanguage[] Languages;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WhenBuilt;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastUpdated;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdatedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaWeather;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InterfaceCompliance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PMSSystem;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelStatusCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingIndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ISO9000CertifiedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISO9000CertifiedIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypeHotelName {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelShortName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypeBlackoutDate : DateTimeSpanType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypeDescriptions {
        
        [System.Xml.Serialization.XmlElementAttribute("Renovation")]
        public HotelInfoTypeDescriptionsRenovation[] Renovation;

        public HotelInfoTypeDescriptionsMultimediaDescriptions MultimediaDescriptions;

        public string DescriptiveText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypeDescriptionsRenovation {

        public MultimediaDescriptionsType1 MultimediaDescriptions;

        public string DescriptiveText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ImmediatePlans;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImmediatePlansSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal PercentOfRenovationCompleted;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentOfRenovationCompletedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RenovationCompletionDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypeDescriptionsMultimediaDescriptions : MultimediaDescriptionsType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InfoCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AdditionalDetailCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypeHotelInfoCode {
        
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
        public string OptionCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypePosition {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Longitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Altitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltitudeUnitOfMeasureCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PositionAccuracy;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypeService {
        
        public ContactInfoType Contact;

        public RelativePositionType1 RelativePosition;

        [System.Xml.Serialization.XmlArrayItemAttribute("OperationSchedule", IsNullable=false)]
        public OperationSchedulesPlusChargeTypeOperationSchedule1[] OperationSchedules;

        public MultimediaDescriptionsType1 MultimediaDescriptions;

        [System.Xml.Serialization.XmlArrayItemAttribute("Feature", IsNullable=false)]
        public FeaturesTypeFeature[] Features;

        public string DescriptiveText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Included;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BusinessServiceCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExistsCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AvailableToAnyGuest;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableToAnyGuestSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProximityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MealPlanCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Sort;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MeetingRoomCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypeOwnershipManagementInfo : ContactInfoType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RelationshipTypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelInfoTypeLanguage {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string Language;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryLangInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryLangIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelDescriptiveContentTypePolicies : PoliciesType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GuaranteeRoomTypeViaGDS;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeRoomTypeViaGDSSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GuaranteeRoomTypeViaCRC;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeRoomTypeViaCRCSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GuaranteeRoomTypeViaProperty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeRoomTypeViaPropertySpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class PoliciesType {
        
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PoliciesTypePolicy[] Policy;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PoliciesTypePolicy {
        
        public CancelPenaltiesType CancelPolicy;

        public PoliciesTypePolicyGuaranteePaymentPolicy GuaranteePaymentPolicy;

        [System.Xml.Serialization.XmlArrayItemAttribute("PolicyInfoCode", IsNullable=false)]
        public PoliciesTypePolicyPolicyInfoCode[] PolicyInfoCodes;

        [System.Xml.Serialization.XmlArrayItemAttribute("CheckoutCharge", IsNullable=false)]
        public PoliciesTypePolicyCheckoutCharge[] CheckoutCharges;

        public PoliciesTypePolicyPolicyInfo PolicyInfo;

        [System.Xml.Serialization.XmlArrayItemAttribute("TaxPolicy", IsNullable=false)]
        public PoliciesTypePolicyTaxPolicy[] TaxPolicies;

        public PoliciesTypePolicyPetsPolicies PetsPolicies;

        [System.Xml.Serialization.XmlArrayItemAttribute("StayRequirement", IsNullable=false)]
        public PoliciesTypePolicyStayRequirement[] StayRequirements;

        public PoliciesTypePolicyCommissionPolicy CommissionPolicy;

        [System.Xml.Serialization.XmlArrayItemAttribute("FeePolicy", IsNullable=false)]
        public FeeType1[] FeePolicies;

        [System.Xml.Serialization.XmlArrayItemAttribute("RatePolicy", IsNullable=false)]
        public PoliciesTypePolicyRatePolicy[] RatePolicies;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DefaultValidBookingMinOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultValidBookingMinOffsetSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastUpdated;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdatedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Mon;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Tue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TueSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Weds;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WedsSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Thur;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThurSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Fri;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FriSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sun;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SunSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PoliciesTypePolicyGuaranteePaymentPolicy : RequiredPaymentsType {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PoliciesTypePolicyPolicyInfoCode {
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ParagraphType1[] Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;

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
        public PoliciesTypePolicyPolicyInfoCodeName Name;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExistsCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PoliciesTypePolicyCheckoutCharge {
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ParagraphType1[] Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percent;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PoliciesTypePolicyCheckoutChargeType Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeDetail;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Removal;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemovalSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NmbrOfNights;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NmbrOfNightsSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExistsCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BalanceOfStayInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BalanceOfStayIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PoliciesTypePolicyPolicyInfo {
        
        public ParagraphType1 Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CheckInTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CheckOutTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MinGuestAge;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinGuestAgeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MinRecommendedGuestAge;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinRecommendedGuestAgeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long UsualStayFreeCutoffAge;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsualStayFreeCutoffAgeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long UsualStayFreeChildPerAdult;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsualStayFreeChildPerAdultSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long TotalGuestCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalGuestCountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DefaultTaxServiceInclusive;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultTaxServiceInclusiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KidsStayFree;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KidsStayFreeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string MaxChildAge;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InternetGuaranteeRequiredInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternetGuaranteeRequiredIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PoliciesTypePolicyPolicyInfoAcceptedGuestType AcceptedGuestType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedGuestTypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PoliciesTypePolicyTaxPolicy : TaxType17 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NightsForTaxExemptionQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NightsForTaxExemptionQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long TaxableNightsQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableNightsQuantitySpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PoliciesTypePolicyPetsPolicies {
        
        [System.Xml.Serialization.XmlElementAttribute("PetsPolicy")]
        public PoliciesTypePolicyPetsPoliciesPetsPolicy[] PetsPolicy;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PoliciesTypePolicyPetsPoliciesPetsAllowedCode PetsAllowedCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PetsAllowedCodeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PoliciesTypePolicyPetsPoliciesPetsPolicy {
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ParagraphType1[] Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PetsPolicyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal UnitOfMeasureQuantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitOfMeasureQuantitySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasure;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasureCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string MaxPetQuantity;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RefundableDeposit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableDepositSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal NonRefundableFee;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonRefundableFeeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChargeCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RestrictionInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RestrictionIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MinUnitOfMeasureQuantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinUnitOfMeasureQuantitySpecified;
    }
}
