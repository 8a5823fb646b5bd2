namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PersonNameType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("PersonNameType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonNameType3))]
public class PersonNameType2 {
    
    [System.Xml.Serialization.XmlElementAttribute("NamePrefix")]
    public string[] NamePrefix;
    
    [System.Xml.Serialization.XmlElementAttribute("GivenName")]
    public string[] GivenName;
    
    [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
    public string[] MiddleName;
    
    public string SurnamePrefix;
    
    public string Surname;
    
    [System.Xml.Serialization.XmlElementAttribute("NameSuffix")]
    public string[] NameSuffix;
    
    [System.Xml.Serialization.XmlElementAttribute("NameTitle")]
    public string[] NameTitle;
    
    public PersonNameTypeDocument1 Document;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NameType;
}
