namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelerReferences {
        
        /// <remarks/>
        public string Surname;
        
        /// <remarks/>
        public string GivenName;
        
        /// <remarks/>
        public string Initial;
        
        /// <remarks/>
        public string Title;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Age", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DateOfBirth", typeof(System.DateTime), DataType="date")]
        public object Item;
        
        /// <remarks/>
        public Gender32 Gender;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        /// <remarks/>
        public InfantData2 InfantData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddress[] EmailAddress;
        
        /// <remarks/>
        public TravelerReferencesPictureID PictureID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InfantData", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfantData2 {
        
        /// <remarks/>
        public string Surname;
        
        /// <remarks/>
        public string GivenName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        /// <remarks/>
        public Gender32 Gender;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EmailAddress {
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EmailAddressType Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperationalContact;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelerReferencesPictureID {
        
        /// <remarks/>
        public TravelerReferencesPictureIDDocType DocType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocTypeSpecified;
        
        /// <remarks/>
        public string IssueCountry;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        /// <remarks/>
        public string DocNumber;
        
        /// <remarks/>
        public string NationalityCountry;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocExpirationDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocExpirationDateSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FareSearchRQTravelerIDsLoyaltyProgramRef {
        
        /// <remarks/>
        public string LoyaltyMemberID;
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public string ProgramStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProgramGroup;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FareSearchRQTravelerIDsFreqGuestNumber {
        
        /// <remarks/>
        public string CompanyCode;
        
        /// <remarks/>
        public string IDNumber;
        
        /// <remarks/>
        public string ProgramName;
        
        /// <remarks/>
        public FareSearchRQTravelerIDsFreqGuestNumberAssociation Association;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ProfileIndex", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileIndex2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorporateIndex;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorporateName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCard", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreditCard5 {
        
        /// <remarks/>
        public string CCCode;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public CCExpiration8 CCExpiration;
        
        /// <remarks/>
        public string CardholderFirstName;
        
        /// <remarks/>
        public string CardholderLastName;
        
        /// <remarks/>
        public CreditCardCCAddressGroup CCAddressGroup;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CCExpiration", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CCExpiration8 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreditCardCCAddressGroup {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public string[] Address;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string PostalCode;
        
        /// <remarks/>
        public string StateCode;
        
        /// <remarks/>
        public string CountryCode;
        
        /// <remarks/>
        public string StreetNumber;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FareSearchRQTravelerIDsFareBasisCode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PriceClass;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomParamsParam {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public object[] Value;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OriginDestination4 {
        
        /// <remarks/>
        public OriginDestinationDeparture1 Departure;
        
        /// <remarks/>
        public OriginDestinationArrival1 Arrival;
        
        /// <remarks/>
        public OriginDestinationDate1 Date;
        
        /// <remarks/>
        public Preferences1 Preferences;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Param", IsNullable=false)]
        public CustomParamsParam[] CustomParams;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OriginDestinationDeparture1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CityCode")]
        public string[] CityCode;
        
        /// <remarks/>
        public OriginDestinationDepartureDate1 Date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Area;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OriginDestinationDepartureDistanceUnit DistanceUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IncludeOtherCountries;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OriginDestinationDepartureDate1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(OriginDestinationDepartureDateQualifier1.DEPARTURE)]
        public OriginDestinationDepartureDateQualifier1 Qualifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
        
        public OriginDestinationDepartureDate1() {
            this.Qualifier = OriginDestinationDepartureDateQualifier1.DEPARTURE;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OriginDestinationArrival1 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Area;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OriginDestinationDepartureDistanceUnit DistanceUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IncludeOtherCountries;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OriginDestinationDate1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(OriginDestinationDateQualifier1.DEPARTURE)]
        public OriginDestinationDateQualifier1 Qualifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
        
        public OriginDestinationDate1() {
            this.Qualifier = OriginDestinationDateQualifier1.DEPARTURE;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Preferences", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Preferences1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cabin", typeof(Cabin7))]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(PreferencesClassOfService))]
        public object[] Items;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        public TimeWindow1 TimeWindow;
        
        /// <remarks/>
        public DayWindow DayWindow;
        
        /// <remarks/>
        public Airline1 Airline;
        
        /// <remarks/>
        public Connection1 Connection;
        
        /// <remarks/>
        public string AllianceCode;
        
        /// <remarks/>
        public FlightType3 FlightType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PreferencesSort1.NEUTRAL)]
        public PreferencesSort1 Sort;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferencesMultiAirport1 MultiAirport;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultiAirportSpecified;
        
        public Preferences1() {
            this.Sort = PreferencesSort1.NEUTRAL;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Cabin7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CabinSpecific.N)]
        public CabinSpecific Specific;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public Cabin7() {
            this.Specific = CabinSpecific.N;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PreferencesClassOfService {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Inherited;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TimeWindow", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TimeWindow1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HoursBefore;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HoursAfter;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HoursTotal;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DayWindow {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DaysBefore;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DaysAfter;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Airline", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Airline1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Exclude", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Include", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType194[] ItemsElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirlineSpecific Specific;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecificSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Connection", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Connection1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Exclude", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Include", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType195[] ItemsElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightType", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FlightTypeNoStopDirect1.M)]
        public FlightTypeNoStopDirect1 NoStopDirect;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FlightTypeStopDirect1.M)]
        public FlightTypeStopDirect1 StopDirect;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FlightTypeOneConnectSingleAirline1.M)]
        public FlightTypeOneConnectSingleAirline1 OneConnectSingleAirline;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FlightTypeTwoConnectSingleAirline1.M)]
        public FlightTypeTwoConnectSingleAirline1 TwoConnectSingleAirline;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FlightTypeThreeConnectSingleAirline1.M)]
        public FlightTypeThreeConnectSingleAirline1 ThreeConnectSingleAirline;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FlightTypeOneConnectMultipleAirline1.M)]
        public FlightTypeOneConnectMultipleAirline1 OneConnectMultipleAirline;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FlightTypeTwoConnectMultipleAirline1.M)]
        public FlightTypeTwoConnectMultipleAirline1 TwoConnectMultipleAirline;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FlightTypeThreeConnectMultipleAirline1.M)]
        public FlightTypeThreeConnectMultipleAirline1 ThreeConnectMultipleAirline;
        
        public FlightType3() {
            this.NoStopDirect = FlightTypeNoStopDirect1.M;
            this.StopDirect = FlightTypeStopDirect1.M;
            this.OneConnectSingleAirline = FlightTypeOneConnectSingleAirline1.M;
            this.TwoConnectSingleAirline = FlightTypeTwoConnectSingleAirline1.M;
            this.ThreeConnectSingleAirline = FlightTypeThreeConnectSingleAirline1.M;
            this.OneConnectMultipleAirline = FlightTypeOneConnectMultipleAirline1.M;
            this.TwoConnectMultipleAirline = FlightTypeTwoConnectMultipleAirline1.M;
            this.ThreeConnectMultipleAirline = FlightTypeThreeConnectMultipleAirline1.M;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("JCDFlight", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JCDFlight1 {
        
        /// <remarks/>
        public JCDDeparture1 JCDDeparture;
        
        /// <remarks/>
        public JCDArrival1 JCDArrival;
        
        /// <remarks/>
        public JCDDate1 JCDDate;
        
        /// <remarks/>
        public Carrier9 Carrier;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        public string ActionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfStops;
        
        /// <remarks/>
        public ReservationsDateTime30 ReservationsDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public JCDFlightType Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public JCDFlightCnxxIndicator1 CnxxIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CnxxIndicatorSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public JCDFlightMarriedSegment1 MarriedSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("JCDDeparture", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JCDDeparture1 {
        
        /// <remarks/>
        public string CityCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("JCDArrival", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JCDArrival1 {
        
        /// <remarks/>
        public string CityCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("JCDDate", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JCDDate1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(JCDDateQualifier1.DEPARTURE)]
        public JCDDateQualifier1 Qualifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
        
        public JCDDate1() {
            this.Qualifier = JCDDateQualifier1.DEPARTURE;
        }
    }
}
