using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
namespace webservices.amadeus {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GenericErrorsType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute("GenericErrorsType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class GenericErrorsType1 {
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorType3[] Errors;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Errors",
            Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
        public Errors2 Errors1;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Errors",
            Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1")]
        public Errors1 Errors2;    
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorsType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorsType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ErrorsType3 {
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ErrorType3[] Error;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningsType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute("WarningsType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class WarningsType3 {
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public ErrorType3[] Warning;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReplyType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute("ReplyType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ReplyType1 : ActionStatusType {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTarget1 Target;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Version;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SequenceNmbr;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNmbrSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTransactionStatusCode1 TransactionStatusCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string PrimaryLangID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string AltLangID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplyType1))]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ActionStatusType {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Failure", typeof(ActionStatusTypeFailure))]
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(ActionStatusTypeSuccess))]
        public object Item;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PointOfSaleType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute("PointOfSaleType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class PointOfSaleType1 {
        /// <remarks/>
        public UniqueID_Type RequestorID;

        /// <remarks/>
        public PointOfSaleTypeBookingChannel1 BookingChannel;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string POS_Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentSign;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentDutyCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ERSP_UserID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstDepartPoint;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrueCityCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISO_Country;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISO_Currency;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Date;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimeType TimeZone;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeZoneSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyNameType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyNameType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelArrangerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyNamePrefType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingAirlineType2))]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class CompanyNameType2 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyShortName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelSector;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Division;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Department;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class TravelArrangerType : CompanyNameType2 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DefaultInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultIndSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareSynchInd ShareSynchInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionInfoTypeShareMarketInd ShareMarketInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("TravelArrangerType")]
        public string TravelArrangerType1;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Remark;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class CompanyNamePrefType : CompanyNameType2 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OperatingAirlineType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingAirlineType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class OperatingAirlineType2 : CompanyNameType2 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResBookDesigCode;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PointsOfSaleType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute("PointsOfSaleType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class PointsOfSaleType1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PointOfSale")]
        public PointOfSaleType1[] PointOfSale;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CriteriaSetType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute("CriteriaSetType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class CriteriaSetType1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Criteria")]
        public CriteriaSetTypeCriteria1[] Criteria;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RawDataType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute("RawDataType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class RawDataType1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Compression;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TPA_ExtensionsType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute("TPA_ExtensionsType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class TPA_ExtensionsType1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=false)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class VehReservation : VehicleReservationType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class VehicleReservationType {
        /// <remarks/>
        public CustomerPrimaryAdditionalType Customer;

        /// <remarks/>
        public VehicleReservationTypeVehSegmentCore VehSegmentCore;

        /// <remarks/>
        public VehicleSegmentAdditionalInfoType VehSegmentInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreateDateTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateTimeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreatorID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastModifyDateTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifyDateTimeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModifierID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime PurgeDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurgeDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationStatus;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class CustomerPrimaryAdditionalType {
        /// <remarks/>
        public CustomerPrimaryAdditionalTypePrimary Primary;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Additional")]
        public CustomerPrimaryAdditionalTypeAdditional[] Additional;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UniqueID_Type", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute("UniqueID_Type", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReservationID_Type))]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class UniqueID_Type2 {
        /// <remarks/>
        public CompanyNameType2 CompanyName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URL;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Instance;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID_Context;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ReservationID_Type : UniqueID_Type2 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatusCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastModifyDateTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifyDateTimeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookedDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime SyncDateTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SyncDateTimeSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CustomerType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute("CustomerType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsuranceCustomerType))]
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class CustomerType1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PersonName")]
        public PersonNameType2[] PersonName;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Telephone")]
        public CustomerTypeTelephone1[] Telephone;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Email")]
        public CustomerTypeEmail1[] Email;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public CustomerTypeAddress1[] Address;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public CustomerTypeURL1[] URL;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CitizenCountryName")]
        public CustomerTypeCitizenCountryName1[] CitizenCountryName;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PhysChallName")]
        public CustomerTypePhysChallName1[] PhysChallName;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PetInfo")]
        public string[] PetInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentForm")]
        public CustomerTypePaymentForm1[] PaymentForm;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RelatedTraveler")]
        public RelatedTravelerType1[] RelatedTraveler;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContactPerson")]
        public ContactPersonType1[] ContactPerson;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Document")]
        public DocumentType2[] Document;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustLoyalty")]
        public CustomerTypeCustLoyalty1[] CustLoyalty;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmployeeInfo")]
        public EmployeeInfoType1[] EmployeeInfo;

        /// <remarks/>
        public CompanyNameType2 EmployerInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalLanguage")]
        public CustomerTypeAdditionalLanguage1[] AdditionalLanguage;

        /// <remarks/>
        public TPA_Extensions1 TPA_Extensions;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DocumentTypeGender1 Gender;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Deceased;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeceasedSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LockoutType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BirthDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VIP_Indicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VIP_IndicatorSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string Language;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerValue;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CustomerTypeMaritalStatus1 MaritalStatus;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaritalStatusSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PreviouslyMarriedIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreviouslyMarriedIndicatorSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ChildQuantity;
    }
}
