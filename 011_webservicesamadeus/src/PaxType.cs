namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("PaxType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class PaxType10 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaxID;

        public string PTC;

        public MeasureType12 AgeMeasure;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;

        public string ResidenceCountryCode;

        public string CitizenshipCountryCode;

        public string ProfileID_Text;

        public bool ProfileConsentInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ContactInfoRefID;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaxRefID;

        [System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
        public IdentityDocType10[] IdentityDoc;

        public IndividualType11 Individual;

        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType9[] Remark;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IdentityDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("IdentityDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class IdentityDocType10 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IdentityDocNumber;

        public string IdentityDocTypeCode;

        public string IssuingCountryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TitleName;

        public string CitizenshipCountryCode;

        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType = "token")]
        public string[] GivenName;

        public string ResidenceCountryCode;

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

        public GenderCodeType11 GenderCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime IssueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpiryDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Visa")]
        public VisaType10[] Visa;

        [System.Xml.Serialization.XmlElementAttribute("Individual")]
        public IndividualType11[] Individual;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "VisaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("VisaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class VisaType10 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string VisaNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string VisaTypeCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string DurationOfStay;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime EnterBeforeDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterBeforeDateSpecified;

        public decimal EntryQty;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryQtySpecified;

        public CountryType11 Country;

        [System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
        public CountrySubDivisionType10[] CountrySubDivision;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class RemarkType9 {
        public string RemarkText;

        public bool DisplayInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified;

        public DateTimeType5 CreationDateTime;
    }
}
