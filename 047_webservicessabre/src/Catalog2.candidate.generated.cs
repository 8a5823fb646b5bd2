namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IsNullable=true)]
    public class STL_SimpleTypes_AlphaNumerics {
        
        [System.Xml.Serialization.XmlElementAttribute("AlphaLength1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaLength1to2", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaLength1to3", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaLength1to6", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaLength2", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaLength2to3", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaLength3", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaLength4", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength1to10", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength1to12", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength1to14", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength1to19", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength1to25", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength1to255", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength1to5", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength1to8", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength2", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength2to3", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength4", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericStringLength6", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaSpaceLength1to30", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AlphaSpaceLength2to35", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Numeric0to4", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Numeric0to99", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Numeric0to999", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Numeric0to9999", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Numeric1to3", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Numeric1to4", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Numeric1to9", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Numeric1to99", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Numeric1to999", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Numeric1to9999", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("NumericLength1to2", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength0to10", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength0to5", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength0to8", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to10", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to13", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to16", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to19", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to2", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to20", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to25", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to3", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to4", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to5", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to62", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to7", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to8", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength1to9", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength2", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength2to3", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength3to4", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumericStringLength4", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [System.Xml.Serialization.XmlIgnore()]
        public ItemChoiceType13 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IsNullable=true)]
    public class STL_SimpleTypes_DatesAndTime {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public System.DateTime DateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSpecified;
        
        public string DateOrDateTime;
        
        public string DateOrMonthDay;
        
        public string DateOrTimeOrDateTime;
        
        [System.Xml.Serialization.XmlElementAttribute("DateYYYY-MM-DD.Merchandising")]
        public string DateYYYYMMDDMerchandising;
        
        [System.Xml.Serialization.XmlElementAttribute("DaysOfOperation.IATA")]
        public string DaysOfOperationIATA;
        
        [System.Xml.Serialization.XmlElementAttribute("Date.SSIM", DataType="date")]
        public System.DateTime DateSSIM;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSSIMSpecified;
        
        public string DateString;
        
        [System.Xml.Serialization.XmlElementAttribute("DateVariation.SSIM", DataType="integer")]
        public string DateVariationSSIM;
        
        public string DDMMYYYYYDate;
        
        public string DDMMMYYYYDate;
        
        public string Duration;
        
        public string MMYYDate;
        
        public string MMYYYYYDate;
        
        public string NightDuration;
        
        public System.DateTime OperationTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RelativeArrivalDay;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime Time;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified;
        
        public string Time_24Hour;
        
        public string TimeOrDateTime;
        
        public TimeSpan TimeSpan;
        
        public TimeUnit TimeUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeUnitSpecified;
        
        public string TimeChange;
        
        public string TimeChangeOrDateTime;
        
        [System.Xml.Serialization.XmlElementAttribute("TimeHHMMType.Merchandising")]
        public string TimeHHMMTypeMerchandising;
        
        public TimeMode TimeMode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeModeSpecified;
        
        public USTimeZone USTimeZone;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool USTimeZoneSpecified;
        
        public string UTCLocalTimeVariationSpecification;
        
        public string WeeklyPattern;
        
        public string YearOrYearMonth;
        
        [System.Xml.Serialization.XmlElementAttribute("YYYY-MM-DDDate")]
        public string YYYYMMDDDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class TimeSpan {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Start;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime End;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpecified;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "duration")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IsNullable=true)]
    public class STL_SimpleTypes_Helper {
        public string i_AddressRole;

        public _AddressRoleList i_AddressRoleList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool i_AddressRoleListSpecified;

        public string i_AddressType;

        public _AddressTypeList i_AddressTypeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool i_AddressTypeListSpecified;

        public _flightNumberLiterals i_flightNumberLiterals;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool i_flightNumberLiteralsSpecified;

        public string i_flightNumberPattern;

        public _MealServiceType i_MealServiceType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool i_MealServiceTypeSpecified;

        public _PaymentCardType i_PaymentCardType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool i_PaymentCardTypeSpecified;

        public string i_PaymentCardType_Other;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IsNullable=true)]
    public class STL_SimpleTypes_OPS {
        public ChangeType ChangeType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeTypeSpecified;

        public string Class;

        public EndIndicator EndIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndIndicatorSpecified;

        public string Frequency;

        public string GateName;

        public INDO INDO;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INDOSpecified;

        public PaxMessageType PaxMessageType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaxMessageTypeSpecified;

        public string ReasonCode;

        public SpecialLegStatus SpecialLegStatus;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialLegStatusSpecified;

        public SpecialServiceType SpecialServiceType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialServiceTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("GateName.OPS")]
        public string GateNameOPS;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IsNullable=true)]
    public class STL_SimpleTypes_PersonalInformation {
        public CustomerLoyalityOTA CustomerLoyality;

        [System.Xml.Serialization.XmlElementAttribute("Email.OTA")]
        public EmailOTA EmailOTA;

        public string MembershipID;

        public PersonNameType5 PersonNameType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PersonNameTypeSpecified;

        public string PhoneNumber;

        public PreferenceLevel PreferenceLevel;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferenceLevelSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Telephone.OTA")]
        public TelephoneOTA TelephoneOTA;

        public string UserId;

        public string UserType;

        [System.Xml.Serialization.XmlElementAttribute("Age.PNRB")]
        public int AgePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgePNRBSpecified;

        public SecondaryIdCodeList SecondaryIdCodeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondaryIdCodeListSpecified;

        public CustomerLoyalty1 CustomerLoyalty;

        [System.Xml.Serialization.XmlElementAttribute("GenderDOCS_Entry.PNRB")]
        public GenderDOCS_EntryPNRB GenderDOCS_EntryPNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderDOCS_EntryPNRBSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Gender.PNRB")]
        public GenderPNRB GenderPNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderPNRBSpecified;

        [System.Xml.Serialization.XmlElementAttribute("NameType.PNRB")]
        public NameTypePNRB NameTypePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameTypePNRBSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PassengerType.PNRB")]
        public PassengerTypePNRB1 PassengerTypePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassengerTypePNRBSpecified;

        public PrimaryIdCodeList PrimaryIdCodeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryIdCodeListSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CustomerLoyality.OTA", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("CustomerLoyality.OTA", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class CustomerLoyalityOTA {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string program;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string partnerProgram;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string level;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string travelerRefNum;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string notes;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rph;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Email.OTA", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Email.OTA", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class EmailOTA {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string notes;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string travelerRefNum;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Telephone.OTA", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Telephone.OTA", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class TelephoneOTA {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string location;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string use;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string areaCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string extension;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PIN;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remark;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CustomerLoyalty", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("CustomerLoyalty", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class CustomerLoyalty1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LevelValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MembershipLevelTypeCodes1 LevelType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Vendor;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelSectorType1 VendorType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VendorTypeSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IsNullable=true)]
    public class STL_SimpleTypes_Preferred {
        public Age Age;

        public string AgentSine;

        public string AirlineCode;

        public Airport1 Airport;

        public string AirportCode;

        public Amount4 Amount;

        public string BagClaimNumber;

        public Building1 Building;

        public CabinType3 CabinType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinTypeSpecified;

        public City1 City;

        public Comment Comment;

        public Country1 Country;

        public string CountryCode;

        public DayOfWeek1 DayOfWeek;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DayOfWeekSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Description.Short")]
        public string DescriptionShort;

        public DutyCodeList DutyCodeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DutyCodeListSpecified;

        public Email4 Email;

        public E_TicketEligibility E_TicketEligibility;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E_TicketEligibilitySpecified;

        public IATA_OrICAO IATA_OrICAO;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_OrICAOSpecified;

        public LocationCode LocationCode;

        public Passport Passport;

        public PaxType PaxType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaxTypeSpecified;

        public string ProperName;

        public string PseudoCityCode;

        public Relationship Relationship;

        [System.Xml.Serialization.XmlElementAttribute("Relationships.Personal")]
        public RelationshipsPersonal RelationshipsPersonal;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelationshipsPersonalSpecified;

        public State1 State;

        public string StateProvCode;

        public SeatType SeatType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatTypeSpecified;

        public Street1 Street;

        public Telephone Telephone;

        public string Text;

        [System.Xml.Serialization.XmlElementAttribute("Text.Code")]
        public string TextCode;

        [System.Xml.Serialization.XmlElementAttribute("Text.Long")]
        public string TextLong;

        [System.Xml.Serialization.XmlElementAttribute("Text.Short")]
        public string TextShort;

        public UniqueID UniqueID;

        public Vendor1 Vendor;

        public VendorPreference VendorPreference;

        public object FOO;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Age {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime birthDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool birthDateSpecified;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Airport", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Airport", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Airport1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("IATA")]
        public string codeContext = "IATA";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string terminal;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string gate;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="City", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("City", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class City1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Comment {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        [System.ComponentModel.DefaultValueAttribute("en")]
        public string lang = "en";

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Country", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Country", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Country1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CountryCodeList Code;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Email", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Email", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Email4 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmailType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class LocationCode {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Passport {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Country;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Relationship {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RelationshipsPersonal Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="State", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("State", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class State1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StateProvCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class UniqueID {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URL;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID_Context;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
