namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PersonNameType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1")]
[System.Xml.Serialization.XmlRootAttribute("PersonNameType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1", IsNullable=true)]
public class PersonNameType1 {
    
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
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public BankAcctTypeShareSynchInd ShareSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public BankAcctTypeShareMarketInd ShareMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NameType;
}
