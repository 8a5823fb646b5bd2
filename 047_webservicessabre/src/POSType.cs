using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
#if false // repeats: POSType2 stands again in POS.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "POSType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class POSType2 {

        public SourceType3 Source;
    }
#endif

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SourceType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class SourceType3 {

        public RequestorIDType2 RequestorID;

        public BookingChannelType2 BookingChannel;

        [XmlElement("TTYRecordLocator")]
        public TTYRecordLocatorType3[] TTYRecordLocator;

        public OACType3 OAC;

        [XmlAttributeAttribute]
        public string BookingSource;

        [XmlAttributeAttribute]
        public string AgentSine;

        [XmlAttributeAttribute]
        public string PseudoCityCode;

        [XmlAttributeAttribute]
        public string ISOCountry;

        [XmlAttributeAttribute]
        public string ISOCurrency;

        [XmlAttributeAttribute]
        public string AgentDutyCode;

        [XmlAttributeAttribute]
        public string AirlineVendorID;

        [XmlAttributeAttribute]
        public string AirportCode;

        [XmlAttributeAttribute]
        public string FirstDepartPoint;

        [XmlAttributeAttribute]
        public string SourceSystem;

        [XmlAttributeAttribute]
        public string TerminalID;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "RequestorIDType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class RequestorIDType2 {

        public CompanyNameType4 CompanyName;

        public ArrangerDetailsType2 ArrangerDetails;

        [XmlAttributeAttribute]
        public string URL;

        [XmlAttributeAttribute]
        public string Type;

        [XmlAttributeAttribute]
        public string Instance;

        [XmlAttributeAttribute]
        public string ID;

        [XmlAttributeAttribute]
        public string ID_Context;

        [XmlAttributeAttribute]
        public string MessagePassword;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CompanyNameType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class CompanyNameType4 {

        [XmlAttributeAttribute]
        public string CompanyShortName;

        [XmlAttributeAttribute]
        public string TravelSector;

        [XmlAttributeAttribute]
        public string Code;

        [XmlAttributeAttribute]
        public string CodeContext;

        [XmlAttributeAttribute]
        public string Division;

        [XmlAttributeAttribute]
        public string Department;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ArrangerDetailsType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ArrangerDetailsType2 {

        public PersonNameType4 PersonName;

        [XmlElement("Telephone")]
        public PhoneType3[] Telephone;

        [XmlElement("Email")]
        public string[] Email;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PersonNameType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class PersonNameType4 {

        public string Prefix;

        public string Given;

        public string Middle;

        public string Surname;

        public string Suffix;

        public string Type;

        public string PreferredFirstName;

        public string PreferredSurname;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BookingChannelType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class BookingChannelType2 {

        public CompanyNameType4 CompanyName;

        [XmlAttributeAttribute]
        public string Type;

        [XmlAttributeAttribute]
        public bool Primary;

        [XmlIgnoreAttribute()]
        public bool PrimarySpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TTYRecordLocatorType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class TTYRecordLocatorType3 {

        public string CRSLocator;

        public string CRSCode;

        public string RecordLocator;

        public string AgencyId;

        public string IataNumber;

        public string AgencyLocation;

        public string UserType;

        public string CountryCode;

        public string Currency;

        public string DutyCode;

        public string ERSPUserId;

        public string FirstPointOfDeparture;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OACType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class OACType3 {

        public string PartitionId;

        public string AccountingCityCode;

        public string AccountingCode;

        public string AccountingOfficeStationCode;
    }

}
