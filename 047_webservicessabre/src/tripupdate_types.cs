using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/triprecord", IsNullable = false)]
    public class TripUpdate
    {
        public TripIDType TripID;

        public TripHeaderType Header;

        public POSInfoType POS;

        [XmlElement("Customer")]
        public CustomerType[] Customer;

        [XmlElement("Component")]
        public TripComponentType[] Component;

        public ModificationTimestampType ModificationTimestamp;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        public TripUpdate()
        {
            Action = UpdateActions.None;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class TripIDType
    {
        [XmlAttribute]
        public string Locator;

        [XmlAttribute(DataType = "date")]
        public DateTime CreateDate;

        [XmlIgnore]
        public bool CreateDateSpecified;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class TripHeaderType
    {
        public BookingSourceType BookingSource;

        public string TripName;

        public string Memo;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        public TripHeaderType()
        {
            Action = UpdateActions.None;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class BookingSourceType
    {
        [XmlAttribute]
        public string Name;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class POSInfoType
    {
        [XmlAttribute]
        public string Airline;

        [XmlAttribute]
        public string AgencyPCC;

        [XmlAttribute]
        public string IATANumber;

        [XmlAttribute]
        public string Country;

        [XmlAttribute]
        public string StateProvince;

        [XmlAttribute]
        public string ClientCode;

        [XmlAttribute]
        public string ClientContextCode;

        [XmlAttribute]
        public string DomainId;

        [XmlAttribute]
        public string DomainGroup;

        [XmlAttribute]
        public sbyte PrimeHostPartition;

        [XmlIgnore]
        public bool PrimeHostPartitionSpecified;

        [XmlAttribute]
        public string AccessId;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        public POSInfoType()
        {
            Action = UpdateActions.None;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class CustomerType
    {
        [XmlElement("Name")]
        public PassengerNameType[] Name;

        [XmlElement("Email")]
        public EmailType[] Email;

        [XmlElement("Profile")]
        public ProfileType[] Profile;

        [XmlElement("Loyalty")]
        public LoyaltyType[] Loyalty;

        [XmlElement("Phone")]
        public TelephoneType[] Phone;

        [XmlElement("Address")]
        public AddressType[] Address;

        [XmlElement("Contact")]
        public ContactType[] Contact;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        [XmlAttribute]
        [DefaultValue(false)]
        public bool ProfileStoredItem;

        public CustomerType()
        {
            Action = UpdateActions.None;
            ProfileStoredItem = false;
        }
    }

#if false // repeats: PassengerNameType stands again in pnrbuilder.cs, where it is built
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class PassengerNameType
    {
        [XmlAttribute]
        public string NamePrefix;

        [XmlAttribute]
        public string FirstName;

        [XmlAttribute]
        public string LastName;

        [XmlAttribute]
        public string MiddleName;

        [XmlAttribute]
        public string NameSuffix;

        [XmlAttribute]
        [DefaultValue("EN")]
        public string Language;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        public PassengerNameType()
        {
            Language = "EN";
            Action = UpdateActions.None;
        }
    }
#endif

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class EmailType
    {
        [XmlAttribute]
        public string EmailFormatTypeCode;

        [XmlAttribute]
        public string EmailAddress;

        [XmlAttribute]
        [DefaultValue(false)]
        public bool PrimaryEmail;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        [XmlAttribute]
        [DefaultValue(false)]
        public bool ProfileStoredItem;

        public EmailType()
        {
            PrimaryEmail = false;
            Action = UpdateActions.None;
            ProfileStoredItem = false;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class ProfileType
    {
        [XmlAttribute]
        public string ProfileID;

        [XmlAttribute("ProfileType")]
        public string ProfileType1;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        public ProfileType()
        {
            Action = UpdateActions.None;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class LoyaltyType
    {
        public SupplierType Supplier;

        [XmlAttribute]
        public string MembershipID;

        [XmlAttribute]
        public string ProgramType;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        [XmlAttribute]
        [DefaultValue(false)]
        public bool ProfileStoredItem;

        public LoyaltyType()
        {
            Action = UpdateActions.None;
            ProfileStoredItem = false;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class SupplierType
    {
        [XmlAttribute]
        public string SupplierCode;

        [XmlAttribute]
        public string SupplierTypeCode;

        [XmlAttribute]
        [DefaultValue("IATA")]
        public string ContextName;

        public SupplierType()
        {
            ContextName = "IATA";
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class TelephoneType
    {
        [XmlElement("FullPhoneNumber", typeof(string))]
        [XmlElement("ParsedPhoneNumber", typeof(ParsedPhoneNumberType))]
        public object Item;

        [XmlAttribute]
        public string DeviceType;

        [XmlAttribute]
        public string Vendor;

        [XmlAttribute]
        public string Comment;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        [XmlAttribute]
        [DefaultValue(false)]
        public bool ProfileStoredItem;

        public TelephoneType()
        {
            Action = UpdateActions.None;
            ProfileStoredItem = false;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class ParsedPhoneNumberType
    {
        [XmlAttribute]
        public string CountryCd;

        [XmlAttribute]
        public string AreaCd;

        [XmlAttribute]
        public string PhoneNumber;

        [XmlAttribute]
        public string Extension;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class AddressType
    {
        [XmlElement("AddressLine")]
        public string[] AddressLine;

        public string CityName;

        public string PostalCd;

        public string StateCode;

        public string CountryCode;

        [XmlAttribute]
        public string LocationTypeCode;

        [XmlAttribute]
        public string AddressUsageTypeCode;

        [XmlAttribute]
        public string Attention;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        public AddressType()
        {
            Action = UpdateActions.None;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class ContactType
    {
        public TelephoneType Phone;

        public AddressType Address;

        public EmailType Email;

        [XmlAttribute]
        public string FirstName;

        [XmlAttribute]
        public string LastName;

        [XmlAttribute]
        public string Purpose;

        [XmlAttribute]
        public string MediaType;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        public ContactType()
        {
            Action = UpdateActions.None;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class TripComponentType : TripComponentUpdateType
    {
        public ComponentContentType Content;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class ComponentContentType
    {
        public string XmlBlob;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    [XmlInclude(typeof(TripComponentType))]
    public class TripComponentUpdateType
    {
        public ComponentIDType ComponentID;

        [XmlAttribute]
        public int SequenceNumber;

        [XmlIgnore]
        public bool SequenceNumberSpecified;

        [XmlAttribute]
        [DefaultValue(UpdateActions.None)]
        public UpdateActions Action;

        public TripComponentUpdateType()
        {
            Action = UpdateActions.None;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class ComponentIDType
    {
        [XmlAttribute]
        public string Locator;

        [XmlAttribute]
        public string Type;

        [XmlAttribute(DataType = "date")]
        public DateTime CreateDate;

        [XmlIgnore]
        public bool CreateDateSpecified;
    }

#if false // repeats: ModificationTimestampType stands again in MiscSegmentSell_1_1_25_LLS.cs, where it is built
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public class ModificationTimestampType
    {
        [XmlAttribute]
        public DateTime Timestamp;
    }
#endif
}
