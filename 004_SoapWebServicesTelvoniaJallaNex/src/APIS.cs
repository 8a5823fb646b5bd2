namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("APIS", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class APIS1
    {
        [System.Xml.Serialization.XmlElementAttribute("AddressAdvice", typeof(APISAddressAdvice1))]
        [System.Xml.Serialization.XmlElementAttribute("PictureID", typeof(APISPictureID1))]
        [System.Xml.Serialization.XmlElementAttribute("Visa", typeof(APISVisa1))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction1 Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class APISAddressAdvice1
    {
        public SSRCode1 SSRCode;

        public string AirlineCode;

        public APISAddressAdviceAddressType1 AddressType;

        public string CountryCode;

        public string AddressLine;

        public string City;

        public string PostalCode;

        public string StateProvinceCode;

        public InfantLapIndicator1 InfantLapIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfantLapIndicatorSpecified;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class APISPictureID1
    {
        public SSRCode1 SSRCode;

        public string AirlineCode;

        public string APISDocType;

        public string CountryOfIssue;

        public string DocNumber;

        public string CountryOfNationality;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfBirth;

        public Gender71 Gender;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DocExpiryDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocExpiryDateSpecified;

        public string Surname;

        public string GivenName;

        public string MiddleName;

        public string PassportHolder;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class APISVisa1
    {
        public SSRCode1 SSRCode;

        public string AirlineCode;

        public string PlaceOfBirth;

        public string APISDocType;

        public string DocNumber;

        public string PlaceOfIssue;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DocIssueDate;

        public string VisitingCountryCode;

        public InfantLapIndicator1 InfantLapIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfantLapIndicatorSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DocExpiryDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocExpiryDateSpecified;

    }
}
