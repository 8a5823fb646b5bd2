namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ContactInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("ContactInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class ContactInfoType12 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ContactInfoID;

        public string ContactTypeText;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IndividualRef;

        public bool ContactRefusedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactRefusedIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public PhoneType11[] Phone;

        [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
        public OtherAddressType11[] OtherAddress;

        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddressType11[] EmailAddress;

        public IndividualType11 Individual;

        [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
        public PostalAddressType11[] PostalAddress;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class PhoneType11 {
        public string LabelText;

        public string CountryDialingCode;

        public decimal AreaCodeNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaCodeNumberSpecified;

        public decimal PhoneNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified;

        public decimal ExtensionNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionNumberSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OtherAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("OtherAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class OtherAddressType11 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string LabelText;

        public string OtherAddressText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EmailAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("EmailAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class EmailAddressType11 {
        public string LabelText;

        public string EmailAddressText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IndividualType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("IndividualType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class IndividualType11 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IndividualID;

        public GenderCodeType11 GenderCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TitleName;

        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType = "token")]
        public string[] GivenName;

        [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType = "token")]
        public string[] MiddleName;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Surname;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SuffixName;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;

        public string BirthplaceText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PostalAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("PostalAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class PostalAddressType11 {
        public string LabelText;

        [System.Xml.Serialization.XmlElementAttribute("StreetText")]
        public string[] StreetText;

        public string BuildingRoomText;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PO_BoxCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PostalCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CityName;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CountrySubDivisionName;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CountryName;

        public string CountryCode;
    }
}
