namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactPersonType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("ContactPersonType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class ContactPersonType1 {
    /// <remarks/>
    public PersonNameType2 PersonName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Telephone")]
    public ContactPersonTypeTelephone1[] Telephone;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Address")]
    public AddressInfoType1[] Address;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Email")]
    public EmailType1[] Email;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("URL")]
    public URL_Type1[] URL;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CompanyName")]
    public CompanyNameType2[] CompanyName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EmployeeInfo")]
    public EmployeeInfoType1[] EmployeeInfo;
    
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
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DefaultInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DefaultIndSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContactType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Relation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool EmergencyFlag;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EmergencyFlagSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CommunicationMethodCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocumentDistribMethodCode;
}
