using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
public class TravelerInfo : typeAccountTypeProfileInfo {
    [System.Xml.Serialization.XmlElementAttribute("Address")]
    public Address[] Address;

    [System.Xml.Serialization.XmlElementAttribute("Phone")]
    public Phone[] Phone;

    [System.Xml.Serialization.XmlElementAttribute("ElectronicAddress")]
    public ElectronicAddress[] ElectronicAddress;

    public TravelerIdentityInformation TravelerIdentityInformation;

    [System.Xml.Serialization.XmlElementAttribute("ProprietaryData")]
    public ProprietaryData[] ProprietaryData;

    [System.Xml.Serialization.XmlElementAttribute("PassengerTypeCode")]
    public string[] PassengerTypeCode;

    [System.Xml.Serialization.XmlElementAttribute("ExternalIdentifier")]
    public ExternalIdentifier[] ExternalIdentifier;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UniqueProfileID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Title;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Nickname;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OtherName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Suffix;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime BirthDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Gender;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool VipStatus;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JobTitle;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Disability;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string HomeCityOrAirport;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string LocalLanguage;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LocalLanguageGivenName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LocalLanguageSurname;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LocalLanguageUsername;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GivenName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Surname;

    public TravelerInfo() {
        this.VipStatus = false;
    }
}
